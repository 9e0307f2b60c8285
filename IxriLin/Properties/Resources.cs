/*
 * Each property loads a new Bitmap from a PNG embedded in the assembly, so every read makes a
 * fresh image rather than returning a cached one.
 */
namespace IxriLin.Properties
{
    /// <summary>
    /// The images of the ribbon, embedded from Properties/Images
    /// </summary>
    internal class Resources
    {
        internal static System.Drawing.Bitmap LogIn { get { return Image("LogIn"); } }
        internal static System.Drawing.Bitmap Proxy { get { return Image("Proxy"); } }
        internal static System.Drawing.Bitmap Save { get { return Image("Save"); } }
        internal static System.Drawing.Bitmap Search { get { return Image("Search"); } }
        internal static System.Drawing.Bitmap DataStream { get { return Image("DataStream"); } }
        internal static System.Drawing.Bitmap Again { get { return Image("Again"); } }
        internal static System.Drawing.Bitmap UF { get { return Image("UF"); } }
        internal static System.Drawing.Bitmap Dolar { get { return Image("Dolar"); } }
        internal static System.Drawing.Bitmap Euro { get { return Image("Euro"); } }
        internal static System.Drawing.Bitmap IPC { get { return Image("IPC"); } }

        private static System.Drawing.Bitmap Image(string name)
        {
            // The manifest name is case-sensitive and must match the file exactly. For an unknown
            // name GetManifestResourceStream returns null, and the Bitmap constructor then throws.
            return new System.Drawing.Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("IxriLin.Properties.Images." + name + ".png"));
        }
    }
}
