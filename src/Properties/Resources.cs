/*
 * Supplies the program's images, and each property read builds a new object: white bitmaps of
 * fixed sizes, and an icon assembled in memory.
 */
using System.Drawing;
using System.IO;

namespace SolriFen.Properties
{
    /// <summary>
    /// The program's pictures. Their art is not here: each is a blank placeholder.
    /// </summary>
    internal class Resources
    {
        /// <summary>
        /// The bitmap is cleared to white so it does not start transparent. The Graphics object is
        /// disposed before the bitmap is returned, and the caller then owns the bitmap.
        /// </summary>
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

        /// <summary>The splash and self-test background.</summary>
        internal static Bitmap No_Version_NI_Splash
        {
            get { return Blank(300, 260); }
        }

        /// <summary>The program's icon: a blank 16 by 16 icon.</summary>
        internal static Icon NI_VNA_SFP
        {
            get
            {
                // With size 16, pixelBytes is 1024, maskBytes is 64 and imageBytes is 40 + 1024 +
                // 64 = 1128.
                const int size = 16, pixelBytes = size * size * 4, maskBytes = size * 4, imageBytes = 40 + pixelBytes + maskBytes;
                MemoryStream stream = new MemoryStream();
                BinaryWriter writer = new BinaryWriter(stream);
                writer.Write((short)0); writer.Write((short)1); writer.Write((short)1);
                writer.Write((byte)size); writer.Write((byte)size); writer.Write((byte)0); writer.Write((byte)0);
                writer.Write((short)1); writer.Write((short)32); writer.Write(imageBytes); writer.Write(22);
                writer.Write(40); writer.Write(size); writer.Write(size * 2); writer.Write((short)1); writer.Write((short)32);
                writer.Write(0); writer.Write(pixelBytes + maskBytes); writer.Write(0); writer.Write(0); writer.Write(0); writer.Write(0);
                // Writes one 32-bit value with every bit set for each pixel, 256 in all, ahead of
                // the zero-filled mask bytes.
                for (int i = 0; i < size * size; i++)
                    writer.Write(unchecked((int)0xFFFFFFFF));
                writer.Write(new byte[maskBytes]);
                writer.Flush();
                // Rewinds the stream because Icon reads from the current position, and the writer
                // left it at the end.
                stream.Position = 0;
                return new Icon(stream);
            }
        }
    }
}
