// Replaces Small Basic's library: ImageList, only what win1.cs calls.
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Microsoft.SmallBasic.Library
{
    public static class ImageList
    {
        private static readonly Dictionary<string, Image> images = new Dictionary<string, Image>();
        private static int count;

        // A picture that can't be read is a blank image.
        public static Primitive LoadImage(Primitive fileOrUrl)
        {
            Image image;
            try
            {
                image = Image.FromFile(fileOrUrl.ToString());
            }
            catch (Exception)
            {
                image = new Bitmap(1, 1);
            }
            var name = "ImageList" + ++count;
            images[name] = image;
            return name;
        }

        internal static Image Get(Primitive imageName) => images[imageName.ToString()];
    }
}
