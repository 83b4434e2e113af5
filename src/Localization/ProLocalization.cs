using System.Resources;

namespace Gartetix.GartetixX.Localization
{
  /// <summary>
  /// The program's localized strings, from the ProLocalization.resx table that ships with the library.
  /// </summary>
  public static class ProLocalization
  {
    public static ResourceManager resMan = new ResourceManager("Gartetix.GartetixX.Message.Localization.ProLocalization",
      typeof(ProLocalization).Assembly);
  }
}
