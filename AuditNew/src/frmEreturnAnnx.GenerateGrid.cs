/*
 * Builds the editable entry grid for one annexure section, chosen by the flag passed to
 * GenerateGrid1. Flags C-C1, D-D1, G-G1, H-H1 and I-I1 add columns to Dgv1 and show PanelGrid;
 * J-J1 and J-J2 add columns to Dgv2 and show PanelJ instead. Three branches fill a combo column
 * from a database query through the form's shared Con, Da and Ds fields, replacing whatever Ds and
 * Da held before. Each branch hard-codes column indices for its header colouring, so those indices
 * assume the target grid holds no columns when its branch starts. Errors go to Fun.RaiseError
 * instead of reaching the caller.
 */
#region Imported Types

using AuditNew.Interfaces;
using Microsoft.VisualBasic.CompilerServices;
using Mvat_Computation;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

#endregion

namespace AuditNew
{
	public partial class frmEreturnAnnx : Form, Itest
	{
		/// <summary>
		/// Flags are matched with separate if statements, not else-if. Because every flag string
		/// differs, at most one column-building branch runs. A flag that matches none adds no
		/// columns, but groupBox2 is still disabled and PanelGrid is still moved by the final else.
		/// </summary>
		private void GenerateGrid1(string iFlag)
		{
			// Inside checked, any integer arithmetic that overflows throws OverflowException; the
			// catch below then reports it.
			checked
			{
				try
				{
					// groupBox2 is disabled before any branch runs and is not re-enabled anywhere
					// in this method, including on the error path.
					this.groupBox2.Enabled = false;
					// Operators.CompareString with false does an exact, case-sensitive comparison
					// and returns 0 on a match. It treats a null string as empty, so a null iFlag
					// matches no branch rather than throwing.
					if (Operators.CompareString(iFlag, "C-C1", false) == 0)
					{
						// This is the only branch that clears its grid first. With the grid empty,
						// EmployerName becomes index 0, Address 1, TINNo 2, CertificateDate 3,
						// TDSAmount 4 and the hidden ID 5, which is what the index-based colouring
						// below depends on.
						Dgv1.Columns.Clear();
						DataGridViewComboBoxColumn EmployerName = new DataGridViewComboBoxColumn();
						EmployerName.Name = "EmployerName";
						EmployerName.HeaderText = "Employer   ";
						EmployerName.Width = 200;
						// DisplayStyleForCurrentCellOnly draws the drop-down button only in the
						// cell being edited, so the other rows look like plain text.
						EmployerName.DisplayStyleForCurrentCellOnly = true;
						Dgv1.Columns.Add(EmployerName);
						EmployerName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						EmployerName.SortMode = DataGridViewColumnSortMode.NotSortable;
						// Index 0 is EmployerName here, because the grid was just cleared.
						Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;
						// Ds and Da are form-level fields. Assigning new objects here drops the
						// form's reference to any earlier DataSet, while the combo column keeps
						// its own table through DataSource.
						this.Ds = new DataSet();
						this.Da = new SqlDataAdapter();
						string SQLExempted = "";
						SQLExempted = "select EmployerName as Disp,EmployerID as cc from EmployerMaster order by EmployerName";
						this.Da = new SqlDataAdapter(SQLExempted, Con);
						// Fill opens Con if it is closed and closes it again afterwards. It
						// creates the table named "Fill" inside the new DataSet, and the lookup on
						// the next lines depends on that name.
						this.Da.Fill(this.Ds, "Fill");
						// DataSource is cleared before ValueMember and DisplayMember are changed,
						// then set again last, so the members are checked against the new table
						// rather than an old source.
						EmployerName.DataSource = null;
						// Both members use Disp, so the cell stores the employer's name text. The
						// cc column, which holds EmployerID, is fetched but not used by this
						// column.
						EmployerName.ValueMember = "Disp";
						EmployerName.DisplayMember = "Disp";
						EmployerName.DataSource = this.Ds.Tables["Fill"];
						DataGridViewTextBoxColumn Address = new DataGridViewTextBoxColumn();
						Address.Name = "Address";
						Address.HeaderText = "Emp Address     ";
						Address.MinimumWidth = 150;
						Address.ReadOnly = false;
						Dgv1.Columns.Add(Address);
						Address.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						DataGridViewTextBoxColumn TINNo = new DataGridViewTextBoxColumn();
						TINNo.Name = "TINNo";
						TINNo.HeaderText = "TIN NO     ";
						TINNo.MinimumWidth = 100;
						TINNo.ReadOnly = false;
						Dgv1.Columns.Add(TINNo);
						TINNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						CalendarColumn CertificateDate = new CalendarColumn();
						CertificateDate.Name = "CertificateDate";
						CertificateDate.HeaderText = "Cert. Date";
						// The name check can only find a column if one named CertificateDate is
						// already present. Since the grid was cleared above, it is added here.
						if (!Dgv1.Columns.Contains("CertificateDate"))
						{
							Dgv1.Columns.Add(CertificateDate);
						}
						// Index 3 is CertificateDate only when the Contains check above added it.
						Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn Amount = new DataGridViewTextBoxColumn();
						Amount.Name = "TDSAmount";
						Amount.HeaderText = "Amount     ";
						// MaxInputLength limits typed text, not the numeric value. For example,
						// "123456789.12" is exactly 12 characters and fits, while one more digit
						// would not.
						Amount.MaxInputLength = 12;
						Amount.ReadOnly = false;
						Dgv1.Columns.Add(Amount);
						Amount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						// This overload adds a text box column whose name and header are both ID.
						// It is hidden right after, so it holds a value per row that users do not
						// see.
						Dgv1.Columns.Add("ID", "ID");
						Dgv1.Columns["ID"].Visible = false;
						this.PanelGrid.Visible = true;
						this.PanelJ.Visible = false;
					}
					if (Operators.CompareString(iFlag, "D-D1", false) == 0)
					{
						// cmbType is a form field, so this combo column stays reachable after the
						// method returns. Each call replaces it with a new instance.
						this.cmbType = new DataGridViewComboBoxColumn();
						this.cmbType.Name = "ContractorName";
						this.cmbType.HeaderText = "Dealer Name";
						this.cmbType.DisplayStyleForCurrentCellOnly = true;
						this.cmbType.Width = 150;
						this.cmbType.SortMode = DataGridViewColumnSortMode.NotSortable;
						// The select * query brings every column of Contractor. The binding below
						// uses only CustomerCode and ContractorName, so both must exist in that
						// table.
						string SQLnew = "select * from Contractor order by ContractorName";
						this.Da = new SqlDataAdapter(SQLnew, Con);
						this.Ds = new DataSet();
						this.Da.Fill(this.Ds, "Scheme");
						this.cmbType.DataSource = null;
						// Unlike the other combo columns, value and display differ here. The cell
						// stores CustomerCode while showing ContractorName, so a value written to
						// the cell must be a CustomerCode that appears in the bound table.
						this.cmbType.ValueMember = "CustomerCode";
						this.cmbType.DisplayMember = "ContractorName";
						this.cmbType.DataSource = this.Ds.Tables["Scheme"];
						// This Contains overload compares the column object itself, not its name.
						if (!Dgv1.Columns.Contains(this.cmbType))
						{
							Dgv1.Columns.Add(this.cmbType);
						}
						// Index 0 is this dealer combo only if Dgv1 had no columns when this
						// branch began, since this branch does not clear the grid.
						Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn TinNo = new DataGridViewTextBoxColumn();
						TinNo.Name = "TINNo";
						TinNo.HeaderText = "TIN No. ";
						// NotSortable stops header clicks from reordering rows, so rows stay in
						// the order they were entered.
						TinNo.SortMode = DataGridViewColumnSortMode.NotSortable;
						TinNo.ReadOnly = false;
						Dgv1.Columns.Add(TinNo);
						TinNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						DataGridViewTextBoxColumn TDSMadeAmt = new DataGridViewTextBoxColumn();
						TDSMadeAmt.Name = "TDSMadeAmt";
						TDSMadeAmt.HeaderText = "TDS Made Amt";
						TDSMadeAmt.SortMode = DataGridViewColumnSortMode.NotSortable;
						TDSMadeAmt.MaxInputLength = 12;
						TDSMadeAmt.ReadOnly = false;
						Dgv1.Columns.Add(TDSMadeAmt);
						TDSMadeAmt.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						DataGridViewTextBoxColumn TaxToBeDeducted = new DataGridViewTextBoxColumn();
						TaxToBeDeducted.Name = "TaxToBeDeducted";
						TaxToBeDeducted.HeaderText = "Tax To Be Deducted";
						TaxToBeDeducted.SortMode = DataGridViewColumnSortMode.NotSortable;
						TaxToBeDeducted.Width = 130;
						TaxToBeDeducted.MaxInputLength = 12;
						TaxToBeDeducted.ReadOnly = false;
						Dgv1.Columns.Add(TaxToBeDeducted);
						TaxToBeDeducted.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						DataGridViewTextBoxColumn TaxDeducted = new DataGridViewTextBoxColumn();
						TaxDeducted.Name = "TaxDeducted";
						TaxDeducted.HeaderText = "Tax Deducted";
						TaxDeducted.SortMode = DataGridViewColumnSortMode.NotSortable;
						TaxDeducted.MaxInputLength = 12;
						TaxDeducted.ReadOnly = false;
						Dgv1.Columns.Add(TaxDeducted);
						TaxDeducted.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						DataGridViewTextBoxColumn InterestPayable = new DataGridViewTextBoxColumn();
						InterestPayable.Name = "InterestPayable";
						InterestPayable.HeaderText = "Interest Payable";
						InterestPayable.SortMode = DataGridViewColumnSortMode.NotSortable;
						InterestPayable.Width = 120;
						InterestPayable.MaxInputLength = 12;
						InterestPayable.ReadOnly = false;
						Dgv1.Columns.Add(InterestPayable);
						InterestPayable.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						DataGridViewTextBoxColumn AmountPaid = new DataGridViewTextBoxColumn();
						AmountPaid.Name = "AmountPaid";
						AmountPaid.HeaderText = "Amount Paid";
						AmountPaid.SortMode = DataGridViewColumnSortMode.NotSortable;
						AmountPaid.MaxInputLength = 12;
						AmountPaid.ReadOnly = false;
						Dgv1.Columns.Add(AmountPaid);
						AmountPaid.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						Dgv1.Columns.Add("ID", "ID");
						Dgv1.Columns["ID"].Visible = false;
						this.PanelGrid.Visible = true;
						this.PanelJ.Visible = false;
					}
					// This branch builds seven visible columns plus a hidden ID. Every visible
					// header gets red text by index 0 through 6, assuming Dgv1 starts empty.
					if (Operators.CompareString(iFlag, "G-G1", false) == 0)
					{
						DataGridViewTextBoxColumn DealerName = new DataGridViewTextBoxColumn();
						DealerName.Name = "DealerName";
						DealerName.HeaderText = "Dealer Name     ";
						DealerName.SortMode = DataGridViewColumnSortMode.NotSortable;
						DealerName.MinimumWidth = 150;
						DealerName.ReadOnly = false;
						Dgv1.Columns.Add(DealerName);
						DealerName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn TinRCNo = new DataGridViewTextBoxColumn();
						TinRCNo.Name = "TinRCNo";
						TinRCNo.HeaderText = "Tin/RC No";
						TinRCNo.SortMode = DataGridViewColumnSortMode.NotSortable;
						TinRCNo.Width = 100;
						TinRCNo.ReadOnly = false;
						TinRCNo.MaxInputLength = 25;
						Dgv1.Columns.Add(TinRCNo);
						TinRCNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						Dgv1.Columns[1].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewComboBoxColumn CertType = new DataGridViewComboBoxColumn();
						CertType.Name = "CertType";
						CertType.HeaderText = "Decl. / Cert.Type";
						CertType.Width = 120;
						CertType.DisplayStyleForCurrentCellOnly = true;
						// These combo items are fixed strings. The cell value is the exact item
						// text, so any code reading the cell compares against these spellings.
						CertType.Items.Add("C-FORM");
						CertType.Items.Add("E I-FORM");
						CertType.Items.Add("E II-FORM");
						CertType.Items.Add("F-FORM");
						CertType.Items.Add("Local H-FORM");
						CertType.Items.Add("OMS H-FORM");
						CertType.Items.Add("I-FORM");
						CertType.Items.Add("J-FORM");
						Dgv1.Columns.Add(CertType);
						CertType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						CertType.SortMode = DataGridViewColumnSortMode.NotSortable;
						Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewComboBoxColumn State = new DataGridViewComboBoxColumn();
						State.Name = "State";
						State.HeaderText = "Issuing State    ";
						State.Width = 120;
						State.DisplayStyleForCurrentCellOnly = true;
						// Each entry is stored in the cell as its full text, for example
						// "27-Maharashtra", two-digit prefix included. Anything needing only the
						// number has to split it off the string.
						State.Items.Add("01-Jammu and Kashmir");
						State.Items.Add("02-Himachal Pradesh");
						State.Items.Add("03-Punjab");
						State.Items.Add("04-Chandigarh");
						State.Items.Add("05-Uttaranchal");
						State.Items.Add("06-Haryana");
						State.Items.Add("07-Delhi");
						State.Items.Add("08-Rajasthan");
						State.Items.Add("09-Uttar Pradesh");
						State.Items.Add("10-Bihar");
						State.Items.Add("11-Sikkim");
						State.Items.Add("12-Arunachal Pradesh");
						State.Items.Add("13-Nagaland");
						State.Items.Add("14-Manipur");
						State.Items.Add("15-Mizoram");
						State.Items.Add("16-Tripura");
						State.Items.Add("17-Meghalaya");
						State.Items.Add("18-Assam");
						State.Items.Add("19-West Bengal");
						State.Items.Add("20-Jharkhand");
						State.Items.Add("21-Orissa");
						State.Items.Add("22-Chattisgarh");
						State.Items.Add("23-Madhya Pradesh");
						State.Items.Add("24-Gujarat");
						State.Items.Add("25-Daman and Diu");
						State.Items.Add("26-Dadra and Nagar Haveli");
						State.Items.Add("27-Maharashtra");
						State.Items.Add("28-United Andhra Pradesh");
						State.Items.Add("29-Karnataka");
						State.Items.Add("30-Goa");
						State.Items.Add("31-Lakshadweep Islands");
						State.Items.Add("32-Kerala");
						State.Items.Add("33-Tamil Nadu");
						State.Items.Add("34-Pondicherry");
						State.Items.Add("35-Andaman and Nicobar Islands");
						State.Items.Add("36-Telangana");
						State.Items.Add("37-Andhra Pradesh");
						Dgv1.Columns.Add(State);
						State.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						State.SortMode = DataGridViewColumnSortMode.NotSortable;
						Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn DeclNo = new DataGridViewTextBoxColumn();
						DeclNo.Name = "DeclNo";
						DeclNo.HeaderText = "Declaration No";
						DeclNo.SortMode = DataGridViewColumnSortMode.NotSortable;
						DeclNo.MinimumWidth = 150;
						// Declaration numbers are capped at 18 typed characters and aligned to the
						// right like the amount columns.
						DeclNo.MaxInputLength = 18;
						DeclNo.ReadOnly = false;
						Dgv1.Columns.Add(DeclNo);
						DeclNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						Dgv1.Columns[4].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn GrossAmount = new DataGridViewTextBoxColumn();
						GrossAmount.Name = "GrossAmount";
						GrossAmount.HeaderText = "Gross Amount     ";
						GrossAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
						GrossAmount.MaxInputLength = 12;
						GrossAmount.MinimumWidth = 130;
						GrossAmount.ReadOnly = false;
						Dgv1.Columns.Add(GrossAmount);
						GrossAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						Dgv1.Columns[5].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn DeclAmount = new DataGridViewTextBoxColumn();
						DeclAmount.Name = "DeclAmount";
						DeclAmount.HeaderText = "Declaration Amount     ";
						DeclAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
						DeclAmount.MaxInputLength = 12;
						DeclAmount.MinimumWidth = 170;
						DeclAmount.ReadOnly = false;
						Dgv1.Columns.Add(DeclAmount);
						DeclAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						Dgv1.Columns[6].HeaderCell.Style.ForeColor = Color.Red;
						Dgv1.Columns.Add("ID", "ID");
						Dgv1.Columns["ID"].Visible = false;
						this.PanelGrid.Visible = true;
						this.PanelJ.Visible = false;
					}
					// With Dgv1 empty at the start, the indices run SupplierName 0, TINVAT 1,
					// InvoiceNo 2, InvoiceDate 3, TaxableAmount 4, TaxRate 5, TaxAmountCo8 6 and
					// ID 7. Only headers 0, 2 and 3 are coloured red.
					if (Operators.CompareString(iFlag, "H-H1", false) == 0)
					{
						DataGridViewComboBoxColumn SupplierName = new DataGridViewComboBoxColumn();
						SupplierName.Name = "SupplierName";
						SupplierName.HeaderText = "Supplier   ";
						SupplierName.Width = 180;
						SupplierName.DisplayStyleForCurrentCellOnly = true;
						Dgv1.Columns.Add(SupplierName);
						SupplierName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						SupplierName.SortMode = DataGridViewColumnSortMode.NotSortable;
						Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;
						// This repeats the employer lookup pattern against the Supplier table. The
						// result goes into a new DataSet under the same table name "Fill", and Ds
						// and Da are replaced again.
						this.Ds = new DataSet();
						this.Da = new SqlDataAdapter();
						string SQLExempted = "";
						SQLExempted = "select SupplierName as Disp,SupplierID as cc from Supplier order by SupplierName";
						this.Da = new SqlDataAdapter(SQLExempted, Con);
						this.Da.Fill(this.Ds, "Fill");
						SupplierName.DataSource = null;
						// Value and display are both Disp, so the cell holds the supplier's name
						// text rather than SupplierID.
						SupplierName.ValueMember = "Disp";
						SupplierName.DisplayMember = "Disp";
						SupplierName.DataSource = this.Ds.Tables["Fill"];
						DataGridViewTextBoxColumn TINVAT = new DataGridViewTextBoxColumn();
						TINVAT.Name = "TINVAT";
						TINVAT.HeaderText = "TIN";
						TINVAT.SortMode = DataGridViewColumnSortMode.NotSortable;
						TINVAT.MaxInputLength = 25;
						TINVAT.ReadOnly = false;
						Dgv1.Columns.Add(TINVAT);
						TINVAT.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						DataGridViewTextBoxColumn InvoiceNo = new DataGridViewTextBoxColumn();
						InvoiceNo.Name = "InvoiceNo";
						InvoiceNo.HeaderText = "Inv. No.";
						InvoiceNo.SortMode = DataGridViewColumnSortMode.NotSortable;
						InvoiceNo.ReadOnly = false;
						Dgv1.Columns.Add(InvoiceNo);
						InvoiceNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;
						CalendarColumn InvoiceDate = new CalendarColumn();
						InvoiceDate.Name = "InvoiceDate";
						InvoiceDate.HeaderText = "Inv. Date";
						// Without braces, only the Add call is covered by this if. The colouring
						// on the next statement runs whether or not the date column was added.
						if (!Dgv1.Columns.Contains("InvoiceDate"))
							Dgv1.Columns.Add(InvoiceDate);
						Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn TaxableAmount = new DataGridViewTextBoxColumn();
						TaxableAmount.Name = "TaxableAmount";
						TaxableAmount.HeaderText = "Taxable Amt.";
						TaxableAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
						TaxableAmount.MaxInputLength = 12;
						TaxableAmount.ReadOnly = false;
						Dgv1.Columns.Add(TaxableAmount);
						TaxableAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						DataGridViewComboBoxColumn TaxRate = new DataGridViewComboBoxColumn();
						TaxRate.Name = "TaxRate";
						TaxRate.HeaderText = "Tax %";
						TaxRate.Width = 60;
						TaxRate.DisplayStyleForCurrentCellOnly = true;
						// Rates are string items, so the cell holds text such as "12.5". Any
						// calculation has to parse it, and a value outside this list is not a
						// valid combo cell value.
						TaxRate.Items.Add("1");
						TaxRate.Items.Add("4");
						TaxRate.Items.Add("5");
						TaxRate.Items.Add("8");
						TaxRate.Items.Add("12.5");
						TaxRate.Items.Add("20");
						TaxRate.Items.Add("25");
						Dgv1.Columns.Add(TaxRate);
						TaxRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						TaxRate.SortMode = DataGridViewColumnSortMode.NotSortable;
						DataGridViewTextBoxColumn TaxAmountCo8 = new DataGridViewTextBoxColumn();
						TaxAmountCo8.Name = "TaxAmountCo8";
						TaxAmountCo8.HeaderText = "Amt. of Tax";
						TaxAmountCo8.SortMode = DataGridViewColumnSortMode.NotSortable;
						TaxAmountCo8.MaxInputLength = 12;
						// Because the column is read-only, users cannot type a tax amount into it;
						// any value must be set in code.
						TaxAmountCo8.ReadOnly = true;
						Dgv1.Columns.Add(TaxAmountCo8);
						TaxAmountCo8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						Dgv1.Columns.Add("ID", "ID");
						Dgv1.Columns["ID"].Visible = false;
						this.PanelGrid.Visible = true;
						this.PanelJ.Visible = false;
					}
					// Assuming Dgv1 starts empty, the indices run SupplierName 0, TINCST 1,
					// CertificateType 2, InvoiceNo 3, InvoiceDate 4, TaxableAmount 5, TaxAmount 6,
					// TaxRate 7, TaxAmountCo8 8, DifferentialTax 9 and ID 10. Headers 0, 2, 3 and
					// 4 are red.
					if (Operators.CompareString(iFlag, "I-I1", false) == 0)
					{
						DataGridViewComboBoxColumn SupplierName = new DataGridViewComboBoxColumn();
						SupplierName.Name = "SupplierName";
						SupplierName.HeaderText = "Supplier   ";
						SupplierName.Width = 180;
						SupplierName.DisplayStyleForCurrentCellOnly = true;
						Dgv1.Columns.Add(SupplierName);
						SupplierName.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						SupplierName.SortMode = DataGridViewColumnSortMode.NotSortable;
						Dgv1.Columns[0].HeaderCell.Style.ForeColor = Color.Red;
						// This is the same supplier lookup as the H-H1 branch, loaded into a new
						// DataSet under the table name "Fill".
						this.Ds = new DataSet();
						this.Da = new SqlDataAdapter();
						string SQLExempted = "";
						SQLExempted = "select SupplierName as Disp,SupplierID as cc from Supplier order by SupplierName";
						this.Da = new SqlDataAdapter(SQLExempted, Con);
						this.Da.Fill(this.Ds, "Fill");
						SupplierName.DataSource = null;
						SupplierName.ValueMember = "Disp";
						SupplierName.DisplayMember = "Disp";
						SupplierName.DataSource = this.Ds.Tables["Fill"];
						DataGridViewTextBoxColumn TINCST = new DataGridViewTextBoxColumn();
						TINCST.Name = "TINCST";
						TINCST.HeaderText = "CST TIN";
						TINCST.SortMode = DataGridViewColumnSortMode.NotSortable;
						TINCST.MaxInputLength = 25;
						TINCST.ReadOnly = false;
						Dgv1.Columns.Add(TINCST);
						TINCST.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						DataGridViewComboBoxColumn CertificateType = new DataGridViewComboBoxColumn();
						CertificateType.Name = "CertificateType";
						CertificateType.HeaderText = "Cert. Type";
						CertificateType.Width = 80;
						CertificateType.DisplayStyleForCurrentCellOnly = true;
						// This certificate list differs from the G-G1 list: it has D-FORM and a
						// single H-FORM instead of the Local and OMS variants.
						CertificateType.Items.Add("C-FORM");
						CertificateType.Items.Add("D-FORM");
						CertificateType.Items.Add("E I-FORM");
						CertificateType.Items.Add("E II-FORM");
						CertificateType.Items.Add("F-FORM");
						CertificateType.Items.Add("H-FORM");
						CertificateType.Items.Add("I-FORM");
						CertificateType.Items.Add("J-FORM");
						Dgv1.Columns.Add(CertificateType);
						CertificateType.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						CertificateType.SortMode = DataGridViewColumnSortMode.NotSortable;
						Dgv1.Columns[2].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn InvoiceNo = new DataGridViewTextBoxColumn();
						InvoiceNo.Name = "InvoiceNo";
						InvoiceNo.HeaderText = "Inv. No.";
						InvoiceNo.SortMode = DataGridViewColumnSortMode.NotSortable;
						InvoiceNo.Width = 80;
						InvoiceNo.ReadOnly = false;
						Dgv1.Columns.Add(InvoiceNo);
						InvoiceNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						Dgv1.Columns[3].HeaderCell.Style.ForeColor = Color.Red;
						CalendarColumn InvoiceDate = new CalendarColumn();
						InvoiceDate.Name = "InvoiceDate";
						InvoiceDate.HeaderText = "Inv. Date";
						if (!Dgv1.Columns.Contains("InvoiceDate"))
							Dgv1.Columns.Add(InvoiceDate);
						Dgv1.Columns[4].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn TaxableAmount = new DataGridViewTextBoxColumn();
						TaxableAmount.Name = "TaxableAmount";
						TaxableAmount.HeaderText = "Taxable Amt.";
						TaxableAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
						TaxableAmount.MaxInputLength = 12;
						TaxableAmount.ReadOnly = false;
						Dgv1.Columns.Add(TaxableAmount);
						TaxableAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						// TaxAmount can be edited by the user, while TaxAmountCo8 and
						// DifferentialTax further on are read-only and can only be filled by code.
						DataGridViewTextBoxColumn TaxAmount = new DataGridViewTextBoxColumn();
						TaxAmount.Name = "TaxAmount";
						TaxAmount.HeaderText = "TAX Amt.";
						TaxAmount.SortMode = DataGridViewColumnSortMode.NotSortable;
						TaxAmount.MaxInputLength = 12;
						TaxAmount.ReadOnly = false;
						Dgv1.Columns.Add(TaxAmount);
						TaxAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						DataGridViewComboBoxColumn TaxRate = new DataGridViewComboBoxColumn();
						TaxRate.Name = "TaxRate";
						TaxRate.HeaderText = "Tax %";
						TaxRate.Width = 75;
						TaxRate.DisplayStyleForCurrentCellOnly = true;
						TaxRate.Items.Add("1");
						TaxRate.Items.Add("4");
						TaxRate.Items.Add("5");
						TaxRate.Items.Add("8");
						TaxRate.Items.Add("12.5");
						TaxRate.Items.Add("20");
						TaxRate.Items.Add("25");
						Dgv1.Columns.Add(TaxRate);
						TaxRate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						TaxRate.SortMode = DataGridViewColumnSortMode.NotSortable;
						DataGridViewTextBoxColumn TaxAmountCo8 = new DataGridViewTextBoxColumn();
						TaxAmountCo8.Name = "TaxAmountCo8";
						TaxAmountCo8.HeaderText = "Amt. of Tax";
						TaxAmountCo8.SortMode = DataGridViewColumnSortMode.NotSortable;
						TaxAmountCo8.MaxInputLength = 12;
						TaxAmountCo8.ReadOnly = true;
						Dgv1.Columns.Add(TaxAmountCo8);
						TaxAmountCo8.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						DataGridViewTextBoxColumn DifferentialTax = new DataGridViewTextBoxColumn();
						DifferentialTax.Name = "DifferentialTax";
						DifferentialTax.HeaderText = "Diff.Tax Liability(Rs)";
						DifferentialTax.SortMode = DataGridViewColumnSortMode.NotSortable;
						DifferentialTax.Width = 140;
						// DifferentialTax has no MaxInputLength set, unlike the other amount
						// columns; being read-only, it takes no typed input anyway.
						DifferentialTax.ReadOnly = true;
						Dgv1.Columns.Add(DifferentialTax);
						DifferentialTax.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						Dgv1.Columns.Add("ID", "ID");
						Dgv1.Columns["ID"].Visible = false;
						this.PanelGrid.Visible = true;
						this.PanelJ.Visible = false;
					}
					// This is the only branch that builds Dgv2 rather than Dgv1. It does not clear
					// Dgv2 first, so the indices used below assume Dgv2 is empty.
					if (Operators.CompareString(iFlag, "J-J1", false) == 0 || Operators.CompareString(iFlag, "J-J2", false) == 0)
					{
						DataGridViewTextBoxColumn SerialNo = new DataGridViewTextBoxColumn();
						SerialNo.Name = "SerialNo";
						SerialNo.HeaderText = "Serial No. ";
						SerialNo.MaxInputLength = 12;
						SerialNo.Width = 150;
						SerialNo.ReadOnly = false;
						this.Dgv2.Columns.Add(SerialNo);
						SerialNo.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						// The red header calls use indices one step behind the columns just added.
						// Tracing them gives Columns[0] SerialNo twice, Columns[1] tinvat and
						// Columns[2] netamount, so vatamount and GrossTotal keep the default
						// header colour.
						this.Dgv2.Columns[0].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn tinvat = new DataGridViewTextBoxColumn();
						tinvat.Name = "tinvat";
						tinvat.HeaderText = "Tin Of Customer     ";
						tinvat.MaxInputLength = 12;
						tinvat.Width = 150;
						tinvat.ReadOnly = false;
						this.Dgv2.Columns.Add(tinvat);
						tinvat.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
						this.Dgv2.Columns[0].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn NetAmount = new DataGridViewTextBoxColumn();
						NetAmount.Name = "netamount";
						NetAmount.HeaderText = "Net Amount";
						NetAmount.MinimumWidth = 120;
						NetAmount.ReadOnly = false;
						// The custom format "##" applies only when the cell holds a number. It
						// rounds to a whole number with no separators, so 1234.56 displays as 1235
						// and zero displays as nothing. Text values display unchanged.
						NetAmount.DefaultCellStyle.Format = "##";
						this.Dgv2.Columns.Add(NetAmount);
						NetAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						this.Dgv2.Columns[1].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn VatAmount = new DataGridViewTextBoxColumn();
						VatAmount.Name = "vatamount";
						VatAmount.HeaderText = "Vat Amount";
						VatAmount.MinimumWidth = 120;
						VatAmount.ReadOnly = false;
						VatAmount.DefaultCellStyle.Format = "##";
						this.Dgv2.Columns.Add(VatAmount);
						VatAmount.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						this.Dgv2.Columns[2].HeaderCell.Style.ForeColor = Color.Red;
						DataGridViewTextBoxColumn GrossTotal = new DataGridViewTextBoxColumn();
						GrossTotal.Name = "GrossTotal";
						GrossTotal.HeaderText = "Gross Total";
						GrossTotal.MinimumWidth = 125;
						// GrossTotal is read-only, so users cannot type it; any value must be set
						// in code.
						GrossTotal.ReadOnly = true;
						GrossTotal.DefaultCellStyle.Format = "##";
						this.Dgv2.Columns.Add(GrossTotal);
						GrossTotal.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
						this.Dgv2.Columns.Add("ID", "ID");
						this.Dgv2.Columns["ID"].Visible = false;
						// VALIDTIN is a form field column with no Name or header set. It is
						// hidden, so it only carries per-row data. It sits after ID, at index 6
						// when Dgv2 started empty.
						this.VALIDTIN = new DataGridViewTextBoxColumn();
						this.VALIDTIN.MinimumWidth = 120;
						this.VALIDTIN.Visible = false;
						this.Dgv2.Columns.Add(this.VALIDTIN);
						// This branch swaps which panel is visible and places PanelJ at the same
						// spot the else branch uses for PanelGrid.
						this.PanelGrid.Visible = false;
						this.PanelJ.Visible = true;
						this.PanelJ.Left = 311;
						this.PanelJ.Top = 70;
					}
					else
					{
						this.PanelGrid.Left = 311;
						this.PanelGrid.Top = 70;
					}
				}
				catch (Exception ex)
				{
					// The exception is reported with the method and file names and not rethrown,
					// so the caller returns normally. Columns added before the failure stay in
					// place. For example, if the Fill in C-C1 throws, Dgv1 keeps only the
					// EmployerName column, and groupBox2 stays disabled.
					Exception e = ex;
					Fun.RaiseError(e, "GenerateGrid1", "frmEreturnAnnx.cs");
				}
			}
		}
	}
}
