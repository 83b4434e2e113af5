/*
 * Turns a MessageDialogIcon value into a newly created bitmap of the matching Windows system icon;
 * every call makes a new Bitmap that the caller owns and should dispose.
 */
namespace Gartetix.GartetixX.Message
{
  public static class Icons
  {
    public static System.Drawing.Bitmap GetSystemBitmapMessageDialogIcon(MessageDialogIcon aIcon)
    {
      switch (aIcon)
      {
        case MessageDialogIcon.Application: return System.Drawing.SystemIcons.Application.ToBitmap();
        case MessageDialogIcon.Asterisk: return System.Drawing.SystemIcons.Asterisk.ToBitmap();
        case MessageDialogIcon.Error: return System.Drawing.SystemIcons.Error.ToBitmap();
        case MessageDialogIcon.Exclamation: return System.Drawing.SystemIcons.Exclamation.ToBitmap();
        case MessageDialogIcon.Hand: return System.Drawing.SystemIcons.Hand.ToBitmap();
        case MessageDialogIcon.Information: return System.Drawing.SystemIcons.Information.ToBitmap();
        case MessageDialogIcon.Question: return System.Drawing.SystemIcons.Question.ToBitmap();
        case MessageDialogIcon.Shield: return System.Drawing.SystemIcons.Shield.ToBitmap();
        case MessageDialogIcon.Warning: return System.Drawing.SystemIcons.Warning.ToBitmap();
        case MessageDialogIcon.WinLogo: return System.Drawing.SystemIcons.WinLogo.ToBitmap();
      }
      // Any value not handled above, such as an integer cast to the enum, falls through to a blank
      // 32x32 bitmap instead of throwing, so callers always get an image.
      return new System.Drawing.Bitmap(32, 32);
    }
  }
}
