/*
 * Loads a named image from the project's resources and scales it to a 20×14 bitmap. The original
 * is freed when scaling succeeds.
 */
using System.Drawing;

namespace AdwordRelated.Data
{
    public class ImageHelper
    {
        /// <summary>
        /// 资源 内存
        /// </summary>
        public static System.Drawing.Image FindImageFromResource(string imgName)
        {
            // If the name is missing or the resource is not an image, the as cast yields null,
            // which ResizeImage returns unchanged.
            return ResizeImage(AdwordRelated.Properties.Resources.ResourceManager.GetObject(imgName) as Image, new Size(20, 14));
        }

        private static System.Drawing.Image ResizeImage(Image image, Size size)
        {
            if (image == null)
            {
                return null;
            }
            Bitmap bitmap = null;
            try
            {
                bitmap = new Bitmap(image, size);
                image.Dispose();
                return bitmap;
            }
            catch
            {
                bitmap?.Dispose();
                // If scaling fails, the unscaled original is handed back undisposed.
                return image;
            }
        }
    }
}
