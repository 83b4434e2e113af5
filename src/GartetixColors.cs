/*
 * Holds shared colours as public, writable static fields. MessageDialog paints its red variant
 * with MessageNotifyBackgroundAlert, and because none of the fields is read-only, any code can
 * change these colours at runtime.
 */
using System.Drawing;

namespace Gartetix.GartetixX.Message
{
  public static class GartetixColors
  {
    public static Color MessageDialogBackground = Color.FromArgb(110, 177, 255);
    public static Color MessageDialogBackgroundLighter = Color.FromArgb(140, 207, 255);
    public static Color MessageNotifyBackgroundInfo = Color.FromArgb(156, 214, 41);
    public static Color MessageNotifyBackgroundAlert = Color.FromArgb(240, 44, 0);
    public static Color MessageProgressBackground = Color.FromArgb(110, 175, 252);
    public static Color SyncChanges = Color.FromArgb(255, 181, 45);
  }
}
