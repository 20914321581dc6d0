using System.Drawing;

namespace BelvoLin.Properties
{
    /// <summary>
    /// The program's images. The art is not part of the sources: each is a blank placeholder of
    /// its size, made on first use.
    /// </summary>
    internal static class Resources
    {
        private static Bitmap _RelPath, _addpic, _minuszoom, _pluszoom, _resetzoom, _oneImageBack, _oneImageForward, _obvifen;

        private static Bitmap blank(ref Bitmap Image, int Width, int Height)
        {
            return Image ?? (Image = new Bitmap(Width, Height));
        }

        internal static Bitmap RelPath => blank(ref _RelPath, 16, 16);
        internal static Bitmap addpic => blank(ref _addpic, 16, 16);
        internal static Bitmap minuszoom => blank(ref _minuszoom, 16, 16);
        internal static Bitmap pluszoom => blank(ref _pluszoom, 16, 16);
        internal static Bitmap resetzoom => blank(ref _resetzoom, 16, 16);
        internal static Bitmap oneImageBack => blank(ref _oneImageBack, 16, 16);
        internal static Bitmap oneImageForward => blank(ref _oneImageForward, 16, 16);
        internal static Bitmap obvifen => blank(ref _obvifen, 400, 200);
    }
}
