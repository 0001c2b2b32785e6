namespace Plugin.Extension
{
    public static class Consts
    {
        /// <summary>
        /// Licence module number the plugin is checked against in the host.
        /// </summary>
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";

        /// <summary>
        /// Ссылка на SentryIO. (по стандарту SentryIO принято указывать 'Dsn')
        /// </summary>
        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.monitoring.example/33";

        /// <summary>
        /// Ссылка на Kabana (ELK).
        /// </summary>
        public const string ElkUrl = "https://logs.monitoring.example";

        #region Подключение Strings/Config/Settings/Version.cs

        /// <summary>
        /// Версия релиза плагина.
        /// </summary>
        public const string ReleaseVersion = "3.1.1.7";

        /// <summary>
        /// Release channel; it is paired with ReleaseVersion.
        /// </summary>
        public const string ReleaseType = "dev";
        

        public const string ProjectName = "iiko-bit";

        public const string SourceName = "plugin";

        public const string PluginName = "Plugin.BeInTouch";

        #endregion Подключение Strings/Config/Settings/Version.cs
    }
}
