using System.Drawing;

namespace SolriFen.Properties
{
    /// <summary>
    /// The program's pictures. Their art is not here: each is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        private static Bitmap Blank(int width, int height)
        {
            Bitmap blank = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(blank))
                g.Clear(Color.White);
            return blank;
        }

        internal static Bitmap loadModel
        {
            get { return Blank(120, 60); }
        }
    }
}
