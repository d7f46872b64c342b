// Stand-in for the DevComponents DotNetBar control suite: each control the program uses is built
// on the WinForms control that does the same. Look-only properties are kept and do nothing.
namespace DevComponents.DotNetBar
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public enum eShortcut { F1, CtrlA, CtrlC, CtrlV, CtrlX, CtrlY, CtrlZ, Del, Ins }
    public enum eDockSide { Top }
    public enum eDotNetBarStyle { Office2010, StyleManagerControlled }
    public enum eGrabHandleStyle { None, Office2003 }
    public enum eBarType { Toolbar, StatusBar }
    public enum eStyle { Metro }
    public enum eCornerType { Square }
    public enum eStyleBorderType { None, Etched }
    public enum eStyleTextAlignment { Center }
    public enum eColorSchemePart { PanelText }
    public enum eButtonColor { Office2007WithBackground }
    public enum eCheckBoxStyle { CheckBox, RadioButton }
    public enum eWizardButtonState { Auto, True, False }

    /// <summary>Look-only style settings.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public eCornerType CornerType { get; set; }
        public Color BackColor { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderTopColor { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
    }

    public class DocumentDockContainer
    {
    }

    /// <summary>A docking area: a panel that holds bars.</summary>
    public class DockSite : Panel
    {
        public DocumentDockContainer DocumentDockContainer { get; set; }
    }

    public class DotNetBarManager : Component
    {
        public DotNetBarManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// The library's manager routes these shortcuts, such as CtrlC or CtrlV, to the focused
        /// edit control; this stub only keeps the list.
        /// </summary>
        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public DockSite BottomDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    public class StyleManager : Component
    {
        public StyleManager(IContainer container)
        {
            container.Add(this);
        }

        /// <summary>
        /// Stored only: the library's StyleManager restyles the application's DotNetBar controls
        /// from ManagerStyle and MetroColorParameters, whereas here neither has any effect.
        /// </summary>
        public eStyle ManagerStyle { get; set; }
        public Metro.ColorTables.MetroColorGeneratorParameters MetroColorParameters { get; set; }
    }

    /// <summary>An item of a bar, shown through a ToolStrip item.</summary>
    public abstract class BaseItem
    {
        protected BaseItem(ToolStripItem toolItem)
        {
            ToolItem = toolItem;
        }

        internal ToolStripItem ToolItem { get; }

        public string Name { get => ToolItem.Name; set => ToolItem.Name = value; }
        public string Text { get => ToolItem.Text; set => ToolItem.Text = value; }
        public bool Visible { get => ToolItem.Available; set => ToolItem.Available = value; }
        public Image Image { get => ToolItem.Image; set => ToolItem.Image = value; }

        public event EventHandler Click
        {
            add => ToolItem.Click += value;
            remove => ToolItem.Click -= value;
        }
    }

    public class ItemCollection
    {
        private readonly ToolStripItemCollection items;

        internal ItemCollection(ToolStripItemCollection items)
        {
            this.items = items;
        }

        public void AddRange(BaseItem[] newItems)
        {
            items.AddRange(newItems.Select(item => item.ToolItem).ToArray());
        }
    }

    public class ButtonItem : BaseItem
    {
        public ButtonItem()
            : base(new ToolStripMenuItem())
        {
            SubItems = new ItemCollection(((ToolStripMenuItem)ToolItem).DropDownItems);
        }

        public ItemCollection SubItems { get; }

        public Icon Icon
        {
            set => Image = value?.ToBitmap();
        }
    }

    public class LabelItem : BaseItem
    {
        public LabelItem()
            : base(new ToolStripStatusLabel { Spring = true, TextAlign = ContentAlignment.MiddleLeft })
        {
        }

        public Color ForeColor { get => ToolItem.ForeColor; set => ToolItem.ForeColor = value; }
    }

    /// <summary>A menu bar, tool bar or status bar.</summary>
    public class Bar : MenuStrip, ISupportInitialize
    {
        public Bar()
        {
            Items = new ItemCollection(base.Items);
        }

        public new ItemCollection Items { get; }
        public eDockSide DockSide { get; set; }
        public bool MenuBar { get; set; }
        public bool AntiAlias { get; set; }
        public int DockLine { get; set; }
        public eDotNetBarStyle Style { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }

        public eBarType BarType
        {
            get => Dock == DockStyle.Bottom ? eBarType.StatusBar : eBarType.Toolbar;
            set => Dock = value == eBarType.StatusBar ? DockStyle.Bottom : DockStyle.Top;
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }

    public class LabelX : Label
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();

        public StringAlignment TextLineAlignment
        {
            // Near gives top-left and both Center and Far give middle-left, and the horizontal
            // alignment is reset to left as well; the library's LabelX places Far text at the
            // bottom and keeps the horizontal alignment apart.
            set => TextAlign = value == StringAlignment.Near ? ContentAlignment.TopLeft : ContentAlignment.MiddleLeft;
        }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>An item of a ListBoxAdv: its image and text.</summary>
    public class ListBoxItem
    {
        public string Text { get; set; }
        public Image Image { get; set; }
        public object Tag { get; set; }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>A list box whose ListBoxItem entries show their image before their text.</summary>
    public class ListBoxAdv : ListBox
    {
        public ListBoxAdv()
        {
            DrawMode = DrawMode.OwnerDrawFixed;
            ItemHeight = 20;
        }

        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public bool AutoScroll { get; set; }
        public string CheckStateMember { get; set; }
        public bool ContainerControlProcessDialogKey { get; set; }
        /// <summary>
        /// Stored without effect: with it on, the library's ListBoxAdv lets items be reordered by
        /// dragging, which this stub does not do.
        /// </summary>
        public bool DragDropSupport { get; set; }

        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0 && e.Index < Items.Count)
            {
                var item = Items[e.Index];
                var image = (item as ListBoxItem)?.Image;
                var left = e.Bounds.Left + 2;
                if (image != null)
                {
                    e.Graphics.DrawImage(image, left, e.Bounds.Top + (e.Bounds.Height - image.Height) / 2);
                    left += image.Width + 4;
                }
                TextRenderer.DrawText(e.Graphics, item.ToString(), Font, new Rectangle(left, e.Bounds.Top, e.Bounds.Right - left, e.Bounds.Height), e.ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
            }
            e.DrawFocusRectangle();
        }
    }
}

namespace DevComponents.DotNetBar.Controls
{
    using System;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;

    public class CheckBoxX : CheckBox
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eDotNetBarStyle Style { get; set; }
        public bool FocusCuesEnabled { get; set; }
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        protected override void OnCheckedChanged(EventArgs e)
        {
            // A radio-style box unchecks the other radio-style boxes beside it.
            if (Checked && CheckBoxStyle == eCheckBoxStyle.RadioButton && Parent != null)
            {
                foreach (var other in Parent.Controls.OfType<CheckBoxX>().Where(box => box != this && box.CheckBoxStyle == eCheckBoxStyle.RadioButton))
                {
                    other.Checked = false;
                }
            }
            base.OnCheckedChanged(e);
        }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
        public Color DisabledBackColor { get; set; }
        public bool PreventEnterBeep { get; set; }
    }

    public class ProgressBarX : ProgressBar
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
    }
}

namespace DevComponents.DotNetBar.Metro
{
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>A form whose TitleText is its window title.</summary>
    public class MetroForm : Form
    {
        public string TitleText { get => Text; set => Text = value; }
        /// <summary>
        /// Kept but unused; the library's MetroForm draws its own caption with this font, while
        /// here the title is shown in the standard Windows caption.
        /// </summary>
        public Font CaptionFont { get; set; }
    }
}

namespace DevComponents.DotNetBar.Metro.ColorTables
{
    using System.Drawing;

    public class MetroColorGeneratorParameters
    {
        public MetroColorGeneratorParameters(Color canvasColor, Color baseColor)
        {
            CanvasColor = canvasColor;
            BaseColor = baseColor;
        }

        public Color CanvasColor { get; }
        public Color BaseColor { get; }
    }
}
