using Xamarin.Forms;
namespace CalvaVio.Forms.Data.Ads
{
    /// <summary>
    /// A banner view whose ad unit is bindable. IsLarge is a plain property, so it does not support
    /// binding.
    /// </summary>
    public class GCBannerAd : ContentView
    {
        public static readonly BindableProperty AdUnitIdProperty =
            BindableProperty.Create(nameof(AdUnitId),
            typeof(string),
            typeof(GCBannerAd),
            string.Empty,
            BindingMode.OneWay);

        public string AdUnitId
        {
            get { return (string)GetValue(AdUnitIdProperty); }
            set { SetValue(AdUnitIdProperty, value); }
        }

        public bool IsLarge { get; set; }
    }
}
