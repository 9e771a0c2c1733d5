using System;
using System.Data;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;

namespace DormeVan.WinMain
{
    /// <summary>
    /// Base of the forms that print: the print button's menu (UTM) runs BuildFileData, then hands
    /// dsFile's "File" table, if it gave one, to the print renderer under the template named by
    /// TemplateType.
    /// </summary>
    public class frmBasePrint : frmBaseMng
    {
        protected UltraToolbarsManager UTM;
        protected UltraDropDownButton UDDBPrint;
        protected string TemplateType;
        protected DataSet dsFile;

        public frmBasePrint()
        {
            this.UTM = new UltraToolbarsManager();
            PopupMenuTool printMenu = new PopupMenuTool("PrintMenu");
            ButtonTool preview = new ButtonTool("Preview");
            preview.SharedProps.Caption = "打印预览";
            this.UTM.Tools.Add(printMenu);
            printMenu.Tools.Add(preview);
            this.UTM.ToolClick += (sender, e) => Print();
            this.UDDBPrint = AddButton(new UltraDropDownButton(), "打印", 250);
            this.UDDBPrint.Width = 85;
            this.UDDBPrint.PopupItem = printMenu;
        }

        /// <summary>
        /// Fills dsFile with what the print template shows.
        /// </summary>
        public virtual void BuildFileData()
        {
        }

        public virtual void UBSave_Click(object sender, EventArgs e)
        {
        }

        public void UDDBPrint_Click(object sender, EventArgs e)
        {
            Print();
        }

        private void Print()
        {
            BuildFileData();
            if (this.dsFile == null) return;
            new ActiveReports.ReportPreview(this.TemplateType, this.dsFile.Tables["File"]).Show();
        }
    }
}
