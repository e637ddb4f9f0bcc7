/*
 * Exposes fixed upper-case file extension names, without a leading dot, as static read-only
 * properties.
 */
namespace WelleNix.Parceria.WApp.PDV.Interna.Resources
{
    public static class IOExtensionsResource
    {
        public static string ExtensaoGZIP => "GZIP";
        
        public static string ExtensaoJSON => "JSON";

        public static string ExtensaoTMP => "TMP";
    }
}
