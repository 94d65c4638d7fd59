/*
 * Scales images with GDI+ into newly created bitmaps that the caller receives and must dispose.
 * ResizeImage and ResizeImageAuto forward to ResizeCropExcess. ResizeCropExcess picks a centred
 * source rectangle with the target's aspect ratio, trimming the surplus on one axis. Resize then
 * stretches that rectangle into a bitmap of exactly the target size. Resize2 scales a given source
 * rectangle to fit within a bound, without cropping.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace Calsazo.Bibliotecas
{
    public class ImagensHelper
    {

        /// <summary>
        /// Função auxiliar para redimensionamento para um tamanho definido no parâmetro. 
        /// </summary>
        public static Image ResizeImage(Image imgToResize, Size size)
        {
            return ResizeCropExcess(imgToResize, size.Width, size.Height);
        }

        /// <summary>
        /// Função auxiliar para redimensionamento automático. 
        /// </summary>
        public static Image ResizeImageAuto(Image imgToResize)
        {
            // A fixed square target, so any non-square image loses its outer strips to the centred
            // crop.
            Size size = new Size(48, 48);
            return ResizeImage(imgToResize, size);
        }

        /// <summary>
        /// Resize que faz o trabalho pesado. Todas as narmas e parâmetros 
        /// dele são obrigatórios. 
        /// </summary>
        public static Image Resize(
            Image img,
            int srcX, int srcY,
            int srcWidth, int srcHeight,
            int dstWidth, int dstHeight
            )
        {
            // The default pixel format here keeps an alpha channel, unlike the 24-bit bitmap made
            // by Resize2.
            Bitmap bmResult = new Bitmap(dstWidth, dstHeight);

            using (Graphics g = Graphics.FromImage(bmResult))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // SourceCopy writes source pixels, alpha included, over the destination instead of
                // blending with it.
                g.CompositingMode = CompositingMode.SourceCopy;
                g.PixelOffsetMode = PixelOffsetMode.HighQuality;

                using (ImageAttributes wrapMode = new ImageAttributes())
                {
                    // Mirroring at the edges gives the bicubic filter real pixels to sample past
                    // the border, instead of a faint edge line around the result.
                    wrapMode.SetWrapMode(WrapMode.TileFlipXY);
                    Rectangle destRect = new Rectangle(0, 0, dstWidth, dstHeight);
                    g.DrawImage(img, destRect, srcX, srcY,
                        srcWidth, srcHeight, GraphicsUnit.Pixel, wrapMode);
                }
            }

            return bmResult;
        }


        public static Image Resize2(
            Image image,
            int srcX, int srcY,
            int srcWidth, int srcHeight,
            int maxWidth, int maxHeight)
        {
            int newWidth = srcWidth;
            int newHeight = srcHeight;

            // The result fits inside maxWidth x maxHeight and keeps the source ratio; truncation
            // by the int casts may drop a pixel.
            float widthRatio = (float)maxWidth / (float)newWidth;
            float heightRatio = (float)maxHeight / (float)newHeight;
            // Taking the smaller ratio means neither side exceeds its bound; for example, 400x200
            // into 100x100 gives ratios 0.25 and 0.5, hence 100x50.
            float ratio = Math.Min(widthRatio, heightRatio);
            int width = (int)(newWidth * ratio);
            int height = (int)(newHeight * ratio);

            Bitmap bitmap = new Bitmap(width, height, PixelFormat.Format24bppRgb);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                graphics.CompositingQuality = CompositingQuality.HighQuality;
                graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                graphics.SmoothingMode = SmoothingMode.HighQuality;
                graphics.CompositingMode = CompositingMode.SourceCopy;
                graphics.DrawImage(image, new Rectangle(0, 0, width, height),
                    srcX, srcY, srcWidth, srcHeight, GraphicsUnit.Pixel);
            }
            return bitmap;
        }

        public static Image ResizeCropExcess(Image img, int dstWidth, int dstHeight)
        {
            double srcRatio = (double)img.Width / (double)img.Height;
            double dstRatio = (double)dstWidth / (double)dstHeight;
            int srcX, srcY, srcWidth, srcHeight;
            // With a 200x100 image and a 48x48 target, the source is wider, so the else branch
            // gives srcWidth 48*100/48 = 100 and srcX 50: the middle 100x100.
            if (srcRatio < dstRatio)
            {
                // Integer division truncates, so the cropped height can fall a pixel short of the
                // exact ratio.
                srcHeight = (dstHeight * img.Width) / dstWidth;
                srcY = (img.Height - srcHeight) / 2;
                srcWidth = img.Width;
                srcX = 0;
            }
            else
            {
                srcWidth = (dstWidth * img.Height) / dstHeight;
                srcX = (img.Width - srcWidth) / 2;
                srcHeight = img.Height;
                srcY = 0;
            }

            return Resize(img, srcX, srcY, srcWidth, srcHeight, dstWidth, dstHeight);
        }
    }
}
