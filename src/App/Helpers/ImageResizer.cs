/*
 * Resizes a System.Drawing bitmap to a target size given in pixels, percent, inches, centimetres,
 * millimetres or points, and converts single dimensions between pixels and those units.
 * ResizeImage turns the requested size into pixels for the first unit flag that is set, then hands
 * the drawing to CreateResizedBitmap or ScaleByPercent, which paint the source stretched onto a
 * new bitmap. The conversion pairs stand alone but use the same constants: 0.39370078 inches per
 * centimetre, a tenth of that per millimetre, 72 points per inch and the bitmap's own horizontal
 * and vertical DPI. All members are static and share no state.
 */
namespace App.Helpers
{
	internal class ImageResizer
	{
		public ImageResizer()
		{
		}

		/// <summary>
		/// Unit flags are tested in the order pixels, percent, inches, centimetres, millimetres,
		/// points, and only the first true one is used. For the absolute units, a side that is zero
		/// or negative is derived from the other side through the aspect ratio. The result is a new
		/// bitmap owned by the caller, or the input itself when no branch returns.
		/// </summary>
		public static System.Drawing.Bitmap ResizeImage(System.Drawing.Bitmap image, float targetWidth, float targetHeight, bool keepAspectRatio, bool unitPixels, bool unitPercent, bool unitInches, bool unitCentimeters, bool unitMillimeters, bool unitPoints, bool useCustomRatio, float customRatio)
		{
			// Width over height, so a 1200x800 image gives 1.5.
			float aspectRatio = (float)image.Width / (float)image.Height;
			// A custom ratio replaces the image's own ratio and clears keepAspectRatio, so the
			// percent branch takes its custom-ratio path.
			if (useCustomRatio)
			{
				aspectRatio = customRatio;
				keepAspectRatio = false;
			}
			if (unitPixels)
			{
				if (useCustomRatio)
				{
					aspectRatio = customRatio;
				}
				// With both sides given, the image is stretched to exactly that size and the ratio
				// is ignored; fractions are truncated by the casts.
				if (targetWidth > 0f && targetHeight > 0f)
				{
					return ImageResizer.CreateResizedBitmap(image, (int)targetWidth, (int)targetHeight);
				}
				if (targetWidth <= 0f)
				{
					int scaledWidth = (int)System.Math.Round(targetHeight * aspectRatio);
					return ImageResizer.CreateResizedBitmap(image, scaledWidth, (int)targetHeight);
				}
				if (targetHeight <= 0f)
				{
					// With ratio 2.0 and width 300, the height is 150; the derived side is rounded,
					// so 1200x800 at width 400 gives 267.
					int scaledHeight = (int)System.Math.Round(targetWidth / aspectRatio);
					return ImageResizer.CreateResizedBitmap(image, (int)targetWidth, scaledHeight);
				}
			}
			else
			{
				if (unitPercent)
				{
					if (useCustomRatio)
					{
						aspectRatio = customRatio;
						keepAspectRatio = false;
					}
					// One percentage is applied to both axes, so proportions stay those of the
					// source; the width value wins when it is positive.
					if (keepAspectRatio)
					{
						if (targetWidth > 0f)
						{
							return ImageResizer.ScaleByPercent(image, targetWidth, targetWidth);
						}
						if (targetHeight > 0f)
						{
							return ImageResizer.ScaleByPercent(image, targetHeight, targetHeight);
						}
					}
					else
					{
						if (useCustomRatio)
						{
							if (targetWidth == 0f)
							{
								// The missing side follows the ratio in pixels and is passed on as a
								// percent of its own axis: with height 50% and ratio 1.5, a 1200x800
								// image gives 600x400.
								return ImageResizer.ScaleByPercent(image, targetHeight * customRatio * image.Height / image.Width, targetHeight);
							}
							if (targetHeight == 0f)
							{
								// The height percent is chosen so the pixel ratio equals
								// customRatio: width 50% of 1200x800 with ratio 1.5 gives 50 *
								// 1200 / (1.5 * 800) = 50, so 600x400.
								return ImageResizer.ScaleByPercent(image, targetWidth, targetWidth * image.Width / (customRatio * image.Height));
							}
						}
						else
						{
							// Each axis is scaled by its own percentage, so 50 and 25 turn
							// 1200x800 into 600x200.
							return ImageResizer.ScaleByPercent(image, targetWidth, targetHeight);
						}
					}
				}
				else
				{
					if (unitInches)
					{
						// Resolution is in dots per inch, so 2 inches at 96 DPI is 192 pixels.
						// Unlike the pixel branch, the derived side here is truncated, not
						// rounded.
						float pixelHeight = targetHeight * image.VerticalResolution;
						float pixelWidth = targetWidth * image.HorizontalResolution;
						if (targetWidth > 0f && targetHeight > 0f)
						{
							return ImageResizer.CreateResizedBitmap(image, (int)pixelWidth, (int)pixelHeight);
						}
						if (targetWidth <= 0f)
						{
							int scaledWidth = (int)(pixelHeight * aspectRatio);
							return ImageResizer.CreateResizedBitmap(image, scaledWidth, (int)pixelHeight);
						}
						if (targetHeight <= 0f)
						{
							int scaledHeight = (int)(pixelWidth / aspectRatio);
							return ImageResizer.CreateResizedBitmap(image, (int)pixelWidth, scaledHeight);
						}
					}
					else
					{
						if (unitCentimeters)
						{
							// 5 cm at 96 DPI is 0.39370078 * 5 * 96 = 188.98, cast down to 188.
							float pixelHeight = 0.39370078f * (targetHeight * image.VerticalResolution);
							float pixelWidth = 0.39370078f * (targetWidth * image.HorizontalResolution);
							if (targetWidth > 0f && targetHeight > 0f)
							{
								return ImageResizer.CreateResizedBitmap(image, (int)pixelWidth, (int)pixelHeight);
							}
							if (targetWidth <= 0f)
							{
								int scaledWidth = (int)(pixelHeight * aspectRatio);
								return ImageResizer.CreateResizedBitmap(image, scaledWidth, (int)pixelHeight);
							}
							if (targetHeight <= 0f)
							{
								int scaledHeight = (int)(pixelWidth / aspectRatio);
								return ImageResizer.CreateResizedBitmap(image, (int)pixelWidth, scaledHeight);
							}
						}
						else
						{
							if (unitMillimeters)
							{
								float pixelHeight = 0.39370078f * (targetHeight * image.VerticalResolution);
								float pixelWidth = 0.39370078f * (targetWidth * image.HorizontalResolution);
								// A millimetre is a tenth of the centimetre figure, as
								// MillimetersToPixels gives (0.03937008 inches per millimetre).
								pixelHeight /= 10f;
								pixelWidth /= 10f;
								if (targetWidth > 0f && targetHeight > 0f)
								{
									return ImageResizer.CreateResizedBitmap(image, (int)pixelWidth, (int)pixelHeight);
								}
								if (targetWidth <= 0f)
								{
									int scaledWidth = (int)(pixelHeight * aspectRatio);
									return ImageResizer.CreateResizedBitmap(image, scaledWidth, (int)pixelHeight);
								}
								if (targetHeight <= 0f)
								{
									int scaledHeight = (int)(pixelWidth / aspectRatio);
									return ImageResizer.CreateResizedBitmap(image, (int)pixelWidth, scaledHeight);
								}
							}
							else
							{
								if (unitPoints)
								{
									// 36 points at 96 DPI is 36 * 96 / 72 = 48 pixels.
									float pixelHeight = targetHeight * image.VerticalResolution / 72f;
									float pixelWidth = targetWidth * image.HorizontalResolution / 72f;
									if (targetWidth > 0f && targetHeight > 0f)
									{
										return ImageResizer.CreateResizedBitmap(image, (int)pixelWidth, (int)pixelHeight);
									}
									if (targetWidth <= 0f)
									{
										int scaledWidth = (int)(pixelHeight * aspectRatio);
										return ImageResizer.CreateResizedBitmap(image, scaledWidth, (int)pixelHeight);
									}
									if (targetHeight <= 0f)
									{
										int scaledHeight = (int)(pixelWidth / aspectRatio);
										return ImageResizer.CreateResizedBitmap(image, (int)pixelWidth, scaledHeight);
									}
								}
							}
						}
					}
				}
			}
			// Reached when no unit flag is set or no inner case returns; the caller gets the same
			// instance it passed in.
			return image;
		}

		public static System.Drawing.Bitmap CreateResizedBitmap(System.Drawing.Bitmap image, int width, int height)
		{
			// The new bitmap uses the default pixel format and resolution, not those of the
			// source, and the Bitmap constructor requires both sizes to be positive.
			System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(width, height);
			System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
			try
			{
				// DrawImage scales the whole source into the given rectangle, so the image is
				// stretched, never cropped or padded.
				graphics.DrawImage(image, 0, 0, width, height);
			}
			finally
			{
				// The finally block releases the Graphics even if drawing throws; the source
				// bitmap is left for the caller to dispose.
				if (graphics != null)
				{
					graphics.Dispose();
				}
			}
			return bitmap;
		}

		public static System.Drawing.Bitmap ScaleByPercent(System.Drawing.Bitmap image, float percentWidth, float percentHeight)
		{
			// The percentage is applied to the source's pixel size and truncated: 50% of 1201
			// gives 600.
			int newWidth = (int)(percentWidth / 100f * image.Width);
			int newHeight = (int)(percentHeight / 100f * image.Height);
			System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(newWidth, newHeight);
			using (System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap))
			{
				graphics.DrawImage(image, 0, 0, newWidth, newHeight);
			}
			return bitmap;
		}

		public static float PixelsToPercent(System.Drawing.Bitmap image, bool isWidth, int pixels)
		{
			float value = (float)pixels;
			float size;
			if (isWidth)
			{
				size = (float)image.Width;
			}
			else
			{
				size = (float)image.Height;
			}
			// 300 pixels of a 1200-pixel width is 25 percent; PercentToPixels is the inverse.
			return value * 100f / size;
		}

		public static float PixelsToInches(System.Drawing.Bitmap image, bool isWidth, int pixels)
		{
			float result;
			if (isWidth)
			{
				// 192 pixels at 96 DPI gives 2 inches.
				result = (float)pixels / image.HorizontalResolution;
			}
			else
			{
				result = (float)pixels / image.VerticalResolution;
			}
			return result;
		}

		public static float PixelsToCentimeters(System.Drawing.Bitmap image, bool isWidth, int pixels)
		{
			float result;
			if (isWidth)
			{
				// 96 pixels at 96 DPI gives 96 / 37.795 = 2.54 centimetres.
				result = (float)pixels / (image.HorizontalResolution * 0.39370078f);
			}
			else
			{
				result = (float)pixels / (image.VerticalResolution * 0.39370078f);
			}
			return result;
		}

		public static float PixelsToMillimeters(System.Drawing.Bitmap image, bool isWidth, int pixels)
		{
			float result;
			if (isWidth)
			{
				// This is the centimetre result times 10, the inverse of MillimetersToPixels.
				result = 10f * (float)pixels / (image.HorizontalResolution * 0.39370078f);
			}
			else
			{
				result = 10f * (float)pixels / (image.VerticalResolution * 0.39370078f);
			}
			return result;
		}

		public static float PixelsToPoints(System.Drawing.Bitmap image, bool isWidth, int pixels)
		{
			float result;
			if (isWidth)
			{
				// 96 pixels at 96 DPI gives 72 points.
				result = 72f * (float)pixels / image.HorizontalResolution;
			}
			else
			{
				result = 72f * (float)pixels / image.VerticalResolution;
			}
			return result;
		}

		public static int PercentToPixels(System.Drawing.Bitmap image, bool isWidth, float value)
		{
			float size;
			if (isWidth)
			{
				size = (float)image.Width;
			}
			else
			{
				size = (float)image.Height;
			}
			// Truncates toward zero, so a round trip through PixelsToPercent can lose a pixel to
			// float error.
			return (int)(value * size / 100f);
		}

		public static int InchesToPixels(System.Drawing.Bitmap image, bool isWidth, float value)
		{
			int result;
			if (isWidth)
			{
				// Uses the same horizontal or vertical DPI as the matching PixelsTo method, so
				// each pair converts back and forth on one axis.
				result = (int)(value * image.HorizontalResolution);
			}
			else
			{
				result = (int)(value * image.VerticalResolution);
			}
			return result;
		}

		public static int CentimetersToPixels(System.Drawing.Bitmap image, bool isWidth, float value)
		{
			int result;
			if (isWidth)
			{
				result = (int)(value * (0.39370078f * image.HorizontalResolution));
			}
			else
			{
				result = (int)(value * (0.39370078f * image.VerticalResolution));
			}
			return result;
		}

		public static int MillimetersToPixels(System.Drawing.Bitmap image, bool isWidth, float value)
		{
			int result;
			if (isWidth)
			{
				// 0.03937008 inches per millimetre, so 25.4 mm at 96 DPI gives 96 pixels, less any
				// float shortfall lost to truncation.
				result = (int)(value * (0.03937008f * image.HorizontalResolution));
			}
			else
			{
				result = (int)(value * (0.03937008f * image.VerticalResolution));
			}
			return result;
		}

		public static int PointsToPixels(System.Drawing.Bitmap image, bool isWidth, float value)
		{
			int result;
			if (isWidth)
			{
				// 72 points at 96 DPI gives 96 pixels; the result is truncated toward zero.
				result = (int)(value * image.HorizontalResolution / 72f);
			}
			else
			{
				result = (int)(value * image.VerticalResolution / 72f);
			}
			return result;
		}
	}
}
