// Stand-in for the drawing renderer and for OLE pictures. The renderer is not available: it draws
// nothing, so a picture is blank at the size asked for, a picture turned into a bitmap is blank at
// its size in pixels, and the XAML and XML markup of what it is given is empty.
using System;
using System.Collections.Generic;
using System.Drawing;
using stdole;

namespace DwgRenderer
{
    internal static class Renderer
    {
        internal static IPicture RenderPicture(IEnumerable<object> objects, int width, int height)
        {
            return new BlankPicture(width, height);
        }

        internal static string RenderMarkup(IEnumerable<object> objects)
        {
            return string.Empty;
        }

        internal static Image ToImage(IPicture picture)
        {
            return new Bitmap(
                picture.Width * BlankPicture.PixelsPerInch / BlankPicture.HimetricPerInch,
                picture.Height * BlankPicture.PixelsPerInch / BlankPicture.HimetricPerInch);
        }
    }

    /// <summary>
    /// A picture with no bitmap behind it. Width and Height are in HIMETRIC units (0.01 mm) at 96
    /// pixels per inch, as OLE pictures give them.
    /// </summary>
    internal class BlankPicture : IPicture
    {
        internal const int HimetricPerInch = 2540;
        internal const int PixelsPerInch = 96;

        internal BlankPicture(int widthInPixels, int heightInPixels)
        {
            Width = widthInPixels * HimetricPerInch / PixelsPerInch;
            Height = heightInPixels * HimetricPerInch / PixelsPerInch;
        }

        public int Width { get; }

        public int Height { get; }

        public int Handle => 0;

        public int hPal { get; set; }

        public short Type => 0;

        public int CurDC => 0;

        public bool KeepOriginalFormat { get; set; }

        public int Attributes => 0;

        public void Render(int hdc, int x, int y, int cx, int cy, int xSrc, int ySrc, int cxSrc, int cySrc, IntPtr prcWBounds)
        {
        }

        public void SelectPicture(int hdcIn, out int phdcOut, out int phbmpOut)
        {
            phdcOut = 0;
            phbmpOut = 0;
        }

        public void PictureChanged()
        {
        }

        public void SaveAsFile(IntPtr pstm, bool fSaveMemCopy, out int pcbSize)
        {
            pcbSize = 0;
        }

        public void SetHdc(int hdc)
        {
        }
    }
}
