using System.ComponentModel;
using System.Windows.Forms;
using System.Data.OleDb;

using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win;

using DormeVan.Framework;

using C1.Win;
using C1.Win.C1Sizer;

namespace DormeVan.WinCustoms
{
    /// <summary>
    /// Summary description for frmCJobMng.
    /// </summary>
    public partial class frmCJobMng : DormeVan.WinMain.frmBaseMng
    {
      
        private bool isJobStatusModified = false;
        private int AddonsJobAcount = 0;
        private string JoinPageNumInfo = "";
        private string ContainerInfo = "";
        private bool IsIsDischargedChanged = false;
        public frmCJobMng()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // Managed components are released only on an explicit Dispose; when called from the
            // finalizer, other managed objects may already be finalized.
            if( disposing )
            {
                // components stays null when the designer added nothing that needs a container.
                if(components != null)
                {
                    components.Dispose();
                }
            }
            // The base form is disposed last, after this form's own components.
            base.Dispose( disposing );
        }

   }
}
