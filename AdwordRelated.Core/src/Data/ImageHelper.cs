/*
 * Loads a named image from the assembly resources and scales it to 20 by 14 pixels; a missing or
 * non-image resource gives null.
 */
namespace AdwordRelated.Core.Data
{
    using System.Drawing;

    public class ImageHelper
    {
        /// <summary>
        /// 从资源中获取图片
        /// </summary>
        /// <returns>缩放后的图片</returns>
        public static Image FindImageFromResource(string imgName)
        {
            var img = AdwordRelated.Core.Properties.Resources.ResourceManager.GetObject(imgName) as Image;
            return ResizeImage(img, new Size(20, 14));
        }

        /// <summary>
        /// On success the source image is disposed and the new bitmap returned. If scaling throws,
        /// the source is returned unscaled instead.
        /// </summary>
        private static Image ResizeImage(Image image, Size size)
        {
            if (image == null)
            {
                return null;
            }

            Bitmap resizeImage = null;
            try
            {
                resizeImage = new Bitmap(image, size);
                image.Dispose();
                return resizeImage;
            }
            catch
            {
                if (resizeImage != null)
                {
                    resizeImage.Dispose();
                }
                return image;
            }
        }
    }
}
