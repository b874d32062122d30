// Picture resources of the program. The artwork is not part of the project: each picture is a blank placeholder
// of the size the program shows it at.
using System.Drawing;

namespace Galmevo.ShotPlusT.Properties
{
    internal static class Resources
    {
        internal static Bitmap BlastIQ_Error => Blank(32, 32);
        internal static Bitmap BlastIQ_Warning => Blank(32, 32);
        internal static Bitmap BlastIQ_Confirmation => Blank(32, 32);
        internal static Bitmap BlastIQ_Information => Blank(32, 32);
        internal static Bitmap SPT_Splash_Rounded_Rectangle => Blank(500, 290, Color.FromArgb(0, 61, 121));

        static Bitmap Blank(int width, int height, Color? colour = null)
        {
            var bitmap = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bitmap))
                g.Clear(colour ?? Color.Transparent);
            return bitmap;
        }
    }
}
