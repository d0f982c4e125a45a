/*
 * Holds compile-time constants for the plugin's license module id, host user PIN, Sentry and log
 * endpoints, and release identifiers.
 */
namespace Plugin.Extension {
    public static class Consts {
        public const int PluginLicenseModuleId = 61040018;
        public const string IikoUserPin = "<IIKO_USER_PIN>";
        public const string SentryDsn = "https://<SENTRY_KEY>@sentry.example/33";
        public const string ElkUrl = "https://logs.example";

        /// <summary>
        /// Because these are const, their values are copied into referencing assemblies at compile
        /// time, so changing one means rebuilding those callers.
        /// </summary>
        public const string ReleaseVersion = "3.3.0";
        public const string ReleaseType = "market";
        public const string ProjectName = "iiko-bit";
        public const string SourceName = "plugin";
        public const string PluginName = "Plugin.EvbeNor";
    }
}
