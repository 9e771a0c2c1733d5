using System.Drawing;
using System.Windows.Forms;
using Infragistics.Win.Misc;

namespace DormeVan.WinMain
{
    /// <summary>
    /// Base of the management forms: the save and close buttons at the top right (each form wires
    /// their Click itself), the mode ("N" new, "M" existing) and id that the opener sets
    /// before the form loads, and isLoading, set while a form fills its controls.
    /// </summary>
    public class frmBaseMng : Form
    {
        protected UltraButton UBSave;
        protected UltraButton UBClose;
        public string mode;
        public string id;
        protected bool isLoading;

        public frmBaseMng()
        {
            this.ClientSize = new Size(794, 500);
            this.UBSave = AddButton(new UltraButton(), "保存", 160);
            this.UBClose = AddButton(new UltraButton(), "关闭", 82);
        }

        /// <summary>
        /// A button anchored at the top right, its left edge this far from the right border.
        /// </summary>
        protected T AddButton<T>(T button, string text, int fromRight) where T : Control
        {
            button.Text = text;
            button.Size = new Size(75, 25);
            button.Location = new Point(this.ClientSize.Width - fromRight, 8);
            button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.Controls.Add(button);
            return button;
        }
    }
}
