// Stand-in for DevExpress (DevExpress.Utils): only what src/ uses; appearances keep what is set on them
// and nothing draws an SvgImage.
using System.Drawing;
using System.IO;

namespace DevExpress.Utils
{
  public enum DefaultBoolean
  {
    True
  }

  public enum Trimming
  {
    EllipsisCharacter
  }

  public enum VertAlignment
  {
    Top
  }

  public enum WordWrap
  {
    Wrap
  }

  /// <summary>
  /// Appearance of a form, a label or a layout item's caption.
  /// </summary>
  public class AppearanceObject
  {
    public Color BackColor { get; set; }
    public Font Font { get; set; }
    public AppearanceOptions Options { get; } = new AppearanceOptions();
    public TextOptions TextOptions { get; } = new TextOptions();
  }

  public class AppearanceOptions
  {
    public bool UseBackColor { get; set; }
    public bool UseFont { get; set; }
    public bool UseTextOptions { get; set; }
  }

  public class TextOptions
  {
    public Trimming Trimming { get; set; }
    public VertAlignment VAlignment { get; set; }
    public WordWrap WordWrap { get; set; }
  }
}

namespace DevExpress.Utils.Svg
{
  /// <summary>
  /// A vector glyph, made from an .svg file stream by the resource reader; nothing draws it.
  /// </summary>
  public class SvgImage
  {
    public SvgImage(Stream aStream)
    {
    }
  }
}
