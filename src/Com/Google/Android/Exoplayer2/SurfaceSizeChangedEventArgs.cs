/*
 * Event data carrying a width and a height as ints, stored by the constructor without checks and
 * read back through Width and Height.
 */
using System;

namespace Com.Google.Android.Exoplayer2
{
    public class SurfaceSizeChangedEventArgs : EventArgs
    {
        int width;
        int height;

        public SurfaceSizeChangedEventArgs(int width, int height)
        {
            this.width = width;
            this.height = height;
        }

        public int Width { get { return width; } }

        public int Height { get { return height; } }
    }
}
