/*
 * Loads the window icon as a bitmap from the application's packed AppIcon.png resource.
 */
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace DeskFine.App.Services;

public static class AppIconProvider
{
    public static ImageSource LoadWindowIcon()
        => new BitmapImage(new Uri("pack://application:,,,/Resources/AppIcon.png"));
}
