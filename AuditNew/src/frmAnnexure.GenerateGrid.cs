/*
 * Lays out the editable annexure entry grids. GenerateGrid1 takes a section code, disables
 * fraMain, and appends the columns for that section to Dgv1, or to Dgv2 for the four J codes. Each
 * section is a separate if block that compares iFlag to its own literal, so one call builds at
 * most one layout. Several sections mark headers red by fixed column index, and those marks land
 * where intended only when the grid holds no columns as the block starts; only C-C1 clears Dgv1
 * itself. Employer, contractor and supplier drop-downs are filled by SQL queries through the
 * form's adapter and dataset fields, and each block ends by choosing which of PanelGrid, PanelE6
 * and PanelJ is visible.
 */
using System;
using System.Data.SqlClient;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.OleDb;
using System.Runtime.InteropServices.ComTypes;
using System.Runtime.InteropServices;
using AuditNew;



namespace AuditNew
{
    public partial class frmAnnexure : Form, AuditNew.Interfaces.Itest
    {
        #region Grid generation
        /// <summary>
        /// Builds the entry grid columns for one annexure section chosen by iFlag. The J sections
        /// fill Dgv2; every other section fills Dgv1. Only C-C1 clears the columns first. Every
        /// other branch adds to whatever columns the grid already holds, so the fixed header
        /// indexes below assume the grid starts empty. An unmatched iFlag adds nothing and only
        /// disables fraMain.
        /// </summary>
        private void GenerateGrid1(string iFlag)
        {
            // fraMain is disabled before any branch runs and is not re-enabled in this method. If
            // a database fill below throws, the exception leaves the frame disabled.
            fraMain.Enabled = false;
           
            // Column order for this section is ID, AuditID, FromDate, ToDate, DueDate, ReturnType,
            // FillingDate, PAYMENTTYPE, TAXPAIDAMOUNT, PaymentDate, INTERESTAMOUNT, INTERESTPAID,
            // which is indexes 0 to 11. The red headers below are set by index, so inserting or
            // reordering a column moves the red mark to a different header.
            if (iFlag == "A-A1")
            {
                // The hidden key columns are added first, which is why the first visible date sits
                // at index 2 rather than 0.
                Dgv1.Columns.Add("ID", "ID");
                // Visible = false keeps ID in the collection at index 0. It still counts when the
                // red headers below are picked by index, and code can still read it by name.
                Dgv1.Columns["ID"].Visible = false;
                // AuditID is added second, at index 1, and hidden the same way. Together the two
                // hidden columns push the first visible column to index 2.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                // The date columns use Mvat_Computation.CalendarColumn rather than a text column.
                // Name is the key for lookups by name; HeaderText is only the caption the user
                // sees.
                Mvat_Computation.CalendarColumn FromDate = new Mvat_Computation.CalendarColumn();
                FromDate.Name = "FromDate";
                FromDate.HeaderText = "From Date";
                // Contains with a string compares column names. The name tested here is DateFrom,
                // so FromDate is added whenever the grid has no column named DateFrom.
                if (!Dgv1.Columns.Contains("DateFrom"))
                {
                    this.Dgv1.Columns.Add(FromDate);
                }
                // Index 2 is FromDate only when the grid started empty and FromDate was actually
                // added above.
                Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

                // ToDate is meant for index 3. If FromDate had been skipped above, ToDate would
                // take index 2 and the red mark set at index 3 would fall on DueDate instead.
                Mvat_Computation.CalendarColumn ToDate = new Mvat_Computation.CalendarColumn();
                ToDate.Name = "ToDate";
                ToDate.HeaderText = "To Date";
                // As with FromDate, the name tested is DateTo rather than the name ToDate given
                // just above.
                if (!Dgv1.Columns.Contains("DateTo"))
                {
                    this.Dgv1.Columns.Add(ToDate);
                }
                Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

                // DueDate is the third date and the last column before the return type combo; with
                // an empty starting grid it lands at index 4.
                Mvat_Computation.CalendarColumn DueDate = new Mvat_Computation.CalendarColumn();
                DueDate.Name = "DueDate";
                DueDate.HeaderText = "Due Date";
                // The name tested here is DateDue, not the DueDate name given to the column.
                if (!Dgv1.Columns.Contains("DateDue"))
                {
                    this.Dgv1.Columns.Add(DueDate);
                }
                Dgv1.Columns[4].HeaderCell.Style.ForeColor = Color.Red;

                // This combo column keeps its own Items list and no DataSource is set, so its
                // choices are exactly the literal strings added below.
                DataGridViewComboBoxColumn cmb = new DataGridViewComboBoxColumn();
                cmb.Name = "ReturnType";
                cmb.HeaderText = "Return Type  ";
                // Width 100 gives the column a set starting width in pixels rather than the grid's
                // default.
                cmb.Width = 100;
                // With DisplayStyleForCurrentCellOnly, only the cell being edited shows its
                // drop-down button, and the other cells in the column are drawn like plain text.
                cmb.DisplayStyleForCurrentCellOnly = true;
                // The CST entry type changes only the fourth item, "Chalan III E" instead of
                // "Chalan". Stored cell values must match one of these strings exactly, or the
                // combo cell raises a DataError.
                if (m_EntryType != "CST")
                {
                    // Items appear in the drop-down in the order they are added, so Original is
                    // first for both entry types.
                    cmb.Items.Add("Original");
                    cmb.Items.Add("Revised");
                    cmb.Items.Add("Fresh");
                    cmb.Items.Add("Chalan");
                }
                else
                {
                    cmb.Items.Add("Original");
                    cmb.Items.Add("Revised");
                    cmb.Items.Add("Fresh");
                    cmb.Items.Add("Chalan III E");
                }

                // The column is added after its items are filled, so it joins the grid with its
                // full list. With ID, AuditID and the three dates already present it becomes index
                // 5.
                Dgv1.Columns.Add(cmb);
                // Alignment is set after the column is added. DefaultCellStyle belongs to the
                // column object, so setting it before or after the add has the same effect.
                cmb.DefaultCellStyle.Alignment =
              DataGridViewContentAlignment.MiddleRight;
                // NotSortable stops a header click from reordering the rows, so rows stay in the
                // order they were entered or loaded.
                cmb.SortMode = DataGridViewColumnSortMode.NotSortable;
                // Index 5 is ReturnType: two hidden keys plus three dates come before it.
                Dgv1.Columns[5].HeaderCell.Style.ForeColor = Color.Red;

                // FillingDate gets a starting width of 125, wider than the three dates above,
                // which keep the default width.
                Mvat_Computation.CalendarColumn FillingDate = new Mvat_Computation.CalendarColumn();
                FillingDate.Name = "FillingDate";
                FillingDate.HeaderText = "Filling Date";
                FillingDate.Width = 125;
                // Unlike the three dates above, this check tests the same name the column is
                // given. FillingDate is skipped only when a column named FillingDate is already
                // there, for example after an earlier call whose columns were not cleared; index 6
                // would then point at a different column.
                if (!Dgv1.Columns.Contains("FillingDate"))
                {
                    Dgv1.Columns.Add(FillingDate);
                }
                Dgv1.Columns[6].HeaderCell.Style.ForeColor = Color.Red;

                // PAYMENTTYPE is hidden but keeps its slot at index 7. Removing it would shift
                // TAXPAIDAMOUNT and PaymentDate down and break the index 9 header below.
                Dgv1.Columns.Add("PAYMENTTYPE", "PAYMENTTYPE");
                // Hidden like the key columns, so the user never sees or edits it and any value it
                // holds has to be set by code.
                Dgv1.Columns["PAYMENTTYPE"].Visible = false;

                // TAXPAIDAMOUNT is a plain text column. Nothing here limits input to numbers, so a
                // cell holds whatever text the user types.
                DataGridViewTextBoxColumn TAXPAIDAMOUNT = new DataGridViewTextBoxColumn();
                TAXPAIDAMOUNT.Name = "TAXPAIDAMOUNT";
                TAXPAIDAMOUNT.HeaderText = "Amount     ";
                // MinimumWidth 110 stops the user dragging the column narrower than that; B-B1
                // uses 100 for the same column.
                TAXPAIDAMOUNT.MinimumWidth = 110;
                TAXPAIDAMOUNT.ReadOnly = false;
                Dgv1.Columns.Add(TAXPAIDAMOUNT);
                // Amount columns are right aligned so that the digits of different rows line up by
                // their last place.
                TAXPAIDAMOUNT.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // PaymentDate is the fourth date column and follows the hidden PAYMENTTYPE and the
                // amount column.
                Mvat_Computation.CalendarColumn PaymentDate = new Mvat_Computation.CalendarColumn();
                PaymentDate.Name = "PaymentDate";
                PaymentDate.HeaderText = "Payment Date";
                // This check tests the same name the column gets, so it skips only a PaymentDate
                // that is already in the grid.
                if (!Dgv1.Columns.Contains("PaymentDate"))
                {
                    Dgv1.Columns.Add(PaymentDate);
                }
                // Index 9 is PaymentDate. The columns before it are ID 0, AuditID 1, FromDate 2,
                // ToDate 3, DueDate 4, ReturnType 5, FillingDate 6, PAYMENTTYPE 7 and
                // TAXPAIDAMOUNT 8.
                Dgv1.Columns[9].HeaderCell.Style.ForeColor = Color.Red;

                // With every column before it present, INTERESTAMOUNT lands at index 10, right
                // after PaymentDate.
                DataGridViewTextBoxColumn INTERESTAMOUNT = new DataGridViewTextBoxColumn();
                INTERESTAMOUNT.Name = "INTERESTAMOUNT";
                INTERESTAMOUNT.HeaderText = "Interest     ";
                INTERESTAMOUNT.MinimumWidth = 105;
                // Read-only, so the user cannot type an interest amount here; any value in this
                // column has to be written by code.
                INTERESTAMOUNT.ReadOnly = true;
                Dgv1.Columns.Add(INTERESTAMOUNT);
                INTERESTAMOUNT.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // INTERESTPAID is index 11, the last column of this section. Unlike INTERESTAMOUNT
                // beside it, the user can type into it.
                DataGridViewTextBoxColumn INTERESTPAID = new DataGridViewTextBoxColumn();
                INTERESTPAID.Name = "INTERESTPAID";
                INTERESTPAID.HeaderText = "Int. Paid ";
                INTERESTPAID.MinimumWidth = 105;
                INTERESTPAID.ReadOnly = false;
                Dgv1.Columns.Add(INTERESTPAID);
                INTERESTPAID.DefaultCellStyle.Alignment =
                   DataGridViewContentAlignment.MiddleRight;

                // The block ends by showing PanelGrid and hiding PanelE6 and PanelJ. Every Dgv1
                // section ends with these same three settings.
                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }
            //********************************************************
            if (iFlag == "A-A2")
            {
                // This section places the visible columns first (RAONo 0, Amount 1, RAODate 2) and
                // the hidden ENTRYTYPE, AuditID and ID columns after them. That is the reverse of
                // the A-A1 layout, so code that reads these columns by index must use this order.
                DataGridViewTextBoxColumn RAONo = new DataGridViewTextBoxColumn();
                // RAONo is the first column added, so with an empty grid it is index 0 and gets
                // the red header set a few lines below.
                RAONo.Name = "RAONo";
                RAONo.HeaderText = "RAO No.";
                RAONo.MinimumWidth = 125;
                RAONo.ReadOnly = false;
                Dgv1.Columns.Add(RAONo);
                // RAONo is left aligned like text, while the Amount column beside it is right
                // aligned.
                RAONo.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;
                Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

                // Amount follows at index 1. Its header is also set red, so both visible text
                // columns here have red captions.
                DataGridViewTextBoxColumn Amount = new DataGridViewTextBoxColumn();
                Amount.Name = "Amount";
                Amount.HeaderText = "Amount       ";
                Amount.MinimumWidth = 125;
                Amount.ReadOnly = false;
                Dgv1.Columns.Add(Amount);
                Amount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                Dgv1.Columns[1].HeaderCell.Style.ForeColor = Color.Red;

                // RAODate is the only date in this section and goes to index 2.
                Mvat_Computation.CalendarColumn RAODate = new Mvat_Computation.CalendarColumn();
                RAODate.Name = "RAODate";
                RAODate.HeaderText = "Date of RAO";
                // This check tests the same name it adds, so a repeat call with RAODate still
                // present skips it, and the red mark at index 2 would then fall on another column.
                if (!Dgv1.Columns.Contains("RAODate"))
                {
                    this.Dgv1.Columns.Add(RAODate);
                }
                Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

                // ENTRYTYPE is hidden and is only created here. Whatever value it needs has to be
                // set by code, since the user cannot see it.
                Dgv1.Columns.Add("ENTRYTYPE", "ENTRYTYPE");
                // With the three visible columns in place, ENTRYTYPE sits at index 3.
                Dgv1.Columns["ENTRYTYPE"].Visible = false;

                // AuditID is index 4 here, not 1 as in A-A1, so code that reads it by index has to
                // know which section built the grid.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;

                // ID is the last column, at index 5. Columns.Add with a name and a header creates
                // a text box column.
                Dgv1.Columns.Add("ID", "ID");
                Dgv1.Columns["ID"].Visible = false;

                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }
            //**********************************************************
            //B-B Form Column
            if (iFlag == "B-B1")
            {
                // Same layout and indexes as A-A1: PaymentDate ends up at 9 and ReturnType at 5.
                Dgv1.Columns.Add("ID", "ID");
                // ID and AuditID take indexes 0 and 1 and are hidden, exactly as in A-A1.
                Dgv1.Columns["ID"].Visible = false;
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                Mvat_Computation.CalendarColumn FromDate = new Mvat_Computation.CalendarColumn();
                FromDate.Name = "FromDate";
                FromDate.HeaderText = "From Date";
                // The same DateFrom name test as in A-A1 guards this add.
                if (!Dgv1.Columns.Contains("DateFrom"))
                {
                    this.Dgv1.Columns.Add(FromDate);
                }
                Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

                Mvat_Computation.CalendarColumn ToDate = new Mvat_Computation.CalendarColumn();
                ToDate.Name = "ToDate";
                ToDate.HeaderText = "To Date";
                if (!Dgv1.Columns.Contains("DateTo"))
                {
                    this.Dgv1.Columns.Add(ToDate);
                }
                Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

                Mvat_Computation.CalendarColumn DueDate = new Mvat_Computation.CalendarColumn();
                DueDate.Name = "DueDate";
                DueDate.HeaderText = "Due Date";
                if (!Dgv1.Columns.Contains("DateDue"))
                {
                    this.Dgv1.Columns.Add(DueDate);
                }
                Dgv1.Columns[4].HeaderCell.Style.ForeColor = Color.Red;

                DataGridViewComboBoxColumn cmb = new DataGridViewComboBoxColumn();
                cmb.Name = "ReturnType";
                // The caption has one trailing space where A-A1 has two. Only the caption differs;
                // the column name ReturnType is the same.
                cmb.HeaderText = "Return Type ";
                cmb.Width = 100;
                cmb.DisplayStyleForCurrentCellOnly = true;
                // Both arms add the same four items here, so in this section m_EntryType does not
                // change the return type list.
                if (m_EntryType != "CST")
                {
                    cmb.Items.Add("Original");
                    cmb.Items.Add("Revised");
                    cmb.Items.Add("Fresh");
                    cmb.Items.Add("Chalan");
                }
                else
                {
                    cmb.Items.Add("Original");
                    cmb.Items.Add("Revised");
                    cmb.Items.Add("Fresh");
                    cmb.Items.Add("Chalan");
                }

                // With ID, AuditID and the three dates already present, the combo ends up at index
                // 5.
                Dgv1.Columns.Add(cmb);
                cmb.DefaultCellStyle.Alignment =
              DataGridViewContentAlignment.MiddleRight;
                cmb.SortMode = DataGridViewColumnSortMode.NotSortable;
                Dgv1.Columns[5].HeaderCell.Style.ForeColor = Color.Red;

                Mvat_Computation.CalendarColumn FillingDate = new Mvat_Computation.CalendarColumn();
                FillingDate.Name = "FillingDate";
                FillingDate.HeaderText = "Filling Date";
                FillingDate.Width = 125;
                if (!Dgv1.Columns.Contains("FillingDate"))
                {
                    Dgv1.Columns.Add(FillingDate);
                }
                Dgv1.Columns[6].HeaderCell.Style.ForeColor = Color.Red;

                // PAYMENTTYPE is hidden at index 7 and holds that slot, so the amount sits at 8
                // and PaymentDate at 9.
                Dgv1.Columns.Add("PAYMENTTYPE", "PAYMENTTYPE");
                Dgv1.Columns["PAYMENTTYPE"].Visible = false;

                DataGridViewTextBoxColumn TAXPAIDAMOUNT = new DataGridViewTextBoxColumn();
                TAXPAIDAMOUNT.Name = "TAXPAIDAMOUNT";
                TAXPAIDAMOUNT.HeaderText = "Amount     ";
                // The amount columns in this section all use MinimumWidth 100, where A-A1 uses 110
                // and 105.
                TAXPAIDAMOUNT.MinimumWidth = 100;
                TAXPAIDAMOUNT.ReadOnly = false;
                Dgv1.Columns.Add(TAXPAIDAMOUNT);
                TAXPAIDAMOUNT.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                Mvat_Computation.CalendarColumn PaymentDate = new Mvat_Computation.CalendarColumn();
                PaymentDate.Name = "PaymentDate";
                PaymentDate.HeaderText = "Payment Date";
                if (!Dgv1.Columns.Contains("PaymentDate"))
                {
                    Dgv1.Columns.Add(PaymentDate);
                }
                // Index 9 is PaymentDate, counted the same way as in A-A1.
                Dgv1.Columns[9].HeaderCell.Style.ForeColor = Color.Red;

                DataGridViewTextBoxColumn INTERESTAMOUNT = new DataGridViewTextBoxColumn();
                INTERESTAMOUNT.Name = "INTERESTAMOUNT";
                INTERESTAMOUNT.HeaderText = "Interest     ";
                INTERESTAMOUNT.MinimumWidth = 100;
                // INTERESTAMOUNT is read-only here as in A-A1, so in both sections the interest
                // figure cannot be typed by the user.
                INTERESTAMOUNT.ReadOnly = true;
                Dgv1.Columns.Add(INTERESTAMOUNT);
                INTERESTAMOUNT.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn INTERESTPAID = new DataGridViewTextBoxColumn();
                INTERESTPAID.Name = "INTERESTPAID";
                // Only the caption spacing differs from A-A1; the name INTERESTPAID is the same.
                INTERESTPAID.HeaderText = "Int. Paid     ";
                INTERESTPAID.MinimumWidth = 100;
                INTERESTPAID.ReadOnly = false;
                Dgv1.Columns.Add(INTERESTPAID);
                INTERESTPAID.DefaultCellStyle.Alignment =
                   DataGridViewContentAlignment.MiddleRight;

                // Panels are set as in every other Dgv1 section: PanelGrid shown, PanelE6 and
                // PanelJ hidden.
                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;

            }
            //********************************************************
            if (iFlag == "B-B2")
            {
                // Same layout as A-A2: visible columns at 0 to 2, hidden keys after.
                DataGridViewTextBoxColumn RAONo = new DataGridViewTextBoxColumn();
                // This block repeats A-A2 column for column, so RAONo again starts at index 0.
                RAONo.Name = "RAONo";
                RAONo.HeaderText = "RAO No.";
                RAONo.MinimumWidth = 125;
                RAONo.ReadOnly = false;
                Dgv1.Columns.Add(RAONo);
                RAONo.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;
                Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

                DataGridViewTextBoxColumn Amount = new DataGridViewTextBoxColumn();
                Amount.Name = "Amount";
                Amount.HeaderText = "Amount       ";
                Amount.MinimumWidth = 125;
                Amount.ReadOnly = false;
                Dgv1.Columns.Add(Amount);
                Amount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                Dgv1.Columns[1].HeaderCell.Style.ForeColor = Color.Red;

                // RAODate lands at index 2, guarded by a check on its own name.
                Mvat_Computation.CalendarColumn RAODate = new Mvat_Computation.CalendarColumn();
                RAODate.Name = "RAODate";
                RAODate.HeaderText = "Date of RAO";
                if (!Dgv1.Columns.Contains("RAODate"))
                {
                    this.Dgv1.Columns.Add(RAODate);
                }
                Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

                // ENTRYTYPE, AuditID and ID follow at indexes 3, 4 and 5, as in A-A2.
                Dgv1.Columns.Add("ENTRYTYPE", "ENTRYTYPE");
                Dgv1.Columns["ENTRYTYPE"].Visible = false;

                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;

                Dgv1.Columns.Add("ID", "ID");
                Dgv1.Columns["ID"].Visible = false;

                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }
            // Only indexes 0 and 3 are marked red in this section: the employer and the
            // certificate date.
            if (iFlag == "C-C1")
            {
                // This is the only branch that clears the columns itself, so it starts from index
                // 0 whatever the grid held before.
                Dgv1.Columns.Clear();
                // The employer combo is created first, so after the Clear it is always index 0.
                DataGridViewComboBoxColumn cmbname = new DataGridViewComboBoxColumn();
                cmbname.Name = "EmployerName";
                cmbname.HeaderText = "Employer   ";
                // Width 150 is only the starting width; this combo sets no MinimumWidth.
                cmbname.Width = 150;
                cmbname.DisplayStyleForCurrentCellOnly = true;
           
                // The column is added before its data source is set. The binding below then
                // updates the column already in the grid.
                Dgv1.Columns.Add(cmbname);
                cmbname.DefaultCellStyle.Alignment =
              DataGridViewContentAlignment.MiddleRight;
                cmbname.SortMode = DataGridViewColumnSortMode.NotSortable;
                Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

                // Ds and Da are fields and are replaced on each call. The table bound to this
                // combo column is the one created here, so a later call that reassigns Ds does not
                // unbind it.
                Ds = new DataSet();
                Da = new SqlDataAdapter();
                String Str1 = "";
                // EmployerName is returned as Disp and EmployerID as cc. Only Disp is bound below,
                // so the cell stores the employer name, not the ID.
                Str1 = "select EmployerName as Disp,EmployerID as cc from EmployerMaster order by EmployerName";
                // Fill opens and closes Con itself if it is closed. A failed query throws
                // SqlException out of this method.
                Da = new SqlDataAdapter(Str1, Con);
                // Fill creates a table named Fill in the new dataset. If EmployerMaster has no
                // rows, the table is empty and the drop-down offers no names.
                Da.Fill(Ds, "Fill");
                // The data source is cleared before ValueMember and DisplayMember are set.
                // Changing the members while the column is still bound would make the grid check
                // the new member names against the old table.
                cmbname.DataSource = null;
                // ValueMember is the name column, so two employers with the same name cannot be
                // told apart by cell value.
                cmbname.ValueMember = "Disp";
                // DisplayMember and ValueMember both name Disp, so the text shown and the value
                // stored in the cell are the same string.
                cmbname.DisplayMember = "Disp";
                // The list comes from the Fill table of the dataset created in this call, in the
                // order given by the query's order by EmployerName.
                cmbname.DataSource = Ds.Tables["Fill"];

                // Address is index 1 and is right aligned, although it holds text.
                DataGridViewTextBoxColumn Address = new DataGridViewTextBoxColumn();
                Address.Name = "Address";
                Address.HeaderText = "Emp Address     ";
                Address.MinimumWidth = 150;
                Address.ReadOnly = false;
                Dgv1.Columns.Add(Address);
                Address.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // TINNo is index 2 and right aligned here, while D-D1 aligns its TINNo column to
                // the left.
                DataGridViewTextBoxColumn TINNo = new DataGridViewTextBoxColumn();
                TINNo.Name = "TINNo";
                TINNo.HeaderText = "TIN NO     ";
                TINNo.MinimumWidth = 150;
                TINNo.ReadOnly = false;
                Dgv1.Columns.Add(TINNo);
                TINNo.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                Mvat_Computation.CalendarColumn CertificateDate = new Mvat_Computation.CalendarColumn();
                CertificateDate.Name = "CertificateDate";
                CertificateDate.HeaderText = "Cert. Date";
                // After the Clear, the only columns present are EmployerName, Address and TINNo,
                // so this same-name check always passes here and CertificateDate always lands at
                // index 3.
                if (!Dgv1.Columns.Contains("CertificateDate"))
                {
                    this.Dgv1.Columns.Add(CertificateDate);
                }
                // Index 3 is CertificateDate, after EmployerName, Address and TINNo.
                Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

                // TDSAmount is index 4 and is the only amount column in this section.
                DataGridViewTextBoxColumn TDSAmount = new DataGridViewTextBoxColumn();
                TDSAmount.Name = "TDSAmount";
                TDSAmount.HeaderText = "Amount     ";
                TDSAmount.MinimumWidth = 100;
                TDSAmount.ReadOnly = false;
                Dgv1.Columns.Add(TDSAmount);
                TDSAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // AuditID is the last column here (index 5). This section has no hidden ID column.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                // The interest total boxes are hidden only in this branch and are not made visible
                // again by this method.
                txtInterestTotal.Visible = false;
                txtInterestPaid.Visible = false;
                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }
            //******************************************************************************
            if (iFlag == "D-D1")
            {
               
                // cmbType is a field, reassigned here and in the E sections, so after this call it
                // refers to the column of the last section built.
                cmbType = new DataGridViewComboBoxColumn();
                // The Name ContractorName is the key for lookups by name. It happens to equal the
                // DisplayMember field name, but the two are set separately.
                cmbType.Name = "ContractorName";
                cmbType.HeaderText = "ContractorName";
                cmbType.DisplayStyleForCurrentCellOnly = true;
                // select * means the Contractor table must have both CustomerCode and
                // ContractorName columns, or the binding below fails when the grid shows the
                // column.
                String Str1 = "select * from Contractor order by ContractorName";
                // A new adapter is built on the query, replacing whatever adapter the field held
                // before.
                Da = new SqlDataAdapter(Str1, Con);
                Ds = new DataSet();
                // Fill puts the rows in a table named Scheme. An empty Contractor table leaves the
                // drop-down with no entries.
                Da.Fill(Ds, "Scheme");
                // The data source is cleared before the members change, in the same order used for
                // the employer and supplier combos.
                cmbType.DataSource = null;
                // Unlike the employer and supplier lists, the stored value here is CustomerCode
                // while the name is displayed. Cell values therefore have to be codes, not names.
                cmbType.ValueMember = "CustomerCode";
                cmbType.DisplayMember = "ContractorName";
                // The combo is bound to the Scheme table of the dataset created just above, sorted
                // by ContractorName as the query orders it.
                cmbType.DataSource = Ds.Tables["Scheme"];
                // The check is on this column object. A column created just above cannot already
                // be in the collection, so it is added whenever this branch runs.
                if (!Dgv1.Columns.Contains(cmbType))
                {
                    Dgv1.Columns.Add(cmbType);
                }

                // This branch does not clear the grid, so index 0 is ContractorName only when Dgv1
                // had no columns before the block ran.
                Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;


                // TINNo is index 1 and left aligned in this section.
                DataGridViewTextBoxColumn TINNo = new DataGridViewTextBoxColumn();
                TINNo.Name = "TINNo";
                TINNo.HeaderText = "TIN No        ";
                TINNo.MinimumWidth = 125;
                TINNo.ReadOnly = false;
                Dgv1.Columns.Add(TINNo);
                TINNo.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;

                // TDSMadeAmt is index 2 and editable.
                DataGridViewTextBoxColumn TDSMadeAmt = new DataGridViewTextBoxColumn();
                TDSMadeAmt.Name = "TDSMadeAmt";
                TDSMadeAmt.HeaderText = "TDS Made Amt";
                TDSMadeAmt.MinimumWidth = 125;
                TDSMadeAmt.ReadOnly = false;
                Dgv1.Columns.Add(TDSMadeAmt);
                TDSMadeAmt.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // TaxToBeDeducted is index 3, with a MinimumWidth of 150 to fit its caption.
                DataGridViewTextBoxColumn TaxToBeDeducted = new DataGridViewTextBoxColumn();
                TaxToBeDeducted.Name = "TaxToBeDeducted";
                TaxToBeDeducted.HeaderText = "TDS To Be Deduct";
                TaxToBeDeducted.MinimumWidth = 150;
                TaxToBeDeducted.ReadOnly = false;
                Dgv1.Columns.Add(TaxToBeDeducted);
                TaxToBeDeducted.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // TaxDeducted is index 4.
                DataGridViewTextBoxColumn TaxDeducted = new DataGridViewTextBoxColumn();
                TaxDeducted.Name = "TaxDeducted";
                TaxDeducted.HeaderText = "TDS Deduct";
                TaxDeducted.MinimumWidth = 150;
                TaxDeducted.ReadOnly = false;
                Dgv1.Columns.Add(TaxDeducted);
                TaxDeducted.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // InterestPayable is index 5 and editable here, unlike the read-only interest
                // column of the A and B return sections.
                DataGridViewTextBoxColumn InterestPayable = new DataGridViewTextBoxColumn();
                InterestPayable.Name = "InterestPayable";
                InterestPayable.HeaderText = "Interest Payable";
                InterestPayable.MinimumWidth = 150;
                InterestPayable.ReadOnly = false;
                Dgv1.Columns.Add(InterestPayable);
                InterestPayable.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // AmountPaid is index 6, the last visible column in this section.
                DataGridViewTextBoxColumn AmountPaid = new DataGridViewTextBoxColumn();
                AmountPaid.Name = "AmountPaid";
                AmountPaid.HeaderText = "Amount Paid";
                AmountPaid.MinimumWidth = 150;
                AmountPaid.ReadOnly = false;
                Dgv1.Columns.Add(AmountPaid);
                AmountPaid.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // AuditID is hidden at index 7; this section has no ID column.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }
            //*************************************************************
            if (iFlag == "E-E1")
            {
                // A new combo is assigned to cmbType, so from here on the field refers to this
                // rate column and no longer to any contractor or earlier rate column.
                cmbType = new DataGridViewComboBoxColumn();
                cmbType.Name = "Taxrate";
                cmbType.HeaderText = "Tax Rate";
                cmbType.DisplayStyleForCurrentCellOnly = true;
                cmbType.Items.Add("1");
                cmbType.Items.Add("4");
                cmbType.Items.Add("5");
                cmbType.Items.Add("8");
                cmbType.Items.Add("12.50");
                cmbType.Items.Add("20");
                cmbType.Items.Add("25");
                // MinimumWidth is 100. No alignment or SortMode is set on this combo, so both keep
                // their column defaults.
                cmbType.MinimumWidth = 100;
                // With an empty starting grid the rate combo is index 0 and gets the red header
                // below.
                Dgv1.Columns.Add(cmbType);

                Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

                // NetAmount is index 1 and editable.
                DataGridViewTextBoxColumn NetAmount = new DataGridViewTextBoxColumn();
                NetAmount.Name = "NetAmount";
                NetAmount.HeaderText = "Net Amount";
                NetAmount.MinimumWidth = 110;
                NetAmount.ReadOnly = false;
                Dgv1.Columns.Add(NetAmount);
                NetAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                // Both the rate (0) and NetAmount (1) headers are red here, while E-E2 and E-E3
                // mark only index 0.
                Dgv1.Columns[1].HeaderCell.Style.ForeColor = Color.Red;


                // TaxAmount is index 2 and editable, so nothing in this method ties it to the
                // chosen rate and the net amount.
                DataGridViewTextBoxColumn TaxAmount = new DataGridViewTextBoxColumn();
                TaxAmount.Name = "TaxAmount";
                TaxAmount.HeaderText = "Tax Amount";
                TaxAmount.MinimumWidth = 110;
                TaxAmount.ReadOnly = false;
                Dgv1.Columns.Add(TaxAmount);
                TaxAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // GrossAmount is index 3, and its ReadOnly is false in this section only.
                DataGridViewTextBoxColumn GrossAmount = new DataGridViewTextBoxColumn();
                GrossAmount.Name = "GrossAmount";
                GrossAmount.HeaderText = "Gross Amount";
                GrossAmount.MinimumWidth = 125;
                GrossAmount.ReadOnly = false;
                Dgv1.Columns.Add(GrossAmount);
                GrossAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // AuditID is hidden at index 4.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }
            // The set-off items are plain labels. Any matching against them elsewhere depends on
            // these exact strings, including the parentheses.
            if (iFlag == "E-E2")
            {
                //SetOff  :=  54(a) to 54(k)
                cmbType = new DataGridViewComboBoxColumn();
                // The Name is Setoff, and the column holds one of the set-off item codes listed
                // below rather than a rate.
                cmbType.Name = "Setoff";
                cmbType.HeaderText = "Set off";
                cmbType.DisplayStyleForCurrentCellOnly = true;
                // Eleven items, 54(a) through 54(k), appear in the drop-down in that order.
                cmbType.Items.Add("54(a)");
                cmbType.Items.Add("54(b)");
                cmbType.Items.Add("54(c)");
                cmbType.Items.Add("54(d)");
                cmbType.Items.Add("54(e)");
                cmbType.Items.Add("54(f)");
                cmbType.Items.Add("54(g)");
                cmbType.Items.Add("54(h)");
                cmbType.Items.Add("54(i)");
                cmbType.Items.Add("54(j)");
                cmbType.Items.Add("54(k)");
                cmbType.MinimumWidth = 100;
                // The Set off combo is index 0 and carries the only red header in this section.
                Dgv1.Columns.Add(cmbType);
                Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

                // NetAmount is index 1 and its header stays in the default color.
                DataGridViewTextBoxColumn NetAmount = new DataGridViewTextBoxColumn();
                NetAmount.Name = "NetAmount";
                NetAmount.HeaderText = "Net Amount";
                NetAmount.MinimumWidth = 110;
                NetAmount.ReadOnly = false;
                Dgv1.Columns.Add(NetAmount);
                NetAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;


                // TaxAmount is index 2 and editable.
                DataGridViewTextBoxColumn TaxAmount = new DataGridViewTextBoxColumn();
                TaxAmount.Name = "TaxAmount";
                TaxAmount.HeaderText = "Tax Amount";
                TaxAmount.MinimumWidth = 110;
                TaxAmount.ReadOnly = false;
                Dgv1.Columns.Add(TaxAmount);
                TaxAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn GrossAmount = new DataGridViewTextBoxColumn();
                GrossAmount.Name = "GrossAmount";
                GrossAmount.HeaderText = "Gross Amount";
                GrossAmount.MinimumWidth = 125;
                // GrossAmount is read-only here and in E-E3 and E-E5, but it is editable in E-E1.
                GrossAmount.ReadOnly = true;
                // GrossAmount is index 3 and read-only.
                Dgv1.Columns.Add(GrossAmount);
                GrossAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // AuditID is hidden at index 4.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }
            // This block builds the same columns as E-E1 with the same rate strings. The
            // differences are that NetAmount's header is not marked red and GrossAmount is
            // read-only.
            if (iFlag == "E-E3")
            {
                cmbType = new DataGridViewComboBoxColumn();
                cmbType.Name = "Taxrate";
                cmbType.HeaderText = "Tax Rate";
                cmbType.DisplayStyleForCurrentCellOnly = true;
                // These are the same seven rate strings as in E-E1, "12.50" included.
                cmbType.Items.Add("1");
                cmbType.Items.Add("4");
                cmbType.Items.Add("5");
                cmbType.Items.Add("8");
                cmbType.Items.Add("12.50");
                cmbType.Items.Add("20");
                cmbType.Items.Add("25");
                cmbType.MinimumWidth = 100;
                Dgv1.Columns.Add(cmbType);
                Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

                // NetAmount is index 1.
                DataGridViewTextBoxColumn NetAmount = new DataGridViewTextBoxColumn();
                NetAmount.Name = "NetAmount";
                NetAmount.HeaderText = "Net Amount";
                NetAmount.MinimumWidth = 110;
                NetAmount.ReadOnly = false;
                Dgv1.Columns.Add(NetAmount);
                NetAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;


                // TaxAmount is index 2.
                DataGridViewTextBoxColumn TaxAmount = new DataGridViewTextBoxColumn();
                TaxAmount.Name = "TaxAmount";
                TaxAmount.HeaderText = "Tax Amount";
                TaxAmount.MinimumWidth = 110;
                TaxAmount.ReadOnly = false;
                Dgv1.Columns.Add(TaxAmount);
                TaxAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn GrossAmount = new DataGridViewTextBoxColumn();
                GrossAmount.Name = "GrossAmount";
                GrossAmount.HeaderText = "Gross Amount";
                GrossAmount.MinimumWidth = 125;
                // GrossAmount is read-only at index 3.
                GrossAmount.ReadOnly = true;
                Dgv1.Columns.Add(GrossAmount);
                GrossAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // AuditID is hidden at index 4.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }
            // The 53(6), 53(7) sub-items are separate entries, so "53(7)" and "53(7)(a)" are
            // distinct values.
            if (iFlag == "E-E4")
            {
                //SetOff  :=  53(1), 53(2), 53(3), 53(4), 53(5), 53(6)(a), 53(6)(b), 53(7), 53(7)(a), 53(7)(b),  53(10)
                cmbType = new DataGridViewComboBoxColumn();
                // This column is named SetOffName, while E-E2 uses Setoff. Code that looks the
                // column up by name has to use the name of the section.
                cmbType.Name = "SetOffName";
                cmbType.HeaderText = "Set off";
                cmbType.DisplayStyleForCurrentCellOnly = true;
                // Eleven items are added. Sub-items use nested parentheses such as 53(6)(a), and
                // each one is a separate entry.
                cmbType.Items.Add("53(1)");
                cmbType.Items.Add("53(2)");
                cmbType.Items.Add("53(3)");
                cmbType.Items.Add("53(4)");
                cmbType.Items.Add("53(5)");
                cmbType.Items.Add("53(6)(a)");
                cmbType.Items.Add("53(6)(b)");
                cmbType.Items.Add("53(7)");
                cmbType.Items.Add("53(7)(a)");
                cmbType.Items.Add("53(7)(b)");
                cmbType.Items.Add("53(10)");
                // MinimumWidth 100 matches the other E section combos.
                cmbType.MinimumWidth = 100;
                    Dgv1.Columns.Add(cmbType);
                // SetOffName is index 0 and the only red header here.
                Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

                // NetAmount is index 1 and editable.
                DataGridViewTextBoxColumn NetAmount = new DataGridViewTextBoxColumn();
                NetAmount.Name = "NetAmount";
                NetAmount.HeaderText = "Net Amount";
                NetAmount.MinimumWidth = 110;
                NetAmount.ReadOnly = false;
                Dgv1.Columns.Add(NetAmount);
                NetAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;


                // TaxAmount is index 2 and editable.
                DataGridViewTextBoxColumn TaxAmount = new DataGridViewTextBoxColumn();
                TaxAmount.Name = "TaxAmount";
                TaxAmount.HeaderText = "Tax Amount";
                TaxAmount.MinimumWidth = 110;
                TaxAmount.ReadOnly = false;
                Dgv1.Columns.Add(TaxAmount);
                TaxAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // Total is index 3.
                DataGridViewTextBoxColumn Total = new DataGridViewTextBoxColumn();
                Total.Name = "Total";
                Total.HeaderText = "Total";
                Total.MinimumWidth = 110;
                // Total and TaxAmtforSetOff are read-only, so the user enters only NetAmount,
                // TaxAmount and Reduction. The read-only values must be filled by code.
                Total.ReadOnly = true;
                Dgv1.Columns.Add(Total);
                Total.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;


                // Reduction is index 4 and is the one editable column after Total.
                DataGridViewTextBoxColumn Reduction = new DataGridViewTextBoxColumn();
                Reduction.Name = "Reduction";
                Reduction.HeaderText = "Reduction  ";
                Reduction.MinimumWidth = 110;
                Reduction.ReadOnly = false;
                Dgv1.Columns.Add(Reduction);
                Reduction.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // TaxAmtforSetOff is index 5, with the caption Eligible Setoff.
                DataGridViewTextBoxColumn TaxAmtforSetOff = new DataGridViewTextBoxColumn();
                TaxAmtforSetOff.Name = "TaxAmtforSetOff";
                TaxAmtforSetOff.HeaderText = "Eligible Setoff";
                TaxAmtforSetOff.MinimumWidth = 125;
                TaxAmtforSetOff.ReadOnly = true;
                Dgv1.Columns.Add(TaxAmtforSetOff);
                TaxAmtforSetOff.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // AuditID is hidden at index 6. That is later than in the other E sections because
                // this one has two extra columns.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }
            if (iFlag == "E-E5")
            {
                // The rate list is the same as in E-E1; in this section only the NetAmount caption
                // and width differ.
                cmbType = new DataGridViewComboBoxColumn();
                cmbType.Name = "Taxrate";
                cmbType.HeaderText = "Tax Rate";
                cmbType.DisplayStyleForCurrentCellOnly = true;
                //For Purchase Value
                cmbType.Items.Add("1");
                cmbType.Items.Add("4");
                cmbType.Items.Add("5");
                cmbType.Items.Add("8");
                cmbType.Items.Add("12.50");
                cmbType.Items.Add("20");
                cmbType.Items.Add("25");
                cmbType.MinimumWidth = 100;
                Dgv1.Columns.Add(cmbType);

                Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

                // The column keeps the name NetAmount while its caption reads Net Purchase Value,
                // so lookups by name work as in E-E1.
                DataGridViewTextBoxColumn NetAmount = new DataGridViewTextBoxColumn();
                NetAmount.Name = "NetAmount";
                NetAmount.HeaderText = "Net Purchase Value";
                // MinimumWidth 150 is wider than the other NetAmount columns, so the longer
                // caption fits.
                NetAmount.MinimumWidth = 150;
                NetAmount.ReadOnly = false;
                Dgv1.Columns.Add(NetAmount);
                NetAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                // Index 1 is marked red here, as in E-E1 and unlike E-E2 to E-E4.
                Dgv1.Columns[1].HeaderCell.Style.ForeColor = Color.Red;


                // TaxAmount is index 2.
                DataGridViewTextBoxColumn TaxAmount = new DataGridViewTextBoxColumn();
                TaxAmount.Name = "TaxAmount";
                TaxAmount.HeaderText = "Tax Amount";
                TaxAmount.MinimumWidth = 110;
                TaxAmount.ReadOnly = false;
                Dgv1.Columns.Add(TaxAmount);
                TaxAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn GrossAmount = new DataGridViewTextBoxColumn();
                GrossAmount.Name = "GrossAmount";
                GrossAmount.HeaderText = "Gross Amount";
                GrossAmount.MinimumWidth = 125;
                // GrossAmount is read-only at index 3.
                GrossAmount.ReadOnly = true;
                Dgv1.Columns.Add(GrossAmount);
                GrossAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // AuditID is hidden at index 4.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }

            // This section has no combo column and does not assign cmbType, so the field still
            // refers to the column from whichever earlier call last set it.
            if (iFlag == "E-E6")
            {

                // Tax rate is a read-only text column here, not a combo. Rows must be supplied by
                // code, because the user cannot enter a rate.
                DataGridViewTextBoxColumn Taxrate = new DataGridViewTextBoxColumn();
                // The name Taxrate is the same as the rate combos of E-E1, E-E3 and E-E5, but this
                // column is a text box column. Code that treats the Taxrate column as a combo
                // would not hold for this section.
                Taxrate.Name = "Taxrate";
                Taxrate.HeaderText = "Tax Rate";
                Taxrate.MinimumWidth = 100;
                Taxrate.ReadOnly = true;
                Dgv1.Columns.Add(Taxrate);
                // The rate is left aligned here, while the amount columns that follow are right
                // aligned.
                Taxrate.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;
                Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;


                // SetoffDealer is index 1 and red, with MinimumWidth 200 for its longer caption.
                DataGridViewTextBoxColumn SetoffDealer = new DataGridViewTextBoxColumn();
                SetoffDealer.Name = "SetoffDealer";
                SetoffDealer.HeaderText = "Set off claimed by Dealer";
                SetoffDealer.MinimumWidth = 200;
                SetoffDealer.ReadOnly = false;
                Dgv1.Columns.Add(SetoffDealer);
                SetoffDealer.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                Dgv1.Columns[1].HeaderCell.Style.ForeColor = Color.Red;

                // SetoffAuditor is index 2 and editable.
                DataGridViewTextBoxColumn SetoffAuditor = new DataGridViewTextBoxColumn();
                SetoffAuditor.Name = "SetoffAuditor";
                SetoffAuditor.HeaderText = "Set off Auditor";
                SetoffAuditor.MinimumWidth = 125;
                SetoffAuditor.ReadOnly = false;
                Dgv1.Columns.Add(SetoffAuditor);
                SetoffAuditor.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;


                // Difference is index 3.
                DataGridViewTextBoxColumn Difference = new DataGridViewTextBoxColumn();
                Difference.Name = "Difference";
                Difference.HeaderText = "Difference";
                Difference.MinimumWidth = 125;
                // Difference is read-only. It is labelled as dealer against auditor set-off, but
                // nothing in this method computes it.
                Difference.ReadOnly = true;
                Dgv1.Columns.Add(Difference);
                Difference.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;


                // AuditID is hidden at index 4.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                PanelGrid.Visible = true;
                // PanelE6 is hidden even for the E-E6 section itself; the grid panel is used
                // instead.
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }

            //Form H
            if (iFlag == "H-H1")
            {
                // Column order here is SupplierName 0, TINVAT 1, InvoiceNo 2, InvoiceDate 3,
                // TaxableAmount 4, TaxRate 5, TaxAmountCo8 6, AuditID 7.
                DataGridViewComboBoxColumn cmbname = new DataGridViewComboBoxColumn();
                // The supplier combo is the first column, index 0 with an empty grid.
                cmbname.Name = "SupplierName";
                cmbname.HeaderText = "Supplier   ";
                cmbname.Width = 150;
                cmbname.DisplayStyleForCurrentCellOnly = true;

                // As in C-C1, the column is added first and bound to its list afterwards.
                Dgv1.Columns.Add(cmbname);
                cmbname.DefaultCellStyle.Alignment =
              DataGridViewContentAlignment.MiddleRight;
                cmbname.SortMode = DataGridViewColumnSortMode.NotSortable;
            Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;


             // A new dataset is created, and the binding below uses this one.
             Ds = new DataSet();
                Da = new SqlDataAdapter();
                String Str1 = "";
                // Same pattern as the employer list: the cell stores the supplier name through
                // Disp, and the SupplierID in cc is not bound.
                Str1 = "select SupplierName as Disp,SupplierID as cc from Supplier order by SupplierName";
                Da = new SqlDataAdapter(Str1, Con);
                // Fill creates a table named Fill. An empty Supplier table leaves the drop-down
                // with no choices.
                Da.Fill(Ds, "Fill");
                cmbname.DataSource = null;
                cmbname.ValueMember = "Disp";
                cmbname.DisplayMember = "Disp";
                // The bound list is ordered by SupplierName as the query returns it.
                cmbname.DataSource = Ds.Tables["Fill"];
              

                // TINVAT is index 1 and editable text.
                DataGridViewTextBoxColumn TINVAT = new DataGridViewTextBoxColumn();
                TINVAT.Name = "TINVAT";
                TINVAT.HeaderText = "TIN";
                TINVAT.MinimumWidth = 150;
                TINVAT.ReadOnly = false;
                Dgv1.Columns.Add(TINVAT);
                TINVAT.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // InvoiceNo is index 2 and right aligned.
                DataGridViewTextBoxColumn InvoiceNo = new DataGridViewTextBoxColumn();
                InvoiceNo.Name = "InvoiceNo";
                InvoiceNo.HeaderText = "Inv. No.";
                InvoiceNo.MinimumWidth = 150;
                InvoiceNo.ReadOnly = false;
                Dgv1.Columns.Add(InvoiceNo);
                InvoiceNo.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                // Index 2 is InvoiceNo. The TIN header at index 1 is not marked red.
                Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

                Mvat_Computation.CalendarColumn InvoiceDate = new Mvat_Computation.CalendarColumn();
                InvoiceDate.Name = "InvoiceDate";
                InvoiceDate.HeaderText = "Inv. Date";
                // This check tests the same name the column is given, so only an InvoiceDate
                // already in the grid is skipped.
                if (!Dgv1.Columns.Contains("InvoiceDate"))
                {
                    this.Dgv1.Columns.Add(InvoiceDate);
                }
                // Index 3 is InvoiceDate when it was added above.
                Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

                // TaxableAmount is index 4 and editable.
                DataGridViewTextBoxColumn TaxableAmount = new DataGridViewTextBoxColumn();
                TaxableAmount.Name = "TaxableAmount";
                TaxableAmount.HeaderText = "Taxable Amt.";
                TaxableAmount.MinimumWidth = 125;
                TaxableAmount.ReadOnly = false;
                Dgv1.Columns.Add(TaxableAmount);
                TaxableAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                //TaxRate     :=  "1", "4", "5", "8", "12.5", "20" & "25"
                DataGridViewComboBoxColumn cmbTaxRate = new DataGridViewComboBoxColumn();
                // The name is TaxRate with a capital R, while the E sections name their rate
                // column Taxrate.
                cmbTaxRate.Name = "TaxRate";
                cmbTaxRate.HeaderText = "Tax %";
                // Width 75 makes this the narrowest column in the section.
                cmbTaxRate.Width = 75;
                cmbTaxRate.DisplayStyleForCurrentCellOnly = true;
                cmbTaxRate.Items.Add("1");
                cmbTaxRate.Items.Add("4");
                cmbTaxRate.Items.Add("5");
                cmbTaxRate.Items.Add("8");
                // The value here is "12.5", while the E sections use "12.50", so a rate saved from
                // this grid does not match the E lists.
                cmbTaxRate.Items.Add("12.5");
                cmbTaxRate.Items.Add("20");
                cmbTaxRate.Items.Add("25");
                // The rate combo is index 5 and has no red header.
                Dgv1.Columns.Add(cmbTaxRate);
                cmbTaxRate.DefaultCellStyle.Alignment =
              DataGridViewContentAlignment.MiddleRight;
                cmbTaxRate.SortMode = DataGridViewColumnSortMode.NotSortable;

                // TaxAmountCo8 is index 6.
                DataGridViewTextBoxColumn TaxAmountCo8 = new DataGridViewTextBoxColumn();
                TaxAmountCo8.Name = "TaxAmountCo8";
                TaxAmountCo8.HeaderText = "Amt. of Tax";
                TaxAmountCo8.MinimumWidth = 125;
                // Amt. of Tax is read-only, so any value in it has to be written by code.
                TaxAmountCo8.ReadOnly = true;
                Dgv1.Columns.Add(TaxAmountCo8);
                TaxAmountCo8.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;


                // AuditID is hidden at index 7.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }

            //Form I
            if (iFlag == "I-I1")//Out of state
            {
                // Column order here is SupplierName 0, TINCST 1, CertificateType 2, InvoiceNo 3,
                // InvoiceDate 4, TaxableAmount 5, TaxAmount 6, TaxRate 7, TaxAmountCo8 8,
                // DifferentialTax 9, AuditID 10. The H section's indexes do not carry over.
                DataGridViewComboBoxColumn cmbname = new DataGridViewComboBoxColumn();
                // The supplier combo is set up the same way as in H-H1 and is index 0.
                cmbname.Name = "SupplierName";
                cmbname.HeaderText = "Supplier   ";
                cmbname.Width = 150;
                cmbname.DisplayStyleForCurrentCellOnly = true;

                Dgv1.Columns.Add(cmbname);
                cmbname.DefaultCellStyle.Alignment =
                DataGridViewContentAlignment.MiddleRight;
                cmbname.SortMode = DataGridViewColumnSortMode.NotSortable;
                Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;


                // A new dataset is created again, so each supplier combo binds to the table filled
                // during its own call.
                Ds = new DataSet();
                Da = new SqlDataAdapter();
                String Str1 = "";
                // The query is the same as in H-H1: the name is used as both display and value,
                // and the ID in cc is not bound.
                Str1 = "select SupplierName as Disp,SupplierID as cc from Supplier order by SupplierName";
                Da = new SqlDataAdapter(Str1, Con);
                Da.Fill(Ds, "Fill");
                cmbname.DataSource = null;
                cmbname.ValueMember = "Disp";
                cmbname.DisplayMember = "Disp";
                cmbname.DataSource = Ds.Tables["Fill"];
              
                //*********************************
                DataGridViewTextBoxColumn TINCST = new DataGridViewTextBoxColumn();
                // TINCST is index 1, with the caption CST TIN.
                TINCST.Name = "TINCST";
                TINCST.HeaderText = "CST TIN";
                TINCST.MinimumWidth = 150;
                TINCST.ReadOnly = false;
                Dgv1.Columns.Add(TINCST);
                TINCST.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;


                //CertificateType :=  "C-FORM", "E I-FORM", "E II-FORM", "F-FORM", "Local H-FORM", "OMS H-FORM", "I-FORM" & "J-FORM"
                DataGridViewComboBoxColumn CertificateType = new DataGridViewComboBoxColumn();
                // Certificate values must match these strings exactly, including spaces such as "E
                // I-FORM" and "Local H-FORM".
                CertificateType.Name = "CertificateType";
                CertificateType.HeaderText = "Cert. Type";
                CertificateType.Width = 125;
                CertificateType.DisplayStyleForCurrentCellOnly = true;
                // Eight items are added, in the order the drop-down shows them.
                CertificateType.Items.Add("C-FORM");
                CertificateType.Items.Add("E I-FORM");
                CertificateType.Items.Add("E II-FORM");
                CertificateType.Items.Add("F-FORM");
                CertificateType.Items.Add("Local H-FORM");
                CertificateType.Items.Add("OMS H-FORM");
                CertificateType.Items.Add("I-FORM");
                CertificateType.Items.Add("J-FORM");
                // CertificateType is index 2 and gets the red header below.
                Dgv1.Columns.Add(CertificateType);
                CertificateType.DefaultCellStyle.Alignment =
              DataGridViewContentAlignment.MiddleRight;
                CertificateType.SortMode = DataGridViewColumnSortMode.NotSortable;
                Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;


                //**********************************
                DataGridViewTextBoxColumn InvoiceNo = new DataGridViewTextBoxColumn();
                // InvoiceNo is index 3 and editable.
                InvoiceNo.Name = "InvoiceNo";
                InvoiceNo.HeaderText = "Inv. No.";
                InvoiceNo.MinimumWidth = 150;
                InvoiceNo.ReadOnly = false;
                Dgv1.Columns.Add(InvoiceNo);
                InvoiceNo.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                // Index 3 is InvoiceNo here because CertificateType sits at 2.
                Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

                Mvat_Computation.CalendarColumn InvoiceDate = new Mvat_Computation.CalendarColumn();
                InvoiceDate.Name = "InvoiceDate";
                InvoiceDate.HeaderText = "Inv. Date";
                // This check tests the same name the column gets, as in H-H1.
                if (!Dgv1.Columns.Contains("InvoiceDate"))
                {
                    this.Dgv1.Columns.Add(InvoiceDate);
                }
                // Index 4 is InvoiceDate when it was added above.
                Dgv1.Columns[4].HeaderCell.Style.ForeColor = Color.Red;

                // TaxableAmount is index 5.
                DataGridViewTextBoxColumn TaxableAmount = new DataGridViewTextBoxColumn();
                TaxableAmount.Name = "TaxableAmount";
                TaxableAmount.HeaderText = "Taxable Amt.";
                TaxableAmount.MinimumWidth = 125;
                TaxableAmount.ReadOnly = false;
                Dgv1.Columns.Add(TaxableAmount);
                TaxableAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn TaxAmount = new DataGridViewTextBoxColumn();
                TaxAmount.Name = "TaxAmount";
                TaxAmount.HeaderText = "TAX Amt.";
                TaxAmount.MinimumWidth = 125;
                // TaxAmount is editable and is a separate column from the read-only TaxAmountCo8
                // that follows.
                TaxAmount.ReadOnly = false;
                Dgv1.Columns.Add(TaxAmount);
                TaxAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                //TaxRate             :=  "1", "4", "5", "8", "12.5", "20" & "25"
                DataGridViewComboBoxColumn cmbTaxRate = new DataGridViewComboBoxColumn();
                // The rate combo is index 7 and uses the same seven strings as H-H1, including
                // "12.5".
                cmbTaxRate.Name = "TaxRate";
                cmbTaxRate.HeaderText = "Tax %";
                cmbTaxRate.Width = 75;
                cmbTaxRate.DisplayStyleForCurrentCellOnly = true;
                cmbTaxRate.Items.Add("1");
                cmbTaxRate.Items.Add("4");
                cmbTaxRate.Items.Add("5");
                cmbTaxRate.Items.Add("8");
                cmbTaxRate.Items.Add("12.5");
                cmbTaxRate.Items.Add("20");
                cmbTaxRate.Items.Add("25");
                Dgv1.Columns.Add(cmbTaxRate);
                cmbTaxRate.DefaultCellStyle.Alignment =
              DataGridViewContentAlignment.MiddleRight;
                cmbTaxRate.SortMode = DataGridViewColumnSortMode.NotSortable;


                // TaxAmountCo8 is index 8 and read-only.
                DataGridViewTextBoxColumn TaxAmountCo8 = new DataGridViewTextBoxColumn();
                TaxAmountCo8.Name = "TaxAmountCo8";
                TaxAmountCo8.HeaderText = "Amt. of Tax";
                TaxAmountCo8.MinimumWidth = 125;
                TaxAmountCo8.ReadOnly = true;
                Dgv1.Columns.Add(TaxAmountCo8);
                TaxAmountCo8.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // DifferentialTax is index 9.
                DataGridViewTextBoxColumn DifferentialTax = new DataGridViewTextBoxColumn();
                DifferentialTax.Name = "DifferentialTax";
                // DifferentialTax is read-only, so any value in it has to be written by code.
                DifferentialTax.HeaderText = "Diff. Tax Liability(Rs";
                DifferentialTax.MinimumWidth = 150;
                DifferentialTax.ReadOnly = true;
                Dgv1.Columns.Add(DifferentialTax);
                DifferentialTax.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                

                // AuditID is hidden at index 10, the last column in this section.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }

            //Form K
            if (iFlag == "K-K1")
            {

                // This section has six text columns and no red headers. With no combo or date
                // column, every value is free text.
                DataGridViewTextBoxColumn Column1 = new DataGridViewTextBoxColumn();
                // The names are spelled Colomn1 to Colomn6, so lookups by name must use that
                // spelling. Column 6 has the header TCOLOMN6 while its name is Colomn6.
                Column1.Name = "Colomn1";
                Column1.HeaderText = "COLOMN1";
                // Colomn1 is the widest column here, with MinimumWidth 200, and the only one that
                // is left aligned.
                Column1.MinimumWidth = 200;
                Column1.ReadOnly = false;
                Dgv1.Columns.Add(Column1);
                Column1.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;

                // Colomn2 through Colomn6 take indexes 1 to 5, each right aligned with
                // MinimumWidth 100.
                DataGridViewTextBoxColumn Column2 = new DataGridViewTextBoxColumn();
                Column2.Name = "Colomn2";
                Column2.HeaderText = "COLOMN2";
                Column2.MinimumWidth = 100;
                Column2.ReadOnly = false;
                Dgv1.Columns.Add(Column2);
                Column2.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn Column3 = new DataGridViewTextBoxColumn();
                Column3.Name = "Colomn3";
                Column3.HeaderText = "COLOMN3";
                Column3.MinimumWidth = 100;
                Column3.ReadOnly = false;
                Dgv1.Columns.Add(Column3);
                Column3.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn Column4 = new DataGridViewTextBoxColumn();
                Column4.Name = "Colomn4";
                Column4.HeaderText = "COLOMN4";
                Column4.MinimumWidth = 100;
                Column4.ReadOnly = false;
                Dgv1.Columns.Add(Column4);
                Column4.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn Column5 = new DataGridViewTextBoxColumn();
                Column5.Name = "Colomn5";
                Column5.HeaderText = "COLOMN5";
                Column5.MinimumWidth = 100;
                Column5.ReadOnly = false;
                Dgv1.Columns.Add(Column5);
                Column5.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                DataGridViewTextBoxColumn Column6 = new DataGridViewTextBoxColumn();
                Column6.Name = "Colomn6";
                Column6.HeaderText = "TCOLOMN6";
                Column6.MinimumWidth = 100;
                Column6.ReadOnly = false;
                Dgv1.Columns.Add(Column6);
                Column6.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // AuditID is hidden at index 6.
                Dgv1.Columns.Add("AuditID", "AuditID");
                Dgv1.Columns["AuditID"].Visible = false;
                PanelGrid.Visible = true;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
            }

            //Form J
            if (iFlag == "J-J1" || iFlag == "J-J2" || iFlag == "J-J3" || iFlag == "J-J4")
            {

                // All four J codes build the same five columns on Dgv2; nothing in this block
                // tells them apart.
                DataGridViewTextBoxColumn tinvat = new DataGridViewTextBoxColumn();
                tinvat.Name = "tinvat";
                tinvat.HeaderText = "Tin Vat        ";
                tinvat.MinimumWidth = 130;
                tinvat.ReadOnly = false;
                // This branch adds to Dgv2 without clearing it, so the red marks at indexes 0 to 2
                // assume Dgv2 had no columns before.
                Dgv2.Columns.Add(tinvat);
                tinvat.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleLeft;
                // tinvat is index 0 and red.
                Dgv2.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

                DataGridViewTextBoxColumn NetAmount = new DataGridViewTextBoxColumn();
                // These names are lower case (netamount, vatamount, GrossTotal) and differ from
                // the Dgv1 names. Lookups by name are case-insensitive in
                // DataGridViewColumnCollection, but the spellings still have to match.
                NetAmount.Name = "netamount";
                NetAmount.HeaderText = "Net Amount";
                NetAmount.MinimumWidth = 120;
                NetAmount.ReadOnly = false;
                Dgv2.Columns.Add(NetAmount);
                NetAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                // netamount is index 1 and red.
                Dgv2.Columns[1].HeaderCell.Style.ForeColor = Color.Red;


                DataGridViewTextBoxColumn vatamount = new DataGridViewTextBoxColumn();
                vatamount.Name = "vatamount";
                vatamount.HeaderText = "Vat Amount";
                vatamount.MinimumWidth = 120;
                vatamount.ReadOnly = false;
                Dgv2.Columns.Add(vatamount);
                vatamount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;
                // vatamount is index 2 and red, so all three editable columns of this section have
                // red headers.
                Dgv2.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

                // GrossTotal is index 3.
                DataGridViewTextBoxColumn GrossAmount = new DataGridViewTextBoxColumn();
                GrossAmount.Name = "GrossTotal";
                GrossAmount.HeaderText = "Gross Total";
                GrossAmount.MinimumWidth = 125;
                // GrossTotal is read-only, so any value in it has to be written by code.
                GrossAmount.ReadOnly = true;
                Dgv2.Columns.Add(GrossAmount);
                GrossAmount.DefaultCellStyle.Alignment =
                    DataGridViewContentAlignment.MiddleRight;

                // AuditID is hidden at index 4 of Dgv2.
                Dgv2.Columns.Add("AuditID", "AuditID");
                Dgv2.Columns["AuditID"].Visible = false;
                // Only the J sections show PanelJ and hide PanelGrid. Every other branch does the
                // opposite.
                PanelGrid.Visible = false;
                PanelE6.Visible = false;
                // Like every other branch, this one leaves fraMain disabled.
                PanelJ.Visible = true;
            }
            
        }
        #endregion
    }
}
