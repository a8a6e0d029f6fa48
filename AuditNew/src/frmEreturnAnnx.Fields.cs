using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    partial class frmEreturnAnnx
    {
        // Controls created by InitializeComponent (frmEreturnAnnx.Designer.cs), in its order.
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// button7_Click turns AutoScroll back on here when the entry panels are closed.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox2;
        private SonCombo.SIPLCombo LastReturn;
        private System.Windows.Forms.Label label32;
        private SonCombo.SIPLCombo FirstReturn;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.MaskedTextBox ToDate;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.MaskedTextBox FromDate;
        private System.Windows.Forms.Label label28;
        private SonCombo.SIPLCombo ReturnType;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.Label Label46;
        private System.Windows.Forms.Label Label44;
        private System.Windows.Forms.GroupBox groupBox10;
        private sontext.SIPLtxt EFilingNo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.MaskedTextBox EFilingDate;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label23;
        private SonCombo.SIPLCombo Filed;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Button btnAnnI;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Button btnAnnH;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Button btnAnnG;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button btnAnnD;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Button btnAnnC;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Button btnAnnJ2;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnAnnJ1;
        private System.Windows.Forms.Label label14;
        private sontext.SIPLtxt id;
        private SonCombo.SIPLCombo AnnD;
        private SonCombo.SIPLCombo AnnH;
        private SonCombo.SIPLCombo AnnJ2;
        private SonCombo.SIPLCombo AnnI;
        private SonCombo.SIPLCombo AnnCD;
        private SonCombo.SIPLCombo AnnGHI;
        private SonCombo.SIPLCombo AnnJ;
        private sontext.SIPLtxt tinvat;
        private SonCombo.SIPLCombo CustomerCode;
        private sontext.SIPLtxt sheetno;
        private SonCombo.SIPLCombo YearID;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Dgv1_KeyDown tests whether this panel is visible to choose between Dgv1 and Dgv2. So
        /// PanelGrid must be hidden whenever PanelJ is in use, or Enter and Delete act on the wrong
        /// grid.
        /// </summary>
        private System.Windows.Forms.Panel PanelGrid;
        private System.Windows.Forms.Button btnCheckTin;
        private sontext.SIPLtxt SIPLtxtAmountTotal5;
        private sontext.SIPLtxt SIPLtxtAmountTotal4;
        private sontext.SIPLtxt SIPLtxtAmountTotal3;
        private sontext.SIPLtxt SIPLtxtAmountTotal2;
        /// <summary>
        /// This is the Cancel of both entry panels. It clears only the changed flag of the current
        /// non-J annexure, so a cancelled J edit keeps mbAnnJ1 or mbAnnJ2 as they were.
        /// </summary>
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Button btnOk;
        private sontext.SIPLtxt SIPLtxtAmountTotal1;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label CaptionBar1;
        private System.Windows.Forms.GroupBox groupBox12;
        /// <summary>
        /// This grid is shared by annexures C, D, G, H and I. ClearGrid removes its columns, so the
        /// columns have to be built again for the chosen annexure before rows are added.
        /// </summary>
        private System.Windows.Forms.DataGridView Dgv1;
        /// <summary>
        /// Add row checks different required columns for each annexure. Delete row rebuilds the
        /// totals of whichever grid i_ButtonSelection points to.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem addNewRowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem deleteRowToolStripMenuItem;
        /// <summary>
        /// ClearGrid makes this button and cmdImport visible each time the grid is reset.
        /// </summary>
        private System.Windows.Forms.Button CmdExcel;
        private System.Windows.Forms.Button cmdImport;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Panel PanelJ;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Button btnJCheckTin;
        /// <summary>
        /// For J, boxes 1, 2 and 4 come from the first rsAnnJDetails row with the matching J1 or J2
        /// flag. Boxes 3, 5 and 8 are rebuilt by makeDetailCalc as the sums of the Dgv2 net, VAT
        /// and gross columns, so a row of 1000 net and 125 VAT adds 1000, 125 and 1125.
        /// </summary>
        private sontext.SIPLtxt SIPLtxtAmount8;
        private sontext.SIPLtxt SIPLtxtAmount7;
        private sontext.SIPLtxt SIPLtxtAmount6;
        private System.Windows.Forms.Label lblTotal2;
        private sontext.SIPLtxt SIPLtxtAmount5;
        private sontext.SIPLtxt SIPLtxtAmount4;
        private sontext.SIPLtxt SIPLtxtAmount3;
        private sontext.SIPLtxt SIPLtxtAmount2;
        private System.Windows.Forms.Button btnJCancel;
        private System.Windows.Forms.Button btnJOk;
        private sontext.SIPLtxt SIPLtxtAmount1;
        private System.Windows.Forms.Label lblTotal1;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Button btnmergetin;
        private System.Windows.Forms.CheckedListBox chklist;
        /// <summary>
        /// Dgv2 is the J grid. SetDataIntoGrid adds rows here without clearing it first. Column 4
        /// is overwritten with net plus VAT on every makeDetailCalc call, so any value typed into
        /// it is lost.
        /// </summary>
        private System.Windows.Forms.DataGridView Dgv2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnImporj;
        private System.Windows.Forms.Label label49;

        // Grid columns made in GenerateGrid1: the contractor combo of Annexure D and the hidden
        // TIN-status column of the J grid.
        private DataGridViewComboBoxColumn cmbType;
        private DataGridViewTextBoxColumn VALIDTIN;

        // The annexure shown in the grid panel: "C-C1", "D-D1", "G-G1", "H-H1", "I-I1", "J-J1", "J-J2".
        private string i_ButtonSelection = "";
        // The J section PanelJ is showing ("J1" or "J2"); the flag of its EReturnJDetails row.
        private string m_EntryType = "";
        // Set when an annexure is opened in this Add/Edit: SaveRecord rewrites only those tables.
        private bool mbAnnC, mbAnnD, mbAnnG, mbAnnH, mbAnnI, mbAnnJ1, mbAnnJ2;

        // Data holds the record's annexure tables (rsAnnC, rsAnnCtmp, rsAnnD, rsAnnGtmp, rsAnnH,
        // rsAnnHtmp, rsAnnI, rsAnnItmp, rsAnnJSuppliment, rsAnnJ2, rsAnnJDetails) that the grids edit
        // and SaveDataGrid writes back; Ds/Da/sql are the working query of the moment.
        private DataSet Data = new DataSet();
        private DataSet Ds;
        /// <summary>
        /// makeDetailCalc assigns a new adapter here on every C or D recalculation. Any adapter set
        /// up earlier does not survive a cell edit in those annexures.
        /// </summary>
        private SqlDataAdapter Da;
        /// <summary>
        /// A SqlCommandBuilder derives insert, update and delete commands from the select command
        /// of the adapter it is attached to.
        /// </summary>
        private SqlCommandBuilder ComBuilder;
        private string sql;

        // The TINs read from a check list workbook.
        private string[] st;

        // Set by getDelearName for the blank templates and the import file check.
        private string DelearName = "";
        private string filename = "";
        private string Dirpath = "";

        // Where the mouse went down on a panel's caption, for dragging the panel.
        private Point PanelMouseDownLocation;
    }
}
