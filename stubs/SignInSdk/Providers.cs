// Stand-in data for the TV-provider sign-in SDK: the providers (MVPDs) it offers. The ids and
// names are those the stand-in server's MVPD manifests list (stubs/Server/data/mvpd.json:
// premium/standard lists, logos, concurrency).
namespace SignInSdk
{
	public static class Providers
	{
		/// <summary>Id, display name, and whether the provider signs viewers in at home (HBA).</summary>
		public static readonly (string Id, string DisplayName, bool Hba)[] All =
		{
			("StandInCable", "Stand-in Cable", true),
			("StandInFiber", "Stand-in Fiber", true),
			("StandInSatellite", "Stand-in Satellite", false),
			("StandInStream", "Stand-in Stream", false),
		};
	}
}
