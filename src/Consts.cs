/*
 * Defines compile-time settings for the plugin: license module id, user PIN, Sentry and ELK
 * logging targets, release version and type, and project naming.
 */
namespace Plugin.Extension;

public static class Consts
{
    public const int PluginLicenseModuleId = 21016318;

    public const string IikoUserPin = "<IIKO_USER_PIN>";
    public const string SentryDsn = "<SENTRY_DSN>";
    public const string ElkUrl = "https://logs.example";
    /// <summary>
    /// These are const values, so callers get them copied in at compile time and must be rebuilt
    /// after a change.
    /// </summary>
    public const string ReleaseVersion = "0.6.4.4";
    public const string ReleaseType = "dev";

    public const string ProjectName = "iiko-ixtano";
    public const string SourceName = "plugin";
    public const string PluginName = "IxtanoPlugin";
}
