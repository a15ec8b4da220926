using System;
using System.Linq;
using System.Windows.Media.Imaging;
using System.IO;
using System.Windows;
using System.Windows.Controls;

namespace C_MainExe.WpfControl
{
    public class ImageClass
    {
        /// <summary>
        /// 从图片源字节中 还原图片
        /// </summary>
        /// <param name="imgBytes"></param>
        /// <returns></returns>
        public static System.Drawing.Image BytesToImage(byte[] imgBytes)
        {
            // The stream is left open because GDI+ requires its source stream to stay open for the
            // lifetime of the returned Image.
            MemoryStream stream = new MemoryStream(imgBytes);
            return System.Drawing.Image.FromStream(stream);
        }
        /// <summary>
        /// 将Image图片存入字节数组
        /// </summary>
        /// <param name="image"></param>
        /// <returns></returns>
        public static byte[] ImageToByteArray(System.Drawing.Image image)
        {
            if (image == null) return null;
            MemoryStream ms = new MemoryStream();
            // Saves in the image's original format; an image created in memory has a
            // RawFormat that cannot be encoded, so it is saved as PNG instead.
            System.Drawing.Imaging.ImageFormat format = image.RawFormat.Guid == System.Drawing.Imaging.ImageFormat.MemoryBmp.Guid ? System.Drawing.Imaging.ImageFormat.Png : image.RawFormat;
            image.Save(ms, format);
            return ms.ToArray();
        }

        /// <summary>
        /// 取出image控件中的图片字节
        /// </summary>
        /// <param name="image控件"></param>
        /// <returns></returns>
        public static byte[] _取出Image控件图片字节(Image image控件)
        {
            // Only BitmapImage sources are handled; any other ImageSource, or no source, gives
            // null.
            BitmapImage bitmap = image控件.Source as BitmapImage;
            if (bitmap == null) { return null; }
            return BitmapImageToBytes(bitmap);
        }

        /// <summary>
        /// 给Image控件设置图片源
        /// </summary>
        /// <param name="image控件"></param>
        /// <param name="bytes"></param>
        public static void _设置Image控件字节数组源(Image image控件, byte[] bytes)
        {
            BitmapImage bmp = BytesToBitmapImage(bytes);
            image控件.Source = bmp;
        }

		/// <summary>
		/// 给Image控件设置文件源
		/// </summary>
		/// <param name="image控件"></param>
		/// <param name="fileName"></param>
		public static void _设置Image控件文件源(Image image控件,string fileName)
		{
			BitmapImage bmp = ImageClass.FileToBitmapImage(fileName);
			image控件.Source=bmp;
		}

        /// <summary>
        /// 从文件中获取图片
        /// </summary>
        /// <param name="fileName"></param>
        /// <returns></returns>
		public static BitmapImage FileToBitmapImage(string fileName)
		{
			BitmapImage bi = new BitmapImage();
			// BitmapImage.UriSource must be in a BeginInit/EndInit block
			bi.BeginInit();
			// Only absolute paths or URIs are accepted; a relative file name throws
			// UriFormatException.
			bi.UriSource = new Uri(fileName, UriKind.Absolute);
			bi.EndInit();
			return bi;
		}

		/// <summary>
		/// BitmapImage转Bytes
		/// </summary>
		/// <param name="bmp"></param>
		/// <returns></returns>
		public static byte[] BitmapImageToBytes(BitmapImage bmp)
		{
			// File-backed images are reread from disk, so the bytes reflect the file's current
			// contents, not the decoded picture.
			if (bmp.UriSource != null && bmp.UriSource.IsFile == true)
			{
				string filePath = bmp.UriSource.LocalPath;
				return File.ReadAllBytes(filePath);
				
			}
			else if(bmp.StreamSource !=null)
			{
				Stream stream = bmp.StreamSource;
				// Rewinds because decoding has already advanced the stream; a non-seekable stream
				// would throw here.
				stream.Position=0;
				BinaryReader br = new BinaryReader(stream, System.Text.Encoding.UTF8, true);
				byte[] buffer = br.ReadBytes((int)stream.Length);
				// Closing the reader leaves the image's StreamSource open, so the same BitmapImage
				// can be read again.
				br.Close();
				return buffer;
			}
			throw new Exception("BitmapImageToBytes方法当前只支持从本地文件或者流作为图像源来读取!");

			
		}

		/// <summary>
		/// Bytes转BitmapImages
		/// </summary>
		/// <param name="bytes"></param>
		/// <returns></returns>
		public static BitmapImage BytesToBitmapImage(byte[] bytes)
		{
			BitmapImage image = new BitmapImage();
			// The stream is not disposed; the BitmapImage keeps it as StreamSource, which
			// BitmapImageToBytes later reads back.
			MemoryStream ms = new MemoryStream(bytes);
			image.BeginInit();
			image.StreamSource = ms;
			image.EndInit();
			return image;

		}
		public ImageClass()
		{
		}
	}
}
