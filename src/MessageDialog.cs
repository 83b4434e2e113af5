/*
 * Shows modal MessageDialogForm dialogs and returns the button the user pressed. Each Show
 * overload resolves a parent form, falling back to the first open XtraForm, then hides any active
 * wait cursor. It then builds and shows the dialog on the parent's UI thread, or on the calling
 * thread when no parent is found, disposes it, and restores the wait cursor. The two private flags
 * carry state from CheckForWaitCursorActive to ReactivateWaitCursor, so those calls must bracket
 * each dialog in that order.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Gartetix.GartetixX.Log;

namespace Gartetix.GartetixX.Message
{
  public static class MessageDialog
  {
    private static Cursor _defaultCursor = Cursors.Default;
    private static Cursor _waitCursor = Cursors.WaitCursor;
    /// <summary>
    /// Records that a wait cursor was switched off for the current dialog; ReactivateWaitCursor
    /// turns it back on and then clears this flag.
    /// </summary>
    private static bool _waitCursorActive = false;
    /// <summary>
    /// Remembers whether the parent needed a cross-thread call, so the restore takes the same
    /// Invoke path as the reset did.
    /// </summary>
    private static bool _invokeRequired = false;

    #region Show Overloads
    public static DialogResult Show(string aText)
    {
      // The cast selects the XtraForm overload, because a bare null would be ambiguous with
      // Show(string, string). Example: Show("Saved") shows an OK-only dialog with an empty
      // caption.
      return Show((XtraForm)null, aText);
    }

    public static DialogResult Show(XtraForm aParentForm, string aText)
    {
      // A null parent becomes the first open form when that form is an XtraForm; otherwise it
      // stays null and the else branch below runs.
      aParentForm = CheckIfParentFormIsNull(aParentForm);
      CheckForWaitCursorActive(aParentForm);
      DialogResult lResult = DialogResult.None;
      if (aParentForm != null)
      {
        // SynchronizedInvoke moves the call to the parent's UI thread when needed. Invoke blocks
        // until the delegate ends, so lResult is assigned before it is returned.
        aParentForm.SynchronizedInvoke(delegate ()
        {
          MessageDialogForm l_MessageDialogForm = new MessageDialogForm(aParentForm, aText, "",
        MessageBoxButtons.OK);
          l_MessageDialogForm.TopMost = true;
          lResult = l_MessageDialogForm.ShowDialog(aParentForm);
          // Forms shown with ShowDialog are hidden, not disposed, when they close, so each dialog
          // is disposed explicitly.
          l_MessageDialogForm.Dispose();
        });
      }
      else
      {
        MessageDialogForm l_MessageDialogForm = new MessageDialogForm(null, aText, "",
          MessageBoxButtons.OK);
        l_MessageDialogForm.TopMost = true;
        // With no owner, the dialog is centred on the screen; the other overloads keep the form's
        // own start position.
        l_MessageDialogForm.StartPosition = FormStartPosition.CenterScreen;
        lResult = l_MessageDialogForm.ShowDialog(aParentForm);
        l_MessageDialogForm.Dispose();
      }
      // Runs after the dialog closes, so a wait cursor hidden by CheckForWaitCursorActive comes
      // back only once the user has answered.
      ReactivateWaitCursor();
      return lResult;
    }

    public static DialogResult Show(string aText, string aCaption)
    {
      return Show(null, aText, aCaption);
    }

    public static DialogResult Show(XtraForm aParentForm, string aText, string aCaption)
    {
      aParentForm = CheckIfParentFormIsNull(aParentForm);
      CheckForWaitCursorActive(aParentForm);
      DialogResult lResult = DialogResult.None;
      if (aParentForm != null)
      {
        aParentForm.SynchronizedInvoke(delegate ()
        {
          MessageDialogForm l_MessageDialogForm = new MessageDialogForm(aParentForm, aText, aCaption,
            MessageBoxButtons.OK);
          l_MessageDialogForm.TopMost = true;
          lResult = l_MessageDialogForm.ShowDialog(aParentForm);
          l_MessageDialogForm.Dispose();
        });
      }
      else
      {
        MessageDialogForm l_MessageDialogForm = new MessageDialogForm(null, aText, aCaption,
          MessageBoxButtons.OK);
        l_MessageDialogForm.TopMost = true;
        lResult = l_MessageDialogForm.ShowDialog(aParentForm);
        l_MessageDialogForm.Dispose();
      }
      ReactivateWaitCursor();
      return lResult;
    }

    public static DialogResult Show(string aText, string aCaption, MessageBoxButtons aButtons)
    {
      return Show(null, aText, aCaption, aButtons);
    }
    public static DialogResult Show(XtraForm aParentForm, string aText, string aCaption, MessageBoxButtons aButtons)
    {
      aParentForm = CheckIfParentFormIsNull(aParentForm);
      CheckForWaitCursorActive(aParentForm);
      DialogResult lResult = DialogResult.None;
      if (aParentForm != null)
      {
        aParentForm.SynchronizedInvoke(delegate ()
        {
          MessageDialogForm l_MessageDialogForm = new MessageDialogForm(aParentForm, aText, aCaption,
            aButtons);
          l_MessageDialogForm.TopMost = true;
          l_MessageDialogForm.BringToFront();
          lResult = l_MessageDialogForm.ShowDialog(aParentForm);
          l_MessageDialogForm.Dispose();
        });
      }
      else
      {
        // On this branch aParentForm is null, so the dialog is created with no owner.
        MessageDialogForm l_MessageDialogForm = new MessageDialogForm(aParentForm, aText, aCaption,
          aButtons);
        l_MessageDialogForm.TopMost = true;
        lResult = l_MessageDialogForm.ShowDialog(aParentForm);
        l_MessageDialogForm.Dispose();
      }
      ReactivateWaitCursor();
      return lResult;
    }
    
    public static DialogResult Show(string aText, string aCaption, MessageBoxButtons aButtons,
      MessageDialogIcon aIcon)
    {
      return Show(null, aText, aCaption, aButtons, aIcon);
    }
    public static DialogResult Show(XtraForm aParentForm, string aText, string aCaption, MessageBoxButtons aButtons,
      MessageDialogIcon aIcon)
    {
      aParentForm = CheckIfParentFormIsNull(aParentForm);
      CheckForWaitCursorActive(aParentForm);
      DialogResult lResult = DialogResult.None;
      if (aParentForm != null)
      {
        aParentForm.SynchronizedInvoke(delegate ()
        {
          MessageDialogForm l_MessageDialogForm = new MessageDialogForm(aParentForm, aText, aCaption,
            aButtons, aIcon);
          l_MessageDialogForm.TopMost = true;
          lResult = l_MessageDialogForm.ShowDialog(aParentForm);
          l_MessageDialogForm.Dispose();
        });
      }
      else
      {
        MessageDialogForm l_MessageDialogForm = new MessageDialogForm(aParentForm, aText, aCaption,
          aButtons, aIcon);
        l_MessageDialogForm.TopMost = true;
        lResult = l_MessageDialogForm.ShowDialog(aParentForm);
        l_MessageDialogForm.Dispose();
      }
      ReactivateWaitCursor();
      return lResult;
    }    
    
    public static DialogResult Show(XtraForm aParentForm, string aText, string aCaption, MessageBoxButtons aButtons,
      MessageDialogIcon aIcon, bool aRedDialog)
    {
      aParentForm = CheckIfParentFormIsNull(aParentForm);
      CheckForWaitCursorActive(aParentForm);
      DialogResult lResult = DialogResult.None;
      if (aParentForm != null)
      {
        aParentForm.SynchronizedInvoke(delegate ()
        {
          MessageDialogForm l_MessageDialogForm = new MessageDialogForm(aParentForm, aText, aCaption,
          aButtons, aIcon);
          l_MessageDialogForm.TopMost = true;
          // aRedDialog replaces the dialog background with the alert colour before the dialog is
          // shown.
          if (aRedDialog)
          {
            l_MessageDialogForm.BackColor = GartetixColors.MessageNotifyBackgroundAlert;
          }
          lResult = l_MessageDialogForm.ShowDialog(aParentForm);
          l_MessageDialogForm.Dispose();
        });
      }
      else
      {
        MessageDialogForm l_MessageDialogForm = new MessageDialogForm(aParentForm, aText, aCaption,
          aButtons, aIcon);
        l_MessageDialogForm.TopMost = true;
        if (aRedDialog)
        {
          l_MessageDialogForm.BackColor = GartetixColors.MessageNotifyBackgroundAlert;
        }
        lResult = l_MessageDialogForm.ShowDialog(aParentForm);
        l_MessageDialogForm.Dispose();
      }
      ReactivateWaitCursor();
      return lResult;
    }

   #endregion Show Overloads

    private static XtraForm CheckIfParentFormIsNull(XtraForm aParentForm)
    {
      if (aParentForm == null)
      {
        // Only index 0 is checked. If the first open form is not an XtraForm, no other form is
        // tried and null is returned.
        if (Application.OpenForms.Count > 0 && Application.OpenForms[0] != null)
        {
          if (Application.OpenForms[0] is XtraForm)
          {
            aParentForm = (XtraForm) Application.OpenForms[0];
          }
        }
      }

      return aParentForm;
    }

    /// <summary>
    /// Checks if the WaitCursor in the MainForm is active - to prevent that the cursor is always the same after close of the MessageDialogForm.
    /// </summary>
    private static void CheckForWaitCursorActive(XtraForm aParentForm)
    {
      // With no parent there is no UI thread to switch to, so the cursor is left alone and nothing
      // will be restored later.
      if (aParentForm == null)
      {
        _waitCursorActive = false;
        return;
      }

      try
      {
        # region CheckForWaitCursor
        if (Cursor.Current != null)
        {
          // A wait cursor counts as active when the current cursor is the wait cursor or the
          // application-wide UseWaitCursor flag is on.
          if (Cursor.Current == _waitCursor || Application.UseWaitCursor)
          {
            _invokeRequired = aParentForm.InvokeRequired;
          
            // When the parent belongs to another thread, the reset runs on the first open form's
            // thread through a blocking Invoke.
            if (_invokeRequired && Application.OpenForms.Count > 0 && Application.OpenForms[0] != null)
            {
              Application.OpenForms[0].Invoke(new MethodInvoker(delegate
              {
                Cursor.Current = _defaultCursor;
                Application.UseWaitCursor = false;
                // Setting the position to itself makes Windows refresh the pointer, so the default
                // arrow appears before the mouse moves.
                Cursor.Position = Cursor.Position;
              }));
            }
            else
            {
              Cursor.Current = _defaultCursor;
              Application.UseWaitCursor = false;
              Cursor.Position = Cursor.Position;
            }
            // Set even though the cursor is now the default, so that ReactivateWaitCursor knows to
            // put the wait cursor back.
            _waitCursorActive = true;
          }
          else
          {
            _waitCursorActive = false;
          }
        }
        else
        {
          _waitCursorActive = false;
        }
        #endregion CheckForWaitCursor
      }
      catch (Exception ex)
      {
        // Failures are logged and swallowed, so the dialog is still shown even if the cursor could
        // not be checked.
        ErrorLogger.StaticLogger.Log(ErrorLogLevel.Critical, "MessageDialog.CheckForWaitCursorActive()", "Error during checking for WaitCursor.", ex);
      }
    }
    
    private static void ReactivateWaitCursor()
    {
      if (_waitCursorActive)
      {
        // Uses the thread decision made in CheckForWaitCursorActive rather than a fresh
        // InvokeRequired check.
        if (_invokeRequired)
        {
          Application.OpenForms[0].Invoke(new MethodInvoker(delegate
          {
            Cursor.Current = _waitCursor;
            Application.UseWaitCursor = true;
            Cursor.Position = Cursor.Position;
            // DoEvents pumps pending messages so the restored cursor state is processed right
            // away.
            Application.DoEvents();
          }));
        }
        else
        {
          Cursor.Current = _waitCursor;
          Application.UseWaitCursor = true;
          Cursor.Position = Cursor.Position;
          Application.DoEvents();
        }

        // Clearing both flags means a later dialog opened without a wait cursor will not wrongly
        // restore one.
        _waitCursorActive = false;
        _invokeRequired = false;
      }
    }
  }
}
