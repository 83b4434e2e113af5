using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Gartetix.GartetixX.Message.Example
{
  /// <summary>
  /// Does a host program's part: opens the XtraForm main window, shows one message dialog from the
  /// arguments once the window is shown, and prints the DialogResult that comes back.
  /// </summary>
  public static class Program
  {
    [STAThread]
    public static int Main(string[] aArgs)
    {
      if (aArgs.Length < 4)
      {
        Console.Error.WriteLine("usage: Example <text> <caption> <MessageBoxButtons> <MessageDialogIcon> [red]");
        return 2;
      }

      MessageBoxButtons lButtons = (MessageBoxButtons)Enum.Parse(typeof(MessageBoxButtons), aArgs[2], true);
      MessageDialogIcon lIcon = (MessageDialogIcon)Enum.Parse(typeof(MessageDialogIcon), aArgs[3], true);
      bool lRedDialog = aArgs.Length > 4 && aArgs[4] == "red";

      XtraForm lMainForm = new XtraForm { Text = GartetixDefs.AppTitlePhenix, Size = new Size(800, 600) };
      GartetixDefs.MainForm = lMainForm;
      lMainForm.Shown += delegate
      {
        Console.WriteLine(MessageDialog.Show(lMainForm, aArgs[0], aArgs[1], lButtons, lIcon, lRedDialog));
        lMainForm.Close();
      };
      Application.Run(lMainForm);
      return 0;
    }
  }
}
