// Stand-in for DevExpress (DevExpress.XtraLayout): a plain host that keeps its controls where the
// designer put them, hides or shows them with their items, draws the text of label items and lines up
// the visible items of a horizontal group at its right edge. No other layout, no skins.
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraLayout.Utils;
using Padding = DevExpress.XtraLayout.Utils.Padding;

namespace DevExpress.XtraLayout.Utils
{
  public enum LayoutVisibility
  {
    Always,
    Never
  }

  public enum InsertType
  {
    Left
  }

  public enum LayoutType
  {
    Vertical,
    Horizontal
  }

  public struct Padding
  {
    public Padding(int aLeft, int aRight, int aTop, int aBottom)
    {
      Left = aLeft;
      Right = aRight;
      Top = aTop;
      Bottom = aBottom;
    }

    public int Left { get; }
    public int Right { get; }
    public int Top { get; }
    public int Bottom { get; }
  }
}

namespace DevExpress.XtraLayout
{
  public enum SizeConstraintsType
  {
    Custom
  }

  public enum TextAlignModeItem
  {
    AlignWithOtherItems
  }

  public class OptionsCustomizationForm
  {
    public Rectangle DesignTimeCustomizationFormPositionAndSize { get; set; }
  }

  public class OptionsTableLayoutItem
  {
    public int ColumnIndex { get; set; }
  }

  /// <summary>
  /// A LayoutControl hosts its controls at the places the designer gives them; Root is its top group.
  /// </summary>
  public class LayoutControl : Control, ISupportInitialize
  {
    public LayoutControlGroup Root { get; set; }
    public OptionsCustomizationForm OptionsCustomizationForm { get; } = new OptionsCustomizationForm();

    public AutoSizeMode AutoSizeMode
    {
      get => GetAutoSizeMode();
      set => SetAutoSizeMode(value);
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    protected override void OnLayout(LayoutEventArgs aEvent)
    {
      base.OnLayout(aEvent);
      Root?.Arrange(Point.Empty);
      Invalidate();
    }

    protected override void OnPaint(PaintEventArgs aEvent)
    {
      base.OnPaint(aEvent);
      Root?.PaintLabels(aEvent.Graphics, Font, ForeColor);
    }
  }

  public class BaseLayoutItem : ISupportInitialize
  {
    private LayoutVisibility _visibility;

    public string Name { get; set; }
    public Point Location { get; set; }
    public Size Size { get; set; }
    public Padding Padding { get; set; } = new Padding(2, 2, 2, 2);
    public Padding Spacing { get; set; }
    public string Text { get; set; }
    public Size TextSize { get; set; }
    public bool TextVisible { get; set; } = true;
    public bool Selected { get; set; }
    public Size MinSize { get; set; }
    public Size MaxSize { get; set; }
    public SizeConstraintsType SizeConstraintsType { get; set; }
    public bool AllowHotTrack { get; set; }
    public TextAlignModeItem TextAlignMode { get; set; }
    public LayoutControlGroup Parent { get; internal set; }

    /// <summary>
    /// Where the item stands in its LayoutControl, set each time the control lays out.
    /// </summary>
    internal Point ControlLocation { get; private set; }

    public int Width
    {
      get => Size.Width;
      set => Size = new Size(value, Size.Height);
    }

    public LayoutVisibility Visibility
    {
      get => _visibility;
      set
      {
        _visibility = value;
        ApplyVisibility();
      }
    }

    /// <summary>
    /// Moves this item into the group of aTarget, beside it on the side that aInsertType names.
    /// </summary>
    public void Move(BaseLayoutItem aTarget, InsertType aInsertType)
    {
      Parent?.Items.Remove(this);
      aTarget.Parent.Items.Insert(aTarget.Parent.Items.IndexOf(aTarget), this);
    }

    public void BeginInit()
    {
    }

    public void EndInit()
    {
    }

    internal virtual void Arrange(Point aControlLocation)
    {
      ControlLocation = aControlLocation;
    }

    internal virtual void ApplyVisibility()
    {
    }
  }

  public class LayoutControlItem : BaseLayoutItem
  {
    private Control _control;

    public ContentAlignment ControlAlignment { get; set; }
    public bool TrimClientAreaToControl { get; set; }
    public OptionsTableLayoutItem OptionsTableLayoutItem { get; } = new OptionsTableLayoutItem();
    public bool AllowHtmlStringInCaption { get; set; }

    public Control Control
    {
      get => _control;
      set
      {
        _control = value;
        ApplyVisibility();
      }
    }

    internal override void Arrange(Point aControlLocation)
    {
      base.Arrange(aControlLocation);
      if (_control != null)
      {
        _control.Location = new Point(aControlLocation.X + Padding.Left, aControlLocation.Y + Padding.Top);
      }
    }

    internal override void ApplyVisibility()
    {
      if (_control != null)
      {
        _control.Visible = Visibility != LayoutVisibility.Never;
      }
    }
  }

  public class EmptySpaceItem : BaseLayoutItem
  {
  }

  public class SimpleLabelItem : BaseLayoutItem
  {
    public AppearanceObject AppearanceItemCaption { get; } = new AppearanceObject();
  }

  public class LayoutControlGroup : BaseLayoutItem
  {
    public LayoutControlGroup()
    {
      Items = new LayoutGroupItemCollection(this);
    }

    public LayoutGroupItemCollection Items { get; }
    public bool GroupBordersVisible { get; set; }
    public DefaultBoolean EnableIndentsWithoutBorders { get; set; }
    public LayoutType DefaultLayoutType { get; set; }

    public LayoutControlItem AddItem()
    {
      LayoutControlItem lItem = new LayoutControlItem();
      Items.Add(lItem);
      return lItem;
    }

    public void AddItem(BaseLayoutItem aItem)
    {
      Items.Add(aItem);
    }

    /// <summary>
    /// Gives each control of the group the width that fits its content.
    /// </summary>
    public void BestFit()
    {
      foreach (LayoutControlItem lItem in Items.OfType<LayoutControlItem>().Where(i => i.Control != null))
      {
        lItem.Control.Width = lItem.Control.PreferredSize.Width;
      }
    }

    /// <summary>
    /// Places the items inside the padding; a horizontal group first lines up its visible items side by
    /// side so that the last one ends at its right edge.
    /// </summary>
    internal override void Arrange(Point aControlLocation)
    {
      base.Arrange(aControlLocation);
      if (DefaultLayoutType == LayoutType.Horizontal)
      {
        int lRight = Size.Width - Padding.Left - Padding.Right;
        foreach (BaseLayoutItem lItem in Items.Where(i => i.Visibility != LayoutVisibility.Never).Reverse())
        {
          lRight -= lItem.Width;
          lItem.Location = new Point(lRight, lItem.Location.Y);
        }
      }

      foreach (BaseLayoutItem lItem in Items)
      {
        lItem.Arrange(new Point(aControlLocation.X + Padding.Left + lItem.Location.X,
          aControlLocation.Y + Padding.Top + lItem.Location.Y));
      }
    }

    internal void PaintLabels(Graphics aGraphics, Font aFont, Color aColor)
    {
      foreach (BaseLayoutItem lItem in Items.Where(i => i.Visibility != LayoutVisibility.Never))
      {
        if (lItem is LayoutControlGroup lGroup)
        {
          lGroup.PaintLabels(aGraphics, aFont, aColor);
        }
        else if (lItem is SimpleLabelItem lLabel && !string.IsNullOrEmpty(lLabel.Text))
        {
          using (Brush lBrush = new SolidBrush(aColor))
          {
            aGraphics.DrawString(lLabel.Text, lLabel.AppearanceItemCaption.Font ?? aFont, lBrush,
              lLabel.ControlLocation.X + lLabel.Padding.Left, lLabel.ControlLocation.Y + lLabel.Padding.Top);
          }
        }
      }
    }
  }

  /// <summary>
  /// The items of a group; each item added learns its group.
  /// </summary>
  public class LayoutGroupItemCollection : Collection<BaseLayoutItem>
  {
    private readonly LayoutControlGroup _group;

    internal LayoutGroupItemCollection(LayoutControlGroup aGroup)
    {
      _group = aGroup;
    }

    public void AddRange(BaseLayoutItem[] aItems)
    {
      foreach (BaseLayoutItem lItem in aItems)
      {
        Add(lItem);
      }
    }

    protected override void InsertItem(int aIndex, BaseLayoutItem aItem)
    {
      aItem.Parent = _group;
      base.InsertItem(aIndex, aItem);
    }
  }
}
