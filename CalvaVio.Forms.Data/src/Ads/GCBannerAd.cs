using System;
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

        /// <summary>The article the banner stands in, sent with the ad request; null outside an article.</summary>
        public string ArticleId { get; set; }

        /// <summary>Asks the platform's banner to load its ad (it loads one at most).</summary>
        public event Action LoadRequestEvent;

        /// <summary>Called when the banner comes into view.</summary>
        public void RequestLoad() => LoadRequestEvent?.Invoke();
    }
}
