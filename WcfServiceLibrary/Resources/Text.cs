/*
 * Fixed display strings exposed as static properties.
 */
namespace WcfServiceLibrary.Resources
{
    public static class Text
    {
        public static string Share { get { return "Share"; } }
        public static string Restore { get { return "Restore"; } }
    }
}
