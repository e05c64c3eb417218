/*
 * Turns a string flag into one of two attachment icons for WPF bindings: "Y" gives the Attachments
 * image, and any other string gives the Attachment image. Null or non-string values give no image,
 * and ConvertBack always returns null.
 */
using System;
using System.Windows.Data;
using System.Windows.Media.Imaging;
using System.Windows;

namespace Evtaren.G8CLS.ClientLibrary
{
  public sealed class DocImageConverter : IValueConverter
    {
      /// <summary>
      /// Reassigned on every string conversion, so each call returns a freshly built image and the
      /// field only holds the last one.
      /// </summary>
      BitmapImage objBitmapImage;

      #region IValueConverter Members

        public object Convert(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            // The as-cast screens out null and non-string values, which fall through to the null
            // return.
            if ((value as string) != null)
            {
                // The comparison is exact and case-sensitive, so "y" or " Y" selects the other
                // icon.
                if (value.ToString() == "Y")
                {
                    objBitmapImage = new BitmapImage();
                    objBitmapImage.BeginInit();
                    objBitmapImage.UriSource = new Uri("/Images/Attachments.png", UriKind.RelativeOrAbsolute);
                    objBitmapImage.EndInit();
                }
                else
                {
                    objBitmapImage = new BitmapImage();
                    objBitmapImage.BeginInit();
                    objBitmapImage.UriSource = new Uri("/Images/Attachment.png", UriKind.RelativeOrAbsolute);
                    objBitmapImage.EndInit();
                }

                return objBitmapImage;
            }

            return null;
        }

        public object ConvertBack(object value, Type targetType, object parameter,
            System.Globalization.CultureInfo culture)
        {
            return null;
        }

        #endregion

    }
}
