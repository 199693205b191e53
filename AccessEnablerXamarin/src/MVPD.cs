namespace AccessEnablerXamarin
{
    /// <summary>
    /// Plain data holder describing one TV provider, as passed to SelectedProvider and
    /// DisplayProviderDialog.
    /// </summary>
    public sealed class MVPD
    {
        public string Id { get; set; }
        public string DisplayName { get; set; }
        public string LogoUrl { get; set; }
        public bool AuthPerAggregator { get; set; }
        public bool PassiveAuthnEnabled { get; set; }
        public bool TempPass { get; set; }
        /// <summary>
        /// The six-argument constructor never sets this, so it stays false unless assigned through
        /// the property.
        /// </summary>
        public bool ConcurrencyCheckEnabled { get; set; }

        /// <summary>
        /// Parameterless constructor leaves every string null and every flag false, so callers must
        /// fill properties themselves.
        /// </summary>
        public MVPD() { }

        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="id">The ID of the MVPD</param>
        /// <param name="displayName">The display name of the MVPD</param>
        /// <param name="logoUrl">The logo URL of the MVPD</param>
        /// <param name="authPerAggregator">Whether the authorization is per aggregator</param>
        /// <param name="passiveAuthnEnabled">Whether the passive authn is enabled or not</param>
        /// <param name="tempPass">Whether the MVPD is a temporary pass</param>
        public MVPD(string id, string displayName, string logoUrl, bool authPerAggregator,
                bool passiveAuthnEnabled, bool tempPass)
        {
            Id = id;
            DisplayName = displayName;
            LogoUrl = logoUrl;
            AuthPerAggregator = authPerAggregator;
            PassiveAuthnEnabled = passiveAuthnEnabled;
            TempPass = tempPass;
        }
    }
}
