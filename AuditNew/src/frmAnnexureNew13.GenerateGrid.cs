/*
 * Builds the columns of the annexure entry grid for one section code and brings the panel that
 * holds it into view. GenerateGrid1 tests the code against each section group and adds columns in
 * a fixed order through AddText, AddDate, AddCombo and AddHidden, which share one rule: a required
 * column gets a red header. The employer, contractor and supplier combos are filled from master
 * tables through FillComboColumn, which reuses the form's DataSet and adapter fields.
 * ShowPanelGrid or ShowPanelJ then places the chosen panel, hides the others and sets the
 * visibility of the TIN button.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
	// GenerateGrid1 of frmAnnexureNew13: the columns of each annexure grid, built as the 2010-12
	// sibling frmAnnexureNew builds them (frmAnnexureNew.GenerateGrid.cs), with the column names, positions and
	// lists that this form's SetDataIntoGrid, Ok_*, makeDetailCalc, import and TIN checks use.
	public partial class frmAnnexureNew13
	{
		/// <summary>
		/// Builds the entry grid for one annexure section ("A-A1" ... "K-K1", "J-J1" ... "J-J6") and
		/// shows its panel: Dgv1 on PanelGrid for A to K, Dgv2 on PanelJ for J. The caller has
		/// cleared the grid (ClearGrid/ClearGrid1). Red headers mark the columns that must be filled.
		/// </summary>
		private void GenerateGrid1(string iFlag)
		{
			// fraMain is disabled before any test runs, so it ends up disabled even when iFlag
			// matches no section or when an exception is caught below.
			fraMain.Enabled = false;
			try
			{
				// The ifs are separate rather than chained with else, so every test is evaluated,
				// but the codes differ, so at most one block adds columns. An unknown code adds
				// nothing and calls neither show method, so the panels keep their previous
				// visibility.
				if (iFlag == "A-A1" || iFlag == "B-B1")
				{
					// Columns are appended in call order, so their indexes follow it: here ID is
					// 0, AuditID 1, FromDate 2, ReturnType 5, FillingDate 6 and InterestPaid 11.
					// Inserting a column anywhere in a block shifts every later index.
					AddHidden(Dgv1, "ID");
					AddHidden(Dgv1, "AuditID");
					AddDate(Dgv1, "FromDate", "From Date", true);
					AddDate(Dgv1, "ToDate", "To Date", true);
					AddDate(Dgv1, "DueDate", "Due Date", true);
					AddCombo(Dgv1, "ReturnType", "Return Type", 100, true, "Original", "Revised", "Fresh", "Chalan");
					// FillingDate is created through AddDate and then hidden, so it still takes
					// index 6, and its header is not red because required is false.
					AddDate(Dgv1, "FillingDate", "FillingDate", false).Visible = false;
					AddHidden(Dgv1, "PaymentType");
					AddText(Dgv1, "TaxPaidAmount", "Amount     ", 125, false, false);
					AddDate(Dgv1, "PaymentDate", "Payment Date", true);
					AddText(Dgv1, "InterestAmount", "Interest", 125, true, false);
					AddText(Dgv1, "InterestPaid", "Int. Paid", 125, false, false);
					ShowPanelGrid(false);
				}

				if (iFlag == "A-A2" || iFlag == "B-B2")
				{
					// AddText right-aligns every text column, so a column that should show
					// left-aligned text, such as RAO No. here, overrides the alignment on the
					// returned column. In this layout the hidden EntryType, AuditID and ID come
					// last, at indexes 3 to 5.
					AddText(Dgv1, "RAONo", "RAO No.", 125, false, true).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					AddText(Dgv1, "Amount", "Amount       ", 125, false, true);
					AddDate(Dgv1, "RAODate", "Date of RAO", true);
					AddHidden(Dgv1, "EntryType");
					AddHidden(Dgv1, "AuditID");
					AddHidden(Dgv1, "ID");
					ShowPanelGrid(false);
				}

				if (iFlag == "C-C1")
				{
					// The employer combo has no fixed items and is then bound to the
					// EmployerMaster names, so a cell can only hold a name present in that table;
					// a value not in the list makes the grid raise its DataError event.
					DataGridViewComboBoxColumn employer = AddCombo(Dgv1, "employer", "Employer   ", 150, true);
					FillComboColumn(employer, "select EmployerName as Disp,EmployerID as cc from EmployerMaster order by EmployerName");
					AddText(Dgv1, "Address", "Emp Address", 150, false, false);
					AddText(Dgv1, "TINNo", "TIN NO", 150, false, false);
					AddDate(Dgv1, "CertificateDate", "Cert. Date", true);
					AddText(Dgv1, "TDSAmount", "Amount", 100, false, false);
					AddHidden(Dgv1, "AuditID");
					AddHidden(Dgv1, "ValidateTIN").HeaderText = " ";
					// C-C1 hides the interest total and interest paid boxes, and no other section
					// in this method changes them, so they keep whatever state they had before.
					txtInterestTotal.Visible = false;
					txtInterestPaid.Visible = false;
					// Only C-C1 and D-D1 pass true, which shows btnValidTIN; every other section
					// shown on PanelGrid hides it.
					ShowPanelGrid(true);
				}

				if (iFlag == "D-D1")
				{
					// cmbType is a form field, so D-D1 and each E section that builds a combo
					// overwrite it with the column just created.
					cmbType = AddCombo(Dgv1, "ContractorName", "ContractorName", 150, true);
					// The contractor query returns only Disp, which FillComboColumn uses as both
					// value and display, so the cell stores the contractor name.
					FillComboColumn(cmbType, "select ContractorName as Disp from Contractor order by ContractorName");
					AddText(Dgv1, "TINNo", "TIN No        ", 125, false, false).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					AddText(Dgv1, "TDSMadeAmt", "TDS Made Amt", 125, false, false);
					AddText(Dgv1, "TaxToBeDeducted", "TDS To Be Deduct", 150, false, false);
					AddText(Dgv1, "TaxDeducted", "TDS Deduct", 150, false, false);
					AddText(Dgv1, "InterestPayable", "Interest Payable", 150, false, false);
					AddText(Dgv1, "AmountPaid", "Amount Paid", 150, false, false);
					AddHidden(Dgv1, "AuditID");
					AddHidden(Dgv1, "VATRCNo");
					AddHidden(Dgv1, "ValidateTIN").HeaderText = " ";
					ShowPanelGrid(true);
				}

				if (iFlag == "E-E1")
				{
					// The rates are strings, and a cell matches an item only by exact text, so
					// "12.5" is an item but "12.50" is not.
					cmbType = AddCombo(Dgv1, "Taxrate", "Tax Rate", 100, true, "1", "4", "5", "8", "12.5", "20", "25", "1.5");
					AddText(Dgv1, "Quantity", "Quantity   ", 100, false, false).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					AddText(Dgv1, "NetAmount", "Net Amount", 110, false, true);
					AddText(Dgv1, "TaxAmount", "Tax Amount", 110, false, false);
					AddText(Dgv1, "TotalPaid", "Total Paid", 110, true, false);
					AddText(Dgv1, "GrossAmount", "Gross Amount", 125, false, false);
					AddHidden(Dgv1, "AuditID");
					ShowPanelGrid(false);
				}

				if (iFlag == "E-E2")
				{
					cmbType = AddCombo(Dgv1, "Setoff", "Set off", 100, true, "54(a)", "54(b)", "54(c)", "54(d)", "54(e)", "54(f)", "54(g)", "54(h)", "54(i)", "54(j)", "54(k)", "54No");
					AddText(Dgv1, "Particulars", "Particulars   ", 120, true, false).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					AddText(Dgv1, "NetAmount", "Net Amount", 110, false, true);
					AddText(Dgv1, "TaxAmount", "Tax Amount", 110, false, false);
					AddText(Dgv1, "GrossAmount", "Gross Amount", 125, true, false);
					AddHidden(Dgv1, "AuditID");
					ShowPanelGrid(false);
				}

				if (iFlag == "E-E3" || iFlag == "E-E5")
				{
					cmbType = AddCombo(Dgv1, "Taxrate", "Tax Rate", 100, true, "1", "4", "5", "8", "12.5", "20", "25", "1.5");
					// E-E5 differs from E-E3 only in this column: its header reads Net Purchase
					// Value and its minimum width is 150 instead of 110.
					AddText(Dgv1, "NetAmount", iFlag == "E-E5" ? "Net Purchase Value" : "Net Amount", iFlag == "E-E5" ? 150 : 110, false, true);
					AddText(Dgv1, "TaxAmount", "Tax Amount", 110, false, false);
					AddText(Dgv1, "GrossAmount", "Gross Amount", 125, true, false);
					AddHidden(Dgv1, "AuditID");
					ShowPanelGrid(false);
				}

				if (iFlag == "E-E4")
				{
					// TaxAmount is required in E-E4 only; the other E sections build it with
					// required false.
					cmbType = AddCombo(Dgv1, "SetOffName", "Set off", 100, true, "53(1)", "53(1A)", "53(2)", "53(3)(a)", "53(3)(b)", "53(4)", "53(5)", "53(6)(a)", "53(6)(b)", "53(7)", "53(7)(A)", "53(7)(B)", "53(10)");
					AddText(Dgv1, "Particulars", "Particulars   ", 120, true, false).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					AddText(Dgv1, "NetAmount", "Net Amount", 110, false, true);
					AddText(Dgv1, "TaxAmount", "Tax Amount", 110, false, true);
					AddText(Dgv1, "Total", "Total", 110, true, false);
					AddText(Dgv1, "Reduction", "Reduction  ", 110, false, false);
					AddText(Dgv1, "TaxAmtforSetOff", "Eligible Setoff", 125, true, false);
					AddHidden(Dgv1, "AuditID");
					ShowPanelGrid(false);
				}

				if (iFlag == "E-E6")
				{
					// E-E6 builds no combo, so cmbType is not reassigned and still refers to the
					// last combo column an earlier call stored.
					AddText(Dgv1, "Particulars", "Particulars        ", 150, true, true).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					AddText(Dgv1, "SetoffDealer", "Set off claimed by Dealer", 200, false, true);
					AddText(Dgv1, "SetoffAuditor", "Set off Auditor", 125, true, false);
					AddText(Dgv1, "Difference", "Difference", 125, true, false);
					AddHidden(Dgv1, "AuditID");
					ShowPanelGrid(false);
				}

				if (iFlag == "G-G1")
				{
					AddText(Dgv1, "DealerName", "Dealer Name     ", 150, false, true);
					AddText(Dgv1, "TinRCNo", "Tin / RC No       ", 150, false, true);
					AddCombo(Dgv1, "CertType", "Declaration / Certificate Type    ", 230, true, "C-FORM", "E I-FORM", "E II-FORM", "F-FORM", "Local H-FORM", "OMS H-FORM", "I-FORM", "J-FORM");
					// The state names GetState gives for the first two digits of a TIN.
					AddCombo(Dgv1, "State", "Issuing State    ", 120, true, "Andaman & Nicobar Islands", "Andhra Pradesh", "Arunachal Pradesh", "Assam", "Bihar",
						"Chandigarh", "Chhattisgarh", "Dadra & Nagar Haveli", "Daman & Diu", "Delhi", "Goa", "Gujarat", "Haryana", "Himachal Pradesh",
						"Jammu & Kashmir", "Jharkhand", "Karnataka", "Kerala", "Lakshadweep", "Madhya Pradesh", "Maharashtra", "Manipur", "Meghalaya",
						"Mizoram", "Nagaland", "Orissa", "Pondicherry", "Punjab", "Rajasthan", "Sikkim", "Tamil Nadu", "Telangana", "Tripura",
						"United Andhra Pradesh", "Uttar Pradesh", "Uttarakhand", "West Bengal");
					AddText(Dgv1, "DeclNo", "Declaration No.     ", 150, false, true);
					AddText(Dgv1, "GrossAmount", "Gross Amount     ", 130, false, true);
					AddText(Dgv1, "DeclAmount", "Declaration Amount     ", 170, false, true);
					AddHidden(Dgv1, "AuditID");
					ShowPanelGrid(false);
				}

				if (iFlag == "H-H1" || iFlag == "I-I1")
				{
					// H-H1 and I-I1 share this block. I-I1 inserts CertificateType after the TIN,
					// TaxAmount after TaxableAmount and DifferentialTax after TaxAmountCo8, so
					// later columns sit at higher indexes: TaxRate is index 5 in H-H1 and 7 in
					// I-I1, and AuditID is 7 and 10.
					DataGridViewComboBoxColumn supplier = AddCombo(Dgv1, "SupplierName", "Supplier   ", 150, true);
					FillComboColumn(supplier, "select SupplierName as Disp,SupplierID as cc from Supplier order by SupplierName");
					AddText(Dgv1, "SupplierTIN", iFlag == "H-H1" ? "TIN" : "CST TIN", 150, false, false);
					if (iFlag == "I-I1")
						AddCombo(Dgv1, "CertificateType", "Cert. Type", 125, true, "C-FORM", "E I-FORM", "E II-FORM", "F-FORM", "Local H-FORM", "OMS H-FORM", "I-FORM", "J-FORM");
					AddText(Dgv1, "InvoiceNo", "Inv. No.", 150, false, true);
					AddDate(Dgv1, "InvoiceDate", "Inv. Date", true);
					AddText(Dgv1, "TaxableAmount", "Taxable Amt.", 125, false, false);
					if (iFlag == "I-I1")
						AddText(Dgv1, "TaxAmount", "TAX Amt.", 125, false, false);
					// The Tax % combo is not required and has no 1.5 entry, unlike the rate lists
					// of the E sections.
					AddCombo(Dgv1, "TaxRate", "Tax %", 75, false, "1", "4", "5", "8", "12.5", "20", "25");
					AddText(Dgv1, "TaxAmountCo8", "Amt. of Tax", 125, true, false);
					if (iFlag == "I-I1")
						AddText(Dgv1, "DifferentialTax", "Diff. Tax Liability(Rs", 150, true, false);
					AddHidden(Dgv1, "AuditID");
					ShowPanelGrid(false);
				}

				if (iFlag == "K-K1")
				{
					AddText(Dgv1, "Colomn1", "COLOMN1", 200, false, false).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					AddText(Dgv1, "Colomn2", "COLOMN2", 100, false, false);
					AddText(Dgv1, "Colomn3", "COLOMN3", 100, false, false);
					AddText(Dgv1, "Colomn4", "COLOMN4", 100, false, false);
					AddText(Dgv1, "Colomn5", "COLOMN5", 100, false, false);
					AddText(Dgv1, "Colomn6", "COLOMN6", 100, false, false);
					AddHidden(Dgv1, "AuditID");
					ShowPanelGrid(false);
				}

				if (iFlag == "J-J1" || iFlag == "J-J2" || iFlag == "J-J3" || iFlag == "J-J4")
				{
					// The J sections use Dgv2 on PanelJ instead of Dgv1, so their columns never
					// mix with those on PanelGrid. Indexes run SerialNo 0, tinvat 1, netamount 2,
					// vatamount 3, GrossTotal 4 and AuditID 5.
					AddText(Dgv2, "SerialNo", "S.No.", 50, false, true);
					AddText(Dgv2, "tinvat", "Tin Vat        ", 130, false, true).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					AddText(Dgv2, "netamount", "Net Amount", 120, false, true);
					AddText(Dgv2, "vatamount", "Vat Amount", 120, false, true);
					AddText(Dgv2, "GrossTotal", "Gross Total", 125, true, false);
					AddHidden(Dgv2, "AuditID");
					// Columns 6 and 7: what a TIN check finds and the dealer name the lists give.
					VALIDTIN = AddText(Dgv2, "ValidateTIN", " ", 100, true, false);
					// Both extra columns are hidden when built, and keeping them in VALIDTIN and
					// DealerName gives direct references to them without a lookup by name.
					VALIDTIN.Visible = false;
					DealerName = AddText(Dgv2, "DealerName", "Dealer Name", 150, true, false);
					DealerName.Visible = false;
					// btnValidateTINJ is shown for J-J1 to J-J4 and hidden for J-J5 and J-J6.
					ShowPanelJ(true);
				}

				if (iFlag == "J-J5" || iFlag == "J-J6")
				{
					if (iFlag == "J-J5")
						AddText(Dgv2, "CustName", "Customer Name", 150, false, true).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					else
						AddText(Dgv2, "SupplierName", "Supplier Name", 150, false, true).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					AddText(Dgv2, "tinvat", "Tin Vat", 130, false, false).DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					AddCombo(Dgv2, "TransType", "Trans Type", 110, true, "Direct Export", "Highseas Sales").DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
					// The amount columns differ: J-J5 puts GrossTotal at index 3 and MajorCommd at
					// 4, while J-J6 puts PurchaseCost at 3 and GrossTotal at 4; AuditID is 5 in
					// both.
					if (iFlag == "J-J5")
					{
						AddText(Dgv2, "GrossTotal", "Gross Total", 120, false, true);
						AddText(Dgv2, "MajorCommd", "Major Commodity", 130, false, true);
					}
					else
					{
						AddText(Dgv2, "PurchaseCost", "Purchase Cost", 120, false, true);
						AddText(Dgv2, "GrossTotal", "Gross Total", 130, false, true);
					}
					AddHidden(Dgv2, "AuditID");
					ShowPanelJ(false);
				}
			}
			catch (Exception ex)
			{
				// Errors from any step, including a failed master query in FillComboColumn, go to
				// Fun.RaiseError with the method and form names and are not rethrown, so columns
				// added before the failure stay in the grid.
				Fun.RaiseError(ex, "GenerateGrid1", "frmAnnexureNew13");
			}
		}

		/// <summary>
		/// Creates a text column, appends it and returns it so the caller can change its alignment
		/// or visibility. minWidth sets MinimumWidth, so the column is never narrower than that;
		/// readOnly locks its cells, and required only colours the header.
		/// </summary>
		private DataGridViewTextBoxColumn AddText(DataGridView grid, string name, string header, int minWidth, bool readOnly, bool required)
		{
			DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
			column.Name = name;
			column.HeaderText = header;
			column.MinimumWidth = minWidth;
			column.ReadOnly = readOnly;
			grid.Columns.Add(column);
			column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			// The red header is only a visual mark; nothing in these helpers stops an empty cell.
			if (required) column.HeaderCell.Style.ForeColor = Color.Red;
			return column;
		}

		/// <summary>
		/// Date columns use Mvat_Computation.CalendarColumn and get no width, read-only or
		/// alignment setting, so they keep that column type's defaults.
		/// </summary>
		private Mvat_Computation.CalendarColumn AddDate(DataGridView grid, string name, string header, bool required)
		{
			Mvat_Computation.CalendarColumn column = new Mvat_Computation.CalendarColumn();
			column.Name = name;
			column.HeaderText = header;
			grid.Columns.Add(column);
			if (required) column.HeaderCell.Style.ForeColor = Color.Red;
			return column;
		}

		/// <summary>
		/// items fills the fixed list, and with no items the list stays empty until FillComboColumn
		/// binds a table. width sets Width directly rather than a minimum, and
		/// DisplayStyleForCurrentCellOnly draws the drop-down button only in the current cell.
		/// </summary>
		private DataGridViewComboBoxColumn AddCombo(DataGridView grid, string name, string header, int width, bool required, params string[] items)
		{
			DataGridViewComboBoxColumn column = new DataGridViewComboBoxColumn();
			column.Name = name;
			column.HeaderText = header;
			column.Width = width;
			column.DisplayStyleForCurrentCellOnly = true;
			column.Items.AddRange(items);
			grid.Columns.Add(column);
			column.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
			column.SortMode = DataGridViewColumnSortMode.NotSortable;
			if (required) column.HeaderCell.Style.ForeColor = Color.Red;
			return column;
		}

		/// <summary>
		/// Hidden columns use their name as the header and still take an index, so they count when
		/// columns are read by position.
		/// </summary>
		private DataGridViewTextBoxColumn AddHidden(DataGridView grid, string name)
		{
			DataGridViewTextBoxColumn column = new DataGridViewTextBoxColumn();
			column.Name = name;
			column.HeaderText = name;
			column.Visible = false;
			grid.Columns.Add(column);
			return column;
		}

		/// <summary>The combo lists the master table's names (Disp); a cell keeps the name.</summary>
		private void FillComboColumn(DataGridViewComboBoxColumn column, string sql)
		{
			// Each call replaces the form's Ds and Da with new objects for this query and fills a
			// table named Fill.
			Ds = new DataSet();
			Da = new SqlDataAdapter(sql, Con);
			Da.Fill(Ds, "Fill");
			// DataSource is cleared first so ValueMember and DisplayMember can be set with no
			// source bound, and the new table is bound last. Both members use Disp, so the cc
			// column that the employer and supplier queries return is loaded but not used by the
			// combo.
			column.DataSource = null;
			column.ValueMember = "Disp";
			column.DisplayMember = "Disp";
			column.DataSource = Ds.Tables["Fill"];
		}

		private void ShowPanelGrid(bool validTin)
		{
			// Both show methods place their panel at left 308 and top 120, so the two panels share
			// one spot and only one is visible at a time; PanelE6 is hidden by both.
			PanelGrid.Left = 308;
			PanelGrid.Top = 120;
			PanelGrid.Visible = true;
			PanelE6.Visible = false;
			PanelJ.Visible = false;
			btnValidTIN.Visible = validTin;
		}

		private void ShowPanelJ(bool validTin)
		{
			PanelGrid.Visible = false;
			PanelE6.Visible = false;
			PanelJ.Visible = true;
			PanelJ.Left = 308;
			PanelJ.Top = 120;
			btnValidateTINJ.Visible = validTin;
		}
	}
}
