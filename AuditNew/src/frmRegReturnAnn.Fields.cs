using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    partial class frmRegReturnAnn
    {
        // Controls created by InitializeComponent (frmRegReturnAnn.Designer.cs).
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private SonCombo.SIPLCombo YearID;
        private SonCombo.SIPLCombo CustomerCode;
        private sontext.SIPLtxt Tinvat;
        private sontext.SIPLtxt sheetno;
        private SonCombo.SIPLCombo FillingType;
        private System.Windows.Forms.ComboBox cmbpcity;
        private System.Windows.Forms.MaskedTextBox fromdate;
        private System.Windows.Forms.MaskedTextBox todate;
        private SonCombo.SIPLCombo ReturnType;
        private System.Windows.Forms.TextBox FormType;
        private SonCombo.SIPLCombo FirstReturn;
        private SonCombo.SIPLCombo LastReturn;
        private SonCombo.SIPLCombo AnnSales;
        private SonCombo.SIPLCombo AnnPurchase;
        private SonCombo.SIPLCombo Filed;
        private sontext.SIPLtxt EFilingNo;
        private System.Windows.Forms.MaskedTextBox EFilingDate;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox id;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnSalesAnn;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnPurchaseAnn;
        private System.Windows.Forms.Panel panal1;
        private System.Windows.Forms.Label lblHeding;
        private System.Windows.Forms.DataGridView Dgv;
        private System.Windows.Forms.DataGridView Dgv1;
        private System.Windows.Forms.TextBox txtNetAmount;
        private System.Windows.Forms.TextBox txtTaxAmount;
        private System.Windows.Forms.TextBox txtGrossAmount;
        private System.Windows.Forms.TextBox txtLocalNetAmount;
        private System.Windows.Forms.TextBox txtLocalVatAmount;
        private System.Windows.Forms.TextBox txtLocalTotalAmount;
        private System.Windows.Forms.TextBox txtGrossNetAmount;
        private System.Windows.Forms.TextBox txtGrossTotal;
        private System.Windows.Forms.CheckBox chkTIN;
        private System.Windows.Forms.CheckBox chkSuspicious;
        private System.Windows.Forms.CheckBox chkNonFiler;
        private System.Windows.Forms.CheckBox chkShortFiler;
        private System.Windows.Forms.CheckBox chkRCCancel;
        private System.Windows.Forms.Button btnCheckTIN;
        private System.Windows.Forms.Button btnChkDealer;
        private System.Windows.Forms.Button btnBlank;
        private System.Windows.Forms.Button btnImport;
        private System.Windows.Forms.Button btnOk;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addNewRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip2;
        private System.Windows.Forms.ToolStripMenuItem addNewRowToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem1;

        DataSet Ds;
        SqlDataAdapter Da;
        // The saved rows of the shown return: J1 and J2 lines (tinvat, netamount, vatamount,
        // GrossTotal, id) and their J1/J2 local figures (RegReturnJDetails), filled by
        // LocalDisplayData, replaced by btnOk_Click and written by SaveDataGrid.
        DataTable DT_rsAnnJ1;
        DataTable DT_rsAnnJ2;
        DataTable DT_rsAnnJ3;
        DataTable DT_rsAnnJ4;
        DataRow dr_row;
        // True from Add until Edit: SaveDataGrid then runs the original-return rule only.
        bool mbaddflag;
        // "Sales" (J1, grid Dgv) or "Purchases" (J2, grid Dgv1): the annexure open in panal1.
        string jsection = "";
        DataGridViewTextBoxColumn VALIDTIN;
        // Keys of the dealer and the year looked up from their names in SaveDataGrid/DisplayRecord.
        int Custcode;
        int Yid;
        // TINs read from a dealer list workbook.
        string[] st;
        // Set by getDelearName: the dealer's name fit for a file name, the year, the annexure file
        // name and the desktop folder.
        string DelearName;
        string stryear;
        string filename;
        string Dirpath;
        Point PanelMouseDownLocation;
    }
}
