// Stand-in for the print renderer: a plain preview window that shows the printed File table under the template's name.
using System.Data;
using System.Windows.Forms;

namespace ActiveReports
{
    public class ReportPreview : Form
    {
        public ReportPreview(string templateName, DataTable file)
        {
            this.Text = templateName;
            this.Size = new System.Drawing.Size(800, 500);
            this.Controls.Add(new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = file });
        }
    }
}
