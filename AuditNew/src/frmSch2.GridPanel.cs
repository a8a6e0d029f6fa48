/*
 * Splits the loaded audit detail rows into a sales table (rsBtn1, SECTION D) and a purchase table
 * (rsBtn2, SECTION S2_11) when the form loads, and opens the purchase grid from rsBtn2. The panel
 * shares Flag_Btn1 and Flag_Btn2 with SetDatagrid, btnOk_Click and btnCancel_Click, which read and
 * reset them. The saved 12a texts let Cancel undo the grid totals that MakeCaluletion writes into
 * item 12a. The panel's heading label also works as a drag handle that moves the panel.
 */
using System;

namespace AuditNew
{
    public partial class frmSch2 : System.Windows.Forms.Form, Interfaces.Itest
    {
        /// <summary>
        /// These hold the item 12a box texts as they were before the purchase grid opened.
        /// btnCancel_Click writes them back.
        /// </summary>
        private string saved12apr, saved12atr, saved12apa, saved12ata;

        #region Public methods
        public void moveRecod()
        {
            // Empty amounts read as 0, as in the 2012-13 schedules: the copies below take them as text.
            foreach (System.Data.DataRow line in LoadAuditDetail.rsAuditDetail.Rows)
                foreach (System.Data.DataColumn column in LoadAuditDetail.rsAuditDetail.Columns)
                    if (column.DataType != typeof(string) && line[column] == System.DBNull.Value) line[column] = 0;
            // With no detail rows, rsBtn1 and rsBtn2 are not reassigned and keep what they held
            // before.
            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                // Clone copies only the columns, so rsBtn1 starts empty with the same schema, and
                // row i added below is at index i.
                rsBtn1 = LoadAuditDetail.rsAuditDetail.Clone();
                // The pattern has no wildcard, so LIKE acts here as a match on the whole value D.
                var D = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'D'");
                for (int i = 0; i < D.Length; i++)
                {
                    rsBtn1.Rows.Add();
                    rsBtn1.Rows[i]["description"] = D[i]["description"].ToString();
                    rsBtn1.Rows[i]["Rate"] = D[i]["Rate"].ToString();
                    rsBtn1.Rows[i]["Taxable"] = D[i]["Taxable"].ToString();
                    rsBtn1.Rows[i]["Tax"] = D[i]["Tax"].ToString();
                    rsBtn1.Rows[i]["SetOff"] = D[i]["SetOff"].ToString();
                    rsBtn1.Rows[i]["Taxable1"] = D[i]["Taxable1"].ToString();
                    rsBtn1.Rows[i]["qty"] = D[i]["qty"].ToString();
                    rsBtn1.Rows[i]["Tax1"] = D[i]["Tax1"].ToString();
                    rsBtn1.Rows[i]["Diff"] = D[i]["Diff"].ToString();
                    rsBtn1.Rows[i]["SetOff1"] = D[i]["SetOff1"].ToString();
                    rsBtn1.Rows[i]["Gross"] = D[i]["Gross"].ToString();
                }
            }
            if (LoadAuditDetail.rsAuditDetail.Rows.Count > 0)
            {
                // Same copy for the purchase rows, which _cmd_2_Click shows.
                rsBtn2 = LoadAuditDetail.rsAuditDetail.Clone();
                var D = LoadAuditDetail.rsAuditDetail.Select("SECTION like 'S2_11'");
                for (int i = 0; i < D.Length; i++)
                {
                    rsBtn2.Rows.Add();
                    rsBtn2.Rows[i]["description"] = D[i]["description"].ToString();
                    rsBtn2.Rows[i]["Rate"] = D[i]["Rate"].ToString();
                    rsBtn2.Rows[i]["Taxable"] = D[i]["Taxable"].ToString();
                    rsBtn2.Rows[i]["Tax"] = D[i]["Tax"].ToString();
                    rsBtn2.Rows[i]["SetOff"] = D[i]["SetOff"].ToString();
                    rsBtn2.Rows[i]["Taxable1"] = D[i]["Taxable1"].ToString();
                    rsBtn2.Rows[i]["qty"] = D[i]["qty"].ToString();
                    rsBtn2.Rows[i]["Tax1"] = D[i]["Tax1"].ToString();
                    rsBtn2.Rows[i]["Diff"] = D[i]["Diff"].ToString();
                    rsBtn2.Rows[i]["SetOff1"] = D[i]["SetOff1"].ToString();
                    rsBtn2.Rows[i]["Gross"] = D[i]["Gross"].ToString();
                }
            }
        }
        #endregion Public methods

        #region Event handlers
        private void _cmd_2_Click(object sender, EventArgs e)
        {
            Panel.BringToFront();
            Datagrid.Top = lblHeding.Height+4;
            lblHeding.Text = "Tax Paid on Purchase from registered dealer";
            // Flag_Btn2 is still 0 only on the first opening since the last OK or Cancel, so
            // reopening never overwrites the saved values with totals that the grid has already
            // written.
            if (Flag_Btn2 == 0) { saved12apr = sch2_12a_pr.Text; saved12atr = sch2_12a_tr.Text; saved12apa = sch2_12a_pa.Text; saved12ata = sch2_12a_ta.Text; }
            // This must be set before SetDatagrid, which builds the purchase columns only when
            // Flag_Btn2 is 1.
            Flag_Btn2 = 1;
            SetDatagrid();
            // Rows are cleared after the columns are rebuilt, so grid row i lines up with rsBtn2
            // row i.
            Datagrid.Rows.Clear();
            if (rsBtn2.Rows.Count > 0)
            {
                for (int i = 0; i < rsBtn2.Rows.Count; i++)
                {
                    Datagrid.Rows.Add();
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
                // A single blank row gives the user a row to edit when nothing was saved.
                Datagrid.Rows.Add();
                txtAmountTotal.Text = "";
                txtInterestTotal.Text = "";
                txtAmountTotal1.Text = "";
                txtInterestTotal1.Text = "";
                txtTotalAmountTotal.Text = "";
            }
            // The frame and the parent menus stay disabled until OK or Cancel turns them back on.
            fraMain.Enabled = false;
            MDIMain mdi = (MDIMain)this.MdiParent;
            mdi.toolStrip.Enabled = false;
            mdi.toolStrip1.Enabled = false;
            mdi.menuStrip.Enabled = false;
            Panel.Visible = true;
        }
        private void frmSch2_Load(object sender, EventArgs e)
        {
            int Lval = LoadAuditDetail.rsAuditDetail.Rows.Count;
            MDIMain mdi = (MDIMain)this.MdiParent;
             mdi.SetMenuItem("Part1");
            m_IsLoaded = true;
            // An id of 0 blanks StrName and skips Display. For example, id 42 passes the filter
            // "auditid=42 ".
            if (frmPart1.Audit13newid == 0)
                StrName = "";
            else
                Display("auditid=" + frmPart1.Audit13newid + " ");
            setCaptionBar();
            // moveRecod runs last, so it reads rsAuditDetail after the record for this audit has
            // been chosen.
            moveRecod();
        }
        #endregion

        #region UI event handlers
        private void lblHeding_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            if (dragging)
            {
                // Example: the mouse goes down with the cursor at (100,100) and the panel at
                // (20,30). When the cursor moves to (130,90), the offset is (30,-10) and the panel
                // moves to (50,20).
                System.Drawing.Point dragOffset = System.Drawing.Point.Subtract(System.Windows.Forms.Cursor.Position,new System.Drawing.Size(dragCursorPoint));
                System.Drawing.Point dragTarget = System.Drawing.Point.Add(dragFormPoint, new System.Drawing.Size(dragOffset));
                Panel.Location = dragTarget;
            }
        }
        private void lblHeding_MouseDown(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            // Both start points are captured on mouse down, so each move is measured from where
            // the drag began and not from the last move.
            dragging = true;
            dragCursorPoint = System.Windows.Forms.Cursor.Position;
            dragFormPoint = Panel.Location;
        }
        private void lblHeding_MouseUp(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            dragging = false;
        }
        #endregion UI event handlers

        #region Private methods
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only on an explicit Dispose, when disposing is true.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        
        #endregion Private methods
    }
}
