/*
 * Tests helpers of the library: the system icon bitmaps, compared pixel by pixel with SamePixels,
 * the main-form setter, the localized title and the format of the logger's line.
 */
using System;
using System.Drawing;
using System.IO;
using DevExpress.XtraEditors;
using Gartetix.GartetixX.Log;
using Xunit;

namespace Gartetix.GartetixX.Message.Tests
{
  public class LibraryTests
  {
    [Fact]
    public void System_icons_are_the_matching_SystemIcons_bitmaps_and_the_rest_empty()
    {
      Assert.True(SamePixels(SystemIcons.Question.ToBitmap(), Icons.GetSystemBitmapMessageDialogIcon(MessageDialogIcon.Question)));
      Assert.True(SamePixels(SystemIcons.Shield.ToBitmap(), Icons.GetSystemBitmapMessageDialogIcon(MessageDialogIcon.Shield)));
      Assert.False(SamePixels(SystemIcons.Question.ToBitmap(), Icons.GetSystemBitmapMessageDialogIcon(MessageDialogIcon.Error)));
      // None and Premium are expected to give a blank 32×32 bitmap; a new Bitmap has every pixel
      // at ARGB 0.
      foreach (MessageDialogIcon lIcon in new[] { MessageDialogIcon.None, MessageDialogIcon.Premium })
      {
        Assert.True(SamePixels(new Bitmap(32, 32), Icons.GetSystemBitmapMessageDialogIcon(lIcon)));
      }
    }

    [Fact]
    public void Main_form_keeps_the_first_form_set_and_the_title_is_localized()
    {
      using (XtraForm lFirst = new XtraForm())
      using (XtraForm lSecond = new XtraForm())
      {
        GartetixDefs.MainForm = lFirst;
        // Setting a second form must not replace the first one already set.
        GartetixDefs.MainForm = lSecond;
        Assert.Same(lFirst, GartetixDefs.MainForm);
      }
      Assert.Equal("Gartetix Phenix", GartetixDefs.AppTitlePhenix);
    }

    [Fact]
    public void Logger_writes_one_line_an_entry_to_standard_error()
    {
      TextWriter lStandardError = Console.Error;
      StringWriter lLog = new StringWriter();
      // The writer is swapped back in finally, so a throwing Log does not leave later tests
      // writing into it.
      Console.SetError(lLog);
      try
      {
        ErrorLogger.StaticLogger.Log(ErrorLogLevel.Critical, "Source()", "Went wrong.", new InvalidOperationException("cause"));
      }
      finally
      {
        Console.SetError(lStandardError);
      }
      // The line is a timestamp, the level, the source, the message and the exception's message;
      // \r?\n accepts either line ending.
      Assert.Matches(@"^\d{4}-\d\d-\d\d \d\d:\d\d:\d\d Critical Source\(\): Went wrong\. cause\r?\n$", lLog.ToString());
    }

    private static bool SamePixels(Bitmap aExpected, Bitmap aActual)
    {
      // Sizes are compared first, so GetPixel never reads past the edge of the smaller bitmap.
      if (aExpected.Size != aActual.Size)
      {
        return false;
      }
      for (int x = 0; x < aExpected.Width; x++)
      {
        for (int y = 0; y < aExpected.Height; y++)
        {
          if (aExpected.GetPixel(x, y) != aActual.GetPixel(x, y))
          {
            return false;
          }
        }
      }
      return true;
    }
  }
}
