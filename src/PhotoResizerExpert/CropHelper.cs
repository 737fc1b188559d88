/*
 * Crops bitmaps to a size given in pixels, percent, inches, centimetres, millimetres or points,
 * anchored at one of nine positions, and converts lengths between pixels and those units. Crop
 * picks the first unit flag that is set and turns sizes and offsets into pixels, using either the
 * image's dimensions or its horizontal and vertical resolution. It fills a side that is zero or
 * less from an aspect ratio, then hands off to CropPixels or CropPercentage. Both of those use the
 * same anchor table: the position code fixes the top-left corner, the offset shifts it, and the
 * overlapping source region is drawn into a new bitmap of the requested size. The conversion
 * helpers at the end work on one axis, chosen by a width flag, and those returning pixels truncate
 * with an int cast.
 */
using System;
using System.Drawing;

namespace PhotoResizerExpert
{
    public class CropHelper
    {
        /// <summary>
        /// Unit flags are tested in the order pixels, percentage, inches, cm, mm, points, and the
        /// first true one wins. keepratio is read only by the percentage branch. Offsets are in the
        /// same unit as the size, and position is the anchor code documented on CropPixels.
        /// </summary>
        public static Bitmap Crop(Bitmap img, float width, float height, bool keepratio, bool pixels, bool percentage, bool inches, bool cm, bool mm, bool points, bool aspectRatio, float aspectRatioValue, float offsetx, float offsety, int position)
        {
            // Width over height, e.g. 1200×800 gives 1.5; a side given as zero or less is rebuilt
            // from the other side with this ratio.
            float imageaspectratio = (float)img.Width / (float)img.Height;
            // A caller-supplied ratio replaces the image's own ratio and turns off keepratio, so
            // the percentage branch derives sides from the ratio instead of reusing one percentage
            // for both axes.
            if (aspectRatio)
            {
                imageaspectratio = aspectRatioValue;
                keepratio = false;
            }

            if (pixels)
            {
                if (aspectRatio)
                    imageaspectratio = aspectRatioValue;

                // Both sides positive means an exact pixel crop. Otherwise the missing side is
                // derived, e.g. width 0, height 400 at ratio 1.5 gives 600×400 after truncation.
                if (width > 0 && height > 0)
                {
                    return CropPixels(img, (int)width, (int)height, (int)offsetx, (int)offsety, position);
                }
                if (width <= 0)
                {
                    int newwidth = (int)(height * imageaspectratio);
                    return CropPixels(img, newwidth, (int)height, (int)offsetx, (int)offsety, position);
                }
                if (height <= 0)
                {
                    int newheight = (int)(width / imageaspectratio);
                    return CropPixels(img, (int)width, newheight, (int)offsetx, (int)offsety, position);
                }
            }
            else if (percentage)
            {
                if (aspectRatio)
                {
                    imageaspectratio = aspectRatioValue;
                    keepratio = false;
                }
                // Using one percentage for both axes keeps the image's proportions: 50 on a
                // 1000×500 image gives 500×250. Width takes precedence when both are positive.
                if (keepratio)
                {
                    if (width > 0)
                    {
                        return CropPercentage(img, width, width, offsetx, offsety, position);
                    }
                    if (height > 0)
                    {
                        return CropPercentage(img, height, height, offsetx, offsety, position);
                    }
                }
                else
                {
                    if (aspectRatio)
                    {
                        // With a fixed ratio, a zero side is derived from the other in pixels and
                        // passed on as a percentage of its own axis, so width 50 and height 0 on
                        // a 1000×500 image at ratio 1 give 500×500.
                        if (width == 0)
                        {
                            return CropPercentage(img, height * aspectRatioValue * img.Height / img.Width, height, offsetx, offsety, position);
                        }
                        if (height == 0)
                        {
                            return CropPercentage(img, width, width * img.Width / (aspectRatioValue * img.Height), offsetx, offsety, position);
                        }
                    }
                    else
                    {
                        // Without a fixed ratio, each percentage applies to its own axis, so 50
                        // and 20 on 1000×500 give 500×100.
                        return CropPercentage(img, width, height, offsetx, offsety, position);
                    }
                }

            }
            else if (inches)
            {

                // Inches become pixels through dots per inch on the matching axis, so 2 in at 96
                // dpi is 192 px. Offsets are converted the same way before the int casts below.
                float newheight = height * img.VerticalResolution;
                float newwidth = width * img.HorizontalResolution;
                float newoffsetY = offsety * img.VerticalResolution;
                float newoffsetX = offsetx * img.HorizontalResolution;

                if (width > 0 && height > 0)
                {
                    return CropPixels(img, (int)newwidth, (int)newheight, (int)newoffsetX, (int)newoffsetY, position);
                }
                if (width <= 0)
                {
                    int newwidth2 = (int)(newheight * imageaspectratio);
                    return CropPixels(img, newwidth2, (int)newheight, (int)newoffsetX, (int)newoffsetY, position);
                }
                if (height <= 0)
                {
                    int newheight2 = (int)(newwidth / imageaspectratio);
                    return CropPixels(img, (int)newwidth, newheight2, (int)newoffsetX, (int)newoffsetY, position);
                }

            }
            else if (cm)
            {


                float newheight = height * img.VerticalResolution;
                float newwidth = width * img.HorizontalResolution;
                float newoffsetY = offsety * img.VerticalResolution;
                float newoffsetX = offsetx * img.HorizontalResolution;

                // Scaling by inches per centimetre first converts to inches: 5 cm at 96 dpi is
                // 5×96×0.3937 ≈ 188.98, which truncates to 188.
                newheight *= 0.39370078f;
                newwidth *= 0.39370078f;
                newoffsetY *= 0.39370078f;
                newoffsetX *= 0.39370078f;

                if (width > 0 && height > 0)
                {
                    return CropPixels(img, (int)newwidth, (int)newheight, (int)newoffsetX, (int)newoffsetY, position);
                }
                if (width <= 0)
                {
                    int newwidth2 = (int)(newheight * imageaspectratio);
                    return CropPixels(img, newwidth2, (int)newheight, (int)newoffsetX, (int)newoffsetY, position);
                }
                if (height <= 0)
                {
                    int newheight2 = (int)(newwidth / imageaspectratio);
                    return CropPixels(img, (int)newwidth, newheight2, (int)newoffsetX, (int)newoffsetY, position);
                }
            }
            else if (mm)
            {
       

                float newheight = height * img.VerticalResolution;
                float newwidth = width * img.HorizontalResolution;
                float newoffsetY = offsety * img.VerticalResolution;
                float newoffsetX = offsetx * img.HorizontalResolution;

                newheight *= 0.39370078f;
                newwidth *= 0.39370078f;
                newoffsetY *= 0.39370078f;
                newoffsetX *= 0.39370078f;

                // Dividing the centimetre result by ten treats the input as millimetres, so 50 mm
                // at 96 dpi also ends at 188 px.
                newheight /= 10;
                newwidth /= 10;
                newoffsetY /= 10;
                newoffsetX /= 10;

                if (width > 0 && height > 0)
                {
                    return CropPixels(img, (int)newwidth, (int)newheight, (int)newoffsetX, (int)newoffsetY, position);
                }
                if (width <= 0)
                {
                    int newwidth2 = (int)(newheight * imageaspectratio);
                    return CropPixels(img, newwidth2, (int)newheight, (int)newoffsetX, (int)newoffsetY, position);
                }
                if (height <= 0)
                {
                    int newheight2 = (int)(newwidth / imageaspectratio);
                    return CropPixels(img, (int)newwidth, newheight2, (int)newoffsetX, (int)newoffsetY, position);
                }
            }
            else if (points)
            {


                // There are 72 points per inch, so 72 pt at 96 dpi becomes 96 px.
                float newheight = height * img.VerticalResolution / 72.0f;
                float newwidth = width * img.HorizontalResolution / 72.0f;
                float newoffsetY = offsety * img.VerticalResolution / 72.0f;
                float newoffsetX = offsetx * img.HorizontalResolution / 72.0f;

                if (width > 0 && height > 0)
                {
                    return CropPixels(img, (int)newwidth, (int)newheight, (int)newoffsetX, (int)newoffsetY, position);
                }
                if (width <= 0)
                {
                    int newwidth2 = (int)(newheight * imageaspectratio);
                    return CropPixels(img, newwidth2, (int)newheight, (int)newoffsetX, (int)newoffsetY, position);
                 }
                if (height <= 0)
                {
                    int newheight2 = (int)(newwidth / imageaspectratio);
                    return CropPixels(img, (int)newwidth, newheight2, (int)newoffsetX, (int)newoffsetY, position);
                }
            }
            // Reached when no unit flag is set, or when no branch above returned. The caller then
            // gets the same Bitmap instance it passed in, not a copy.
            return img;
        }




        /// <summary>
        /// Crop the image from position
        /// </summary>
        /// <param name="main_img">original image</param>
        /// <param name="width">new width</param>
        /// <param name="height">new height</param>
        /// <param name="position">0-Top Left, 1-Top, 2-Top Right, 3-Left, 4-Center, 5-Right, 6-Bottom Left, 7-Bottom, 8-Bottom Right</param>
        /// <returns>cropped photo</returns>
        public static Bitmap CropPixels(Bitmap main_img, int width, int height, int offsetx, int offsety, int position)
        {

            // The -1 values stay in place for any position code outside 0–8, before the offsets
            // are added.
            int left = -1;
            int top = -1;
            switch (position)
            {
                case 0:
                    left = 0;
                    top = 0;
                    break;
                case 1:
                    // Centring uses integer halves. For a 1000-wide image and width 401, left is
                    // 500 − 200 = 300.
                    left = (main_img.Width / 2) - (width / 2);
                    top = 0;
                    break;
                case 2:
                    left = main_img.Width - width;
                    top = 0;
                    break;
                case 3:
                    left = 0;
                    top = (main_img.Height / 2) - (height / 2);
                    break;
                case 4:
                    left = (main_img.Width / 2) - (width / 2);
                    top = (main_img.Height / 2) - (height / 2);
                    break;
                case 5:
                    left = main_img.Width - width;
                    top = (main_img.Height / 2) - (height / 2);
                    break;
                case 6:
                    left = 0;
                    top = main_img.Height - height;
                    break;
                case 7:
                    left = (main_img.Width / 2) - (width / 2);
                    top = main_img.Height - height;
                    break;
                case 8:
                    left = main_img.Width - width;
                    top = main_img.Height - height;
                    break;

            }

            // Offsets are added after anchoring and are not clamped. A positive offset moves the
            // window right or down from the anchored corner.
            left += offsetx;
            top += offsety;
            // The result always has the requested size, even when the window reaches past the
            // source edge.
            Bitmap fin_img = new Bitmap(width, height);

            using (Graphics g = Graphics.FromImage(fin_img))
            {
                // Math.Min shortens both rectangles to the part that lies inside the source. For
                // example, left 800 with width 400 on a 1000-wide image copies 200 columns to the
                // left edge of the result and leaves the other 200 undrawn.
                g.DrawImage(main_img, new Rectangle(0, 0, Math.Min(width, main_img.Width - left), Math.Min(height, main_img.Height - top)), new Rectangle(left, top, Math.Min(width, main_img.Width - left), Math.Min(height, main_img.Height - top)), GraphicsUnit.Pixel);
            }
            return fin_img;
        }

        public static Bitmap CropPercentage(Bitmap main_img, float percw, float perch, float offsetx, float offsety, int position)
        {
            // Percentages are taken of the matching axis and truncated, so 33.3 of 1000 gives 333
            // px.
            int width = (int)(percw / 100 * main_img.Width);
            int height = (int)(perch / 100 * main_img.Height);

            // Offsets are also percentages of their own axis, e.g. 10 on a 500-high image moves
            // the window down 50 px.
            int offsetxp = (int)(offsetx / 100 * main_img.Width);
            int offsetyp = (int)(offsety / 100 * main_img.Height);

            int left = -1;
            int top = -1;
            switch (position)
            {
                case 0:
                    left = 0;
                    top = 0;
                    break;
                case 1:
                    left = (main_img.Width / 2) - (width / 2);
                    top = 0;
                    break;
                case 2:
                    left = main_img.Width - width;
                    top = 0;
                    break;
                case 3:
                    left = 0;
                    top = (main_img.Height / 2) - (height / 2);
                    break;
                case 4:
                    left = (main_img.Width / 2) - (width / 2);
                    top = (main_img.Height / 2) - (height / 2);
                    break;
                case 5:
                    left = main_img.Width - width;
                    top = (main_img.Height / 2) - (height / 2);
                    break;
                case 6:
                    left = 0;
                    top = main_img.Height - height;
                    break;
                case 7:
                    left = (main_img.Width / 2) - (width / 2);
                    top = main_img.Height - height;
                    break;
                case 8:
                    left = main_img.Width - width;
                    top = main_img.Height - height;
                    break;

            }

            left += offsetxp;
            top += offsetyp;
            Bitmap fin_img = new Bitmap(width, height);

            using (Graphics g = Graphics.FromImage(fin_img))
            {
                // Same clipping as in CropPixels: only the part of the window that overlaps the
                // source is copied, and the rest of the new bitmap is left undrawn.
                g.DrawImage(main_img, new Rectangle(0, 0, Math.Min(width, main_img.Width - left), Math.Min(height, main_img.Height - top)), new Rectangle(left, top, Math.Min(width, main_img.Width - left), Math.Min(height, main_img.Height - top)), GraphicsUnit.Pixel);
            }
            return fin_img;

        }
        #region cropsizes

        /// <summary>
        /// Turns the stored crop width into pixels. The unit index runs 0 pixels, 1 percent, 2
        /// inches, 3 cm, 4 mm, 5 points, and any other index yields 0. The Image must actually be a
        /// Bitmap for the casts to succeed.
        /// </summary>
        private static int FillWidth(int selindex, Image img)
        {
            if (selindex == 0) return Properties.Settings.Default.CropWidth;
            if (selindex == 1) return GetPixelsFromPercentage((Bitmap)img, true, Properties.Settings.Default.CropWidth);

            if (selindex == 2) return GetPixelsFromInches((Bitmap)img, true, Properties.Settings.Default.CropWidth);
            if (selindex == 3) return GetPixelsFromCm((Bitmap)img, true, Properties.Settings.Default.CropWidth);
            if (selindex == 4) return GetPixelsFromMm((Bitmap)img, true, Properties.Settings.Default.CropWidth);
            if (selindex == 5) return GetPixelsFromPoints((Bitmap)img, true, Properties.Settings.Default.CropWidth);
            return 0;
        }

        /// <summary>
        /// This uses the same unit indexes as FillWidth, but reads the stored crop height and
        /// converts along the vertical axis.
        /// </summary>
        private static int FillHeight(int selindex, Image img)
        {
            if (selindex == 0) return Properties.Settings.Default.CropHeight;
            if (selindex == 1) return GetPixelsFromPercentage((Bitmap)img, false, Properties.Settings.Default.CropHeight);

            if (selindex == 2) return GetPixelsFromInches((Bitmap)img, false, Properties.Settings.Default.CropHeight);
            if (selindex == 3) return GetPixelsFromCm((Bitmap)img, false, Properties.Settings.Default.CropHeight);
            if (selindex == 4) return GetPixelsFromMm((Bitmap)img, false, Properties.Settings.Default.CropHeight);
            if (selindex == 5) return GetPixelsFromPoints((Bitmap)img, false, Properties.Settings.Default.CropHeight);
            return 0;
        }

        #endregion

        #region from original

        /// <summary>
        /// Gives the share of the chosen side as a float, e.g. 250 px of a 1000-wide image is 25. A
        /// zero-length side divides by zero.
        /// </summary>
        public static float GetPercentageFromPixels(Bitmap bmp, bool width, int current)
        {
            float pixels = current;
            float side;
            if (width) side = bmp.Width;
            else side = bmp.Height;
            return pixels * 100 / side;
        }
        /// <summary>
        /// Divides by dots per inch on the chosen axis; this is the inverse of GetPixelsFromInches
        /// apart from its truncation.
        /// </summary>
        public static float GetInchesFromPixels(Bitmap bmp, bool width, int current)
        {
            if (width) return (float)current / bmp.HorizontalResolution;
            else return (float)current / bmp.VerticalResolution;
        }

        /// <summary>
        /// Pixels per centimetre are dpi × 0.3937, so 189 px at 96 dpi is about 5.0 cm.
        /// </summary>
        public static float GetCmFromPixels(Bitmap bmp, bool width, int current)
        {
            if (width) return (float)current / (bmp.HorizontalResolution * 0.393700787f);
            else return (float)current / (bmp.VerticalResolution * 0.393700787f);
        }

        /// <summary>
        /// Ten times the centimetre result, so the same 189 px at 96 dpi is about 50 mm.
        /// </summary>
        public static float GetMmFromPixels(Bitmap bmp, bool width, int current)
        {
            if (width) return 10 * (float)current / (bmp.HorizontalResolution * 0.393700787f);
            else return 10 * (float)current / (bmp.VerticalResolution * 0.393700787f);
        }

        /// <summary>
        /// Inverse of GetPixelsFromPoints: 96 px at 96 dpi is 72 pt.
        /// </summary>
        public static float GetPointsFromPixels(Bitmap bmp, bool width, int current)
        {
            if (width) return 72 * (float)current / bmp.HorizontalResolution;
            else return 72 * (float)current / bmp.VerticalResolution;
        }

        /// <summary>
        /// The int cast truncates, so converting to percent and back can lose up to one pixel.
        /// </summary>
        public static int GetPixelsFromPercentage(Bitmap bmp, bool width, float x)
        {
            float side;
            if (width) side = bmp.Width;
            else side = bmp.Height;
            return (int)(x * side / 100);
        }

        public static int GetPixelsFromInches(Bitmap bmp, bool width, float x)
        {
            if (width) return (int)(x * bmp.HorizontalResolution);
            else return (int)(x * bmp.VerticalResolution);
        }

        /// <summary>
        /// Uses centimetres times pixels per centimetre, matching the factor used in Crop's cm
        /// branch.
        /// </summary>
        public static int GetPixelsFromCm(Bitmap bmp, bool width, float x)
        {
            if (width) return (int)(x * (bmp.HorizontalResolution * 0.393700787f));
            else return (int)(x * (bmp.VerticalResolution * 0.393700787f));
        }

        /// <summary>
        /// The factor is one tenth of the centimetre factor, so 50 mm and 5 cm give the same pixel
        /// count.
        /// </summary>
        public static int GetPixelsFromMm(Bitmap bmp, bool width, float x)
        {
            if (width) return (int)(x * (bmp.HorizontalResolution * 0.0393700787f));
            else return (int)(x * (bmp.VerticalResolution * 0.0393700787f));
        }

        /// <summary>
        /// Points times dpi over 72, truncated, so 10 pt at 96 dpi gives 13 px, not 13.33.
        /// </summary>
        public static int GetPixelsFromPoints(Bitmap bmp, bool width, float x)
        {
            if (width) return (int)(x * bmp.HorizontalResolution / 72);
            else return (int)(x * bmp.VerticalResolution / 72);
        }

        #endregion
    }
}
