/*
 * Builds a WPF ImageSource from raw image bytes for a one-way binding. The converter hands the
 * value to ByteImageConverter.ByteToImage as a byte array. Any other type therefore arrives as
 * null and yields null.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.IO;
using System.Windows.Data;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace IndoorLocator.Util {

    [SuppressMessage("ReSharper", "UnusedMember.Global")]
    [ValueConversion(typeof(byte[]), typeof(ImageSource))]
    class BytesToImageSourceConverter : IValueConverter {

        public object Convert(object value, Type targetType, object parameter, CultureInfo culture) {
            return ByteImageConverter.ByteToImage(value as byte[]);
        }

        public object ConvertBack(object value, Type targetType, object parameter, CultureInfo culture) {
            throw new NotImplementedException();
        }

    }

    public class ByteImageConverter {

        public static ImageSource ByteToImage(byte[] imageData) {
            if (imageData == null) {
                return null;
            }

            // StreamSource must be assigned between BeginInit and EndInit. The image is built from
            // the stream when EndInit runs.
            BitmapImage biImg = new BitmapImage();
            MemoryStream ms = new MemoryStream(imageData);
            biImg.BeginInit();
            biImg.StreamSource = ms;
            biImg.EndInit();

            return biImg;
        }

    }



}
