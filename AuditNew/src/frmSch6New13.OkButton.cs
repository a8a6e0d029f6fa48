/*
 * Handles the OK button for a grid entry panel and lets the user drag that panel by its heading
 * label. On OK, each of three flags (Flag_Btn1, Flag_Btn2, Flag_Btn3) that equals 1 causes the
 * rows of Datagrid to be copied into the matching table (rsBtn1, rsBtn2 or rsBtn3), with every
 * copied row tagged by a fixed section code. After copying, the handler clears the flags, hides
 * the panel, calls Fun.Check_require on the form, empties the grid and re-enables the MDI parent's
 * tool strips and menu. The three mouse handlers share the dragging, dragCursorPoint and
 * dragFormPoint fields, so a drag must start with MouseDown before MouseMove has any effect.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmSch6New13 : Form, Itest
    {
        /// <summary>
        /// Each flagged table is cleared and rebuilt from the current grid rather than appended to,
        /// so pressing OK twice with the same flag leaves one copy of the rows, not two.
        /// </summary>
        private void btnOk_Click(System.Object eventSender, System.EventArgs eventArgs)
        {
            DataRow rw;
            int k, i,j, p;
            if (Flag_Btn1 == 1)
            {
                rsBtn1.Clear();
                // i marks whether the current grid row holds any value; it starts at 0 for the
                // first row.
                i = 0;
                for (k = 0; k < Datagrid.Rows.Count; k++)
                {
                    for (j = 0; j < Datagrid.Columns.Count; j++)
                    {
                        // A single non-null cell anywhere in the row is enough to set i, but only
                        // while Panel is visible, so a hidden panel copies no rows at all.
                        if (Datagrid.Rows[k].Cells[j].Value != null && Panel.Visible == true)
                        {
                            i = 1;
                        }
                    }
                    // Rows whose cells are all null are skipped, which drops the blank trailing
                    // rows a grid can hold.
                    if (i == 1)
                    {
                        rw = rsBtn1.NewRow();
                        rw["description"] = Convert.ToString(Datagrid.Rows[k].Cells["DESCRIPTION"].Value);
                        // A null numeric cell is overwritten with "0" in the grid itself before it
                        // is copied, so the table gets "0" instead of an empty string and the grid
                        // is changed as a side effect.
                        if (Datagrid.Rows[k].Cells["RATE"].Value == null) Datagrid.Rows[k].Cells["RATE"].Value = "0";
                        rw["Rate"] = Convert.ToString(Datagrid.Rows[k].Cells["RATE"].Value);
                        if (Datagrid.Rows[k].Cells["TAXABLE"].Value == null) Datagrid.Rows[k].Cells["TAXABLE"].Value = "0";
                        rw["Taxable"] = Convert.ToString(Datagrid.Rows[k].Cells["TAXABLE"].Value);
                        if (Datagrid.Rows[k].Cells["TAX"].Value == null) Datagrid.Rows[k].Cells["TAX"].Value = "0";
                        rw["Tax"] = Convert.ToString(Datagrid.Rows[k].Cells["TAX"].Value);
                        if (Datagrid.Rows[k].Cells["SETOFF"].Value == null) Datagrid.Rows[k].Cells["SETOFF"].Value = "0";
                        rw["SetOff"] = Convert.ToString(Datagrid.Rows[k].Cells["SETOFF"].Value);
                        if (Datagrid.Rows[k].Cells["TAXABLE1"].Value == null) Datagrid.Rows[k].Cells["TAXABLE1"].Value = "0";
                        rw["Taxable1"] = Convert.ToString(Datagrid.Rows[k].Cells["TAXABLE1"].Value);
                        if (Datagrid.Rows[k].Cells["QTY"].Value == null) Datagrid.Rows[k].Cells["QTY"].Value = "0";
                        rw["qty"] = Convert.ToString(Datagrid.Rows[k].Cells["QTY"].Value);
                        if (Datagrid.Rows[k].Cells["TAX1"].Value == null) Datagrid.Rows[k].Cells["TAX1"].Value = "0";
                        rw["Tax1"] = Convert.ToString(Datagrid.Rows[k].Cells["TAX1"].Value);
                        if (Datagrid.Rows[k].Cells["SETOFF1"].Value == null) Datagrid.Rows[k].Cells["SETOFF1"].Value = "0";
                        rw["SetOff1"] = Convert.ToString(Datagrid.Rows[k].Cells["SETOFF1"].Value);
                        if (Datagrid.Rows[k].Cells["DIFF"].Value == null) Datagrid.Rows[k].Cells["DIFF"].Value = "0";
                        rw["Diff"] = Convert.ToString(Datagrid.Rows[k].Cells["DIFF"].Value);
                        // GROSS is tested through Convert.ToString, which turns null into "", so
                        // both a null and an empty GROSS cell become "0".
                        if (Convert.ToString(Datagrid.Rows[k].Cells["GROSS"].Value) == "") Datagrid.Rows[k].Cells["GROSS"].Value = "0";
                        rw["Gross"] = Convert.ToString(Datagrid.Rows[k].Cells["GROSS"].Value);
                        // The section code records which of the three tables this row was built
                        // for; rsBtn2 uses CST82 and rsBtn3 uses CST83.
                        rw["Section"] = "CST81";

                        rsBtn1.Rows.Add(rw);
                        // i is reset after each added row so the next row is judged only on its
                        // own cells.
                        i = 0;
                    }
                }
            }
            // The three flag blocks are independent, so if more than one flag is 1 the same grid
            // rows are copied into each flagged table.
            if (Flag_Btn2 == 1)
            {
                rsBtn2.Clear();
                // p plays the same role for rsBtn2 that i plays for rsBtn1.
                p = 0;
                
                for (k = 0; k < Datagrid.Rows.Count; k++)
                {
                    for (j = 0; j < Datagrid.Columns.Count; j++)
                    {
                        if (Datagrid.Rows[k].Cells[j].Value != null && Panel.Visible == true)
                        {
                            p = 1;
                        }
                    }
                    if (p == 1)
                    {
                        rw = rsBtn2.NewRow();
                        rw["description"] = Convert.ToString(Datagrid.Rows[k].Cells["DESCRIPTION"].Value);
                        if (Datagrid.Rows[k].Cells["RATE"].Value == null) Datagrid.Rows[k].Cells["RATE"].Value = "0";
                        rw["Rate"] = Convert.ToString(Datagrid.Rows[k].Cells["RATE"].Value);
                        if (Datagrid.Rows[k].Cells["TAXABLE"].Value == null) Datagrid.Rows[k].Cells["TAXABLE"].Value = "0";
                        rw["Taxable"] = Convert.ToString(Datagrid.Rows[k].Cells["TAXABLE"].Value);
                        if (Datagrid.Rows[k].Cells["TAX"].Value == null) Datagrid.Rows[k].Cells["TAX"].Value = "0";
                        rw["Tax"] = Convert.ToString(Datagrid.Rows[k].Cells["TAX"].Value);
                        if (Datagrid.Rows[k].Cells["SETOFF"].Value == null) Datagrid.Rows[k].Cells["SETOFF"].Value = "0";
                        rw["SetOff"] = Convert.ToString(Datagrid.Rows[k].Cells["SETOFF"].Value);
                        if (Datagrid.Rows[k].Cells["TAXABLE1"].Value == null) Datagrid.Rows[k].Cells["TAXABLE1"].Value = "0";
                        rw["Taxable1"] = Convert.ToString(Datagrid.Rows[k].Cells["TAXABLE1"].Value);
                        if (Datagrid.Rows[k].Cells["QTY"].Value == null) Datagrid.Rows[k].Cells["QTY"].Value = "0";
                        rw["qty"] = Convert.ToString(Datagrid.Rows[k].Cells["QTY"].Value);
                        if (Datagrid.Rows[k].Cells["TAX1"].Value == null) Datagrid.Rows[k].Cells["TAX1"].Value = "0";
                        rw["Tax1"] = Convert.ToString(Datagrid.Rows[k].Cells["TAX1"].Value);
                        if (Datagrid.Rows[k].Cells["SETOFF1"].Value == null) Datagrid.Rows[k].Cells["SETOFF1"].Value = "0";
                        rw["SetOff1"] = Convert.ToString(Datagrid.Rows[k].Cells["SETOFF1"].Value);
                        if (Datagrid.Rows[k].Cells["DIFF"].Value == null) Datagrid.Rows[k].Cells["DIFF"].Value = "0";
                        rw["Diff"] = Convert.ToString(Datagrid.Rows[k].Cells["DIFF"].Value);
                        if (Convert.ToString(Datagrid.Rows[k].Cells["GROSS"].Value) == "") Datagrid.Rows[k].Cells["GROSS"].Value = "0";
                        rw["Gross"] = Convert.ToString(Datagrid.Rows[k].Cells["GROSS"].Value);
                        rw["Section"] = "CST82";

                        rsBtn2.Rows.Add(rw);
                        p = 0;
                    }
                }
            }
            if (Flag_Btn3 == 1)
            {
                rsBtn3.Clear();
                // q is declared inside this block and plays the same role for rsBtn3.
                int q = 0;
                for (k = 0; k < Datagrid.Rows.Count; k++)
                {
                    for (j = 0; j < Datagrid.Columns.Count; j++)
                    {
                        if (Datagrid.Rows[k].Cells[j].Value != null && Panel.Visible == true)
                        {
                            q = 1;
                        }
                    }
                    if (q == 1)
                    {
                        rw = rsBtn3.NewRow();
                        rw["description"] = Convert.ToString(Datagrid.Rows[k].Cells["DESCRIPTION"].Value);
                        if (Datagrid.Rows[k].Cells["RATE"].Value == null) Datagrid.Rows[k].Cells["RATE"].Value = "0";
                        rw["Rate"] = Convert.ToString(Datagrid.Rows[k].Cells["RATE"].Value);
                        if (Datagrid.Rows[k].Cells["TAXABLE"].Value == null) Datagrid.Rows[k].Cells["TAXABLE"].Value = "0";
                        rw["Taxable"] = Convert.ToString(Datagrid.Rows[k].Cells["TAXABLE"].Value);
                        if (Datagrid.Rows[k].Cells["TAX"].Value == null) Datagrid.Rows[k].Cells["TAX"].Value = "0";
                        rw["Tax"] = Convert.ToString(Datagrid.Rows[k].Cells["TAX"].Value);
                        if (Datagrid.Rows[k].Cells["SETOFF"].Value == null) Datagrid.Rows[k].Cells["SETOFF"].Value = "0";
                        rw["SetOff"] = Convert.ToString(Datagrid.Rows[k].Cells["SETOFF"].Value);
                        if (Datagrid.Rows[k].Cells["TAXABLE1"].Value == null) Datagrid.Rows[k].Cells["TAXABLE1"].Value = "0";
                        rw["Taxable1"] = Convert.ToString(Datagrid.Rows[k].Cells["TAXABLE1"].Value);
                        if (Datagrid.Rows[k].Cells["QTY"].Value == null) Datagrid.Rows[k].Cells["QTY"].Value = "0";
                        rw["qty"] = Convert.ToString(Datagrid.Rows[k].Cells["QTY"].Value);
                        if (Datagrid.Rows[k].Cells["TAX1"].Value == null) Datagrid.Rows[k].Cells["TAX1"].Value = "0";
                        rw["Tax1"] = Convert.ToString(Datagrid.Rows[k].Cells["TAX1"].Value);
                        if (Datagrid.Rows[k].Cells["SETOFF1"].Value == null) Datagrid.Rows[k].Cells["SETOFF1"].Value = "0";
                        rw["SetOff1"] = Convert.ToString(Datagrid.Rows[k].Cells["SETOFF1"].Value);
                        if (Datagrid.Rows[k].Cells["DIFF"].Value == null) Datagrid.Rows[k].Cells["DIFF"].Value = "0";
                        rw["Diff"] = Convert.ToString(Datagrid.Rows[k].Cells["DIFF"].Value);
                        if (Convert.ToString(Datagrid.Rows[k].Cells["GROSS"].Value) == "") Datagrid.Rows[k].Cells["GROSS"].Value = "0";
                        rw["Gross"] = Convert.ToString(Datagrid.Rows[k].Cells["GROSS"].Value);
                        rw["Section"] = "CST83";

                        rsBtn3.Rows.Add(rw);
                        q = 0;
                    }
                }
            }
            // The flags are cleared so that a later OK press refills no table unless a flag is set
            // to 1 again.
            Flag_Btn1 = 0;
            Flag_Btn2 = 0;
            Flag_Btn3 = 0;
            // The panel is hidden only after copying, because the copy loops test Panel.Visible
            // and would copy nothing if it were hidden first.
            Panel.Visible = false;
            // This runs after the tables are filled, so the required-field check sees the rows
            // just copied.
            Fun.Check_require(this); //this chk if all mendatory fields are filled
            // DataSource is cleared before RowCount is set to 0, because RowCount cannot be set
            // while the grid is data-bound.
            Datagrid.DataSource = null;
            Datagrid.RowCount = 0;
            Grid_Flag = 0;
            // The cast requires the form's MdiParent to be an MDIMain; otherwise the cast throws,
            // or a null parent causes the next line to throw.
            MDIMain mdiMain = (MDIMain)this.MdiParent;
            mdiMain.toolStrip.Enabled = true;
            mdiMain.toolStrip1.Enabled = true;
            mdiMain.menuStrip.Enabled = true;
         }
        /// <summary>
        /// Moves the panel by the same offset the cursor has moved since MouseDown; for example,
        /// with the cursor down at (100,50) and the panel at (20,30), a cursor at (110,45) gives an
        /// offset of (10,-5) and puts the panel at (30,25).
        /// </summary>
        private void lblHeding_MouseMove(object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            if (dragging)
            {
                // Both points come from Cursor.Position in screen coordinates, so their difference
                // does not depend on which control raised the event.
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                Panel.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }
        /// <summary>
        /// Records the cursor's screen position and the panel's location at the start of a drag;
        /// MouseMove measures every later move from these two points.
        /// </summary>
        private void lblHeding_MouseDown(object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = Panel.Location;
        }

        /// <summary>
        /// Ends the drag so that later mouse moves over the heading no longer move the panel.
        /// </summary>
        private void lblHeding_MouseUp(object eventSender, System.Windows.Forms.MouseEventArgs eventArgs)
        {
            dragging = false;
        }
        /// <summary>
        /// Disposes the designer's component container only when disposing is true, then lets the
        /// base Form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }
    }
}
