using System.Drawing;

namespace DalroBex.Properties
{
    /// <summary>
    /// The palette's pictures. The art is not part of the source, so each is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap cylinder3d
        {
            get { return Blank(); }
        }

        internal static Bitmap box3d1
        {
            get { return Blank(); }
        }

        internal static Bitmap ladder2d_white
        {
            get { return Blank(); }
        }

        internal static Bitmap ladder3d_white
        {
            get { return Blank(); }
        }

        internal static Bitmap pipe1
        {
            get { return Blank(); }
        }

        private static Bitmap Blank()
        {
            Bitmap bitmap = new Bitmap(143, 100);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.Clear(Color.White);
            }
            return bitmap;
        }
    }
}
