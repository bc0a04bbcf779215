/*
 * Turns a stored image field into an Image, or null for anything but a non-empty byte array, such
 * as DBNull.
 */
using System.Drawing;
using System.IO;

namespace Avatar
{
    public static class ImageHelper
    {
        /// <summary>
        /// 数据库中的图片字节转为图片，没有图片时为 null
        /// </summary>
        public static Image BytesToImage(object value)
        {
            byte[] bytes = value as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            return Image.FromStream(new MemoryStream(bytes));
        }
    }
}
