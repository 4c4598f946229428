using System.Drawing;

namespace SharpSkyClient.Properties
{
    /// <summary>
    /// The pictures embedded in the program. Resources\ASCOM.png is a blank placeholder for the
    /// logo art, which is not in the sources.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap ASCOM
        {
            get { return new Bitmap(typeof(Resources).Assembly.GetManifestResourceStream("SharpSkyClient.Resources.ASCOM.png")); }
        }
    }
}
