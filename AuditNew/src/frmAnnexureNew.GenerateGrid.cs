/*
 * Builds the column layout of the annexure-entry grid for one annexure code and brings the panel
 * that holds it into view. GenerateGrid1 tests the code against a run of separate if blocks. Each
 * block adds typed columns to Dgv1, or to Dgv2 for the J codes: text box columns, combo columns,
 * and Mvat_Computation.CalendarColumn date columns. It then turns chosen header captions red by
 * column index. Some blocks fill combo lists from SQL tables through the form's shared Ds, Da and
 * Con fields. Because the red styling uses positions, the target grid must have no columns when a
 * block starts; only C-C1 clears it first.
 */
using System.Windows.Forms;
using System.Drawing;
using DataGridViewComboBoxColumn = System.Windows.Forms.DataGridViewComboBoxColumn;
using DataGridViewTextBoxColumn = System.Windows.Forms.DataGridViewTextBoxColumn;
using DataSet = System.Data.DataSet;
using System.Data;
using SqlConnection = System.Data.SqlClient.SqlConnection;
using SqlDataAdapter = System.Data.SqlClient.SqlDataAdapter;
using SqlCommand = System.Data.SqlClient.SqlCommand;
using System;
using System.Drawing.Drawing2D;
using AuditNew.Interfaces;
namespace AuditNew
{
	public partial class frmAnnexureNew : Form, Itest
	{

		/// <summary>
		/// Takes an annexure code such as "A-A1" or "J-J5" and matches it exactly and
		/// case-sensitively. A null, empty or unknown code matches no block, so the only effect is
		/// that fraMain is disabled. Codes J-J1 to J-J4 share one layout; every other code has its
		/// own block. fraMain is left disabled on every path through this method, so the caller has
		/// to enable it again. Any exception is handed to Fun.RaiseError and is not rethrown, so
		/// columns added before the failure stay in the grid.
		/// </summary>
		private void GenerateGrid1(string iFlag)
		{

			// This runs before the try block, so the frame stays disabled even if building the
			// columns throws part way through.
			fraMain.Enabled = false;

			// The blocks are separate if statements, not else-if, but every code they test is
			// different, so at most one block runs for any iFlag.
			try {
				// A-A1 on an empty Dgv1 gives ID 0, AuditID 1, FromDate 2, ToDate 3, DueDate 4,
				// ReturnType 5, FillingDate 6, PAYMENTTYPE 7, TAXPAIDAMOUNT 8, PaymentDate 9,
				// INTERESTAMOUNT 10 and INTERESTPAID 11. The red headers set at indexes 2, 3, 4,
				// 5, 6 and 9 depend on exactly this order. If a column is inserted or moved, every
				// later hard-coded index has to shift with it.
				if (iFlag == "A-A1") {
					// Columns.Add(name, header) creates a plain text box column. Hidden columns
					// still hold cell values, so code can read and write them by name while the
					// user sees only the visible columns.
					Dgv1.Columns.Add("ID", "ID");
					Dgv1.Columns["ID"].Visible = false;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					Mvat_Computation.CalendarColumn column4 = new Mvat_Computation.CalendarColumn();
					column4.Name = "FromDate";
					column4.HeaderText = "From Date";
					// The add is skipped only when a column named DateFrom already exists. This
					// column is named FromDate, so on an empty grid it is always added and lands
					// at index 2.
					if (!Dgv1.Columns.Contains("DateFrom")) {
						Dgv1.Columns.Add(column4);
					}
					// Index 2 points at FromDate only because exactly two columns were added
					// before it. If the add above were skipped, index 2 would be out of range on a
					// two-column grid, and the ArgumentOutOfRangeException would go to the catch.
					Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					Mvat_Computation.CalendarColumn column5 = new Mvat_Computation.CalendarColumn();
					column5.Name = "ToDate";
					column5.HeaderText = "To Date";
					if (!Dgv1.Columns.Contains("DateTo")) {
						Dgv1.Columns.Add(column5);
					}
					// Index 3 is ToDate, on the same rule as above: it holds only if both earlier
					// date columns were added.
					Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

					Mvat_Computation.CalendarColumn column6 = new Mvat_Computation.CalendarColumn();
					column6.Name = "DueDate";
					column6.HeaderText = "Due Date";
					// The guard looks for DateDue while the column is named DueDate, so on an
					// empty grid this add also always runs.
					if (!Dgv1.Columns.Contains("DateDue")) {
                        Dgv1.Columns.Add(column6);
                    }
					Dgv1.Columns[4].HeaderCell.Style.ForeColor = Color.Red;

					// ReturnType is a combo column with a fixed list. With
					// DisplayStyleForCurrentCellOnly, the drop-down button shows only in the cell
					// being edited, and the other cells look like plain text.
					DataGridViewComboBoxColumn column8 = new DataGridViewComboBoxColumn();
					column8.Name = "ReturnType";
					column8.HeaderText = "Return Type";
					column8.Width = 100;
					column8.DisplayStyleForCurrentCellOnly = true;
					// m_EntryType decides only the fourth choice: "Chalan III E" when it equals
					// "CST", and "Chalan" for any other value, null included. A cell value that
					// matches none of these strings makes the grid raise its DataError event when
					// the cell is formatted.
					if (m_EntryType != "CST") {
						column8.Items.Add("Original");
						column8.Items.Add("Revised");
						column8.Items.Add("Fresh");
						column8.Items.Add("Chalan");
					} else {
						column8.Items.Add("Original");
						column8.Items.Add("Revised");
						column8.Items.Add("Fresh");
						column8.Items.Add("Chalan III E");
					}
					// The alignment and sort settings below are applied after the add. They still
					// take effect because the grid holds this same column object.
					Dgv1.Columns.Add(column8);
					column8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					// NotSortable means a click on the header does not reorder the rows.
					column8.SortMode = DataGridViewColumnSortMode.NotSortable;
					// Index 5 is ReturnType: two hidden key columns plus three date columns come
					// before it.
					Dgv1.Columns[5].HeaderCell.Style.ForeColor = Color.Red;

					Mvat_Computation.CalendarColumn column102 = new Mvat_Computation.CalendarColumn();
					column102.Name = "FillingDate";
					column102.HeaderText = "FillingDate";
					// FillingDate is created hidden here and hidden again by name after it is
					// added, so it stays invisible either way.
					column102.Visible = false;
					if (!Dgv1.Columns.Contains("FillingDate")) {
						Dgv1.Columns.Add(column102);
					}
					// The red style at index 6 lands on the hidden FillingDate column, so it only
					// shows if other code makes that column visible.
					Dgv1.Columns[6].HeaderCell.Style.ForeColor = Color.Red;
					Dgv1.Columns["FillingDate"].Visible = false;

					// PAYMENTTYPE fills index 7, which keeps TAXPAIDAMOUNT at 8 and PaymentDate at
					// 9.
					Dgv1.Columns.Add("PAYMENTTYPE", "PAYMENTTYPE");
					Dgv1.Columns["PAYMENTTYPE"].Visible = false;

					DataGridViewTextBoxColumn column15 = new DataGridViewTextBoxColumn();
					// TAXPAIDAMOUNT is the editable amount column, right-aligned like the other
					// numeric columns in this method.
					column15.Name = "TAXPAIDAMOUNT";
					column15.HeaderText = "Amount     ";
					column15.MinimumWidth = 125;
					column15.ReadOnly = false;
					Dgv1.Columns.Add(column15);

					column15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Mvat_Computation.CalendarColumn column112 = new Mvat_Computation.CalendarColumn();
					column112.Name = "PaymentDate";
					column112.HeaderText = "Payment Date";
					if (!Dgv1.Columns.Contains("PaymentDate")) {
						Dgv1.Columns.Add(column112);
					}
					// Index 9 is PaymentDate, because nine columns (0 to 8) were added before it
					// on an empty grid.
					Dgv1.Columns[9].HeaderCell.Style.ForeColor = Color.Red;
					DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
					column12.Name = "INTERESTAMOUNT";
					column12.HeaderText = "Interest";
					column12.MinimumWidth = 125;
					// With ReadOnly set the user cannot type into INTERESTAMOUNT, so its cells
					// change only when code writes them. INTERESTPAID, next, stays editable.
					column12.ReadOnly = true;
					Dgv1.Columns.Add(column12);

					column12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column13 = new DataGridViewTextBoxColumn();
					column13.Name = "INTERESTPAID";
					column13.HeaderText = "Int. Paid";
					column13.MinimumWidth = 125;
					column13.ReadOnly = false;
					Dgv1.Columns.Add(column13);

					column13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					// Every Dgv1 block ends the same way. It moves PanelGrid to (308, 120) in its
					// parent's client coordinates, shows it, and hides PanelE6 and PanelJ, so only
					// the Dgv1 panel is on screen. Here btnValidTIN is hidden.
					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}

				// A-A2 gives RAONo 0, Amount 1 and RAODate 2, then the hidden ENTRYTYPE 3, AuditID
				// 4 and ID 5. Unlike A-A1, the hidden columns come last, so the red indexes 0, 1
				// and 2 cover all three visible columns.
				if (iFlag == "A-A2") {
					DataGridViewTextBoxColumn column14 = new DataGridViewTextBoxColumn();
					column14.Name = "RAONo";
					column14.HeaderText = "RAO No.";
					column14.MinimumWidth = 125;
					column14.ReadOnly = false;
					Dgv1.Columns.Add(column14);
					// RAONo is left-aligned as text, while Amount beside it is right-aligned as a
					// number.
					column14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
					column3.Name = "Amount";
					column3.HeaderText = "Amount       ";
					column3.MinimumWidth = 125;
					column3.ReadOnly = false;
					Dgv1.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[1].HeaderCell.Style.ForeColor = Color.Red;

					Mvat_Computation.CalendarColumn column4 = new Mvat_Computation.CalendarColumn();
					column4.Name = "RAODate";
					column4.HeaderText = "Date of RAO";
					// This guard checks the column's own name, so an existing RAODate column would
					// be kept and the new one dropped. The index-2 styling would then hit whatever
					// column sits at index 2.
					if (!Dgv1.Columns.Contains("RAODate")) {
						Dgv1.Columns.Add(column4);
					}
					Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					// ENTRYTYPE, AuditID and ID are hidden text columns added after the visible
					// ones, so their positions never affect the red indexes above.
					Dgv1.Columns.Add("ENTRYTYPE", "ENTRYTYPE");
					Dgv1.Columns["ENTRYTYPE"].Visible = false;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					Dgv1.Columns.Add("ID", "ID");
					Dgv1.Columns["ID"].Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}

				// B-B1 builds the same twelve columns in the same order as A-A1, so the same red
				// indexes 2, 3, 4, 5, 6 and 9 apply. FillingDate is added visible here and hidden
				// by name afterwards rather than at creation.
				if (iFlag == "B-B1") {
					Dgv1.Columns.Add("ID", "ID");
					Dgv1.Columns["ID"].Visible = false;
					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					Mvat_Computation.CalendarColumn column4 = new Mvat_Computation.CalendarColumn();
					column4.Name = "FromDate";
					column4.HeaderText = "From Date";
					// As in A-A1, this guard looks for DateFrom while the column is named
					// FromDate, so on an empty grid the add always runs.
					if (!Dgv1.Columns.Contains("DateFrom")) {
						Dgv1.Columns.Add(column4);
					}
					Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					Mvat_Computation.CalendarColumn column5 = new Mvat_Computation.CalendarColumn();
					column5.Name = "ToDate";
					column5.HeaderText = "To Date";
					if (!Dgv1.Columns.Contains("DateTo")) {
						Dgv1.Columns.Add(column5);
					}
					Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

					Mvat_Computation.CalendarColumn column6 = new Mvat_Computation.CalendarColumn();
					column6.Name = "DueDate";
					column6.HeaderText = "Due Date";
					if (!Dgv1.Columns.Contains("DateDue")) {
						Dgv1.Columns.Add(column6);
					}
					Dgv1.Columns[4].HeaderCell.Style.ForeColor = Color.Red;

					// This ReturnType combo has the same width, alignment and single-cell
					// drop-down style as in A-A1, and its header is red at index 5.
					DataGridViewComboBoxColumn column8 = new DataGridViewComboBoxColumn();
					column8.Name = "ReturnType";
					column8.HeaderText = "Return Type";
					column8.Width = 100;
					column8.DisplayStyleForCurrentCellOnly = true;
					if (m_EntryType != "CST") {
						column8.Items.Add("Original");
						column8.Items.Add("Revised");
						column8.Items.Add("Fresh");
						column8.Items.Add("Chalan");
					} else {
						column8.Items.Add("Original");
						column8.Items.Add("Revised");
						column8.Items.Add("Fresh");
						column8.Items.Add("Chalan");
					}
					Dgv1.Columns.Add(column8);
					column8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					column8.SortMode = DataGridViewColumnSortMode.NotSortable;
					Dgv1.Columns[5].HeaderCell.Style.ForeColor = Color.Red;

					Mvat_Computation.CalendarColumn column102 = new Mvat_Computation.CalendarColumn();
					column102.Name = "FillingDate";
					column102.HeaderText = "FillingDate";
					if (!Dgv1.Columns.Contains("FillingDate")) {
						Dgv1.Columns.Add(column102);
					}
					Dgv1.Columns[6].HeaderCell.Style.ForeColor = Color.Red;
					// FillingDate was added without Visible = false, so this lookup by name is
					// what hides it.
					Dgv1.Columns["FillingDate"].Visible = false;

					Dgv1.Columns.Add("PAYMENTTYPE", "PAYMENTTYPE");
					Dgv1.Columns["PAYMENTTYPE"].Visible = false;

					DataGridViewTextBoxColumn column15 = new DataGridViewTextBoxColumn();
					column15.Name = "TAXPAIDAMOUNT";
					column15.HeaderText = "Amount";
					column15.MinimumWidth = 125;
					column15.ReadOnly = false;
					Dgv1.Columns.Add(column15);

					column15.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Mvat_Computation.CalendarColumn column112 = new Mvat_Computation.CalendarColumn();
					column112.Name = "PaymentDate";
					column112.HeaderText = "Payment Date";
					if (!Dgv1.Columns.Contains("PaymentDate")) {
						Dgv1.Columns.Add(column112);
					}
					// Index 9 is PaymentDate, with the hidden FillingDate and PAYMENTTYPE at 6 and
					// 7 and TAXPAIDAMOUNT at 8.
					Dgv1.Columns[9].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
					column12.Name = "INTERESTAMOUNT";
					column12.HeaderText = "Interest";
					column12.MinimumWidth = 125;
					// INTERESTAMOUNT is read-only for the user, as in A-A1, while INTERESTPAID
					// below can be typed into.
					column12.ReadOnly = true;
					Dgv1.Columns.Add(column12);
					column12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column13 = new DataGridViewTextBoxColumn();
					column13.Name = "INTERESTPAID";
					column13.HeaderText = "Int. Paid";
					column13.MinimumWidth = 125;
					column13.ReadOnly = false;
					Dgv1.Columns.Add(column13);
					column13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}

				// B-B2 repeats the A-A2 layout: RAONo 0, Amount 1 and RAODate 2 with red headers,
				// then the hidden ENTRYTYPE, AuditID and ID.
				if (iFlag == "B-B2") {
					DataGridViewTextBoxColumn column14 = new DataGridViewTextBoxColumn();
					column14.Name = "RAONo";
					column14.HeaderText = "RAO No.";
					column14.MinimumWidth = 125;
					column14.ReadOnly = false;
					Dgv1.Columns.Add(column14);
					column14.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
					column3.Name = "Amount";
					column3.HeaderText = "Amount       ";
					column3.MinimumWidth = 125;
					column3.ReadOnly = false;
					Dgv1.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[1].HeaderCell.Style.ForeColor = Color.Red;

					Mvat_Computation.CalendarColumn column4 = new Mvat_Computation.CalendarColumn();
					column4.Name = "RAODate";
					column4.HeaderText = "Date of RAO";
					// A RAODate column already in the grid would block this add and leave index 2
					// pointing at a different column.
					if (!Dgv1.Columns.Contains("RAODate")) {
						Dgv1.Columns.Add(column4);
					}
					Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					Dgv1.Columns.Add("ENTRYTYPE", "ENTRYTYPE");
					Dgv1.Columns["ENTRYTYPE"].Visible = false;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					Dgv1.Columns.Add("ID", "ID");
					Dgv1.Columns["ID"].Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}

				// C-C1 is the only block that clears Dgv1 first, so it builds correctly even when
				// an earlier layout is still in the grid. The order is EmployerName 0, Address 1,
				// TINNo 2, CertificateDate 3, TDSAmount 4, AuditID 5 and ValidateTIN 6, with red
				// headers at 0 and 3.
				if (iFlag == "C-C1") {
					Dgv1.Columns.Clear();
					DataGridViewComboBoxColumn column4 = new DataGridViewComboBoxColumn();
					column4.Name = "EmployerName";
					column4.HeaderText = "Employer   ";
					column4.Width = 150;
					column4.DisplayStyleForCurrentCellOnly = true;
					Dgv1.Columns.Add(column4);

					column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					column4.SortMode = DataGridViewColumnSortMode.NotSortable;
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					// Ds and Da are form fields shared by every block that loads data. Each load
					// replaces the previous DataSet and adapter, so after this call Ds holds only
					// the employer list in table "Fill".
					Ds = new DataSet();
					Da = new SqlDataAdapter();

					string sFillCmb = null;
					sFillCmb = "";
					// The query returns each employer's name as Disp and its ID as cc, sorted by
					// name. Da.Fill opens Con if it is closed and puts it back in that state
					// afterwards. A failing query throws into the catch and leaves EmployerName
					// added but unbound.
					sFillCmb = "select EmployerName as Disp,EmployerID as cc from EmployerMaster order by EmployerName";
					Da = new SqlDataAdapter(sFillCmb, Con);
					Da.Fill(Ds, "Fill");

					// The data source is cleared, the member names are set, and the new table is
					// bound last. Since ValueMember is "Disp", each cell stores the employer name
					// itself; the cc column is loaded but not bound. A stored name that is not in
					// the table makes the cell invalid when it is displayed.
					column4.DataSource = null;
					column4.ValueMember = "Disp";
					column4.DisplayMember = "Disp";
					column4.DataSource = Ds.Tables["Fill"];

					DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
					column7.Name = "Address";
					column7.HeaderText = "Emp Address";
					column7.MinimumWidth = 150;
					column7.ReadOnly = false;
					Dgv1.Columns.Add(column7);
					column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
					column12.Name = "TINNo";
					column12.HeaderText = "TIN NO";
					column12.MinimumWidth = 150;
					column12.ReadOnly = false;
					Dgv1.Columns.Add(column12);
					column12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					Mvat_Computation.CalendarColumn column2 = new Mvat_Computation.CalendarColumn();
					column2.Name = "CertificateDate";
					column2.HeaderText = "Cert. Date";
					// The guard checks the column's own name. On the grid just cleared above it
					// always passes, so CertificateDate takes index 3.
					if (!Dgv1.Columns.Contains("CertificateDate")) {
						Dgv1.Columns.Add(column2);
					}
					Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column10 = new DataGridViewTextBoxColumn();
					column10.Name = "TDSAmount";
					column10.HeaderText = "Amount";
					column10.MinimumWidth = 100;
					column10.ReadOnly = false;
					Dgv1.Columns.Add(column10);

					column10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					// ValidateTIN is a hidden text column with a blank header. btnValidTIN, made
					// visible at the end of this block, is shown only for C-C1 and D-D1.
					Dgv1.Columns.Add("ValidateTIN", " ");
					Dgv1.Columns["ValidateTIN"].Visible = false;

					// C-C1 hides the two interest-total boxes. No other block in this method shows
					// them again, so they stay hidden when the grid is later rebuilt for another
					// code.
					txtInterestTotal.Visible = false;
					txtInterestPaid.Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = true;
				}

				// cmbType is a form field, not a local, so after this block it refers to the
				// ContractorName column until another block replaces it. D-D1 gives ContractorName
				// 0, TINNo 1, TDSMadeAmt 2, TaxToBeDeducted 3, TaxDeducted 4, InterestPayable 5,
				// AmountPaid 6, then the hidden AuditID 7, VATRCNo 8 and ValidateTIN 9. Only index
				// 0 gets a red header.
				if (iFlag == "D-D1") {
					cmbType = new DataGridViewComboBoxColumn();
					cmbType.Name = "ContractorName";
					cmbType.HeaderText = "ContractorName";
					cmbType.DisplayStyleForCurrentCellOnly = true;
					// The query loads every Contractor column into table "Scheme", replacing the
					// shared Ds and Da. Only ContractorName is bound, as both value and display
					// member, so each cell stores the contractor's name.
					string sqry = "select * from Contractor order by ContractorName";
					Da = new SqlDataAdapter(sqry, Con);
					Ds = new DataSet();
					Da.Fill(Ds, "Scheme");
					cmbType.DataSource = null;
					cmbType.ValueMember = "ContractorName";
					cmbType.DisplayMember = "ContractorName";
					cmbType.DataSource = Ds.Tables["Scheme"];
					// Contains is given the column object itself. The object was just created and
					// is not yet in the grid, so it is added.
					if (!Dgv1.Columns.Contains(cmbType)) {
						Dgv1.Columns.Add(cmbType);
					}
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					// TINNo is left-aligned as text. The five amount columns after it are
					// right-aligned and editable.
					DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
					column4.Name = "TINNo";
					column4.HeaderText = "TIN No        ";
					column4.MinimumWidth = 125;
					column4.ReadOnly = false;
					Dgv1.Columns.Add(column4);
					column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

					DataGridViewTextBoxColumn column16 = new DataGridViewTextBoxColumn();
					column16.Name = "TDSMadeAmt";
					column16.HeaderText = "TDS Made Amt";
					column16.MinimumWidth = 125;
					column16.ReadOnly = false;
					Dgv1.Columns.Add(column16);
					column16.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column13 = new DataGridViewTextBoxColumn();
					column13.Name = "TaxToBeDeducted";
					column13.HeaderText = "TDS To Be Deduct";
					column13.MinimumWidth = 150;
					column13.ReadOnly = false;
					Dgv1.Columns.Add(column13);
					column13.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column10 = new DataGridViewTextBoxColumn();
					column10.Name = "TaxDeducted";
					column10.HeaderText = "TDS Deduct";
					column10.MinimumWidth = 150;
					column10.ReadOnly = false;
					Dgv1.Columns.Add(column10);
					column10.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column11 = new DataGridViewTextBoxColumn();
					column11.Name = "InterestPayable";
					column11.HeaderText = "Interest Payable";
					column11.MinimumWidth = 150;
					column11.ReadOnly = false;
					Dgv1.Columns.Add(column11);
					column11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column12 = new DataGridViewTextBoxColumn();
					column12.Name = "AmountPaid";
					column12.HeaderText = "Amount Paid";
					column12.MinimumWidth = 150;
					column12.ReadOnly = false;
					Dgv1.Columns.Add(column12);
					column12.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					// VATRCNo and ValidateTIN are hidden after AuditID, at indexes 8 and 9. They
					// hold values that code can read while the user never sees them.
					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;
					Dgv1.Columns.Add("VATRCNo", "VATRCNo");
					Dgv1.Columns["VATRCNo"].Visible = false;
					Dgv1.Columns.Add("ValidateTIN", " ");
					Dgv1.Columns["ValidateTIN"].Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = true;
				}

				// E-E1 gives Taxrate 0, Quantity 1, NetAmount 2, TaxAmount 3, TotalPaid 4
				// (read-only), GrossAmount 5 (editable) and the hidden AuditID 6, with red headers
				// at 0 and 2. The eight rate choices are strings, "12.50" among them. A cell
				// therefore yields text, and any calculation has to parse it to a number first.
				if (iFlag == "E-E1") {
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
					cmbType.Items.Add("1.5");
					cmbType.MinimumWidth = 100;
					Dgv1.Columns.Add(cmbType);
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
					column1.Name = "Quantity";
					column1.HeaderText = "Quantity   ";
					column1.MinimumWidth = 100;
					column1.ReadOnly = false;
					Dgv1.Columns.Add(column1);
					column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "NetAmount";
					column2.HeaderText = "Net Amount";
					column2.MinimumWidth = 110;
					column2.ReadOnly = false;
					Dgv1.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
					column3.Name = "TaxAmount";
					column3.HeaderText = "Tax Amount";
					column3.MinimumWidth = 110;
					column3.ReadOnly = false;
					Dgv1.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
					column4.Name = "TotalPaid";
					column4.HeaderText = "Total Paid";
					column4.MinimumWidth = 110;
					column4.ReadOnly = true;
					Dgv1.Columns.Add(column4);
					column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
					column5.Name = "GrossAmount";
					column5.HeaderText = "Gross Amount";
					column5.MinimumWidth = 125;
					column5.ReadOnly = false;
					Dgv1.Columns.Add(column5);
					column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}

				// E-E2 offers eleven set-off choices, "54(a)" to "54(k)", in the combo at index 0.
				// Then come Particulars 1 (read-only), NetAmount 2, TaxAmount 3, GrossAmount 4
				// (read-only here, unlike E-E1) and the hidden AuditID 5, with red headers at 0
				// and 2.
				if (iFlag == "E-E2") {
					cmbType = new DataGridViewComboBoxColumn();
					cmbType.Name = "Setoff";
					cmbType.HeaderText = "Set off";
					cmbType.DisplayStyleForCurrentCellOnly = true;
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
					Dgv1.Columns.Add(cmbType);
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
					column1.Name = "Particulars";
					column1.HeaderText = "Particulars   ";
					column1.MinimumWidth = 120;
					// The user cannot edit Particulars, so its text has to be written into the
					// cells by code.
					column1.ReadOnly = true;
					Dgv1.Columns.Add(column1);
					column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "NetAmount";
					column2.HeaderText = "Net Amount";
					column2.MinimumWidth = 110;
					column2.ReadOnly = false;
					Dgv1.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
					column3.Name = "TaxAmount";
					column3.HeaderText = "Tax Amount";
					column3.MinimumWidth = 110;
					column3.ReadOnly = false;
					Dgv1.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
					column4.Name = "GrossAmount";
					column4.HeaderText = "Gross Amount";
					column4.MinimumWidth = 125;
					column4.ReadOnly = true;
					Dgv1.Columns.Add(column4);
					column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}
				// E-E3 keeps the E-E1 rate list but drops Quantity and TotalPaid. It gives Taxrate
				// 0, NetAmount 1, TaxAmount 2, GrossAmount 3 (read-only) and the hidden AuditID 4,
				// with red headers at 0 and 1.
				if (iFlag == "E-E3") {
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
					cmbType.Items.Add("1.5");
					cmbType.MinimumWidth = 100;
					Dgv1.Columns.Add(cmbType);
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "NetAmount";
					column2.HeaderText = "Net Amount";
					column2.MinimumWidth = 110;
					column2.ReadOnly = false;
					Dgv1.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[1].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
					column3.Name = "TaxAmount";
					column3.HeaderText = "Tax Amount";
					column3.MinimumWidth = 110;
					column3.ReadOnly = false;
					Dgv1.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
					column5.Name = "GrossAmount";
					column5.HeaderText = "Gross Amount";
					column5.MinimumWidth = 125;
					column5.ReadOnly = true;
					Dgv1.Columns.Add(column5);
					column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					// This block does not set btnValidTIN, so the button keeps its last state.
					// After C-C1 or D-D1 it stays visible here.
					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
				}

				// E-E4 offers eleven "53(...)" set-off choices at index 0. Then come Particulars 1
				// (read-only), NetAmount 2, TaxAmount 3, Total 4 (read-only), Reduction 5
				// (editable), TaxAmtforSetOff 6 (read-only) and the hidden AuditID 7. Its red
				// headers are at 0, 2 and 3.
				if (iFlag == "E-E4") {
					cmbType = new DataGridViewComboBoxColumn();
					cmbType.Name = "SetOffName";
					cmbType.HeaderText = "Set off";
					cmbType.DisplayStyleForCurrentCellOnly = true;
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
					cmbType.MinimumWidth = 100;
					Dgv1.Columns.Add(cmbType);
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
					column1.Name = "Particulars";
					column1.HeaderText = "Particulars   ";
					column1.MinimumWidth = 120;
					column1.ReadOnly = true;
					Dgv1.Columns.Add(column1);
					column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "NetAmount";
					column2.HeaderText = "Net Amount";
					column2.MinimumWidth = 110;
					column2.ReadOnly = false;
					Dgv1.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
					column3.Name = "TaxAmount";
					column3.HeaderText = "Tax Amount";
					column3.MinimumWidth = 110;
					column3.ReadOnly = false;
					Dgv1.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
					column4.Name = "Total";
					column4.HeaderText = "Total";
					column4.MinimumWidth = 110;
					column4.ReadOnly = true;
					Dgv1.Columns.Add(column4);
					column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
					column5.Name = "Reduction";
					column5.HeaderText = "Reduction  ";
					column5.MinimumWidth = 110;
					column5.ReadOnly = false;
					Dgv1.Columns.Add(column5);
					column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
					column6.Name = "TaxAmtforSetOff";
					column6.HeaderText = "Eligible Setoff";
					column6.MinimumWidth = 125;
					column6.ReadOnly = true;
					Dgv1.Columns.Add(column6);
					column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}
				// E-E5 has the same shape as E-E3, with Taxrate 0, NetAmount 1, TaxAmount 2,
				// GrossAmount 3 and AuditID 4. NetAmount is headed "Net Purchase Value" and is 150
				// wide, and this block hides btnValidTIN.
				if (iFlag == "E-E5") {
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
					cmbType.Items.Add("1.5");
					cmbType.MinimumWidth = 100;
					Dgv1.Columns.Add(cmbType);
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "NetAmount";
					column2.HeaderText = "Net Purchase Value";
					column2.MinimumWidth = 150;
					column2.ReadOnly = false;
					Dgv1.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[1].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
					column3.Name = "TaxAmount";
					column3.HeaderText = "Tax Amount";
					column3.MinimumWidth = 110;
					column3.ReadOnly = false;
					Dgv1.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
					column5.Name = "GrossAmount";
					column5.HeaderText = "Gross Amount";
					column5.MinimumWidth = 125;
					column5.ReadOnly = true;
					Dgv1.Columns.Add(column5);
					column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}

				// E-E6 has no combo column. It gives Particulars 0 (read-only), SetoffDealer 1
				// (editable), SetoffAuditor 2 and Difference 3 (both read-only) and the hidden
				// AuditID 4, with red headers at 0 and 1. PanelE6 is hidden here as well, and the
				// grid is shown in PanelGrid.
				if (iFlag == "E-E6") {
					DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
					column1.Name = "Particulars";
					column1.HeaderText = "Particulars        ";
					column1.MinimumWidth = 150;
					column1.ReadOnly = true;
					Dgv1.Columns.Add(column1);
					column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "SetoffDealer";
					column2.HeaderText = "Set off claimed by Dealer";
					column2.MinimumWidth = 200;
					column2.ReadOnly = false;
					Dgv1.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[1].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
					column7.Name = "SetoffAuditor";
					column7.HeaderText = "Set off Auditor";
					column7.MinimumWidth = 125;
					column7.ReadOnly = true;
					Dgv1.Columns.Add(column7);
					column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
					column8.Name = "Difference";
					column8.HeaderText = "Difference";
					column8.MinimumWidth = 125;
					column8.ReadOnly = true;
					Dgv1.Columns.Add(column8);
					column8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}

				// G-G1 has seven visible columns, all with red headers at indexes 0 to 6:
				// DealerName, TinRCNo, CertType, State, DeclNo, GrossAmount and DeclAmount. The
				// hidden AuditID follows at 7.
				if (iFlag == "G-G1") {
					DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
					column1.Name = "DealerName";
					column1.HeaderText = "Dealer Name     ";
					column1.MinimumWidth = 150;
					column1.ReadOnly = false;
					Dgv1.Columns.Add(column1);
					column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "TinRCNo";
					column2.HeaderText = "Tin / RC No       ";
					column2.MinimumWidth = 150;
					column2.ReadOnly = false;
					Dgv1.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[1].HeaderCell.Style.ForeColor = Color.Red;

					// CertType offers eight fixed form names. Its width is set through Width, not
					// MinimumWidth, so the user can resize it narrower.
					DataGridViewComboBoxColumn column3 = new DataGridViewComboBoxColumn();
					column3.Name = "CertType";
					column3.HeaderText = "Declaration / Certificate Type    ";
					column3.Width = 230;
					column3.DisplayStyleForCurrentCellOnly = true;
					column3.Items.Add("C-FORM");
					column3.Items.Add("E I-FORM");
					column3.Items.Add("E II-FORM");
					column3.Items.Add("F-FORM");
					column3.Items.Add("Local H-FORM");
					column3.Items.Add("OMS H-FORM");
					column3.Items.Add("I-FORM");
					column3.Items.Add("J-FORM");
					Dgv1.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					column3.SortMode = DataGridViewColumnSortMode.NotSortable;
					Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					// State offers 35 fixed names in alphabetical order. A cell stores the chosen
					// name as a string, and a stored name that is not in this list makes the cell
					// invalid.
					DataGridViewComboBoxColumn column4 = new DataGridViewComboBoxColumn();
					column4.Name = "State";
					column4.HeaderText = "Issuing State    ";
					column4.Width = 120;
					column4.DisplayStyleForCurrentCellOnly = true;
					column4.Items.Add("Andaman & Nicobar Islands");
					column4.Items.Add("Andhra Pradesh");
					column4.Items.Add("Arunachal Pradesh");
					column4.Items.Add("Assam");
					column4.Items.Add("Bihar");
					column4.Items.Add("Chandigarh");
					column4.Items.Add("Chhattisgarh");
					column4.Items.Add("Dadra & Nagar Haveli");
					column4.Items.Add("Daman & Diu");
					column4.Items.Add("Delhi");
					column4.Items.Add("Goa");
					column4.Items.Add("Gujarat");
					column4.Items.Add("Haryana");
					column4.Items.Add("Himachal Pradesh");
					column4.Items.Add("Jammu & Kashmir");
					column4.Items.Add("Jharkhand");
					column4.Items.Add("Karnataka");
					column4.Items.Add("Kerala");
					column4.Items.Add("Lakshadweep");
					column4.Items.Add("Madhya Pradesh");
					column4.Items.Add("Maharashtra");
					column4.Items.Add("Manipur");
					column4.Items.Add("Meghalaya");
					column4.Items.Add("Mizoram");
					column4.Items.Add("Nagaland");
					column4.Items.Add("Orissa");
					column4.Items.Add("Pondicherry");
					column4.Items.Add("Punjab");
					column4.Items.Add("Rajasthan");
					column4.Items.Add("Sikkim");
					column4.Items.Add("Tamil Nadu");
					column4.Items.Add("Tripura");
					column4.Items.Add("Uttar Pradesh");
					column4.Items.Add("Uttaranchal");
					column4.Items.Add("West Bengal");
					Dgv1.Columns.Add(column4);
					column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					column4.SortMode = DataGridViewColumnSortMode.NotSortable;
					Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
					column5.Name = "DeclNo";
					column5.HeaderText = "Declaration No.     ";
					column5.MinimumWidth = 150;
					column5.ReadOnly = false;
					Dgv1.Columns.Add(column5);
					column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[4].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
					column6.Name = "GrossAmount";
					column6.HeaderText = "Gross Amount     ";
					column6.MinimumWidth = 130;
					column6.ReadOnly = false;
					Dgv1.Columns.Add(column6);
					column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[5].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
					column7.Name = "DeclAmount";
					column7.HeaderText = "Declaration Amount     ";
					column7.MinimumWidth = 170;
					column7.ReadOnly = false;
					Dgv1.Columns.Add(column7);
					column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[6].HeaderCell.Style.ForeColor = Color.Red;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}

				// H-H1 gives SupplierName 0, TINVAT 1, InvoiceNo 2, InvoiceDate 3, TaxableAmount
				// 4, TaxRate 5, TaxAmountCo8 6 (read-only) and the hidden AuditID 7, with red
				// headers at 0, 2 and 3.
				if (iFlag == "H-H1") {
					DataGridViewComboBoxColumn column1 = new DataGridViewComboBoxColumn();
					column1.Name = "SupplierName";
					column1.HeaderText = "Supplier   ";
					column1.Width = 150;
					column1.DisplayStyleForCurrentCellOnly = true;
					Dgv1.Columns.Add(column1);

					column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					column1.SortMode = DataGridViewColumnSortMode.NotSortable;
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					Ds = new DataSet();
					Da = new SqlDataAdapter();

					string sFillCmb = null;
					sFillCmb = "";
					// The supplier list is loaded and bound the same way as the employer list in
					// C-C1. Disp is both the value and the display member, so cells store the
					// supplier name, and the shared Ds and Da are replaced again.
					sFillCmb = "select SupplierName as Disp,SupplierID as cc from Supplier order by SupplierName";
					Da = new SqlDataAdapter(sFillCmb, Con);
					Da.Fill(Ds, "Fill");

					column1.DataSource = null;
					column1.ValueMember = "Disp";
					column1.DisplayMember = "Disp";
					column1.DataSource = Ds.Tables["Fill"];

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "TINVAT";
					column2.HeaderText = "TIN";
					column2.MinimumWidth = 150;
					column2.ReadOnly = false;
					Dgv1.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
					column3.Name = "InvoiceNo";
					column3.HeaderText = "Inv. No.";
					column3.MinimumWidth = 150;
					column3.ReadOnly = false;
					Dgv1.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					Mvat_Computation.CalendarColumn dgvID = new Mvat_Computation.CalendarColumn();
					dgvID.Name = "InvoiceDate";
					dgvID.HeaderText = "Inv. Date";
					// InvoiceDate lands at index 3 only when the add runs, since the styling below
					// addresses the column by position.
					if (!Dgv1.Columns.Contains("InvoiceDate")) {
						Dgv1.Columns.Add(dgvID);
					}
					Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
					column4.Name = "TaxableAmount";
					column4.HeaderText = "Taxable Amt.";
					column4.MinimumWidth = 125;
					column4.ReadOnly = false;
					Dgv1.Columns.Add(column4);
					column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					// This TaxRate list has seven values, with "12.5" rather than the "12.50" used
					// in the E blocks, and no "1.5". A value copied between these columns has to
					// match the target list's exact string or the cell becomes invalid.
					DataGridViewComboBoxColumn column6 = new DataGridViewComboBoxColumn();
					column6.Name = "TaxRate";
					column6.HeaderText = "Tax %";
					column6.Width = 75;
					column6.DisplayStyleForCurrentCellOnly = true;
					column6.Items.Add("1");
					column6.Items.Add("4");
					column6.Items.Add("5");
					column6.Items.Add("8");
					column6.Items.Add("12.5");
					column6.Items.Add("20");
					column6.Items.Add("25");
					Dgv1.Columns.Add(column6);
					column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					column6.SortMode = DataGridViewColumnSortMode.NotSortable;

					DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
					column7.Name = "TaxAmountCo8";
					column7.HeaderText = "Amt. of Tax";
					column7.MinimumWidth = 125;
					column7.ReadOnly = true;
					Dgv1.Columns.Add(column7);
					column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}

				// I-I1 gives SupplierName 0, TINCST 1, CertificateType 2, InvoiceNo 3, InvoiceDate
				// 4, TaxableAmount 5, TaxAmount 6, TaxRate 7, TaxAmountCo8 8, DifferentialTax 9
				// and the hidden AuditID 10. The red headers are at 0, 2, 3 and 4. Unlike H-H1,
				// the editable TaxAmount comes before the rate combo.
				if (iFlag == "I-I1") {
					DataGridViewComboBoxColumn column1 = new DataGridViewComboBoxColumn();
					column1.Name = "SupplierName";
					column1.HeaderText = "Supplier   ";
					column1.Width = 150;
					column1.DisplayStyleForCurrentCellOnly = true;
					Dgv1.Columns.Add(column1);

					column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					column1.SortMode = DataGridViewColumnSortMode.NotSortable;
					Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					Ds = new DataSet();
					Da = new SqlDataAdapter();

					string sFillCmb = null;
					sFillCmb = "";
					// This runs the same supplier query as H-H1 and again replaces the shared Ds
					// and Da with a fresh "Fill" table.
					sFillCmb = "select SupplierName as Disp,SupplierID as cc from Supplier order by SupplierName";
					Da = new SqlDataAdapter(sFillCmb, Con);
					Da.Fill(Ds, "Fill");

					column1.DataSource = null;
					column1.ValueMember = "Disp";
					column1.DisplayMember = "Disp";
					column1.DataSource = Ds.Tables["Fill"];

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "TINCST";
					column2.HeaderText = "CST TIN";
					column2.MinimumWidth = 150;
					column2.ReadOnly = false;
					Dgv1.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewComboBoxColumn column11 = new DataGridViewComboBoxColumn();
					column11.Name = "CertificateType";
					column11.HeaderText = "Cert. Type";
					column11.Width = 125;
					column11.DisplayStyleForCurrentCellOnly = true;
					column11.Items.Add("C-FORM");
					column11.Items.Add("E I-FORM");
					column11.Items.Add("E II-FORM");
					column11.Items.Add("F-FORM");
					column11.Items.Add("Local H-FORM");
					column11.Items.Add("OMS H-FORM");
					column11.Items.Add("I-FORM");
					column11.Items.Add("J-FORM");
					Dgv1.Columns.Add(column11);
					column11.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					column11.SortMode = DataGridViewColumnSortMode.NotSortable;
					Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
					column3.Name = "InvoiceNo";
					column3.HeaderText = "Inv. No.";
					column3.MinimumWidth = 150;
					column3.ReadOnly = false;
					Dgv1.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

					Mvat_Computation.CalendarColumn dgvID = new Mvat_Computation.CalendarColumn();
					dgvID.Name = "InvoiceDate";
					dgvID.HeaderText = "Inv. Date";
					if (!Dgv1.Columns.Contains("InvoiceDate")) {
						Dgv1.Columns.Add(dgvID);
					}
					Dgv1.Columns[4].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
					column4.Name = "TaxableAmount";
					column4.HeaderText = "Taxable Amt.";
					column4.MinimumWidth = 125;
					column4.ReadOnly = false;
					Dgv1.Columns.Add(column4);
					column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
					column5.Name = "TaxAmount";
					column5.HeaderText = "TAX Amt.";
					column5.MinimumWidth = 125;
					column5.ReadOnly = false;
					Dgv1.Columns.Add(column5);
					column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewComboBoxColumn column6 = new DataGridViewComboBoxColumn();
					column6.Name = "TaxRate";
					column6.HeaderText = "Tax %";
					column6.Width = 75;
					column6.DisplayStyleForCurrentCellOnly = true;
					column6.Items.Add("1");
					column6.Items.Add("4");
					column6.Items.Add("5");
					column6.Items.Add("8");
					column6.Items.Add("12.5");
					column6.Items.Add("20");
					column6.Items.Add("25");
					Dgv1.Columns.Add(column6);
					column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					column6.SortMode = DataGridViewColumnSortMode.NotSortable;

					// TaxAmountCo8 and DifferentialTax are both read-only, so the user cannot type
					// into either and they show only what code writes.
					DataGridViewTextBoxColumn column7 = new DataGridViewTextBoxColumn();
					column7.Name = "TaxAmountCo8";
					column7.HeaderText = "Amt. of Tax";
					column7.MinimumWidth = 125;
					column7.ReadOnly = true;
					Dgv1.Columns.Add(column7);
					column7.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column8 = new DataGridViewTextBoxColumn();
					column8.Name = "DifferentialTax";
					column8.HeaderText = "Diff. Tax Liability(Rs";
					column8.MinimumWidth = 150;
					column8.ReadOnly = true;
					Dgv1.Columns.Add(column8);
					column8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}

				// K-K1 adds six editable text columns, Colomn1 to Colomn6, and the hidden AuditID
				// at index 6. It styles no headers red. The first column is left-aligned and 200
				// wide, and the other five are right-aligned and 100 wide.
				if (iFlag == "K-K1") {
					DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
					column1.Name = "Colomn1";
					column1.HeaderText = "COLOMN1";
					column1.MinimumWidth = 200;
					column1.ReadOnly = false;
					Dgv1.Columns.Add(column1);
					column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "Colomn2";
					column2.HeaderText = "COLOMN2";
					column2.MinimumWidth = 100;
					column2.ReadOnly = false;
					Dgv1.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
					column3.Name = "Colomn3";
					column3.HeaderText = "COLOMN3";
					column3.MinimumWidth = 100;
					column3.ReadOnly = false;
					Dgv1.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
					column4.Name = "Colomn4";
					column4.HeaderText = "COLOMN4";
					column4.MinimumWidth = 100;
					column4.ReadOnly = false;
					Dgv1.Columns.Add(column4);
					column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
					column5.Name = "Colomn5";
					column5.HeaderText = "COLOMN5";
					column5.MinimumWidth = 100;
					column5.ReadOnly = false;
					Dgv1.Columns.Add(column5);
					column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					DataGridViewTextBoxColumn column6 = new DataGridViewTextBoxColumn();
					column6.Name = "Colomn6";
					column6.HeaderText = "TCOLOMN6";
					column6.MinimumWidth = 100;
					column6.ReadOnly = false;
					Dgv1.Columns.Add(column6);
					column6.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					Dgv1.Columns.Add("AuditID", "AuditID");
					Dgv1.Columns["AuditID"].Visible = false;

					PanelGrid.Left = 308;
					PanelGrid.Top = 120;
					PanelGrid.Visible = true;
					PanelE6.Visible = false;
					PanelJ.Visible = false;
					btnValidTIN.Visible = false;
				}

				// The bool | operator evaluates all four comparisons but gives the same result as
				// ||. These codes build Dgv2, not Dgv1, so the index rule applies to Dgv2 starting
				// empty. The order is tinvat 0, netamount 1, vatamount 2, GrossTotal 3
				// (read-only), AuditID 4 and ValidateTIN 5, with red headers at 0 to 2.
				if (iFlag == "J-J1" | iFlag == "J-J2" | iFlag == "J-J3" | iFlag == "J-J4") {
					DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
					column1.Name = "tinvat";
					column1.HeaderText = "Tin Vat        ";
					column1.MinimumWidth = 130;
					column1.ReadOnly = false;
					Dgv2.Columns.Add(column1);
					column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					Dgv2.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "netamount";
					column2.HeaderText = "Net Amount";
					column2.MinimumWidth = 120;
					column2.ReadOnly = false;
					Dgv2.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv2.Columns[1].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column3 = new DataGridViewTextBoxColumn();
					column3.Name = "vatamount";
					column3.HeaderText = "Vat Amount";
					column3.MinimumWidth = 120;
					column3.ReadOnly = false;
					Dgv2.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv2.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
					column4.Name = "GrossTotal";
					column4.HeaderText = "Gross Total";
					column4.MinimumWidth = 125;
					column4.ReadOnly = true;
					Dgv2.Columns.Add(column4);
					column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

					Dgv2.Columns.Add("AuditID", "AuditID");
					Dgv2.Columns["AuditID"].Visible = false;

					Dgv2.Columns.Add("ValidateTIN", " ");
					Dgv2.Columns["ValidateTIN"].Visible = false;

					// The J blocks reverse the panel choice. They hide PanelGrid and PanelE6, show
					// PanelJ at the same (308, 120) position, and leave btnValidTIN as it was.
					// btnValidateTINJ is shown only for J-J1 to J-J4.
					PanelGrid.Visible = false;
					PanelE6.Visible = false;
					PanelJ.Visible = true;
					PanelJ.Left = 308;
					PanelJ.Top = 120;
					btnValidateTINJ.Visible = true;
				}

				// J-J5 gives CustName 0, tinvat 1, TransType 2 (a combo with two choices),
				// GrossTotal 3 (editable here), MajorCommd 4 and the hidden AuditID 5. The red
				// headers are at 0, 2, 3 and 4.
				if (iFlag == "J-J5") {
					DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
					column1.Name = "CustName";
					column1.HeaderText = "Customer Name";
					column1.MinimumWidth = 150;
					column1.ReadOnly = false;
					Dgv2.Columns.Add(column1);
					column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					Dgv2.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "tinvat";
					column2.HeaderText = "Tin Vat";
					column2.MinimumWidth = 130;
					column2.ReadOnly = false;
					Dgv2.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

					DataGridViewComboBoxColumn column3 = new DataGridViewComboBoxColumn();
					column3.Name = "TransType";
					column3.HeaderText = "Trans Type";
					column3.Width = 110;
					column3.DisplayStyleForCurrentCellOnly = true;
					column3.Items.Add("Direct Export");
					column3.Items.Add("Highseas Sales");
					Dgv2.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					column3.SortMode = DataGridViewColumnSortMode.NotSortable;
					Dgv2.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
					column4.Name = "GrossTotal";
					column4.HeaderText = "Gross Total";
					column4.MinimumWidth = 120;
					column4.ReadOnly = false;
					Dgv2.Columns.Add(column4);
					column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv2.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
					column5.Name = "MajorCommd";
					column5.HeaderText = "Major Commodity";
					column5.MinimumWidth = 130;
					column5.ReadOnly = false;
					Dgv2.Columns.Add(column5);
					column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv2.Columns[4].HeaderCell.Style.ForeColor = Color.Red;

					Dgv2.Columns.Add("AuditID", "AuditID");
					Dgv2.Columns["AuditID"].Visible = false;

					PanelGrid.Visible = false;
					PanelE6.Visible = false;
					PanelJ.Visible = true;
					PanelJ.Left = 308;
					PanelJ.Top = 120;
					btnValidateTINJ.Visible = false;
				}

				// J-J6 follows the J-J5 shape with SupplierName at 0 and PurchaseCost inserted at
				// 3, which moves GrossTotal to 4. The red headers are at 0, 2, 3 and 4, and
				// AuditID stays hidden at 5.
				if (iFlag == "J-J6") {
					DataGridViewTextBoxColumn column1 = new DataGridViewTextBoxColumn();
					column1.Name = "SupplierName";
					column1.HeaderText = "Supplier Name";
					column1.MinimumWidth = 150;
					column1.ReadOnly = false;
					Dgv2.Columns.Add(column1);
					column1.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					Dgv2.Columns[0].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column2 = new DataGridViewTextBoxColumn();
					column2.Name = "tinvat";
					column2.HeaderText = "Tin Vat";
					column2.MinimumWidth = 130;
					column2.ReadOnly = false;
					Dgv2.Columns.Add(column2);
					column2.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;

					DataGridViewComboBoxColumn column3 = new DataGridViewComboBoxColumn();
					column3.Name = "TransType";
					column3.HeaderText = "Trans Type";
					column3.Width = 110;
					column3.DisplayStyleForCurrentCellOnly = true;
					column3.Items.Add("Direct Export");
					column3.Items.Add("Highseas Sales");
					Dgv2.Columns.Add(column3);
					column3.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					column3.SortMode = DataGridViewColumnSortMode.NotSortable;
					Dgv2.Columns[2].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column4 = new DataGridViewTextBoxColumn();
					column4.Name = "PurchaseCost";
					column4.HeaderText = "Purchase Cost";
					column4.MinimumWidth = 120;
					column4.ReadOnly = false;
					Dgv2.Columns.Add(column4);
					column4.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv2.Columns[3].HeaderCell.Style.ForeColor = Color.Red;

					DataGridViewTextBoxColumn column5 = new DataGridViewTextBoxColumn();
					column5.Name = "GrossTotal";
					column5.HeaderText = "Gross Total";
					column5.MinimumWidth = 130;
					column5.ReadOnly = false;
					Dgv2.Columns.Add(column5);
					column5.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
					Dgv2.Columns[4].HeaderCell.Style.ForeColor = Color.Red;

					Dgv2.Columns.Add("AuditID", "AuditID");
					Dgv2.Columns["AuditID"].Visible = false;

					PanelGrid.Visible = false;
					PanelE6.Visible = false;
					PanelJ.Visible = true;
					PanelJ.Left = 308;
					PanelJ.Top = 120;
					btnValidateTINJ.Visible = false;
				}
			} catch (Exception ex) {
				// Fun.RaiseError gets the exception, the method name and the form name, and
				// nothing is rethrown. The grid keeps the columns added before the failure,
				// fraMain stays disabled, and the panels keep whatever visibility they had when
				// the exception hit.
				Fun.RaiseError(ex, "GenerateGrid1", "frmAnnexureNew");
			} finally {
			}
		}
	}
}
