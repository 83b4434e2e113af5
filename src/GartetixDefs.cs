/*
 * Holds app-wide values. MainForm keeps its first non-null assignment and ignores later ones, and
 * AppTitlePhenix is read from localized resources once, at type initialization.
 */
using DevExpress.XtraEditors;
using Gartetix.GartetixX.Localization;

namespace Gartetix.GartetixX.Message
{
  public static class GartetixDefs
  {
    public static XtraForm MainForm
    {
      get => _mainForm;
      set
      {
        if (_mainForm == null)
        {
          _mainForm = value;   
        }
      }
    }

    public static string AppTitlePhenix = ProLocalization.resMan.GetString("GartetixPhenix");
    private static XtraForm _mainForm = null;
  }
}
