/*
 * Shows an editable grid on a pop-up panel and keeps its totals in step with the form's schedule
 * text boxes. moveRecod copies the shared audit-detail rows for two sections into rsBtn1 and
 * rsBtn2. _cmd_2_Click sets Flag_Btn2, loads the grid from rsBtn2, shows the panel and disables
 * the parent window's menus and toolbars. Cell edits run makeCAlculation for the row and
 * MakeCaluletion for the column totals, and the flag that is set decides which summary boxes get
 * the totals. The mouse handlers let the user drag the panel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using AuditNew.Interfaces;
using System.Drawing.Drawing2D;
namespace AuditNew
{
	public partial class frmSch2New13 : System.Windows.Forms.Form, Itest
	{
        #region " Function "

        /// <summary>
        /// Sums TAXABLE, TAX, TAXABLE1 and TAX1 over every grid row and writes the totals to the
        /// panel's total boxes and to schedule fields. The two flag blocks are independent, so if
        /// both flags are 1 both run in turn.
        /// </summary>
        private void MakeCaluletion()
        {
            try
            {
                double Taxable = 0;
                double Tax = 0;
                double Taxable1 = 0;
                double Tax1 = 0;
                int i = 0;

                if (Flag_Btn1 == 1)
                {
                    Taxable = 0;
                    Tax = 0;
                    Taxable1 = 0;
                    Tax1 = 0;
                    for (i = 0; i < Datagrid.RowCount; i++)
                    {
                        Taxable = Taxable + System.Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        Tax = Tax + System.Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
                        Taxable1 = Taxable1 + System.Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        Tax1 = Tax1 + System.Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = System.Convert.ToString(Taxable);
                    txtInterestTotal.Text = System.Convert.ToString(Tax);
                    txtAmountTotal1.Text = System.Convert.ToString(Taxable1);
                    txtInterestTotal1.Text = System.Convert.ToString(Tax1);
                    // Second tax total minus first, both read back through Fun.setValue; for
                    // example, TAX cells 100 and 50 with TAX1 cells 120 and 60 give 150 and 180,
                    // so the net box shows 30.
                    txtTotalAmountTotal.Text = System.Convert.ToString(Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text));
                    // For the first flag, only the two tax totals are copied out, to the 13b
                    // fields.
                    sch2_13b_a_r.Text = txtInterestTotal.Text;
                    sch2_13b_a_a.Text = txtInterestTotal1.Text;
                }
                if (Flag_Btn2 == 1)
                {
                    Taxable = 0;
                    Tax = 0;
                    Taxable1 = 0;
                    Tax1 = 0;
                    for (i = 0; i < Datagrid.RowCount; i++)
                    {
                        Taxable = Taxable + System.Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE"].Value);
                        Tax = Tax + System.Convert.ToDouble(Datagrid.Rows[i].Cells["TAX"].Value);
                        Taxable1 = Taxable1 + System.Convert.ToDouble(Datagrid.Rows[i].Cells["TAXABLE1"].Value);
                        Tax1 = Tax1 + System.Convert.ToDouble(Datagrid.Rows[i].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = System.Convert.ToString(Taxable);
                    txtInterestTotal.Text = System.Convert.ToString(Tax);
                    txtAmountTotal1.Text = System.Convert.ToString(Taxable1);
                    txtInterestTotal1.Text = System.Convert.ToString(Tax1);
                    txtTotalAmountTotal.Text = System.Convert.ToString(Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text));
                    // For the second flag, all four totals go to the 12a fields that _cmd_2_Click
                    // saved before the panel opened.
                    sch2_12a_pr.Text = txtAmountTotal.Text;
                    sch2_12a_tr.Text = txtInterestTotal.Text;
                    sch2_12a_pa.Text = txtAmountTotal1.Text;
                    sch2_12a_ta.Text = txtInterestTotal1.Text;
                    sch2_12a_pr.Text = txtAmountTotal.Text;
                    sch2_12a_tr.Text = txtInterestTotal.Text;
                    sch2_12a_pa.Text = txtAmountTotal1.Text;
                    sch2_12a_ta.Text = txtInterestTotal1.Text;
                }
            }

            catch (Exception excep)
            {
                // Any failure in the summing is reported through Fun.RaiseError and not rethrown,
                // so the total boxes may keep partly updated values.
                Fun.RaiseError(excep, "MakeCaluletion", "frmSch2New13.cs");
            }
        }

        /// <summary>
        /// Recomputes the derived cells of one row, then refreshes the column totals through
        /// MakeCaluletion; irow must be a valid row index of grd.
        /// </summary>
        private void makeCAlculation(DataGridView grd, int irow)
        {
            try
            {
                if (Flag_Btn1 == 1)
                {
                    // Computes DIFF from the current cell values first, so it has a value even
                    // when neither tax cell is recalculated below.
                    grd.Rows[irow].Cells["DIFF"].Value = System.Math.Round(System.Convert.ToDouble(grd.Rows[irow].Cells["TAX1"].Value) - System.Convert.ToDouble(grd.Rows[irow].Cells["TAX"].Value), 0);
                    // TAX is recomputed from TAXABLE and RATE only when both are positive;
                    // otherwise the typed TAX value stays. Example: TAXABLE 2500 at RATE 4 gives
                    // 2500*4/100 = 100.
                    if ((System.Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE"].Value) > 0) && (System.Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0))
                    {
                        grd.Rows[irow].Cells["TAX"].Value = System.Math.Round(System.Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE"].Value) * System.Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100, 0);
                    }
                    if ((System.Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE1"].Value) >0 ) && (System.Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0))
                    {
                        // Same rule for the second taxable amount, rounded to a whole number by
                        // Math.Round's default banker's rounding.
                        grd.Rows[irow].Cells["TAX1"].Value = System.Math.Round(System.Convert.ToDouble(grd.Rows[irow].Cells["TAXABLE1"].Value) * System.Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                    }
                    // DIFF is recomputed after TAX and TAX1 may have changed, this time without
                    // rounding, so it matches the values now in the row.
                    grd.Rows[irow].Cells["DIFF"].Value = System.Convert.ToDouble(grd.Rows[irow].Cells["TAX1"].Value) - System.Convert.ToDouble(grd.Rows[irow].Cells["TAX"].Value);
                    MakeCaluletion();
                }
                if (Flag_Btn2 == 1)
                {
                    // Under the second flag only DIFF is derived; the tax cells keep whatever the
                    // user entered.
                    grd.Rows[irow].Cells["DIFF"].Value = System.Convert.ToDouble(grd.Rows[irow].Cells["Tax1"].Value) - System.Convert.ToDouble(grd.Rows[irow].Cells["Tax"].Value);
                    MakeCaluletion();
                }
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "makeCAlculation", "frmSch2New13.cs");
            }
        }
        #endregion

        /// <summary>
        /// Every cell value change, including values set in code by makeCAlculation or the grid
        /// loading in _cmd_2_Click, refreshes the column totals.
        /// </summary>
        private void Datagrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            MakeCaluletion();
        }

        private void Datagrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Uses the grid's current row rather than the event's row index, so the row that is
            // recalculated is the one holding focus when validation finishes.
            makeCAlculation(Datagrid, Datagrid.CurrentRow.Index);
        }

        #region Itest Members

        /// <summary>
        /// Rebuilds rsBtn1 and rsBtn2 from LoadAuditDetail.rsAuditDetail and shows the audit id
        /// from frmPart1New13. When the shared table has no rows, both tables keep whatever they
        /// held before.
        /// </summary>
        public void moveRecod()
        {
            try
            {
                auditid.Text = (frmPart1New13.Audit13newid).ToString();
                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    // Clone copies only the schema, so rsBtn1 starts empty and row i of it lines
                    // up with dr[i].
                    this.rsBtn1 = LoadAuditDetail.rsAuditDetail.Clone();
                    // Rows whose SECTION matches 'D' are the source for the first button's table.
                    DataRow[] dr =LoadAuditDetail.rsAuditDetail.Select("SECTION like 'D'");
                    for (int i = 0; i < dr.Length; ++i)
                    {
                        this.rsBtn1.Rows.Add(new object[] { });
                        this.rsBtn1.Rows[i]["description"] = dr[i]["description"].ToString();
                        // A blank value is written back as "0" in the shared source row as well as
                        // copied, so later readers of rsAuditDetail also see "0".
                        if (dr[i]["Rate"].ToString() == "") dr[i]["Rate"] = "0";
                        this.rsBtn1.Rows[i]["Rate"] = dr[i]["Rate"].ToString();
                        if (dr[i]["Taxable"].ToString() == "") dr[i]["Taxable"] = "0";
                        this.rsBtn1.Rows[i]["Taxable"] = dr[i]["Taxable"].ToString();
                        if (dr[i]["Tax"].ToString() == "") dr[i]["Tax"] = "0";
                        this.rsBtn1.Rows[i]["Tax"] = dr[i]["Tax"].ToString();
                        if (dr[i]["SetOff"].ToString() == "") dr[i]["SetOff"] = "0";
                        this.rsBtn1.Rows[i]["SetOff"] = dr[i]["SetOff"].ToString();
                        if (dr[i]["Taxable1"].ToString() == "") dr[i]["Taxable1"] = "0";
                        this.rsBtn1.Rows[i]["Taxable1"] = dr[i]["Taxable1"].ToString();
                        if (dr[i]["qty"].ToString() == "") dr[i]["qty"] = "0";
                        this.rsBtn1.Rows[i]["qty"] = dr[i]["qty"].ToString();
                        if (dr[i]["Tax1"].ToString() == "") dr[i]["Tax1"] = "0";
                        this.rsBtn1.Rows[i]["Tax1"] = dr[i]["Tax1"].ToString();
                        if (dr[i]["Diff"].ToString() == "") dr[i]["Diff"] = "0";
                        this.rsBtn1.Rows[i]["Diff"] = dr[i]["Diff"].ToString();
                        if (dr[i]["SetOff1"].ToString() == "") dr[i]["SetOff1"] = "0";
                        this.rsBtn1.Rows[i]["SetOff1"] = dr[i]["SetOff1"].ToString();
                        if (dr[i]["Gross"].ToString() == "") dr[i]["Gross"] = "0";
                        rsBtn1.Rows[i]["Gross"] = dr[i]["Gross"].ToString();
                    }
                }
                if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
                {
                    this.rsBtn2 = LoadAuditDetail.rsAuditDetail.Clone();
                    // Rows whose SECTION matches 'S2_11' feed rsBtn2, which _cmd_2_Click loads
                    // into the grid.
                    DataRow[] dr = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'S2_11'");
                    for (int i = 0; i < dr.Length; ++i)
                    {
                        this.rsBtn2.Rows.Add(new object[] { });
                        this.rsBtn2.Rows[i]["description"] = dr[i]["description"].ToString();
                        if (dr[i]["Rate"].ToString() == "") dr[i]["Rate"] = "0";
                        this.rsBtn2.Rows[i]["Rate"] = dr[i]["Rate"].ToString();
                        if (dr[i]["Taxable"].ToString() == "") dr[i]["Taxable"] = "0";
                        this.rsBtn2.Rows[i]["Taxable"] = dr[i]["Taxable"].ToString();
                        if (dr[i]["Tax"].ToString() == "") dr[i]["Tax"] = "0";
                        this.rsBtn2.Rows[i]["Tax"] = dr[i]["Tax"].ToString();
                        if (dr[i]["SetOff"].ToString() == "") dr[i]["SetOff"] = "0";
                        this.rsBtn2.Rows[i]["SetOff"] = dr[i]["SetOff"].ToString();
                        if (dr[i]["Taxable1"].ToString() == "") dr[i]["Taxable1"] = "0";
                        this.rsBtn2.Rows[i]["Taxable1"] = dr[i]["Taxable1"].ToString();
                        if (dr[i]["qty"].ToString() == "") dr[i]["qty"] = "0";
                        this.rsBtn2.Rows[i]["qty"] = dr[i]["qty"].ToString();
                        if (dr[i]["Tax1"].ToString() == "") dr[i]["Tax1"] = "0";
                        this.rsBtn2.Rows[i]["Tax1"] = dr[i]["Tax1"].ToString();
                        if (dr[i]["Diff"].ToString() == "") dr[i]["Diff"] = "0";
                        this.rsBtn2.Rows[i]["Diff"] = dr[i]["Diff"].ToString();
                        if (dr[i]["SetOff1"].ToString() == "") dr[i]["SetOff1"] = "0";
                        this.rsBtn2.Rows[i]["SetOff1"] = dr[i]["SetOff1"].ToString();
                        if (dr[i]["Gross"].ToString() == "") dr[i]["Gross"] = "0";
                        this.rsBtn2.Rows[i]["Gross"] = dr[i]["Gross"].ToString();
                    }
                }
                
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "moverecord", "frmSch2New13.cs");
            }
        }
        #endregion

        /// <summary>
        /// Opens the panel for the second flag. moveRecod must have filled rsBtn2 first, because a
        /// null rsBtn2 throws at its Rows.Count and is only reported.
        /// </summary>
        private void _cmd_2_Click(object sender, EventArgs e)
        {
            try
            {
                Panel.BringToFront();
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Tax Paid on Purchase from registered dealer";
                // The four 12a values are saved only on the first open while Flag_Btn2 is still 0,
                // so reopening does not overwrite them with totals the grid has already written
                // there.
                if (Flag_Btn2 == 0) { saved12apr = sch2_12a_pr.Text; saved12atr = sch2_12a_tr.Text; saved12apa = sch2_12a_pa.Text; saved12ata = sch2_12a_ta.Text; }
                Flag_Btn2 = 1;
                // SetDatagrid is called before rows are cleared and added, so the grid is set up
                // before the loop fills cells by column name.
                SetDatagrid();
                Datagrid.Rows.Clear();
                if (rsBtn2.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn2.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        // Each cell is set from rsBtn2 as a string, and each assignment raises
                        // CellValueChanged, so the totals are recomputed as the grid fills.
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn2.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn2.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn2.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn2.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn2.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn2.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn2.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn2.Rows[i]["Gross"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn2.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn2.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn2.Rows[i]["Diff"].ToString();
                    }
                }
                else
                {
                    // With no source rows, one blank row is added for entry and the total boxes
                    // are emptied.
                    Datagrid.Rows.Add();
                    txtAmountTotal.Text = "";
                    txtInterestTotal.Text = "";
                    txtAmountTotal1.Text = "";
                    txtInterestTotal1.Text = "";
                    txtTotalAmountTotal.Text = "";
                }
                Panel.Visible = true;
                // The form must be an MDI child of MDIMain; otherwise the cast or null parent
                // throws and is reported through Fun.RaiseError after the panel is already
                // visible.
                MDIMain _Form1 = (MDIMain)MdiParent;
                // Disabling the parent's toolbars and menu and fraMain leaves the panel as the
                // only active area of the form.
                _Form1.toolStrip.Enabled = false;
                _Form1.toolStrip1.Enabled = false;
                _Form1.menuStrip.Enabled = false;
                fraMain.Enabled = false;
            }
            catch (Exception excep)
            {
                Fun.RaiseError(excep, "cmd_2_click", "frmSch2New13.cs");
            }
        }
        /// <summary>
        /// While the button is held, the panel moves by the same amount as the cursor. For example,
        /// pressing at (100,100) with the panel at (20,30) and moving to (110,95) places the panel
        /// at (30,25).
        /// </summary>
        private void frmSch2New13_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging == true)
            {
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                Panel.Location = Point.Add(dragFormPoint, new Size(dif));
            }

        }

        /// <summary>
        /// Saves the cursor's screen position and the panel's location when the mouse is pressed;
        /// MouseMove measures every offset from these two points.
        /// </summary>
        private void frmSch2New13_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = Panel.Location;
        }

        /// <summary>
        /// Releasing the button ends dragging, so later mouse moves leave the panel where it is.
        /// </summary>
        private void frmSch2New13_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        /// <summary>
        /// Releases the designer's component container only when disposing is true, then hands the
        /// rest of cleanup to the base Form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
