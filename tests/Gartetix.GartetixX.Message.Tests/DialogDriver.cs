using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraLayout;
using Xunit;

// WinForms state (open forms, cursors) is process-wide: the UI tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Gartetix.GartetixX.Message.Tests
{
  /// <summary>
  /// Plays the user: waits on another thread for the message dialog to open, looks at it on its own
  /// thread, then clicks one of its visible buttons.
  /// </summary>
  internal static class DialogDriver
  {
    public static DialogResult ShowAndClick(Func<DialogResult> aShow, string aButton,
      Action<MessageDialogForm> aInspect = null)
    {
      Exception lFailure = null;
      Task lUser = Task.Run(() =>
      {
        MessageDialogForm lDialog = WaitForDialog();
        lDialog.Invoke(new Action(() =>
        {
          try
          {
            aInspect?.Invoke(lDialog);
            VisibleButtons(lDialog).Single(b => b.Text == aButton).PerformClick();
          }
          catch (Exception ex)
          {
            lFailure = ex;
            lDialog.Close();
          }
        }));
      });
      DialogResult lResult = aShow();
      lUser.Wait();
      if (lFailure != null)
      {
        ExceptionDispatchInfo.Capture(lFailure).Throw();
      }
      Assert.DoesNotContain(Application.OpenForms.Cast<Form>(), f => f is MessageDialogForm);
      return lResult;
    }

    public static List<SimpleButton> VisibleButtons(MessageDialogForm aDialog)
    {
      return Layout(aDialog).Controls.OfType<SimpleButton>().Where(b => b.Visible).OrderBy(b => b.Left).ToList();
    }

    public static LayoutControl Layout(MessageDialogForm aDialog)
    {
      return aDialog.Controls.OfType<LayoutControl>().Single();
    }

    public static IEnumerable<BaseLayoutItem> LayoutItems(LayoutControlGroup aGroup)
    {
      return aGroup.Items.SelectMany(i => new[] { i }.Concat(i is LayoutControlGroup g ? LayoutItems(g) : new BaseLayoutItem[0]));
    }

    /// <summary>
    /// Shows a main window on this thread; the caller closes it.
    /// </summary>
    public static T ShowMainForm<T>() where T : Form, new()
    {
      Assert.Empty(Application.OpenForms);
      T lForm = new T();
      lForm.Show();
      return lForm;
    }

    private static MessageDialogForm WaitForDialog()
    {
      Stopwatch lWatch = Stopwatch.StartNew();
      while (lWatch.Elapsed < TimeSpan.FromSeconds(20))
      {
        try
        {
          // Mono runs Invoke inline on the calling thread until the handle knows its thread, and
          // Created is set only once the window is made, right before Load: wait for both.
          MessageDialogForm lDialog = Application.OpenForms.OfType<MessageDialogForm>()
            .FirstOrDefault(f => f.Created && f.Visible && f.InvokeRequired);
          if (lDialog != null)
          {
            return lDialog;
          }
        }
        catch (InvalidOperationException)
        {
          // the open forms changed while they were read: read them again
        }
        Thread.Sleep(20);
      }
      throw new TimeoutException("No message dialog opened.");
    }
  }

  /// <summary>
  /// An XtraForm main window running its own message loop on a thread of its own.
  /// </summary>
  internal sealed class UiThread : IDisposable
  {
    private readonly Thread _thread;

    public UiThread()
    {
      using (ManualResetEventSlim lShown = new ManualResetEventSlim())
      {
        _thread = new Thread(() =>
        {
          Form = new XtraForm();
          Form.Shown += delegate { lShown.Set(); };
          Application.Run(Form);
        });
        _thread.SetApartmentState(ApartmentState.STA);
        _thread.Start();
        Assert.True(lShown.Wait(TimeSpan.FromSeconds(20)));
      }
    }

    public XtraForm Form { get; private set; }
    public int ThreadId => _thread.ManagedThreadId;

    public void Dispose()
    {
      Form.Invoke(new Action(Form.Close));
      _thread.Join(TimeSpan.FromSeconds(20));
    }
  }
}
