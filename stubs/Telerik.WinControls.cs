// Stand-in for the commercial Telerik UI for WinForms library, namespace Telerik.WinControls:
// the item base class and the enums frmPrincipal uses, built on Windows Forms.
using System.Windows.Forms;

namespace Telerik.WinControls
{
    public enum ElementVisibility { Visible, Hidden, Collapsed }

    public enum RadDropDownStyle { DropDown, DropDownList }

    // Base of menu items and status-bar elements. A ToolStripMenuItem can sit both in a
    // MenuStrip (with a submenu) and in a StatusStrip.
    public class RadItem : ToolStripMenuItem
    {
        private ElementVisibility visibility = ElementVisibility.Visible;

        // Hidden and Collapsed both hide the item; its Text stays readable and settable.
        public ElementVisibility Visibility
        {
            get { return visibility; }
            set { visibility = value; Visible = value == ElementVisibility.Visible; }
        }
    }
}
