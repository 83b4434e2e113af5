/*
 * Tests MessageDialog.Show through DialogDriver.ShowAndClick. Each test shows the dialog from the
 * test thread while a background task waits for it, runs the test's inspect lambda on the dialog's
 * own thread and then clicks the named button. A failed assertion inside the lambda closes the
 * dialog and is rethrown once Show has returned. The tests cover the owner, caption, buttons,
 * icon, colour, thread, wait cursor, blinking, placement and the logging of a failed wait-cursor
 * check. Every window a test opens is closed in finally, because ShowMainForm asserts that no form
 * is open.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using Xunit;
using static Gartetix.GartetixX.Message.Tests.DialogDriver;

namespace Gartetix.GartetixX.Message.Tests
{
  public class MessageDialogTests
  {
    [Fact]
    public void Show_text_attaches_to_the_main_XtraForm_and_returns_OK()
    {
      // ShowMainForm asserts that no form is open, so a main window left open by an earlier test
      // fails here; this one is closed in the finally below.
      XtraForm lMain = ShowMainForm<XtraForm>();
      try
      {
        DialogResult lResult = ShowAndClick(() => MessageDialog.Show("Saved."), "OK", d =>
        {
          // Show is given no owner, so the open XtraForm is expected to be picked as the dialog's
          // owner.
          Assert.Same(lMain, d.Owner);
          Assert.Equal("Saved.", Layout(d).Controls.OfType<LabelControl>().Single().Text);
          Assert.Equal(new[] { "OK" }, VisibleButtons(d).Select(b => b.Text));
        });
        Assert.Equal(DialogResult.OK, lResult);
      }
      finally
      {
        lMain.Close();
      }
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Show_text_without_an_XtraForm_first_shows_without_owner(bool aPlainFormOpen)
    {
      // With false no form is open, and with true only a plain Form is; in both cases the dialog
      // is expected to have no owner.
      Form lPlain = aPlainFormOpen ? ShowMainForm<Form>() : null;
      try
      {
        Assert.Equal(DialogResult.OK, ShowAndClick(() => MessageDialog.Show("Saved."), "OK", d => Assert.Null(d.Owner)));
      }
      finally
      {
        lPlain?.Close();
      }
    }

    /// <summary>
    /// An empty caption is expected to hide its SimpleLabelItem, so the item's Text is checked only
    /// when it is shown.
    /// </summary>
    [Theory]
    [InlineData("Title", LayoutVisibility.Always)]
    [InlineData("", LayoutVisibility.Never)]
    public void Caption_stands_above_the_text_or_is_hidden_when_empty(string aCaption, LayoutVisibility aVisibility)
    {
      ShowAndClick(() => MessageDialog.Show("text", aCaption), "OK", d =>
      {
        // LayoutItems walks nested groups recursively, so the caption item is found however deep
        // it sits.
        SimpleLabelItem lCaption = LayoutItems(Layout(d).Root).OfType<SimpleLabelItem>().Single();
        Assert.Equal(aVisibility, lCaption.Visibility);
        if (aVisibility == LayoutVisibility.Always)
        {
          Assert.Equal(aCaption, lCaption.Text);
        }
      });
    }

    /// <summary>
    /// Captions read left to right, because VisibleButtons sorts by Left, e.g. YesNoCancel shows
    /// "Cancel No Yes"; AbortRetryIgnore appears twice so that both its first and its last button
    /// are clicked.
    /// </summary>
    [Theory]
    [InlineData(MessageBoxButtons.OK, "OK", "OK", DialogResult.OK)]
    [InlineData(MessageBoxButtons.OKCancel, "Cancel OK", "Cancel", DialogResult.Cancel)]
    [InlineData(MessageBoxButtons.YesNo, "No Yes", "No", DialogResult.No)]
    [InlineData(MessageBoxButtons.YesNoCancel, "Cancel No Yes", "Yes", DialogResult.Yes)]
    [InlineData(MessageBoxButtons.RetryCancel, "Retry Cancel", "Retry", DialogResult.Retry)]
    [InlineData(MessageBoxButtons.AbortRetryIgnore, "Ignore Retry Abort", "Abort", DialogResult.Abort)]
    [InlineData(MessageBoxButtons.AbortRetryIgnore, "Ignore Retry Abort", "Ignore", DialogResult.Ignore)]
    public void Buttons_are_localized_of_one_width_side_by_side_and_return_their_result(MessageBoxButtons aButtons,
      string aCaptions, string aClick, DialogResult aExpected)
    {
      DialogResult lResult = ShowAndClick(() => MessageDialog.Show("text", "caption", aButtons), aClick, d =>
      {
        var lButtons = VisibleButtons(d);
        Assert.Equal(aCaptions.Split(' '), lButtons.Select(b => b.Text));
        // A single distinct width means all the buttons are equally wide, and each is at least 75
        // pixels.
        Assert.Single(lButtons.Select(b => b.Width).Distinct());
        Assert.True(lButtons[0].Width >= 75);
        for (int i = 1; i < lButtons.Count; i++)
        {
          // Each button must start at or after the right edge of the one to its left, so none
          // overlap.
          Assert.True(lButtons[i].Left >= lButtons[i - 1].Right);
        }
      });
      Assert.Equal(aExpected, lResult);
    }

    [Theory]
    [InlineData(MessageDialogIcon.Error)]
    [InlineData(MessageDialogIcon.None)]
    public void Icon_shows_its_Dialog_bitmap_beside_the_text_and_None_shows_none(MessageDialogIcon aIcon)
    {
      ShowAndClick(() => MessageDialog.Show("text", "caption", MessageBoxButtons.OK, aIcon), "OK", d =>
      {
        // Exactly one PictureBox is expected even for None, where it is hidden and has no image.
        PictureBox lIcon = Layout(d).Controls.OfType<PictureBox>().Single();
        Assert.Equal(aIcon != MessageDialogIcon.None, lIcon.Visible);
        Assert.Equal(aIcon != MessageDialogIcon.None, lIcon.Image != null);
        Assert.True(lIcon.Right <= Layout(d).Controls.OfType<LabelControl>().Single().Left);
      });
    }

    [Theory]
    [InlineData(false, true)]
    [InlineData(false, false)]
    [InlineData(true, true)]
    public void Red_dialog_has_the_alert_colour_with_and_without_a_parent(bool aMainFormOpen, bool aRedDialog)
    {
      XtraForm lMain = aMainFormOpen ? ShowMainForm<XtraForm>() : null;
      try
      {
        Color lColour = Color.Empty;
        // The parent is passed as null even while a main XtraForm is open; the colour is read
        // inside the lambda, before the click closes the dialog.
        ShowAndClick(() => MessageDialog.Show(null, "text", "caption", MessageBoxButtons.OK, MessageDialogIcon.Error,
          aRedDialog), "OK", d => lColour = d.BackColor);
        Assert.Equal(aRedDialog ? GartetixColors.MessageNotifyBackgroundAlert : GartetixColors.MessageDialogBackground,
          lColour);
      }
      finally
      {
        lMain?.Close();
      }
    }

    [Fact]
    public void Show_from_a_worker_thread_runs_the_dialog_on_the_parents_thread()
    {
      using (UiThread lUi = new UiThread())
      {
        int lDialogThread = 0;
        // The parent's message loop runs on UiThread's own STA thread, so the call from the test
        // thread is expected to run the dialog on that thread; the lambda records the thread it
        // runs on.
        DialogResult lResult = ShowAndClick(() => MessageDialog.Show(lUi.Form, "text", "caption",
          MessageBoxButtons.YesNo), "Yes", d => lDialogThread = Thread.CurrentThread.ManagedThreadId);
        Assert.Equal(DialogResult.Yes, lResult);
        Assert.Equal(lUi.ThreadId, lDialogThread);
      }
    }

    [Theory]
    [InlineData(true)]
    [InlineData(false)]
    public void Wait_cursor_of_the_main_window_is_off_while_the_dialog_is_open(bool aUseWaitCursor)
    {
      XtraForm lMain = ShowMainForm<XtraForm>();
      try
      {
        // True sets the application-wide flag and false sets the current cursor; afterwards both
        // are expected to be on, whichever one was set before.
        Application.UseWaitCursor = aUseWaitCursor;
        Cursor.Current = aUseWaitCursor ? Cursors.Default : Cursors.WaitCursor;
        // This starts as true, so the assertion below also fails if the lambda never ran.
        bool lWaitWhileOpen = true;
        ShowAndClick(() => MessageDialog.Show("text"), "OK",
          d => lWaitWhileOpen = Application.UseWaitCursor || Cursor.Current == Cursors.WaitCursor);
        Assert.False(lWaitWhileOpen);
        Assert.True(Application.UseWaitCursor);
        Assert.Same(Cursors.WaitCursor, Cursor.Current);
      }
      finally
      {
        // The wait-cursor state is process-wide, so it is reset for the tests that follow.
        Application.UseWaitCursor = false;
        Cursor.Current = Cursors.Default;
        lMain.Close();
      }
    }

    [Fact]
    public void Two_activations_in_a_row_blink_the_dialog_ten_times()
    {
      ShowAndClick(() => MessageDialog.Show("text"), "OK", d =>
      {
        int lChanges = 0;
        int lDarker = 0;
        // The handler is attached before the messages are sent, so no colour change is missed;
        // changes to any colour other than the normal background count as darker.
        d.BackColorChanged += delegate
        {
          lChanges++;
          lDarker += d.BackColor != GartetixColors.MessageDialogBackground ? 1 : 0;
        };
        MethodInfo lWndProc = typeof(MessageDialogForm).GetMethod("WndProc", BindingFlags.Instance | BindingFlags.NonPublic);
        for (int i = 0; i < 2; i++)
        {
          // The same message is sent twice in a row, straight into WndProc, with wParam 1.
          lWndProc.Invoke(d, new object[] { System.Windows.Forms.Message.Create(d.Handle, 0x86, (IntPtr)1, IntPtr.Zero) });
        }
        DateTime lEnd = DateTime.Now.AddSeconds(10);
        // This code runs on the dialog's thread, so DoEvents must pump its messages for the
        // blinking to go on; it waits for up to 10 seconds.
        while (lChanges < 20 && DateTime.Now < lEnd)
        {
          Application.DoEvents();
          Thread.Sleep(10);
        }
        // The extra wait catches any change after the twentieth, which would break the exact
        // counts: ten blinks, each one darker step and one step back.
        Thread.Sleep(200);
        Application.DoEvents();
        Assert.Equal(10, lDarker);
        Assert.Equal(20, lChanges);
        Assert.Equal(GartetixColors.MessageDialogBackground, d.BackColor);
      });
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Dialog_stands_below_the_parents_title_bar_and_inside_the_screen(bool aParentAtBottomRight)
    {
      Rectangle lScreen = Screen.PrimaryScreen.WorkingArea;
      XtraForm lParent = new XtraForm { StartPosition = FormStartPosition.Manual, Size = new Size(800, 600) };
      // At the bottom right the parent sits 300 px from the right and 50 px from the bottom, so
      // the dialog is expected to be pulled back to 15 px inside the working area.
      lParent.Location = aParentAtBottomRight ? new Point(lScreen.Right - 300, lScreen.Bottom - 50) : new Point(100, 100);
      lParent.Show();
      try
      {
        ShowAndClick(() => MessageDialog.Show(lParent, "text"), "OK", d =>
        {
          Assert.Same(lParent, d.Owner);
          // Half of the width the frame adds gives the side border, e.g. 800 outer and 784 client
          // gives 8; the title height is what is left of the height difference, e.g. 600 - 561 -
          // 16 = 23.
          int lBorder = (lParent.Width - lParent.ClientSize.Width) / 2;
          int lTitle = lParent.Height - lParent.ClientSize.Height - 2 * lBorder;
          Point lExpected = aParentAtBottomRight
            ? new Point(lScreen.Right - d.Width - 15, lScreen.Bottom - d.Height - 15)
            : new Point(lParent.Left + (lParent.Width - d.Width) / 2, lParent.Top + lBorder + lTitle);
          Assert.Equal(lExpected, d.Location);
        });
      }
      finally
      {
        lParent.Close();
      }
    }

    [Fact]
    public void A_failing_wait_cursor_check_is_logged_and_the_dialog_still_shows()
    {
      TextWriter lStandardError = Console.Error;
      StringWriter lLog = new StringWriter();
      using (UiThread lUi = new UiThread())
      {
        // The wait cursor is on and the parent lives on another thread, so Show has to switch the
        // cursor across threads.
        Application.UseWaitCursor = true;
        Console.SetError(lLog);
        try
        {
          DialogResult lResult = DialogResult.None;
          Exception lFailure = null;
          Thread lWorker = new Thread(() =>
          {
            // A pending interrupt makes the cross-thread wait-cursor switch fail at its first wait.
            Thread.CurrentThread.Interrupt();
            try
            {
              lResult = MessageDialog.Show(lUi.Form, "text");
            }
            catch (Exception ex)
            {
              lFailure = ex;
            }
          });
          // Show runs on a worker thread; the test thread blocks in Join while the driver task
          // clicks OK.
          ShowAndClick(() =>
          {
            lWorker.Start();
            lWorker.Join();
            return lResult;
          }, "OK");
          // The failed check must not escape Show; instead it is expected in the captured standard
          // error as a Critical entry.
          Assert.Null(lFailure);
          Assert.Equal(DialogResult.OK, lResult);
        }
        finally
        {
          // Standard error and the wait cursor are process-wide, so both are restored even on
          // failure.
          Console.SetError(lStandardError);
          Application.UseWaitCursor = false;
        }
      }
      Assert.Contains("Critical MessageDialog.CheckForWaitCursorActive(): Error during checking for WaitCursor.",
        lLog.ToString());
    }
  }
}
