using System.Drawing;

namespace App.Helpers
{
    /// <summary>
    /// The toolbar, menu and button images. The art is missing: each is a blank placeholder.
    /// </summary>
    internal static class ButtonImages
    {
        public static readonly Bitmap folder = new Bitmap(16, 16), delete = new Bitmap(16, 16), flash = new Bitmap(16, 16),
            preferences = new Bitmap(16, 16), add1 = new Bitmap(16, 16), delete1 = new Bitmap(16, 16),
            folder_add1 = new Bitmap(16, 16), import1 = new Bitmap(16, 16), flash1 = new Bitmap(16, 16),
            add = new Bitmap(16, 16), disk_blue = new Bitmap(16, 16), exit = new Bitmap(16, 16), brush2 = new Bitmap(16, 16),
            cart_icon_b_24 = new Bitmap(24, 24), help2 = new Bitmap(16, 16), youtube_32 = new Bitmap(32, 32),
            twitter_24 = new Bitmap(24, 24), earth = new Bitmap(16, 16), information = new Bitmap(16, 16),
            funnel = new Bitmap(16, 16), document_new = new Bitmap(16, 16), check = new Bitmap(16, 16), copy = new Bitmap(16, 16);
    }
}
