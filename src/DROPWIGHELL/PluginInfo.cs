/*
 * Holds the plugin's identifier, display name and version as compile-time string constants.
 */
namespace DROPWIGHELL
{
    public static class PluginInfo
    {
        public const string PLUGIN_GUID = "DropwigHell";

        public const string PLUGIN_NAME = "DropwigHell";
        public const string PLUGIN_VERSION = "1.0.0";
    }
}
