/*
 * Compile-time constants shared by the plugin: a license module id, reporting endpoints and
 * credentials, and release and naming labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Const values are compiled into every assembly that reads them, so editing one means
        /// rebuilding those assemblies.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "YOUR_USER_PIN";

        public const string SentryDsn = "YOUR_SENTRY_DSN";

        public const string ElkUrl = "https://logs.vendor.example";

        public const string ReleaseVersion = "3.3.0";

        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-bit";

        public const string SourceName = "plugin";

        public const string PluginName = "Plugin.BeInTouch";
    }
}
