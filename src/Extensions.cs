using System.ComponentModel;

namespace Gartetix.GartetixX.Message
{
  public static class Extensions
  {
    /// <summary>
    /// Runs the action directly, or through Invoke when the caller is on another thread.
    /// </summary>
    public static void SynchronizedInvoke(this ISynchronizeInvoke sync, System.Action action)
    {
      // On the owning thread the action runs inline, which avoids a cross-thread call exception.
      if (!sync.InvokeRequired)
      {
        action();
        return;
      }

      // Invoke blocks until the UI thread has run the action, so results captured by the action
      // are set on return.
      sync.Invoke(action, new object[] { });
    }
  }
}
