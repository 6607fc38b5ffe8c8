// Stand-in for the commercial Telerik UI for WinForms library, namespace Telerik.WinControls.UI:
// the form, menu, status bar and drop-down list frmPrincipal uses, built on Windows Forms.
using System.ComponentModel;
using System.Windows.Forms;
using Telerik.WinControls;

namespace Telerik.WinControls.UI
{
    public class RootRadElement
    {
        public bool ApplyShapeToControl { get; set; }
    }

    public class RadForm : Form, ISupportInitialize
    {
        private readonly RootRadElement rootElement = new RootRadElement();

        public RootRadElement RootElement { get { return rootElement; } }
        public string ThemeName { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadMenu : MenuStrip, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadMenuItem : RadItem
    {
        // The submenu: Items.AddRange(RadItem[]) fills the drop-down.
        public ToolStripItemCollection Items { get { return DropDownItems; } }
    }

    public class RadLabelElement : RadItem
    {
        public bool TextWrap { get; set; }
    }

    public class RadButtonElement : RadItem
    {
    }

    // A ToolStrip's Controls collection is read-only, so the status bar is a Panel docked at the
    // bottom holding a StatusStrip for the items; controls added to it float above the strip.
    public class RadStatusStrip : Panel, ISupportInitialize
    {
        private readonly StatusStrip strip = new StatusStrip();

        public RadStatusStrip()
        {
            Dock = DockStyle.Bottom;
            Height = 28;
            strip.Dock = DockStyle.Fill;
            Controls.Add(strip);
        }

        public ToolStripItemCollection Items { get { return strip.Items; } }

        public bool SizingGrip
        {
            get { return strip.SizingGrip; }
            set { strip.SizingGrip = value; }
        }

        // Spring only applies to status labels; menu-item based elements keep their own width.
        public void SetSpring(ToolStripItem item, bool value)
        {
            ToolStripStatusLabel label = item as ToolStripStatusLabel;
            if (label != null) label.Spring = value;
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (e.Control != strip) e.Control.BringToFront();
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class RadDropDownList : ComboBox, ISupportInitialize
    {
        public new RadDropDownStyle DropDownStyle
        {
            get { return base.DropDownStyle == ComboBoxStyle.DropDownList ? RadDropDownStyle.DropDownList : RadDropDownStyle.DropDown; }
            set { base.DropDownStyle = value == RadDropDownStyle.DropDownList ? ComboBoxStyle.DropDownList : ComboBoxStyle.DropDown; }
        }

        public string FilterExpression { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
