/*
 * Runs a saved chain of image edits and returns the final image. ApplyImageEditing reads the
 * selection string from the application settings and maps positions 1 to 14 to the names in
 * FixedEditingNames. It then applies each step in order to a fresh clone of the previous result,
 * reading every parameter from the settings. Positions 15 to 22 pick a mode of a color swap or
 * grayscale routine by offset, and positions from 23 on index into the list GetEditingNames
 * builds, so that list's order decides which filter a saved number runs. The caller's image is
 * cloned but never disposed, while earlier step results are disposed as the chain moves on.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;
using App.Helpers;

namespace PhotoResizerExpert
{
    /// <summary>
    /// Holds no instance state: the only data is the static FixedEditingNames array, and both
    /// methods are static, so the class is used only through its static members.
    /// </summary>
    public class ImageEditingHelper
    {
        #region "Apply Image Editing"

        /// <summary>
        /// The first fourteen entries of the effect list, which the steps below test by name.
        /// </summary>
        public static readonly string[] FixedEditingNames = { "Color Filter", "Brightness/Contrast", "HSL", "Replace Color Filter", "Crop", "Canvas", "Watermark", "Add Text", "Border", "Flip Horizontal", "Flip Vertical", "Rotate CW 90°", "Rotate CCW 90°", "Rotate 180°" };

        /// <summary>
        /// The effects from list position 23 on, in list order; the effect list shows the same names.
        /// </summary>
        public static List<string> GetEditingNames()
        {
            // Build a list with special editing names
            List<string> editingName = new List<string>();

            // Each name's list position is its index plus 23: Grayscale is 23, Negative 24, Sepia
            // 25, and the last entry, Horizontal Pixelate, is 110. Inserting, removing or
            // reordering any line shifts every later position, so a selection saved earlier would
            // then run different effects.
            editingName.Add("Grayscale");
            editingName.Add("Negative");
            editingName.Add("Sepia");
            // Position 26, the first of the ExBitmap5.CF entries, each of which builds a filter
            // object for ConvolutionFilter in the last branch of ApplyImageEditing.
            editingName.Add("ExBitmap5.CF - Blur3x3Filter");
            editingName.Add("ExBitmap5.CF - Blur5x5Filter");
            editingName.Add("ExBitmap5.CF - Gaussian3x3BlurFilter");
            editingName.Add("ExBitmap5.CF - Gaussian5x5BlurFilter");
            editingName.Add("ExBitmap5.CF - SoftenFilter");
            // Position 31. Its branch runs BitmapFilter.Smooth with the argument 1 on the working
            // copy, so the label does not match a routine of the same name.
            editingName.Add("35 mm film");
            // Position 32. Its vertical counterpart, Edge Detect Vertical, sits far down the list
            // at 108, so related names do not have neighbouring positions.
            editingName.Add("Edge Detect Horizontal");
            editingName.Add("ExBitmap5.CF - MotionBlurFilter");
            editingName.Add("ExBitmap5.CF - MotionBlurLeftToRightFilter");
            editingName.Add("ExBitmap5.CF - MotionBlurRightToLeftFilter");
            editingName.Add("ExBitmap17 - MotionBlur5x5");
            editingName.Add("ExBitmap17 - MotionBlur5x5At135Degrees");
            editingName.Add("ExBitmap17 - MotionBlur5x5At45Degrees");
            editingName.Add("ExBitmap17 - MotionBlur7x7");
            editingName.Add("ExBitmap17 - MotionBlur7x7At135Degrees");
            editingName.Add("ExBitmap17 - MotionBlur7x7At45Degrees");
            editingName.Add("ExBitmap17 - MotionBlur9x9");
            editingName.Add("ExBitmap17 - MotionBlur9x9At135Degrees");
            editingName.Add("ExBitmap17 - MotionBlur9x9At45Degrees");
            // Positions 45 to 50 are the six median entries; the number in each name is passed as
            // the second argument of MedianFilter.
            editingName.Add("ExBitmap3 - MedianFilter3pt");
            editingName.Add("ExBitmap3 - MedianFilter5pt");
            editingName.Add("ExBitmap3 - MedianFilter7pt");
            editingName.Add("ExBitmap3 - MedianFilter9pt");
            editingName.Add("ExBitmap3 - MedianFilter11pt");
            editingName.Add("ExBitmap3 - MedianFilter13pt");
            editingName.Add("ExBitmap17 - Mean3x3");
            editingName.Add("ExBitmap17 - Mean5x5");
            editingName.Add("ExBitmap17 - Mean7x7");
            editingName.Add("ExBitmap17 - Mean9x9");
            // Position 55. Its branch runs BitmapFilter.MeanRemoval with the argument 9.
            editingName.Add("Mean Removal");
            editingName.Add("ExBitmap5.CF - SharpenFilter");
            editingName.Add("ExBitmap5.CF - Sharpen3x3Filter");
            editingName.Add("ExBitmap5.CF - Sharpen3x3FactorFilter");
            editingName.Add("ExBitmap5.CF - Sharpen5x5Filter");
            editingName.Add("ExBitmap5.CF - IntenseSharpenFilter");
            // Position 61. Its branch calls BitmapFilter.EdgeEnhance with the argument 0.
            editingName.Add("Edge Enhance");
            editingName.Add("ExBitmap5.CF - EmbossFilter");
            editingName.Add("ExBitmap5.CF - Emboss45DegreeFilter");
            editingName.Add("ExBitmap5.CF - EmbossTopLeftBottomRightFilter");
            editingName.Add("ExBitmap5.CF - IntenseEmbossFilter");
            // Position 66. Its branch runs BitmapFilter.EdgeDetectQuick, which takes no arguments
            // besides the bitmap.
            editingName.Add("Edge Detect Quick");
            editingName.Add("ExBitmap5.CF - EdgeDetection45DegreeFilter");
            editingName.Add("ExBitmap5.CF - EdgeDetectionTopLeftBottomRightFilter");
            editingName.Add("ExBitmap14 - Laplacian3x3Filter LaplacianVersion2");
            editingName.Add("ExBitmap14 - Laplacian3x3Filter LaplacianVersion1");
            editingName.Add("ExBitmap14 - LaplacianOfGaussianFilter");
            editingName.Add("ExBitmap14 - Laplacian5x5Filter LaplacianVersion2");
            editingName.Add("ExBitmap14 - Laplacian5x5Filter LaplacianVersion1");
            editingName.Add("ExBitmap14 - Laplacian3x3OfGaussian3x3Filter");
            editingName.Add("ExBitmap14 - Laplacian3x3OfGaussian5x5Filter LaplacianOfGaussian5x5Version1");
            editingName.Add("ExBitmap14 - Laplacian3x3OfGaussian5x5Filter LaplacianOfGaussian5x5Version2");
            editingName.Add("ExBitmap14 - Laplacian5x5OfGaussian3x3Filter");
            editingName.Add("ExBitmap14 - Laplacian5x5OfGaussian5x5Filter LaplacianOfGaussian5x5Version1");
            editingName.Add("ExBitmap14 - Sobel3x3Filter EastNorthEastSouthSouthWestWestNorthWestVersion1");
            editingName.Add("ExBitmap14 - Sobel3x3Filter SouthNorthEastWestVersion1");
            // Positions 81 onward mix ExBitmap22 compass entries with ExBitmap14 Kirsch and
            // Prewitt entries, so grouping in this list is by name and not by routine.
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Sobel 3x3x4");
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Sobel 3x3x8");
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Sobel 5x5x4");
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Scharr 3x3x4");
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Scharr 3x3x8");
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Scharr 5x5x4");
            editingName.Add("ExBitmap14 - KirschFilter EastNorthEastSouthSouthWestWestNorthWestVersion1");
            editingName.Add("ExBitmap14 - KirschFilter SouthNorthEastWestVersion1");
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Kirsch 3x3x4");
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Kirsch 3x3x8");
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Isotropic 3x3x4");
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Isotropic 3x3x8");
            editingName.Add("ExBitmap14 - PrewittFilter EastNorthEastSouthSouthWestWestNorthWestVersion1");
            editingName.Add("ExBitmap14 - PrewittFilter SouthNorthEastWestVersion1");
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Prewitt 3x3x4");
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Prewitt 3x3x8");
            editingName.Add("ExBitmap22 - CompassEdgeDetectionFilter Prewitt 5x5x4");
            // Position 98. From here to the end come the BitmapFilter distortion and pixelate
            // effects, which run with fixed arguments rather than settings.
            editingName.Add("Random Jitter");
            editingName.Add("Swirl Anti-clockwise");
            editingName.Add("Swirl Clockwise");
            editingName.Add("Sphere");
            editingName.Add("Inverted Sphere");
            editingName.Add("Vertical Wave");
            editingName.Add("Horizontal Wave");
            editingName.Add("Moire");
            editingName.Add("Vertical Water Ripple");
            editingName.Add("Horizontal Water Ripple");
            // Position 108, placed between the ripple and pixelate entries; only list order
            // matters, not grouping.
            editingName.Add("Edge Detect Vertical");
            editingName.Add("Vertical Pixelate");
            editingName.Add("Horizontal Pixelate");
            // A new list is built on every call, so a caller that changes the returned list does
            // not affect later calls; ApplyImageEditing calls it once per run.
            return editingName;
        }

        /// <summary>
        /// Edits are read from the application settings, not from parameters, so the result depends
        /// on the settings at call time. An empty selection skips the loop and returns the same
        /// image object that was passed in.
        /// </summary>
        public static System.Drawing.Image ApplyImageEditing(System.Drawing.Image img)
        {
            // The selection is saved as ";1;3": the 1-based positions of the checked effect list
            // items, applied left to right. Positions 1 to 14 stand for the names above.
            string[] lst = PhotoResizerExpert.Properties.Settings.Default.SelectedImageEditing.Split(new string[] { ";" }, System.StringSplitOptions.RemoveEmptyEntries);
            // Positions up to 14 are replaced by their names in place, e.g. ";5;10;23" becomes
            // Crop, Flip Horizontal, "23", while larger positions stay as digit strings for the
            // numeric branches below. A non-numeric entry makes int.Parse throw FormatException. A
            // position of 0 or less indexes FixedEditingNames at -1 or lower and throws
            // IndexOutOfRangeException. In both cases the exception comes before any edit has run.
            for (int k = 0; k < lst.Length; k++)
                if (int.Parse(lst[k]) <= FixedEditingNames.Length) lst[k] = FixedEditingNames[int.Parse(lst[k]) - 1];
            // Fetched once before the loop. Only the last branch uses it, indexing it by position
            // minus 23.
            List<string> editingName = GetEditingNames();

            // Set option editing for all selecteds
            for (int g = 0; g < lst.Length; g++)
            {
                // Create a clone from original image
                System.Drawing.Image original_image = (System.Drawing.Image)img.Clone();
                // Each step works on a fresh clone, so in-place operations such as RotateFlip and
                // the BitmapFilter calls never alter the caller's image. The previous step's result
                // is released once it is cloned; the caller's image, the first input, is not.
                if (g > 0) img.Dispose();
                // On the first pass this only drops the reference, and the caller keeps the object
                // it passed in; on later passes the previous result was disposed just above.
                img = null;
                // From here on img is the working copy. Each branch below either changes it in
                // place or disposes it and replaces it with its result. A repeated position runs
                // its effect again, so ";10;10" flips twice and restores the original orientation.
                img = original_image;

                // Add efects or editing to image
                if (lst[g] == "Color Filter")
                {
                    // The cast needs the working image to be a Bitmap; any other Image subtype
                    // throws InvalidCastException here and ends the whole run. A second clone goes
                    // to the color routine, so the working copy stays intact until a result
                    // exists.
                    System.Drawing.Bitmap cloneImage = (System.Drawing.Bitmap)img.Clone();

                    // The three RGBR, RGBG and RGBB settings are passed as stored, with no scaling
                    // in this method.
                    System.Drawing.Bitmap cClone = ColorAdjuster.SetColorThreshold(cloneImage,
                        PhotoResizerExpert.Properties.Settings.Default.RGBR,
                        PhotoResizerExpert.Properties.Settings.Default.RGBG,
                        PhotoResizerExpert.Properties.Settings.Default.RGBB);

                    // img is disposed only after SetColorThreshold has returned. It then receives
                    // a clone of the result, and the result and the input clone are both released,
                    // so no bitmap from this step outlives it.
                    img.Dispose();
                    img = null;
                    img = (System.Drawing.Image)cClone.Clone();

                    cClone.Dispose();
                    cloneImage.Dispose();
                    cloneImage = null;
                    // Ends the step, so each selected position runs exactly one branch of the
                    // chain of name checks.
                    continue;
                }
                if (lst[g] == "Brightness/Contrast")
                {
                    System.Drawing.Bitmap cloneImage = (System.Drawing.Bitmap)img.Clone();

                    float bGammaPercent = PhotoResizerExpert.Properties.Settings.Default.BGamma;
                    // BGamma is stored as a percentage and passed as a factor: 100 gives 1.0, 150
                    // gives 1.5 and 50 gives 0.5. Brightness and contrast go to
                    // SetBrightnessContrast unchanged.
                    float gamma = bGammaPercent / 100.0f;

                    System.Drawing.Bitmap cClone = ColorAdjuster.SetBrightnessContrast(cloneImage,
                        PhotoResizerExpert.Properties.Settings.Default.BBrightness,
                        PhotoResizerExpert.Properties.Settings.Default.BContrast,
                        gamma);

                    // Same hand-off as Color Filter: img takes a clone of the result, and the
                    // result and the input clone are then disposed.
                    img.Dispose();
                    img = null;
                    img = (System.Drawing.Image)cClone.Clone();

                    cClone.Dispose();
                    cloneImage.Dispose();
                    cloneImage = null;
                    continue;
                }
                if (lst[g] == "HSL")
                {
                    // Hue, saturation and luminance run one after another on this one bitmap, in
                    // that order. Each nonzero setting replaces cloneImage with its routine's
                    // result and disposes the bitmap that routine was given, so the next
                    // adjustment works on the previous one's output.
                    System.Drawing.Bitmap cloneImage = (System.Drawing.Bitmap)img.Clone();

                    // Hue
                    if (PhotoResizerExpert.Properties.Settings.Default.HSLH != 0)
                    {
                        // The hue setting is divided by 360 into a fraction of a full turn: 90
                        // gives 0.25 and 180 gives 0.5. A setting of 0 skips the call entirely.
                        float h = (float)(PhotoResizerExpert.Properties.Settings.Default.HSLH / 360.0);
                        System.Drawing.Bitmap newImage = ColorSpace.Hue(cloneImage, h);
                        cloneImage.Dispose();
                        cloneImage = null;
                        cloneImage = newImage;
                    }
                    // Saturation
                    if (PhotoResizerExpert.Properties.Settings.Default.HSLS != 0)
                    {
                        // The saturation setting is read as a percentage and divided by 100, so 50
                        // gives 0.5; a setting of 0 skips the call.
                        float s = (float)(PhotoResizerExpert.Properties.Settings.Default.HSLS / 100.0);
                        System.Drawing.Bitmap newImage = ColorSpace.Saturation(cloneImage, s);
                        cloneImage.Dispose();
                        cloneImage = null;
                        cloneImage = newImage;
                    }
                    // Luminance
                    if (PhotoResizerExpert.Properties.Settings.Default.HSLL != 0)
                    {
                        // The luminance setting is scaled the same way as saturation, 25 giving
                        // 0.25, and a setting of 0 skips it.
                        float l = (float)(PhotoResizerExpert.Properties.Settings.Default.HSLL / 100.0);
                        System.Drawing.Bitmap newImage = ColorSpace.Luminance(cloneImage, l);
                        cloneImage.Dispose();
                        cloneImage = null;
                        cloneImage = newImage;
                    }

                    // With all three settings at 0 no routine runs, and img receives a plain clone
                    // of the working copy, so the step leaves the pixels as they were.
                    img.Dispose();
                    img = null;
                    img = (System.Drawing.Image)cloneImage.Clone();
                    cloneImage.Dispose();

                    continue;
                }
                if (lst[g] == "Replace Color Filter")
                {
                    // The clone is converted to a 32-bit ARGB copy below before substitution; the
                    // clone itself is only the source of that copy.
                    System.Drawing.Bitmap cloneImage = (System.Drawing.Bitmap)img.Clone();

                    // Filter params
                    ColorSubstitutionFilter filter = new ColorSubstitutionFilter();
                    // The substitution reads its source color, replacement color and threshold
                    // from this filter object, and all three come straight from the settings.
                    filter.SourceColor = PhotoResizerExpert.Properties.Settings.Default.ReplaceColorFrom;
                    filter.NewColor = PhotoResizerExpert.Properties.Settings.Default.ReplaceColorTo;
                    filter.ThresholdValue = PhotoResizerExpert.Properties.Settings.Default.ReplaceColorThreshold;

                    // Get Format32bppArgb Copy & Process the filter
                    System.Drawing.Bitmap argbCopy = ColorManager.Format32bppArgbCopy(cloneImage);
                    System.Drawing.Bitmap cClone = ColorManager.ColorSubstitution(
                                                    argbCopy,
                                                    filter);

                    // img takes a clone of the substitution result. The result, the 32-bit copy
                    // and the input clone are then all disposed, so the three bitmaps made in this
                    // step are released.
                    img.Dispose();
                    img = null;
                    img = (System.Drawing.Image)cClone.Clone();

                    cClone.Dispose();
                    cClone = null;
                    argbCopy.Dispose();
                    cloneImage.Dispose();
                    continue;
                }
                if (lst[g] == "Crop")
                {
                    // Unlike the color steps, Crop and the next three steps call into a try block
                    // and keep the previous image if the call throws.
                    System.Drawing.Bitmap cloneImage = (System.Drawing.Bitmap)img.Clone();

                    System.Drawing.Image newImage = null;
                    try
                    {
                        // Width and height are passed only when their check boxes are on, else 0,
                        // and the resize flag is true if either is on. With CropCWidth on at 800
                        // and CropCHeight off, Crop receives 800, 0 and true. CropSizeFormat 0 to
                        // 5 becomes six flags, at most one of them true; a value outside 0 to 5
                        // makes all six false.
                        newImage = CropHelper.Crop(cloneImage,
                            PhotoResizerExpert.Properties.Settings.Default.CropCWidth ? PhotoResizerExpert.Properties.Settings.Default.CropWidth : 0,
                            PhotoResizerExpert.Properties.Settings.Default.CropCHeight ? PhotoResizerExpert.Properties.Settings.Default.CropHeight : 0,
                            PhotoResizerExpert.Properties.Settings.Default.CropCWidth || PhotoResizerExpert.Properties.Settings.Default.CropCHeight,
                            PhotoResizerExpert.Properties.Settings.Default.CropSizeFormat == 0,
                            PhotoResizerExpert.Properties.Settings.Default.CropSizeFormat == 1,
                            PhotoResizerExpert.Properties.Settings.Default.CropSizeFormat == 2,
                            PhotoResizerExpert.Properties.Settings.Default.CropSizeFormat == 3,
                            PhotoResizerExpert.Properties.Settings.Default.CropSizeFormat == 4,
                            PhotoResizerExpert.Properties.Settings.Default.CropSizeFormat == 5,
                            PhotoResizerExpert.Properties.Settings.Default.CropAspectRatio,
                            PhotoResizerExpert.Properties.Settings.Default.CropAspectRatioValue,
                            PhotoResizerExpert.Properties.Settings.Default.CropOffsetX,
                            PhotoResizerExpert.Properties.Settings.Default.CropOffsetY,
                            PhotoResizerExpert.Properties.Settings.Default.CropPosition);

                        // This replaces img only once Crop has returned. The clone passed in is
                        // disposed afterwards, unless Crop handed it back uncropped as its result.
                        img.Dispose();
                        img = newImage;

                        if (newImage != cloneImage) cloneImage.Dispose();
                        cloneImage = null;
                    }
                    catch { cloneImage.Dispose(); }

                    // If Crop throws, the catch disposes only the clone, and img is still the
                    // working copy from before this step, so the chain goes on with the uncropped
                    // image.
                    continue;
                }
                if (lst[g] == "Canvas")
                {
                    System.Drawing.Bitmap cloneImage = (System.Drawing.Bitmap)img.Clone();

                    System.Drawing.Image newImage = null;
                    try
                    {
                        // The resize flag is true only when both CanvasWidth and CanvasHeight are
                        // nonzero, so 1024 and 0 gives false; CanvasSizeFormat 0 to 5 maps to six
                        // flags as in Crop.
                        newImage = CanvasResizer.Canvas(cloneImage,
                            PhotoResizerExpert.Properties.Settings.Default.CanvasWidth,
                            PhotoResizerExpert.Properties.Settings.Default.CanvasHeight,
                            PhotoResizerExpert.Properties.Settings.Default.CanvasBackgroundColor,
                            PhotoResizerExpert.Properties.Settings.Default.CanvasWidth != 0 && PhotoResizerExpert.Properties.Settings.Default.CanvasHeight != 0,
                            PhotoResizerExpert.Properties.Settings.Default.CanvasSizeFormat == 0,
                            PhotoResizerExpert.Properties.Settings.Default.CanvasSizeFormat == 1,
                            PhotoResizerExpert.Properties.Settings.Default.CanvasSizeFormat == 2,
                            PhotoResizerExpert.Properties.Settings.Default.CanvasSizeFormat == 3,
                            PhotoResizerExpert.Properties.Settings.Default.CanvasSizeFormat == 4,
                            PhotoResizerExpert.Properties.Settings.Default.CanvasSizeFormat == 5);

                        img.Dispose();
                        img = newImage;

                        // Here the input clone is disposed without the identity check that Crop
                        // and Add Text make before disposing.
                        cloneImage.Dispose();
                        cloneImage = null;
                    }
                    catch { cloneImage.Dispose(); }

                    // As with Crop, an exception in Canvas leaves img as the working copy from
                    // before this step.
                    continue;
                }
                if (lst[g] == "Watermark")
                {
                    System.Drawing.Bitmap cloneImage = (System.Drawing.Bitmap)img.Clone();

                    System.Drawing.Image newImage = null;
                    try
                    {
                        // The radio index, size, opacity, offsets and the watermark image are all
                        // passed as stored in the settings, with no scaling in this method.
                        newImage = WatermarkRenderer.WatermarkImage(cloneImage,
                            PhotoResizerExpert.Properties.Settings.Default.WatermarkRadioIndex,
                            PhotoResizerExpert.Properties.Settings.Default.WatermarkSize,
                            PhotoResizerExpert.Properties.Settings.Default.WatermarkOpacity,
                            PhotoResizerExpert.Properties.Settings.Default.WatermarkOffsetX,
                            PhotoResizerExpert.Properties.Settings.Default.WatermarkOffsetY,
                            PhotoResizerExpert.Properties.Settings.Default.WatermarkImage);

                        img.Dispose();
                        img = newImage;

                        cloneImage.Dispose();
                        cloneImage = null;
                    }
                    catch { cloneImage.Dispose(); }

                    // A failed watermark leaves img unchanged, and the chain continues with the
                    // next position.
                    continue;
                }
                if (lst[g] == "Add Text")
                {
                    try
                    {
                        // Here the clone is made inside the try, and the catch below is empty, so
                        // any exception, including a failed cast, leaves img unchanged and goes on
                        // to the next position.
                        System.Drawing.Bitmap cloneImage = (System.Drawing.Bitmap)img.Clone();

                        // Text, font, color, opacity and offsets come from the settings; the radio
                        // index is passed as stored.
                        System.Drawing.Image newImage = AddTextHelper.AddText(cloneImage,
                                                                            PhotoResizerExpert.Properties.Settings.Default.AddTextRadioIndex,
                                                                            PhotoResizerExpert.Properties.Settings.Default.AddTextText,
                                                                            PhotoResizerExpert.Properties.Settings.Default.AddTextFont,
                                                                            PhotoResizerExpert.Properties.Settings.Default.AddTextFontColor,
                                                                            PhotoResizerExpert.Properties.Settings.Default.AddTextOpacity,
                                                                            PhotoResizerExpert.Properties.Settings.Default.AddTextOffsetX,
                                                                            PhotoResizerExpert.Properties.Settings.Default.AddTextOffsetY);

                        img.Dispose();
                        img = newImage;

                        // AddText hands back its input when drawing fails; that is img now.
                        if (newImage != cloneImage) cloneImage.Dispose();
                        cloneImage = null;
                    }
                    catch { }

                    continue;
                }
                if (lst[g] == "Border")
                {
                    System.Drawing.Bitmap cloneImage = (System.Drawing.Bitmap)img.Clone();

                    System.Drawing.Image newImage = null;
                    try
                    {
                        // Each of the three widths is passed only when its style flag is on, else
                        // 0: with BorderStyle1 on at width 10 and the other two off, the widths go
                        // in as 10, 0 and 0. Colors, gradient colors and the ellipse flag are
                        // passed as stored.
                        newImage = BorderRenderer.ApplyBorder(cloneImage,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderStyle1,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderStyle2,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderStyle3,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderColorA,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderColorB,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderColorC,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderStyle1 ? PhotoResizerExpert.Properties.Settings.Default.BorderWidthA : 0,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderStyle2 ? PhotoResizerExpert.Properties.Settings.Default.BorderWidthB : 0,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderStyle3 ? PhotoResizerExpert.Properties.Settings.Default.BorderWidthC : 0,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderGradient,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderColorGrA,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderColorGrB,
                                                               PhotoResizerExpert.Properties.Settings.Default.BorderEllipse
                                                              );

                        img.Dispose();
                        img = newImage;

                        // The clone is disposed whatever ApplyBorder returned, the same as in
                        // Canvas.
                        cloneImage.Dispose();
                        cloneImage = null;
                    }
                    catch { cloneImage.Dispose(); }

                    // An exception from ApplyBorder leaves img as it was before this step.
                    continue;
                }
                if (lst[g] == "Flip Horizontal")
                {
                    // RotateFlip changes the working copy in place, so no new bitmap or dispose is
                    // needed; the caller's image is untouched because img is a clone.
                    img.RotateFlip(System.Drawing.RotateFlipType.RotateNoneFlipX);
                    continue;
                }
                if (lst[g] == "Flip Vertical")
                {
                    // Rotate180FlipX has the same effect as RotateNoneFlipY: a half turn followed
                    // by a left-right mirror leaves only a top-to-bottom flip.
                    img.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipX);
                    continue;
                }
                if (lst[g] == "Rotate CW 90°")
                {
                    // Quarter turns swap width and height, so an 800x600 image becomes 600x800,
                    // and any later Crop or Canvas step sees the new size.
                    img.RotateFlip(System.Drawing.RotateFlipType.Rotate90FlipNone);
                    continue;
                }
                if (lst[g] == "Rotate CCW 90°")
                {
                    // Rotate270FlipNone is three clockwise quarter turns, the same as one
                    // counter-clockwise turn.
                    img.RotateFlip(System.Drawing.RotateFlipType.Rotate270FlipNone);
                    continue;
                }
                if (lst[g] == "Rotate 180°")
                {
                    // A half turn keeps width and height, so later steps see the original size.
                    img.RotateFlip(System.Drawing.RotateFlipType.Rotate180FlipNone);
                    continue;
                }
                // All fourteen names were handled above with continue, so lst[g] is a digit string
                // from here on; int.Parse on one of those names would throw, which is why these
                // checks come after them. Positions 15 to 19 select SwapColors modes 0 to 4, e.g.
                // 17 gives mode 2.
                if (int.Parse(lst[g]) >= 15 && int.Parse(lst[g]) < 20)
                {
                    int mode = int.Parse(lst[g]) - 15;

                    System.Drawing.Bitmap cloneImage = (System.Drawing.Bitmap)img.Clone();
                    // The working copy is cloned once more for SwapColors. Afterwards the working
                    // copy and that clone are both disposed, and the returned bitmap becomes img.
                    System.Drawing.Bitmap newImage = ColorManager.SwapColors(cloneImage, mode);
                    img.Dispose();
                    cloneImage.Dispose();
                    img = newImage;

                    continue;
                }
                // Positions 20 to 22 select ColorGrayscale modes 0 to 2, so 20 gives 0 and 22
                // gives 2; the hand-off of bitmaps is the same as for SwapColors.
                if (int.Parse(lst[g]) >= 20 && int.Parse(lst[g]) < 23)
                {
                    int mode = int.Parse(lst[g]) - 20;

                    System.Drawing.Bitmap cloneImage = (System.Drawing.Bitmap)img.Clone();
                    System.Drawing.Bitmap newImage = ColorManager.ColorGrayscale(cloneImage, mode);
                    img.Dispose();
                    cloneImage.Dispose();
                    img = newImage;

                    continue;
                }
                if (int.Parse(lst[g]) >= 23)
                {
                    // _bmp starts as the working copy itself, not a clone. BitmapFilter calls edit
                    // it in place and leave _bmp the same object as img, while ColorSpace and
                    // ExtBitmap calls assign their returned bitmap back to _bmp.
                    Bitmap _bmp = (Bitmap)img;

                    int editingIndex = int.Parse(lst[g]) - 23;
                    // Position 23 gives index 0, Grayscale, and 57 gives index 34, ExBitmap5.CF -
                    // Sharpen3x3Filter. A position above 110 makes the list indexer throw
                    // ArgumentOutOfRangeException, which ends the whole run.
                    string m = editingName[editingIndex];

                    bool sIgnoreRes;

                    #region "All available bitmap editing"

                    // Names are compared with exact, case-sensitive string equality, so each name
                    // tested here must match its list entry character for character. A name with
                    // no matching branch would leave _bmp as img and pass the image through
                    // unchanged.
                    if (m == "Negative")
                    {
                        _bmp = ColorSpace.Negative(_bmp);
                    }
                    else if (m == "Grayscale")
                    {
                        _bmp = ColorSpace.Grayscale(_bmp);
                    }
                    else if (m == "Sepia")
                    {
                        _bmp = ColorSpace.Sepia(_bmp);
                    }
                    else if (m == "35 mm film")
                    {
                        // The routine's bool result is stored in sIgnoreRes and not checked, so a
                        // false return still moves on to the next step.
                        sIgnoreRes = BitmapFilter.Smooth(_bmp, 1);
                    }
                    else if (m == "Mean Removal")
                    {
                        sIgnoreRes = BitmapFilter.MeanRemoval(_bmp, 9);
                    }
                    else if (m == "Edge Detect Quick")
                    {
                        sIgnoreRes = BitmapFilter.EdgeDetectQuick(_bmp);
                    }
                    else if (m == "Edge Detect Horizontal")
                    {
                        sIgnoreRes = BitmapFilter.EdgeDetectHorizontal(_bmp);
                    }
                    else if (m == "Edge Detect Vertical")
                    {
                        sIgnoreRes = BitmapFilter.EdgeDetectVertical(_bmp);
                    }
                    else if (m == "Edge Detect Homogenity")
                    {
                        sIgnoreRes = BitmapFilter.EdgeDetectHomogenity(_bmp, 0);
                    }
                    else if (m == "Edge Detect Difference")
                    {
                        sIgnoreRes = BitmapFilter.EdgeDetectDifference(_bmp, 0);
                    }
                    else if (m == "Edge Enhance")
                    {
                        BitmapFilter.EdgeEnhance(_bmp, 0);
                    }
                    else if (m == "Random Jitter")
                    {
                        // These effects take fixed arguments in the code rather than settings, so
                        // each one runs the same way on every image.
                        sIgnoreRes = BitmapFilter.RandomJitter(_bmp, 5);
                    }
                    else if (m == "Swirl Anti-clockwise")
                    {
                        // The paired names differ only in the bool argument: anti-clockwise passes
                        // false and clockwise true. The sphere, wave, ripple and pixelate pairs
                        // follow the same split, the Inverted and Horizontal names taking true.
                        sIgnoreRes = BitmapFilter.Swirl(_bmp, 0.04, false);
                    }
                    else if (m == "Swirl Clockwise")
                    {
                        sIgnoreRes = BitmapFilter.Swirl(_bmp, 0.04, true);
                    }
                    else if (m == "Sphere")
                    {
                        sIgnoreRes = BitmapFilter.Sphere(_bmp, false);
                    }
                    else if (m == "Inverted Sphere")
                    {
                        sIgnoreRes = BitmapFilter.Sphere(_bmp, true);
                    }
                    else if (m == "Vertical Wave")
                    {
                        sIgnoreRes = BitmapFilter.TimeWarp(_bmp, 15, false);
                    }
                    else if (m == "Horizontal Wave")
                    {
                        sIgnoreRes = BitmapFilter.TimeWarp(_bmp, 15, true);
                    }
                    else if (m == "Moire")
                    {
                        sIgnoreRes = BitmapFilter.Moire(_bmp, 3.0);
                    }
                    else if (m == "Vertical Water Ripple")
                    {
                        sIgnoreRes = BitmapFilter.Water(_bmp, 15, false);
                    }
                    else if (m == "Horizontal Water Ripple")
                    {
                        sIgnoreRes = BitmapFilter.Water(_bmp, 15, true);
                    }
                    else if (m == "Vertical Pixelate")
                    {
                        sIgnoreRes = BitmapFilter.Pixelate(_bmp, 15, false);
                    }
                    else if (m == "Horizontal Pixelate")
                    {
                        sIgnoreRes = BitmapFilter.Pixelate(_bmp, 15, true);
                    }

                    // Unsharp Filter Effects (All)
                    else if (m == "ExBitmap5.CF - Blur3x3Filter")
                    {
                        // Each ExBitmap5.CF name builds a new filter object on every call and
                        // passes it to ConvolutionFilter, whose returned bitmap replaces _bmp.
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new Blur3x3Filter());
                    }
                    else if (m == "ExBitmap5.CF - Blur5x5Filter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new Blur5x5Filter());
                    }
                    else if (m == "ExBitmap5.CF - Gaussian3x3BlurFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new Gaussian3x3BlurFilter());
                    }
                    else if (m == "ExBitmap5.CF - Gaussian5x5BlurFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new Gaussian5x5BlurFilter());
                    }
                    else if (m == "ExBitmap5.CF - SoftenFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new SoftenFilter());
                    }
                    else if (m == "ExBitmap5.CF - MotionBlurFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new MotionBlurFilter());
                    }
                    else if (m == "ExBitmap5.CF - MotionBlurLeftToRightFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new MotionBlurLeftToRightFilter());
                    }
                    else if (m == "ExBitmap5.CF - MotionBlurRightToLeftFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new MotionBlurRightToLeftFilter());
                    }
                    else if (m == "ExBitmap5.CF - SharpenFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new SharpenFilter());
                    }
                    else if (m == "ExBitmap5.CF - Sharpen3x3Filter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new Sharpen3x3Filter());
                    }
                    else if (m == "ExBitmap5.CF - Sharpen3x3FactorFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new Sharpen3x3FactorFilter());
                    }
                    else if (m == "ExBitmap5.CF - Sharpen5x5Filter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new Sharpen5x5Filter());
                    }
                    else if (m == "ExBitmap5.CF - IntenseSharpenFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new IntenseSharpenFilter());
                    }
                    else if (m == "ExBitmap5.CF - EmbossFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new EmbossFilter());
                    }
                    else if (m == "ExBitmap5.CF - Emboss45DegreeFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new Emboss45DegreeFilter());
                    }
                    else if (m == "ExBitmap5.CF - EmbossTopLeftBottomRightFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new EmbossTopLeftBottomRightFilter());
                    }
                    else if (m == "ExBitmap5.CF - IntenseEmbossFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new IntenseEmbossFilter());
                    }
                    else if (m == "ExBitmap5.CF - EdgeDetection45DegreeFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new EdgeDetection45DegreeFilter());
                    }
                    else if (m == "ExBitmap5.CF - EdgeDetectionTopLeftBottomRightFilter")
                    {
                        _bmp = ExtBitmapConvolution.ConvolutionFilter(_bmp, new EdgeDetectionTopLeftBottomRightFilter());
                    }

                    // Median Filter Effect (All)
                    else if (m == "ExBitmap3 - MedianFilter3pt")
                    {
                        // The number in each median name is passed as the second argument, from 3
                        // through 13.
                        _bmp = ExtBitmapMedian.MedianFilter(_bmp, 3);
                    }
                    else if (m == "ExBitmap3 - MedianFilter5pt")
                    {
                        _bmp = ExtBitmapMedian.MedianFilter(_bmp, 5);
                    }
                    else if (m == "ExBitmap3 - MedianFilter7pt")
                    {
                        _bmp = ExtBitmapMedian.MedianFilter(_bmp, 7);
                    }
                    else if (m == "ExBitmap3 - MedianFilter9pt")
                    {
                        _bmp = ExtBitmapMedian.MedianFilter(_bmp, 9);
                    }
                    else if (m == "ExBitmap3 - MedianFilter11pt")
                    {
                        _bmp = ExtBitmapMedian.MedianFilter(_bmp, 11);
                    }
                    else if (m == "ExBitmap3 - MedianFilter13pt")
                    {
                        _bmp = ExtBitmapMedian.MedianFilter(_bmp, 13);
                    }

                    // Motion Blur Filter Effect (All)
                    else if (m == "ExBitmap17 - MotionBlur5x5")
                    {
                        // ImageBlurFilter is given the BlurType member whose name matches the text
                        // after the dash.
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.MotionBlur5x5);
                    }
                    else if (m == "ExBitmap17 - MotionBlur5x5At135Degrees")
                    {
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.MotionBlur5x5At135Degrees);
                    }
                    else if (m == "ExBitmap17 - MotionBlur5x5At45Degrees")
                    {
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.MotionBlur5x5At45Degrees);
                    }
                    else if (m == "ExBitmap17 - MotionBlur7x7")
                    {
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.MotionBlur7x7);
                    }
                    else if (m == "ExBitmap17 - MotionBlur7x7At135Degrees")
                    {
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.MotionBlur7x7At135Degrees);
                    }
                    else if (m == "ExBitmap17 - MotionBlur7x7At45Degrees")
                    {
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.MotionBlur7x7At45Degrees);
                    }
                    else if (m == "ExBitmap17 - MotionBlur9x9")
                    {
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.MotionBlur9x9);
                    }
                    else if (m == "ExBitmap17 - MotionBlur9x9At135Degrees")
                    {
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.MotionBlur9x9At135Degrees);
                    }
                    else if (m == "ExBitmap17 - MotionBlur9x9At45Degrees")
                    {
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.MotionBlur9x9At45Degrees);
                    }
                    else if (m == "ExBitmap17 - Mean3x3")
                    {
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.Mean3x3);
                    }
                    else if (m == "ExBitmap17 - Mean5x5")
                    {
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.Mean5x5);
                    }
                    else if (m == "ExBitmap17 - Mean7x7")
                    {
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.Mean7x7);
                    }
                    else if (m == "ExBitmap17 - Mean9x9")
                    {
                        _bmp = ExtBitmapBlur.ImageBlurFilter(_bmp, ExtBitmapBlur.BlurType.Mean9x9);
                    }

                    // Laplacian Filter Effects (All)
                    else if (m == "ExBitmap14 - Laplacian3x3Filter LaplacianVersion1")
                    {
                        // The Version1 and Version2 names of the plain Laplacian filters differ
                        // only in the bool argument: Version1 passes true and Version2 false, for
                        // both 3x3 and 5x5.
                        _bmp = ExtBitmapEdgeDetection.Laplacian3x3Filter(_bmp, true);
                    }
                    else if (m == "ExBitmap14 - Laplacian3x3OfGaussian3x3Filter")
                    {
                        _bmp = ExtBitmapEdgeDetection.Laplacian3x3OfGaussian3x3Filter(_bmp);
                    }
                    else if (m == "ExBitmap14 - Laplacian3x3OfGaussian5x5Filter LaplacianOfGaussian5x5Version1")
                    {
                        // For the Laplacian-of-Gaussian pairs, Version1 and Version2 call separate
                        // methods ending in 1 and 2, not a bool argument.
                        _bmp = ExtBitmapEdgeDetection.Laplacian3x3OfGaussian5x5Filter1(_bmp);
                    }
                    else if (m == "ExBitmap14 - Laplacian3x3OfGaussian5x5Filter LaplacianOfGaussian5x5Version2")
                    {
                        _bmp = ExtBitmapEdgeDetection.Laplacian3x3OfGaussian5x5Filter2(_bmp);
                    }
                    else if (m == "ExBitmap14 - Laplacian3x3Filter LaplacianVersion2")
                    {
                        _bmp = ExtBitmapEdgeDetection.Laplacian3x3Filter(_bmp, false);
                    }
                    else if (m == "ExBitmap14 - Laplacian5x5Filter LaplacianVersion1")
                    {
                        _bmp = ExtBitmapEdgeDetection.Laplacian5x5Filter(_bmp, true);
                    }
                    else if (m == "ExBitmap14 - Laplacian5x5OfGaussian3x3Filter")
                    {
                        _bmp = ExtBitmapEdgeDetection.Laplacian5x5OfGaussian3x3Filter(_bmp);
                    }
                    else if (m == "ExBitmap14 - Laplacian5x5OfGaussian5x5Filter LaplacianOfGaussian5x5Version1")
                    {
                        _bmp = ExtBitmapEdgeDetection.Laplacian5x5OfGaussian5x5Filter1(_bmp);
                    }
                    else if (m == "ExBitmap14 - Laplacian5x5OfGaussian5x5Filter LaplacianOfGaussian5x5Version2")
                    {
                        _bmp = ExtBitmapEdgeDetection.Laplacian5x5OfGaussian5x5Filter2(_bmp);
                    }
                    else if (m == "ExBitmap14 - Laplacian5x5Filter LaplacianVersion2")
                    {
                        _bmp = ExtBitmapEdgeDetection.Laplacian5x5Filter(_bmp, false);
                    }
                    else if (m == "ExBitmap14 - LaplacianOfGaussianFilter")
                    {
                        _bmp = ExtBitmapEdgeDetection.LaplacianOfGaussianFilter(_bmp);
                    }
                    else if (m == "ExBitmap14 - Sobel3x3Filter SouthNorthEastWestVersion1")
                    {
                        // For Sobel, Kirsch and Prewitt, the SouthNorthEastWest names pass true
                        // and the EastNorthEastSouthSouthWestWestNorthWest names pass false.
                        _bmp = ExtBitmapEdgeDetection.Sobel3x3Filter(_bmp, true);
                    }
                    else if (m == "ExBitmap14 - Sobel3x3Filter EastNorthEastSouthSouthWestWestNorthWestVersion1")
                    {
                        _bmp = ExtBitmapEdgeDetection.Sobel3x3Filter(_bmp, false);
                    }
                    else if (m == "ExBitmap14 - KirschFilter SouthNorthEastWestVersion1")
                    {
                        _bmp = ExtBitmapEdgeDetection.KirschFilter(_bmp, true);
                    }
                    else if (m == "ExBitmap14 - KirschFilter EastNorthEastSouthSouthWestWestNorthWestVersion1")
                    {
                        _bmp = ExtBitmapEdgeDetection.KirschFilter(_bmp, false);
                    }
                    else if (m == "ExBitmap14 - PrewittFilter SouthNorthEastWestVersion1")
                    {
                        _bmp = ExtBitmapEdgeDetection.PrewittFilter(_bmp, true);
                    }
                    else if (m == "ExBitmap14 - PrewittFilter EastNorthEastSouthSouthWestWestNorthWestVersion1")
                    {
                        _bmp = ExtBitmapEdgeDetection.PrewittFilter(_bmp, false);
                    }

                    // Compass Edge Detection Filter Effect (All)
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Prewitt 3x3x4")
                    {
                        // Each compass name maps to the CompassEdgeDetectionType member built from
                        // the same letters and digits.
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Prewitt3x3x4);
                    }
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Prewitt 3x3x8")
                    {
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Prewitt3x3x8);
                    }
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Prewitt 5x5x4")
                    {
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Prewitt5x5x4);
                    }
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Sobel 3x3x4")
                    {
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Sobel3x3x4);
                    }
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Sobel 3x3x8")
                    {
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Sobel3x3x8);
                    }
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Sobel 5x5x4")
                    {
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Sobel5x5x4);
                    }
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Scharr 3x3x4")
                    {
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Scharr3x3x4);
                    }
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Scharr 3x3x8")
                    {
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Scharr3x3x8);
                    }
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Scharr 5x5x4")
                    {
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Scharr5x5x4);
                    }
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Kirsch 3x3x4")
                    {
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Kirsch3x3x4);
                    }
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Kirsch 3x3x8")
                    {
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Kirsch3x3x8);
                    }
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Isotropic 3x3x4")
                    {
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Isotropic3x3x4);
                    }
                    else if (m == "ExBitmap22 - CompassEdgeDetectionFilter Isotropic 3x3x8")
                    {
                        _bmp = ExtBitmapCompassEdgeDetection.CompassEdgeDetectionFilter(_bmp, ExtBitmapCompassEdgeDetection.CompassEdgeDetectionType.Isotropic3x3x8);
                    }

                    #endregion

                    // Set image editing; a filter that returned a new bitmap leaves the clone behind.
                    if (_bmp != img) img.Dispose();
                    // If a filter returned a different bitmap, the working copy was disposed just
                    // above. If it edited in place, _bmp and img are the same object and nothing
                    // is disposed.
                    img = null;
                    img = _bmp;
                }
            }
            // With an empty selection this is the caller's own image. Otherwise it is an image
            // made during the run, separate from the input, and once the method returns the caller
            // holds the only reference to it.
            return img;
        }

        #endregion
    }
}
