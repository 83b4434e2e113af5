// Stand-in for DevExpress (DevExpress.XtraEditors): plain Windows Forms controls that keep the options
// that src/ sets on them.
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.Utils.Svg;

namespace DevExpress.XtraEditors
{
  public class XtraForm : Form
  {
    public AppearanceObject Appearance { get; } = new AppearanceObject();
  }

  public class SimpleButton : Button
  {
    public SimpleButtonImageOptions ImageOptions { get; } = new SimpleButtonImageOptions();
    public object StyleController { get; set; }
  }

  public class SimpleButtonImageOptions
  {
    public DefaultBoolean AllowGlyphSkinning { get; set; }
    public SvgImage SvgImage { get; set; }
    public Size SvgImageSize { get; set; }
  }

  public enum LabelAutoSizeMode
  {
    Vertical
  }

  public class LabelControl : Label
  {
    public AppearanceObject Appearance { get; } = new AppearanceObject();
    /// <summary>
    /// Only stored here: unlike DevExpress, Vertical does not resize the label's height to its
    /// text.
    /// </summary>
    public LabelAutoSizeMode AutoSizeMode { get; set; }
    public object StyleController { get; set; }
  }
}
