// Stand-in data for the TV-provider sign-in SDK: the providers (MVPDs) it offers. The ids must
// match the provider ids that the stand-in server's MVPD manifests list (premium/standard lists,
// logos), so align them with stubs/Server/data when that lands.
namespace SignInSdk
{
	public static class Providers
	{
		/// <summary>Id, display name, and whether the provider signs viewers in at home (HBA).</summary>
		public static readonly (string Id, string DisplayName, bool Hba)[] All =
		{
			("Cable_North", "North Cable", true),
			("Fiber_East", "East Fiber", false),
			("Satellite_One", "Satellite One", false),
			("Metro_Telco", "Metro Telco", true),
		};
	}
}
