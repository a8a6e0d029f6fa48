/*
 * Keeps paired schedule text boxes and three pop-up grids in step. Each _r or _a box change
 * refreshes its _diff box. cmd_1_Click, cmd_2_Click and cmd_3_Click share one Panel and Datagrid:
 * each loads rows from rsBtn1, rsBtn2 or rsBtn3 and disables the MDI parent's menus. Flag_Btn1 to
 * Flag_Btn3 are the shared state, and each open handler sets exactly one to 1. Grid edits go
 * through makeCAlculation, which fills TAX, TAX1 and DIFF for a row, and then MakeCaluletion,
 * which sums the columns into total boxes and the flagged schedule pair. btnCancel_Click restores
 * the values saved at open.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using Microsoft.Win32;
namespace AuditNew
{
    public partial class frmSch6New13 : System.Windows.Forms.Form,AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Snapshots of the three schedule box pairs. An open handler fills a pair only while that
        /// pop-up's flag is 0, and btnCancel_Click writes it back. MakeCaluletion overwrites the
        /// live boxes while a pop-up is open, so these fields are the only copy of the earlier
        /// values.
        /// </summary>
        private string savedCst81r, savedCst81a, savedCst82r, savedCst82a, savedCst85r, savedCst85a;

        #region Textbox Event handling
        /// <summary>
        /// Every _r and _a handler below follows one pattern. It passes the changed box to
        /// CheckValidation and dbtxt_Change, then sets the row's _diff box to the _a value minus
        /// the _r value. Both handlers of a pair recompute the same difference, so editing either
        /// side keeps it current.
        /// </summary>
        private void sch6_7a_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(this.sch6_7a_r);
            dbtxt_Change(this.sch6_7a_r);
            // For example, if Fun.setValue yields 500 for _a and 450 for _r, _diff shows 50. When
            // _r is larger the result is negative and prints with a leading minus.
            this.sch6_7a_diff.Text = Convert.ToString(Fun.setValue(sch6_7a_a.Text) - Fun.setValue(sch6_7a_r.Text));
        }

        private void sch6_7a_a_TextChanged(System.Object sender, System.EventArgs e)
        {

            CheckValidation(this.sch6_7a_a);
            dbtxt_Change(this.sch6_7a_a);
            this.sch6_7a_diff.Text = Convert.ToString(Fun.setValue(sch6_7a_a.Text) - Fun.setValue(sch6_7a_r.Text));
        }

        private void sch6_7b_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_7b_r);
            dbtxt_Change(sch6_7b_r);
            sch6_7b_diff.Text = Convert.ToString(Fun.setValue(sch6_7b_a.Text) - Fun.setValue(sch6_7b_r.Text));
        }

        private void sch6_7b_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_7b_a);
            dbtxt_Change(sch6_7b_a);
            sch6_7b_diff.Text = Convert.ToString(Fun.setValue(sch6_7b_a.Text) - Fun.setValue(sch6_7b_r.Text));
        }

        private void sch6_7c_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_7c_r);
            dbtxt_Change(sch6_7c_r);
            sch6_7c_diff.Text = Convert.ToString(Fun.setValue(sch6_7c_a.Text) - Fun.setValue(sch6_7c_r.Text));
        }

        private void sch6_7c_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_7c_a);
            dbtxt_Change(sch6_7c_a);
            sch6_7c_diff.Text = Convert.ToString(Fun.setValue(sch6_7c_a.Text) - Fun.setValue(sch6_7c_r.Text));
        }

        private void sch6_7d_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_7d_r);
            dbtxt_Change(sch6_7d_r);
            sch6_7d_diff.Text = Convert.ToString(Fun.setValue(sch6_7d_a.Text) - Fun.setValue(sch6_7d_r.Text));
        }

        private void sch6_7d_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_7d_a);
            dbtxt_Change(sch6_7d_a);
            sch6_7d_diff.Text = Convert.ToString(Fun.setValue(sch6_7d_a.Text) - Fun.setValue(sch6_7d_r.Text));
        }

        private void sch6_7f_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_7f_r);
            dbtxt_Change(sch6_7f_r);
            sch6_7f_diff.Text = Convert.ToString(Fun.setValue(sch6_7f_a.Text) - Fun.setValue(sch6_7f_r.Text));
        }

        private void sch6_7f_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_7f_a);
            dbtxt_Change(sch6_7f_a);
            sch6_7f_diff.Text = Convert.ToString(Fun.setValue(sch6_7f_a.Text) - Fun.setValue(sch6_7f_r.Text));
        }

        /// <summary>
        /// Items 8a to 8e repeat the same pair-and-difference pattern, one _diff box per pair.
        /// </summary>
        private void sch6_8a_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_8a_r);
            dbtxt_Change(sch6_8a_r);
            sch6_8a_diff.Text = Convert.ToString(Fun.setValue(sch6_8a_a.Text) - Fun.setValue(sch6_8a_r.Text));
        }

        private void sch6_8a_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_8a_a);
            dbtxt_Change(sch6_8a_a);
            sch6_8a_diff.Text = Convert.ToString(Fun.setValue(sch6_8a_a.Text) - Fun.setValue(sch6_8a_r.Text));
        }

        private void sch6_8b_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_8b_r);
            dbtxt_Change(sch6_8b_r);
            sch6_8b_diff.Text = Convert.ToString(Fun.setValue(sch6_8b_a.Text) - Fun.setValue(sch6_8b_r.Text));
        }

        private void sch6_8b_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_8b_a);
            dbtxt_Change(sch6_8b_a);
            sch6_8b_diff.Text = Convert.ToString(Fun.setValue(sch6_8b_a.Text) - Fun.setValue(sch6_8b_r.Text));
        }

        private void sch6_8c_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_8c_r);
            dbtxt_Change(sch6_8c_r);
            sch6_8c_diff.Text = Convert.ToString(Fun.setValue(sch6_8c_a.Text) - Fun.setValue(sch6_8c_r.Text));
        }

        private void sch6_8c_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_8c_a);
            dbtxt_Change(sch6_8c_a);
            sch6_8c_diff.Text = Convert.ToString(Fun.setValue(sch6_8c_a.Text) - Fun.setValue(sch6_8c_r.Text));
        }

        /// <summary>
        /// 8d_1 and 8d_2 are separate pairs, each with its own _diff box; neither feeds the other.
        /// </summary>
        private void sch6_8d_1_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_8d_1_r);
            dbtxt_Change(sch6_8d_1_r);
            sch6_8d_1_diff.Text = Convert.ToString(Fun.setValue(sch6_8d_1_a.Text) - Fun.setValue(sch6_8d_1_r.Text));
        }

        private void sch6_8d_1_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_8d_1_a);
            dbtxt_Change(sch6_8d_1_a);
            sch6_8d_1_diff.Text = Convert.ToString(Fun.setValue(sch6_8d_1_a.Text) - Fun.setValue(sch6_8d_1_r.Text));
        }

        private void sch6_8d_2_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_8d_2_r);
            dbtxt_Change(sch6_8d_2_r);
            sch6_8d_2_diff.Text = Convert.ToString(Fun.setValue(sch6_8d_2_a.Text) - Fun.setValue(sch6_8d_2_r.Text));
        }

        private void sch6_8d_2_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_8d_2_a);
            dbtxt_Change(sch6_8d_2_a);
            sch6_8d_2_diff.Text = Convert.ToString(Fun.setValue(sch6_8d_2_a.Text) - Fun.setValue(sch6_8d_2_r.Text));
        }

        private void sch6_8e_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_8e_r);
            dbtxt_Change(sch6_8e_r);
            sch6_8e_diff.Text = Convert.ToString(Fun.setValue(sch6_8e_a.Text) - Fun.setValue(sch6_8e_r.Text));
        }

        private void sch6_8e_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_8e_a);
            dbtxt_Change(sch6_8e_a);
            sch6_8e_diff.Text = Convert.ToString(Fun.setValue(sch6_8e_a.Text) - Fun.setValue(sch6_8e_r.Text));
        }

        /// <summary>
        /// Items 9 and 10 are single pairs handled the same way; the _diff box is recomputed from
        /// whichever side changed.
        /// </summary>
        private void sch6_9_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_9_r);
            dbtxt_Change(sch6_9_r);
            sch6_9_diff.Text = Convert.ToString(Fun.setValue(sch6_9_a.Text) - Fun.setValue(sch6_9_r.Text));
        }

        private void sch6_9_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_9_a);
            dbtxt_Change(sch6_9_a);
            sch6_9_diff.Text = Convert.ToString(Fun.setValue(sch6_9_a.Text) - Fun.setValue(sch6_9_r.Text));
        }

        private void sch6_10_r_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_10_r);
            dbtxt_Change(sch6_10_r);
            sch6_10_diff.Text = Convert.ToString(Fun.setValue(sch6_10_a.Text) - Fun.setValue(sch6_10_r.Text));
        }

        private void sch6_10_a_TextChanged(System.Object sender, System.EventArgs e)
        {
            CheckValidation(sch6_10_a);
            dbtxt_Change(sch6_10_a);
            sch6_10_diff.Text = Convert.ToString(Fun.setValue(sch6_10_a.Text) - Fun.setValue(sch6_10_r.Text));

        }
        #endregion

        #region  Datagrid event  handling

        /// <summary>
        /// Builds the same eleven columns for all three pop-ups. The order is relied on:
        /// Datagrid_EditingControlShowing filters keys by column index 1 to 10. Other code reads
        /// cells by Name, so names must match the strings used below.
        /// </summary>
        public void SetDatagrid()
        {
            // With all three flags at 0 the method leaves the columns as they are, which is why
            // each open handler sets its flag before calling it.
            if (Flag_Btn1 == 1 || Flag_Btn2 == 1 || Flag_Btn3 == 1)
            {
                // Clearing first stops a second open from stacking another set of the same
                // columns.
                Datagrid.Columns.Clear();
                DataGridViewTextBoxColumn colDESCRIPTION = new DataGridViewTextBoxColumn();
                colDESCRIPTION.Name = "DESCRIPTION"; colDESCRIPTION.HeaderText = "DESCRIPTION";
                // DESCRIPTION is index 0 and hidden. It is the only column that
                // EditingControlShowing leaves free of the numeric key filter.
                colDESCRIPTION.Width = colDESCRIPTION.MinimumWidth; colDESCRIPTION.Visible = false; colDESCRIPTION.MaxInputLength = 500;
                Datagrid.Columns.Add(colDESCRIPTION);

                // Resulting indices: RATE 1, TAXABLE 2, TAX 3, SETOFF 4, TAXABLE1 5, QTY 6, TAX1
                // 7, SETOFF1 8, DIFF 9, GROSS 10. SETOFF, QTY, SETOFF1 and GROSS are hidden, but
                // they still hold the values loaded from the table.
                DataGridViewTextBoxColumn colRATE = new DataGridViewTextBoxColumn();
                colRATE.Name = "RATE"; colRATE.HeaderText = "Rate of Tax";
                // MaxInputLength limits only what the user types into the cell. Values set in code
                // by the open handlers are not shortened.
                colRATE.Width = 100; colRATE.MaxInputLength = 15;
                Datagrid.Columns.Add(colRATE);

                DataGridViewTextBoxColumn colTAXABLE = new DataGridViewTextBoxColumn();
                colTAXABLE.Name = "TAXABLE"; colTAXABLE.HeaderText = "Taxable Value";
                colTAXABLE.Width = 100; colTAXABLE.MaxInputLength = 15;
                Datagrid.Columns.Add(colTAXABLE);

                DataGridViewTextBoxColumn colTAX = new DataGridViewTextBoxColumn();
                colTAX.Name = "TAX"; colTAX.HeaderText = "Tax Amount";
                colTAX.Width = 100; colTAX.MaxInputLength = 15;
                Datagrid.Columns.Add(colTAX);

                DataGridViewTextBoxColumn colSETOFF = new DataGridViewTextBoxColumn();
                colSETOFF.Name = "SETOFF"; colSETOFF.HeaderText = "S/Off in Return"; colSETOFF.Width = colSETOFF.MinimumWidth;
                colSETOFF.Visible = false; colSETOFF.MaxInputLength = 15;
                Datagrid.Columns.Add(colSETOFF);

                DataGridViewTextBoxColumn colTAXABLE1 = new DataGridViewTextBoxColumn();
                colTAXABLE1.Name = "TAXABLE1"; colTAXABLE1.HeaderText = "Tax.Value As per Audit";
                colTAXABLE1.Width = 100; colTAXABLE1.MaxInputLength = 15;
                Datagrid.Columns.Add(colTAXABLE1);


                DataGridViewTextBoxColumn colQTY = new DataGridViewTextBoxColumn();
                colQTY.Name = "QTY"; colQTY.HeaderText = "Quantity";
                colQTY.Width = colQTY.MinimumWidth; colQTY.Visible = false; colQTY.MaxInputLength = 15;
                Datagrid.Columns.Add(colQTY);

                DataGridViewTextBoxColumn colTAX1 = new DataGridViewTextBoxColumn();
                colTAX1.Name = "TAX1"; colTAX1.HeaderText = "Tax As per Audit";
                colTAX1.Width = 100; colTAX1.MaxInputLength = 15;
                Datagrid.Columns.Add(colTAX1);

                DataGridViewTextBoxColumn colSETOFF1 = new DataGridViewTextBoxColumn();
                colSETOFF1.Name = "SETOFF1"; colSETOFF1.HeaderText = "S/Off in Audit";
                colSETOFF1.Width = colSETOFF1.MinimumWidth; colSETOFF1.Visible = false; colSETOFF1.MaxInputLength = 15;
                Datagrid.Columns.Add(colSETOFF1);

                DataGridViewTextBoxColumn colDIFF = new DataGridViewTextBoxColumn();
                colDIFF.Name = "DIFF"; colDIFF.HeaderText = "Difference";
                colDIFF.Width = 100; colDIFF.MaxInputLength = 15;
                // DIFF can be typed into, but makeCAlculation overwrites it with TAX1 minus TAX
                // whenever a cell in the row is validated.
                Datagrid.Columns.Add(colDIFF);


                DataGridViewTextBoxColumn colGROSS = new DataGridViewTextBoxColumn();
                colGROSS.Name = "GROSS"; colGROSS.HeaderText = "GROSS";
                colGROSS.Width = colGROSS.MinimumWidth; colGROSS.Visible = false; colGROSS.MaxInputLength = 15;
                Datagrid.Columns.Add(colGROSS);
            }
        }

        private void cmd_1_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // The panel is placed at a fixed spot on the form, and the grid sits 4 pixels
                // below the heading label.
                this.Panel.BringToFront();
                Panel.Left = 308;
                Panel.Top = 120;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Sales Taxable U/s 8(1)";
                // The snapshot is taken only when pop-up 1 is not already open, so a second click
                // keeps the first snapshot and Cancel still returns to the pre-edit values. It
                // must come before the row fill. Cell writes in the fill can run MakeCaluletion
                // through Datagrid_CellValueChanged, and that rewrites sch6_cst81r and
                // sch6_cst81a.
                if (Flag_Btn1 == 0) { savedCst81r = sch6_cst81r.Text; savedCst81a = sch6_cst81a.Text; }
                // After these three lines only one flag is 1. It has to be set before SetDatagrid,
                // which builds nothing while all flags are 0. MakeCaluletion and btnCancel_Click
                // read this flag to choose the schedule pair they touch.
                Flag_Btn2 = 0;
                Flag_Btn3 = 0;
                Flag_Btn1 = 1;
                SetDatagrid();
                // Rows left over from any earlier pop-up are dropped, so the grid shows only
                // rsBtn1's rows.
                Datagrid.Rows.Clear();
                if (rsBtn1.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn1.Rows.Count; i++)
                    {
                        // Grid row i lines up with table row i because each pass adds exactly one
                        // row to a cleared grid. Every field goes in as text through ToString, so
                        // the calculations later parse it back.
                        Datagrid.Rows.Add();
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn1.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn1.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn1.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn1.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn1.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn1.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn1.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn1.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn1.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn1.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn1.Rows[i]["Gross"].ToString();
                    }
                }
                else
                {
                    // An empty table still gets one blank row. The grid then always has a last row
                    // for the user to type into and for addNewRowToolStripMenuItem_Click to
                    // inspect.
                    Datagrid.Rows.Add();
                }
                Panel.Visible = true;
                // The MDI parent's tool strips and menu stay disabled while the pop-up is open,
                // and btnCancel_Click re-enables them. Any exception in this handler, including a
                // failed cast, goes to Fun.RaiseError.
                MDIMain mdi = (MDIMain)this.MdiParent;
                mdi.toolStrip.Enabled = false;
                mdi.toolStrip1.Enabled = false;
                mdi.menuStrip.Enabled = false;


            }
            catch (Exception ex) { Fun.RaiseError(ex, "cmd_1_Click", @"frmSch6New13.cs"); }
        }
        private void cmd_2_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.Panel.BringToFront();
                Panel.Left = 308;
                Panel.Top = 120;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Sales Taxable U/s 8(2)";
                // Same snapshot rule as cmd_1_Click, applied to sch6_cst82r and sch6_cst82a. The
                // rest follows that handler step for step, using rsBtn2.
                if (Flag_Btn2 == 0) { savedCst82r = sch6_cst82r.Text; savedCst82a = sch6_cst82a.Text; }
                Flag_Btn1 = 0;
                Flag_Btn3 = 0;
                Flag_Btn2 = 1;
                SetDatagrid();
                Datagrid.Rows.Clear();
                if (rsBtn2.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn2.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn2.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn2.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn2.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn2.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn2.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn2.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn2.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn2.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn2.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn2.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn2.Rows[i]["Gross"].ToString();
                    }
                }
                else
                {
                    Datagrid.Rows.Add();
                }
                Panel.Visible = true;
                MDIMain mdi = (MDIMain)this.MdiParent;
                mdi.toolStrip.Enabled = false;
           
                mdi.toolStrip1.Enabled = false;
            
                mdi.menuStrip.Enabled = false;

            }
            catch (Exception ex) { Fun.RaiseError(ex, "cmd_2_Click", @"frmSch6New13.cs"); }
        }

        private void cmd_3_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                this.Panel.BringToFront();
                Panel.Left = 308;
                Panel.Top = 120;
                Datagrid.Top = lblHeding.Height + 4;
                lblHeding.Text = "Turnover of Sales eligible for incentive (Deferment of Tax)";
                // Same for pop-up 3, with sch6_cst85r, sch6_cst85a and rsBtn3. Only the heading
                // and the snapshot pair differ.
                if (Flag_Btn3 == 0) { savedCst85r = sch6_cst85r.Text; savedCst85a = sch6_cst85a.Text; }
                Flag_Btn1 = 0;
                Flag_Btn2 = 0;
                Flag_Btn3 = 1;
                SetDatagrid();
                Datagrid.Rows.Clear();
                if (rsBtn3.Rows.Count > 0)
                {
                    for (int i = 0; i < rsBtn3.Rows.Count; i++)
                    {
                        Datagrid.Rows.Add();
                        Datagrid.Rows[i].Cells["DESCRIPTION"].Value = rsBtn3.Rows[i]["description"].ToString();
                        Datagrid.Rows[i].Cells["RATE"].Value = rsBtn3.Rows[i]["Rate"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE"].Value = rsBtn3.Rows[i]["Taxable"].ToString();
                        Datagrid.Rows[i].Cells["TAX"].Value = rsBtn3.Rows[i]["Tax"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF"].Value = rsBtn3.Rows[i]["SetOff"].ToString();
                        Datagrid.Rows[i].Cells["TAXABLE1"].Value = rsBtn3.Rows[i]["Taxable1"].ToString();
                        Datagrid.Rows[i].Cells["QTY"].Value = rsBtn3.Rows[i]["qty"].ToString();
                        Datagrid.Rows[i].Cells["TAX1"].Value = rsBtn3.Rows[i]["Tax1"].ToString();
                        Datagrid.Rows[i].Cells["SETOFF1"].Value = rsBtn3.Rows[i]["SetOff1"].ToString();
                        Datagrid.Rows[i].Cells["DIFF"].Value = rsBtn3.Rows[i]["Diff"].ToString();
                        Datagrid.Rows[i].Cells["GROSS"].Value = rsBtn3.Rows[i]["Gross"].ToString();
                    }

                }
                else
                {
                    Datagrid.Rows.Add();
                }
                Panel.Visible = true;
                MDIMain mdi = (MDIMain)this.MdiParent;
                mdi.toolStrip.Enabled = false;
           
                mdi.toolStrip1.Enabled = false;
            
                mdi.menuStrip.Enabled = false;

            }
            catch (Exception ex) { Fun.RaiseError(ex, "cmd_3_Click", @"frmSch6New13.cs"); }
        }
        /// <summary>
        /// A new row is added only when the last row has a value in at least one column.
        /// Otherwise the user gets a message and no row is added.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Index of the last row. The blank check below looks only at this row, not at earlier
            // rows.
            int iRow = Datagrid.RowCount - 1;
            // When no pop-up is open (all flags 0), the menu item does nothing.
            if ((Flag_Btn1 == 1 || Flag_Btn2 == 1 ||Flag_Btn3 == 1))
            {
                if (Fun.RowIsBlank(Datagrid.Rows[iRow]))
                    MessageBox.Show("Current Row Blank..........", "M-VAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                else
                    Datagrid.Rows.Add();
            }
        }
        private void deleteRowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Totals are recomputed after the removal, so the deleted row's amounts drop out of
            // the total boxes and the schedule fields.
            Fun.RemoveRow(Datagrid);
            MakeCaluletion();
        }
        private void tx1_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The keys allowed through are '.', backspace (char 8) and any character char.IsNumber
            // accepts, which includes Unicode number characters beyond 0 to 9. A minus sign is
            // blocked, so negative amounts cannot be typed.
            if (e.KeyChar == '.') return;
            if (!char.IsNumber(e.KeyChar) && (e.KeyChar != (char)8))
            {
                // Setting Handled stops the character from reaching the cell's text box.
                e.Handled = true;
            }
        }
        private void Datagrid_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            // All eleven columns are text-box columns, so the editing control here is a TextBox.
            TextBox tx1 = e.Control as TextBox;
            // Indices 1 to 10 cover every column except DESCRIPTION at 0, following the order
            // SetDatagrid builds.
            if ((Datagrid.CurrentCell.ColumnIndex == 1) || (Datagrid.CurrentCell.ColumnIndex == 2) || (Datagrid.CurrentCell.ColumnIndex == 3) || (Datagrid.CurrentCell.ColumnIndex == 4) || (Datagrid.CurrentCell.ColumnIndex == 5) || (Datagrid.CurrentCell.ColumnIndex == 6) || (Datagrid.CurrentCell.ColumnIndex == 7) || (Datagrid.CurrentCell.ColumnIndex == 8) || (Datagrid.CurrentCell.ColumnIndex == 9) || (Datagrid.CurrentCell.ColumnIndex == 10))
            {
                tx1.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
            }
            else
            {
                // The grid reuses one editing TextBox across cells. The filter must be detached
                // here, or a handler attached in a numeric column would still block letters in
                // DESCRIPTION. Removing a handler that is not attached does nothing.
                tx1.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
            }
        }
        private void Datagrid_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter (char 13) is turned into Tab, so the cursor moves on to the next cell instead
            // of the grid's own Enter handling.
            if (e.KeyChar == (char)13 && (Datagrid.Rows.Count) > 0)
            {
                SendKeys.Send("{TAB}");
            }
        }
        private void Datagrid_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A right click opens the Strip context menu at the pointer; other buttons are
                // ignored.
                Strip.Show(Control.MousePosition);
                return;
            }
        }
        private void Datagrid_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // Having a DataError handler suppresses the grid's default error dialog. Cancel is set
            // so the grid does not go on with the operation that failed.
            e.Cancel = true;
        }
        private void Datagrid_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            // This runs on every cell value change, including writes made in code by the open
            // handlers and makeCAlculation, so the totals follow each write.
            MakeCaluletion();
        }
        private void Datagrid_CellValidated(object sender, DataGridViewCellEventArgs e)
        {
            // Recomputes TAX, TAX1 and DIFF for the row holding the current cell once its edit is
            // validated.
            makeCAlculation(Datagrid, Datagrid.CurrentRow.Index);
        }
        /// <summary>
        /// Sums TAXABLE, TAX, TAXABLE1 and TAX1 over all grid rows into the total boxes, then
        /// copies the tax totals into the schedule fields for whichever pop-up flag is set. An
        /// empty cell (null or empty text) converts to 0, and a value with a decimal part is rounded
        /// to a whole amount. Text that is not a number throws, and the error is reported through
        /// Fun.RaiseError.
        /// </summary>
        private void MakeCaluletion()
        {
            try
            {
                // The three blocks differ only in the schedule pair they write. The open handlers
                // leave just one flag at 1, so just one block runs.
                if (Flag_Btn1 == 1)
                {
                    // All rows are summed, including a trailing blank row, whose empty cells add
                    // 0.
                    Int64 Taxable = 0; Int64 Tax = 0; Int64 Taxable1 = 0; Int64 Tax1 = 0;
                    for (int iRow = 0; iRow < Datagrid.RowCount; iRow++)
                    {
                        Taxable += CellToInt64(Datagrid.Rows[iRow].Cells["TAXABLE"].Value);
                        Tax += CellToInt64(Datagrid.Rows[iRow].Cells["TAX"].Value);
                        Taxable1 += CellToInt64(Datagrid.Rows[iRow].Cells["TAXABLE1"].Value);
                        Tax1 += CellToInt64(Datagrid.Rows[iRow].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = Convert.ToString(Taxable);
                    txtInterestTotal.Text = Convert.ToString(Tax);
                    txtAmountTotal1.Text = Convert.ToString(Taxable1);
                    txtInterestTotal1.Text = Convert.ToString(Tax1);
                    // Example: TAX cells of 100 and 50 and TAX1 cells of 120 and 60 give Tax 150
                    // and Tax1 180. If Fun.setValue reads those texts back as 150 and 180,
                    // txtTotalAmountTotal shows 30.
                    txtTotalAmountTotal.Text = Convert.ToString(Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text));
                    // Pop-up 1 writes the TAX total ("Tax Amount") and the TAX1 total ("Tax As per
                    // Audit") to this pair. btnCancel_Click restores the same pair from
                    // savedCst81r and savedCst81a.
                    sch6_cst81r.Text = txtInterestTotal.Text;
                    sch6_cst81a.Text = txtInterestTotal1.Text;
                }
                if (Flag_Btn2 == 1)
                {
                    Int64 Taxable = 0; Int64 Tax = 0; Int64 Taxable1 = 0; Int64 Tax1 = 0;
                    for (int iRow = 0; iRow < Datagrid.RowCount; iRow++)
                    {
                        Taxable += CellToInt64(Datagrid.Rows[iRow].Cells["TAXABLE"].Value);
                        Tax += CellToInt64(Datagrid.Rows[iRow].Cells["TAX"].Value);
                        Taxable1 += CellToInt64(Datagrid.Rows[iRow].Cells["TAXABLE1"].Value);
                        Tax1 += CellToInt64(Datagrid.Rows[iRow].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = Convert.ToString(Taxable);
                    txtInterestTotal.Text = Convert.ToString(Tax);
                    txtAmountTotal1.Text = Convert.ToString(Taxable1);
                    txtInterestTotal1.Text = Convert.ToString(Tax1);
                    txtTotalAmountTotal.Text = Convert.ToString(Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text));
                    // Pop-up 2 writes its two tax totals to sch6_cst82r and sch6_cst82a.
                    sch6_cst82r.Text = txtInterestTotal.Text;
                    sch6_cst82a.Text = txtInterestTotal1.Text;
                }
                if (Flag_Btn3 == 1)
                {
                    Int64 Taxable = 0; Int64 Tax = 0; Int64 Taxable1 = 0; Int64 Tax1 = 0;
                    for (int iRow = 0; iRow < Datagrid.RowCount; iRow++)
                    {
                        Taxable += CellToInt64(Datagrid.Rows[iRow].Cells["TAXABLE"].Value);
                        Tax += CellToInt64(Datagrid.Rows[iRow].Cells["TAX"].Value);
                        Taxable1 += CellToInt64(Datagrid.Rows[iRow].Cells["TAXABLE1"].Value);
                        Tax1 += CellToInt64(Datagrid.Rows[iRow].Cells["TAX1"].Value);
                    }
                    txtAmountTotal.Text = Convert.ToString(Taxable);
                    txtInterestTotal.Text = Convert.ToString(Tax);
                    txtAmountTotal1.Text = Convert.ToString(Taxable1);
                    txtInterestTotal1.Text = Convert.ToString(Tax1);
                    txtTotalAmountTotal.Text = Convert.ToString(Fun.setValue(txtInterestTotal1.Text) - Fun.setValue(txtInterestTotal.Text));
                    // Pop-up 3 writes its two tax totals to sch6_cst85r and sch6_cst85a.
                    sch6_cst85r.Text = txtInterestTotal.Text;
                    sch6_cst85a.Text = txtInterestTotal1.Text;
                }


            }
            catch (Exception ex) { Fun.RaiseError(ex, "MakeCaluletion", @"frmSch6New13.cs"); }
        }
        private static Int64 CellToInt64(object value)
        {
            // Convert.ToString turns both null and DBNull into an empty string, so an empty cell
            // counts as 0 instead of throwing.
            if (Convert.ToString(value) == "") return 0;
            // Going through double lets text with decimals parse, using the current culture.
            // Convert.ToInt64 then rounds halves to even: "12.5" gives 12, "13.5" gives 14 and
            // "12.6" gives 13. Text that is not a number throws, and the caller's catch reports
            // it.
            return Convert.ToInt64(Convert.ToDouble(value));
        }
        private void makeCAlculation(DataGridView grd, int irow)
        {
            try
            {
                if (Flag_Btn1 == 1 || Flag_Btn2 == 1 || Flag_Btn3 == 1)
                {
                    // Unlike CellToInt64, these reads convert cell values straight to Int64. A
                    // null cell gives 0, but text must be a whole number or the conversion throws
                    // and the catch reports it.
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToInt64(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["TAX"].Value);
                    // TAX is computed only when both TAXABLE and RATE are above 0; otherwise the
                    // typed TAX is kept, so tax can be entered by hand. Example: TAXABLE 1000 at
                    // RATE 12.5 gives 125. TAXABLE 1250 at RATE 5 gives 62.5, which Math.Round
                    // takes to 62 because halves go to the even number.
                    if (Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
                    {
                        grd.Rows[irow].Cells["TAX"].Value = Math.Round(Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                    }
                    // TAX1 is filled from TAXABLE1 by the same rule, using the one RATE cell for
                    // both sides.
                    if (Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE1"].Value) > 0 && Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) > 0)
                    {
                        grd.Rows[irow].Cells["TAX1"].Value = Math.Round(Convert.ToInt64(grd.Rows[irow].Cells["TAXABLE1"].Value) * Convert.ToDouble(grd.Rows[irow].Cells["RATE"].Value) / 100);
                    }
                    // DIFF is taken again after TAX and TAX1 may have been replaced, so it matches
                    // their final values; TAX 125 and TAX1 130 give 5. Each cell write here also
                    // raises CellValueChanged.
                    grd.Rows[irow].Cells["DIFF"].Value = Convert.ToInt64(grd.Rows[irow].Cells["TAX1"].Value) - Convert.ToInt64(grd.Rows[irow].Cells["TAX"].Value);
                    // The totals are refreshed so the total boxes and the schedule pair include
                    // this row's new TAX and TAX1.
                    MakeCaluletion();
                }
            }
            catch (Exception ex) { Fun.RaiseError(ex, "makeCAlculation", @"frmSch6New13.cs"); }
        }
        #endregion

        #region Event
        private void btnCancel_Click(System.Object sender, System.EventArgs e)
        {
            // Choosing No leaves the pop-up open with its edits and its flag unchanged.
            if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's Mvat Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.Yes)
            {
                Panel.Visible = false;
                // The flag still marks which pop-up was open, so its saved pair is written back
                // before the flags are cleared.
                if (Flag_Btn1 == 1) { sch6_cst81r.Text = savedCst81r; sch6_cst81a.Text = savedCst81a; }
                if (Flag_Btn2 == 1) { sch6_cst82r.Text = savedCst82r; sch6_cst82a.Text = savedCst82a; }
                if (Flag_Btn3 == 1) { sch6_cst85r.Text = savedCst85r; sch6_cst85a.Text = savedCst85a; }
                // With all flags at 0, MakeCaluletion no longer writes any schedule box, so later
                // grid changes cannot overwrite the restored values.
                Flag_Btn1 = 0;
                Flag_Btn2 = 0;
                Flag_Btn3 = 0;
                // Setting RowCount to 0 removes every row. The next open handler rebuilds the
                // columns and refills the rows from its own table.
                Datagrid.RowCount = 0;
                MDIMain mdi = (MDIMain)this.MdiParent;
                // Re-enables the MDI tool strips and menu that the open handlers disabled.
                mdi.toolStrip.Enabled = true;
           
                mdi.toolStrip1.Enabled = true;
            
                mdi.menuStrip.Enabled = true;

            }
        }
        #endregion
    }
}
