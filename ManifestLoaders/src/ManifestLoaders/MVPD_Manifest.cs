/*
 * Pairs a logo entry with a resource entry; Premium is not set by the constructor and starts
 * false.
 */
namespace ManifestLoaders
{
    public class MVPD_Manifest
    {
        public MVPD_Logo Logo { get; set; }
        public MVPD_Resource Resource { get; set; }
        public bool Premium { get; set; }

        public MVPD_Manifest(MVPD_Logo tempLogo, MVPD_Resource tempResource)
        {
            Logo = tempLogo;
            Resource = tempResource;
        }
    }
}
