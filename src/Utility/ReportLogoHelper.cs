using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Elvarel.Infrastructure.Utility
{
    /// <summary>
    /// Class provides methods to resize images. This class is used to 
    /// resize the report headerbar for different resolutions
    /// </summary>
    public static class ReportLogoHelper
    {
        /// <summary>
        /// Resizes the image.
        /// </summary>
        /// <param name="sourceImage">The source image.</param>
        /// <param name="maximumWidthOrHeight">Height of the maximum width or.</param>
        /// <returns>BitMapSource</returns>
        public static BitmapSource ResizeImage(BitmapSource sourceImage, int maximumWidthOrHeight)
        {
            // Scales so the longer side becomes maximumWidthOrHeight and the aspect ratio is kept,
            // and images smaller than the limit are enlarged. Example: 400 x 200 with a maximum of
            // 100 gives a ratio of 0.25 and a result of 100 x 50.
            double ratio = (double)maximumWidthOrHeight / System.Math.Max(sourceImage.PixelWidth, sourceImage.PixelHeight);
            int width = (int)System.Math.Round(ratio * sourceImage.PixelWidth);
            int height = (int)System.Math.Round(ratio * sourceImage.PixelHeight);
            return CreateResizedImage(sourceImage, width, height);
        }

        /// <summary>
        /// Check the image max size
        /// </summary>
        /// <param name="image">The source image.</param>        
        /// <param name="heightInPixel">Height of the maximum.</param>
        /// <param name="widthInPixel">Width of the maximum.</param>
        /// <returns>Bool</returns>
        public static bool CheckImageSize(BitmapSource image, double heightInPixel, double widthInPixel)
        {
            // A side equal to its limit still fits; only a strictly larger side fails the check.
            if (image.PixelHeight > heightInPixel ||
                image.PixelWidth > widthInPixel)
            {
                return false;
            }       
            
            return true;
        }

        /// <summary>
        /// Resizes the image.
        /// </summary>
        /// <param name="sourceImage">The source image.</param>        
        /// <param name="heightInPixel">Height of the max.</param>
        /// <param name="widthInPixel">Width of the max.</param>
        /// <returns>BitMapSource</returns>
        public static BitmapSource ResizeImage(BitmapSource sourceImage, double heightInPixel, double widthInPixel)
        {
            // Dividing by the larger of the two shrink factors makes both sides fit their limits
            // with the aspect ratio kept. Example: 800 x 400 into 300 wide and 200 high gives
            // factors 2.67 and 2, so the result is 300 x 150.
            double h = sourceImage.PixelHeight / System.Math.Max(sourceImage.PixelWidth / widthInPixel, sourceImage.PixelHeight / heightInPixel);
            double w = sourceImage.PixelWidth / System.Math.Max(sourceImage.PixelWidth / widthInPixel, sourceImage.PixelHeight / heightInPixel);
            return CreateResizedImage(sourceImage, w, h);
        }

        /// <summary>
        /// To create the resized image with pixel precise height and width.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="width">The width.</param>
        /// <param name="height">The height.</param>
        /// <returns>Bitmap Source</returns>
        public static BitmapSource CreateResizedImage(ImageSource source, double width, double height)
        {
            // The rect is in device-independent units. The 96 DPI below makes one unit one pixel,
            // and the int cast there truncates fractional sizes.
            Rect rect = new Rect(0, 0, width, height);

            DrawingVisual drawingVisual = new DrawingVisual();
            using (DrawingContext drawingContext = drawingVisual.RenderOpen())
            {
                // The source is stretched to fill the rect, whatever its own size.
                drawingContext.DrawImage(source, rect);
            }

            //// Originally it was 96d converted to 96, but resources explains that this may not be universally
            //// correct. So i just hard coded it back to 96d again.
            //// http://msdn.microsoft.com/en-us/library/system.windows.media.imaging.bitmapsource.dpix.aspx
            RenderTargetBitmap resizedImage = new RenderTargetBitmap((int)rect.Width, (int)rect.Height, 96d, 96d, PixelFormats.Default);
            // Render must come after the using block, because the drawing is only committed to the
            // visual when the context is closed.
            resizedImage.Render(drawingVisual);

            //// Returning the image back to calling class
            return resizedImage;
        }
    }
}
