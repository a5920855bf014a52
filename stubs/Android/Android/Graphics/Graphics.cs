// Stand-in for Android.Graphics (Color, Bitmap, BitmapFactory, YuvImage) and Android.Graphics.Drawables.
// A bitmap keeps the encoded image bytes it was decoded from.
using System;
using System.IO;

namespace Android.Graphics
{
    public partial struct Color
    {
        public Color(int argb)
        {
            ToArgb = argb;
        }

        public int ToArgb { get; }

        public static Color White => new Color(unchecked((int) 0xffffffff));
    }

    public partial class Bitmap : Java.Lang.Object
    {
        readonly byte[] data;

        internal Bitmap(byte[] data)
        {
            this.data = data;
        }

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            stream.Write(data, 0, data.Length);
            return true;
        }

        public sealed partial class CompressFormat : Java.Lang.Object
        {
            public static readonly CompressFormat Jpeg = new CompressFormat();

            CompressFormat()
            {
            }
        }
    }

    public static partial class BitmapFactory
    {
        // Decodes JPEG, PNG, GIF, BMP and WebP data; null for anything else, as the device answers.
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length)
        {
            if (data == null || length < 4 || offset < 0 || offset + length > data.Length)
                return null;
            var bytes = new byte[length];
            Array.Copy(data, offset, bytes, 0, length);
            bool image = (bytes[0] == 0xFF && bytes[1] == 0xD8)
                || (bytes[0] == 0x89 && bytes[1] == 'P' && bytes[2] == 'N' && bytes[3] == 'G')
                || (bytes[0] == 'G' && bytes[1] == 'I' && bytes[2] == 'F')
                || (bytes[0] == 'B' && bytes[1] == 'M')
                || (length >= 12 && bytes[0] == 'R' && bytes[1] == 'I' && bytes[2] == 'F' && bytes[3] == 'F' && bytes[8] == 'W' && bytes[9] == 'E');
            return image ? new Bitmap(bytes) : null;
        }
    }

    public partial class YuvImage : Java.Lang.Object
    {
    }
}

namespace Android.Graphics.Drawables
{
    public abstract partial class Drawable : Java.Lang.Object
    {
    }

    public partial class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; }
    }

    // Stand-in's own: a drawable from the app's resources, known by its id.
    public partial class ResourceDrawable : Drawable
    {
        public ResourceDrawable(int resourceId)
        {
            ResourceId = resourceId;
        }

        public int ResourceId { get; }
    }

    // Stand-in's own: an image an image loader fetched from a URL.
    public partial class UrlDrawable : Drawable
    {
        public UrlDrawable(string url)
        {
            Url = url;
        }

        public string Url { get; }
    }
}
