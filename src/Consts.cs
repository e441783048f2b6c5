/*
 * Holds the plugin's fixed settings as compile-time constants: a license module id, a user PIN,
 * monitoring and log endpoints, release labels and naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;
        public const string IikoUserPin = "YOUR_USER_PIN";
        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.monitoring.example/49";
        public const string ElkUrl = "https://logs.monitoring.example";
        /// <summary>
        /// Being const, each value is compiled into every assembly that references it, so those
        /// assemblies must be rebuilt after a change.
        /// </summary>
        public const string ReleaseVersion = "0.5.11";
        public const string ReleaseType = "official";
        public const string ProjectName = "iiko-ixtano";
        public const string SourceName = "plugin";
        public const string PluginName = "IxtanoPlugin";
    }
}
