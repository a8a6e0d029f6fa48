/*
 * Keeps an audit's annexure data and the totals derived from it in step when the annexure form is
 * saved, and handles the Add and Cancel commands for that form. SaveRecord drives the flow. It
 * calls SaveAllAnnexure, which sets presence flags on the part1new13 row, passes each annexure
 * table to Fun.Delete for the current audit, and then runs the grid save and a chain of update
 * methods. That chain includes the three recalculation methods here, which rewrite schedule III
 * and Part 1 totals from summed annexure rows. SaveRecord then shows reminders and, if
 * Fun.SaveFlag is still 1, calls iSave to compare J1 and J2 totals against Part 1 and Annexure E1.
 * Every query and delete here is scoped to frmPart1New13.Audit13newid; the methods share the
 * form's Con connection, and most also replace the shared Da and Ds fields for each query.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmAnnexureNew13 : Form, Itest
    {
        /// <summary>
        /// Copies three summed annexure totals into the audit's scheduleIIInew13 row and writes
        /// them back: the TDS total, the non-CST payment total (tax paid plus interest paid) and
        /// the RAO total without CSTRAO entries. Each total goes into both its _r and its _a
        /// column. It reads AnnexureTDSnew13, AnnexurePaymentnew13 and AnnexureRAOnew13 straight
        /// from the database, so it reflects only what is stored there when it runs. Errors are
        /// reported through Fun.RaiseError and not rethrown.
        /// </summary>
        private void UpdatateSchedule3TDS()
        {
            String s;
            System.Data.DataTable tblSch = new System.Data.DataTable();
            System.Data.DataTable tblTDS = new System.Data.DataTable();
            System.Data.DataTable tblPayment = new System.Data.DataTable();
            System.Data.DataTable tblRAO = new System.Data.DataTable();

            try
            {
                // The shared adapter is disposed and the shared DataSet emptied before both are
                // replaced, so rows left in Ds by an earlier query on this form are dropped first.
                Da.Dispose();
                Ds.Clear();
                s = "select sch3_9af_r, sch3_9af_a, sch3_9ab_r, sch3_9ab_a, sch3_9ae_r, sch3_9ae_a from scheduleIIInew13 where Auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsSchIII");

                // tblSch keeps its own reference to this table, so it stays usable after Ds is
                // replaced by a new DataSet for each later query; the edits made to it below are
                // the values the UPDATE sends.
                tblSch = Ds.Tables["rsSchIII"];

                // An aggregate with no GROUP BY returns one row even when the audit has no TDS
                // rows, and ISNULL turns that empty sum into 0, so the row check below passes and
                // both schedule columns are set from 0 in that case.
                s = "SELECT  isnull(sum(TDSAmount),0) AS TDSAmount From AnnexureTDSnew13 WHERE Auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsTDS");

                tblTDS = Ds.Tables["rsTDS"];

                if (tblSch.Rows.Count > 0)
                {
                    if (tblTDS.Rows.Count > 0)
                    {
                        tblSch.Rows[0]["sch3_9af_r"] = Fun.setValue( tblTDS.Rows[0]["TDSAmount"].ToString());
                        tblSch.Rows[0]["sch3_9af_a"] = Fun.setValue( tblTDS.Rows[0]["TDSAmount"].ToString());
                    }
                }

                // A row whose TaxPaidAmount or InterestPaid is NULL makes the added term NULL, and
                // SUM skips it, so that row adds nothing. Example: rows (1000, 50) and (500, NULL)
                // give 1050.
                s = " SELECT ISNULL(SUM(TaxPaidAmount + InterestPaid ), 0)  AS TaxPaidAmount FROM AnnexurePaymentnew13 WHERE PaymentType <> 'CST' AND Auditid = " + Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsPayment");

                tblPayment = Ds.Tables["rsPayment"];

                if (tblSch.Rows.Count > 0)
                {
                    if (tblPayment.Rows.Count > 0)
                    {
                        tblSch.Rows[0]["sch3_9ab_r"] = Fun.setValue( (tblPayment.Rows[0]["TaxPaidAmount"].ToString()));
                        tblSch.Rows[0]["sch3_9ab_a"] = Fun.setValue( (tblPayment.Rows[0]["TaxPaidAmount"].ToString()));
                    }
                }

                // Entries of type CSTRAO are left out; the sum over the rest goes into the same
                // schedule row as the two totals above.
                s = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAOnew13 WHERE EntryType <> 'CSTRAO' AND Auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsRAO");

                tblRAO = Ds.Tables["rsRAO"];

                if (tblSch.Rows.Count > 0)
                {
                    if (tblRAO.Rows.Count > 0)
                    {
                        tblSch.Rows[0]["sch3_9ae_r"] = Fun.setValue( tblRAO.Rows[0]["Amount"].ToString());
                        tblSch.Rows[0]["sch3_9ae_a"] = Fun.setValue( tblRAO.Rows[0]["Amount"].ToString());
                    }
                }
                // Open on an already open connection throws, so it is opened only when closed; it
                // is closed again right after the UPDATE.
                if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
                System.Data.SqlClient.SqlCommand cmd;
                 // The six values go in as parameters; the audit id is joined into the text after
                 // Convert.ToInt64, which either yields a number or throws.
                 cmd = new System.Data.SqlClient.SqlCommand("UPDATE scheduleIIInew13 SET sch3_9af_r=@sch3_9af_r, sch3_9af_a=@sch3_9af_a,sch3_9ab_r=@sch3_9ab_r,sch3_9ab_a=@sch3_9ab_a,sch3_9ae_r=@sch3_9ae_r,sch3_9ae_a=@sch3_9ae_a where auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid), Con);
                // Row 0 is read here whether or not the row checks above passed; if
                // scheduleIIInew13 has no row for the audit, this indexing throws and the error
                // goes to Fun.RaiseError with no update made.
                cmd.Parameters.AddWithValue("@sch3_9af_r", tblSch.Rows[0]["sch3_9af_r"]);
                cmd.Parameters.AddWithValue("@sch3_9af_a", tblSch.Rows[0]["sch3_9af_a"]);
                cmd.Parameters.AddWithValue("@sch3_9ab_r", tblSch.Rows[0]["sch3_9ab_r"]);
                cmd.Parameters.AddWithValue("@sch3_9ab_a", tblSch.Rows[0]["sch3_9ab_a"]);
                cmd.Parameters.AddWithValue("@sch3_9ae_r", tblSch.Rows[0]["sch3_9ae_r"]);
                cmd.Parameters.AddWithValue("@sch3_9ae_a", tblSch.Rows[0]["sch3_9ae_a"]);
                // The UPDATE runs through ExecuteReader and its result is not read.
                cmd.ExecuteReader();
                Con.Close();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "UpdatateSchedule3TDS", "frmAnnexureNew13");
            }
            finally
            {
              
            }
        }

        /// <summary>
        /// Replaces the interest part of the part1_tb2_xiii total with the current sum of
        /// InterestAmount over non-CST payments in AnnexurePaymentnew13, for both the _r and the _a
        /// pair. The old interest held in part1_tb2_xii_i is taken out of part1_tb2_xiii, the new
        /// interest is stored in part1_tb2_xii_i, and it is then added back into part1_tb2_xiii. A
        /// second run with unchanged payments leaves the figures as they were, because it subtracts
        /// exactly what the first run added.
        /// </summary>
        private void UpdatatePart1AnnAInterestAmount()
        {
            String s;
            System.Data.DataTable tblPart1 = new System.Data.DataTable();
            System.Data.DataTable tblAnnexurePayment = new System.Data.DataTable();

            try
            {
                s = "SELECT part1_tb2_xiii_r, part1_tb2_xiii_a, part1_tb2_xii_i_r, part1_tb2_xii_i_a FROM part1new13 where Auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rspart1");

                tblPart1 = Ds.Tables["rspart1"];

                // Only non-CST payments count here; the CST ones are summed by
                // UpdatatePart1AnnBInterestAmount. With no matching rows the single returned row
                // holds 0.
                s = " SELECT ISNULL(SUM(InterestAmount), 0) AS InterestAmount FROM AnnexurePaymentnew13 WHERE PaymentType <> 'CST' AND Auditid = " + Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsPayment");

                tblAnnexurePayment = Ds.Tables["rsPayment"];

                if (tblPart1.Rows.Count > 0)
                {
                    if (tblAnnexurePayment.Rows.Count > 0)
                    {
                        tblPart1.Rows[0]["part1_tb2_xiii_r"] = tblPart1.Rows[0]["part1_tb2_xiii_r"].ToString() == null ? "0" : tblPart1.Rows[0]["part1_tb2_xiii_r"].ToString();
                        tblPart1.Rows[0]["part1_tb2_xiii_a"] = tblPart1.Rows[0]["part1_tb2_xiii_a"].ToString() == null ? "0" : tblPart1.Rows[0]["part1_tb2_xiii_a"].ToString();
                        // The old interest must be subtracted before part1_tb2_xii_i is
                        // overwritten below, or that figure would be lost and stay inside the
                        // total. Example: total 1000 with old interest 100 and new interest 150
                        // becomes 1000 - 100 = 900, then 900 + 150 = 1050.
                        tblPart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(tblPart1.Rows[0]["part1_tb2_xiii_r"].ToString()) - Fun.setValue(tblPart1.Rows[0]["part1_tb2_xii_i_r"].ToString());
                        tblPart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(tblPart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(tblPart1.Rows[0]["part1_tb2_xii_i_a"].ToString());

                        tblPart1.Rows[0]["part1_tb2_xii_i_r"] = Fun.setValue(tblAnnexurePayment.Rows[0]["InterestAmount"].ToString());
                        tblPart1.Rows[0]["part1_tb2_xii_i_a"] = Fun.setValue(tblAnnexurePayment.Rows[0]["InterestAmount"].ToString());

                        // Adds the interest just stored, so the total ends as its non-interest
                        // part plus the current interest.
                        tblPart1.Rows[0]["part1_tb2_xiii_r"] = Fun.setValue(tblPart1.Rows[0]["part1_tb2_xiii_r"].ToString()) + Fun.setValue(tblPart1.Rows[0]["part1_tb2_xii_i_r"].ToString());
                        tblPart1.Rows[0]["part1_tb2_xiii_a"] = Fun.setValue(tblPart1.Rows[0]["part1_tb2_xiii_a"].ToString()) + Fun.setValue(tblPart1.Rows[0]["part1_tb2_xii_i_a"].ToString());
                    }
                }
                if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
                s = "UPDATE part1new13 SET ";
                s = s + "part1_tb2_xiii_r=@part1_tb2_xiii_r";
                s = s + ",part1_tb2_xiii_a=@part1_tb2_xiii_a";
                s = s + ",part1_tb2_xii_i_r=@part1_tb2_xii_i_r";
                s = s + ",part1_tb2_xii_i_a=@part1_tb2_xii_i_a";
                s = s + " where auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid) + "";

                System.Data.SqlClient.SqlCommand cmd;
                cmd = new System.Data.SqlClient.SqlCommand(s, Con);
                // As in UpdatateSchedule3TDS, row 0 is read even when the checks above skipped the
                // recalculation; with no part1new13 row for the audit this throws and the error is
                // reported instead.
                cmd.Parameters.AddWithValue("@part1_tb2_xiii_r", tblPart1.Rows[0]["part1_tb2_xiii_r"]);
                cmd.Parameters.AddWithValue("@part1_tb2_xiii_a", tblPart1.Rows[0]["part1_tb2_xiii_a"]);
                cmd.Parameters.AddWithValue("@part1_tb2_xii_i_r", tblPart1.Rows[0]["part1_tb2_xii_i_r"]);
                cmd.Parameters.AddWithValue("@part1_tb2_xii_i_a", tblPart1.Rows[0]["part1_tb2_xii_i_a"]);
                cmd.ExecuteReader();
                Con.Close();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "UpdatatePart1AnnAInterestAmount", "frmAnnexureNew13");
            }
            finally
            {

            }
        
        }

        /// <summary>
        /// Does the same steps as UpdatatePart1AnnAInterestAmount, but for CST payments only: the
        /// summed InterestAmount replaces part1_tb3_viii_a inside the part1_tb3_ix total, for both
        /// pairs of columns. The two methods split AnnexurePaymentnew13 by PaymentType = 'CST' and
        /// &lt;&gt; 'CST'; in SQL a row with a NULL PaymentType matches neither, so it is counted
        /// by neither method.
        /// </summary>
        private void UpdatatePart1AnnBInterestAmount()
        {
            String s;
            System.Data.DataTable tblPart1 = new System.Data.DataTable();
            System.Data.DataTable tblAnnexurePayment = new System.Data.DataTable();

            try
            {
                s = "SELECT part1_tb3_ix_r, part1_tb3_ix_a, part1_tb3_viii_a_r, part1_tb3_viii_a_a FROM part1new13 where Auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rspart1");

                tblPart1 = Ds.Tables["rspart1"];

                s = " SELECT ISNULL(SUM(InterestAmount), 0) AS InterestAmount FROM AnnexurePaymentnew13 WHERE PaymentType = 'CST' AND Auditid = " + Convert.ToInt64(frmPart1New13.Audit13newid) + "";
                Da = new System.Data.SqlClient.SqlDataAdapter(s, Con);
                Ds = new DataSet();
                Da.Fill(Ds, "rsPayment");

                tblAnnexurePayment = Ds.Tables["rsPayment"];

                if (tblPart1.Rows.Count > 0)
                {
                    if (tblAnnexurePayment.Rows.Count > 0)
                    {
                        tblPart1.Rows[0]["part1_tb3_ix_r"] = tblPart1.Rows[0]["part1_tb3_ix_r"].ToString() == null ? "0" : tblPart1.Rows[0]["part1_tb3_ix_r"].ToString();
                        tblPart1.Rows[0]["part1_tb3_ix_a"] = tblPart1.Rows[0]["part1_tb3_ix_a"].ToString() == null ? "0" : tblPart1.Rows[0]["part1_tb3_ix_a"].ToString();
                        // Old CST interest comes out before part1_tb3_viii_a is overwritten.
                        // Example: ix 2000 with old interest 40 and new interest 60 becomes 1960,
                        // then 2020.
                        tblPart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(tblPart1.Rows[0]["part1_tb3_ix_r"].ToString()) - Fun.setValue(tblPart1.Rows[0]["part1_tb3_viii_a_r"].ToString());
                        tblPart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(tblPart1.Rows[0]["part1_tb3_ix_a"].ToString()) - Fun.setValue(tblPart1.Rows[0]["part1_tb3_viii_a_a"].ToString());

                        tblPart1.Rows[0]["part1_tb3_viii_a_r"] = Fun.setValue(tblAnnexurePayment.Rows[0]["InterestAmount"].ToString());
                        tblPart1.Rows[0]["part1_tb3_viii_a_a"] = Fun.setValue(tblAnnexurePayment.Rows[0]["InterestAmount"].ToString());

                        tblPart1.Rows[0]["part1_tb3_ix_r"] = Fun.setValue(tblPart1.Rows[0]["part1_tb3_ix_r"].ToString()) + Fun.setValue(tblPart1.Rows[0]["part1_tb3_viii_a_r"].ToString());
                        tblPart1.Rows[0]["part1_tb3_ix_a"] = Fun.setValue(tblPart1.Rows[0]["part1_tb3_ix_a"].ToString()) + Fun.setValue(tblPart1.Rows[0]["part1_tb3_viii_a_a"].ToString());
                    }
                }
                if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
                s = "UPDATE part1new13 SET ";
                s = s + " part1_tb3_ix_r=@part1_tb3_ix_r";
                s = s + ",part1_tb3_ix_a=@part1_tb3_ix_a";
                s = s + ",part1_tb3_viii_a_r=@part1_tb3_viii_a_r";
                s = s + ",part1_tb3_viii_a_a=@part1_tb3_viii_a_a";
                s = s + " where auditid =" + Convert.ToInt64(frmPart1New13.Audit13newid) + "";

                System.Data.SqlClient.SqlCommand cmd;
                cmd = new System.Data.SqlClient.SqlCommand(s, Con);
                cmd.Parameters.AddWithValue("@part1_tb3_ix_r", tblPart1.Rows[0]["part1_tb3_ix_r"]);
                cmd.Parameters.AddWithValue("@part1_tb3_ix_a", tblPart1.Rows[0]["part1_tb3_ix_a"]);
                cmd.Parameters.AddWithValue("@part1_tb3_viii_a_r", tblPart1.Rows[0]["part1_tb3_viii_a_r"]);
                cmd.Parameters.AddWithValue("@part1_tb3_viii_a_a", tblPart1.Rows[0]["part1_tb3_viii_a_a"]);
                cmd.ExecuteReader();
                Con.Close();
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "UpdatatePart1AnnBInterestAmount", "frmAnnexureNew13");
            }
            finally
            {

            }
        
        }

        /// <summary>
        /// If AutoProp.Status is "Block", only the block message is shown. Otherwise the part1new13
        /// form becomes a child of this form's MDI parent, is shown with fraMain enabled, and has
        /// its AddRecord called. This form then closes and Fun.BrowseFlag is reset to 0.
        /// </summary>
        public void AddRecord()
        {
            string Blockstatus;
            Blockstatus = AutoProp.Status;
            if (Blockstatus == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    MDIMain Parent = (MDIMain)this.MdiParent;
                    // Setting MdiParent before Show makes part1new13 open inside the same MDI
                    // parent window as this form.
                    part1new13.MdiParent = this.MdiParent;
                    part1new13.Show();
                    part1new13.fraMain.Enabled = true;
                    part1new13.AddRecord();
                    this.Close();
                   
                    // This line runs after Close returns, because closing the form does not end
                    // the method.
                    Fun.BrowseFlag = 0;
                }
                catch (Exception ex)
                {
                    Fun.RaiseError(ex, "AddRecord", "frmAnnexureNew13");
                }
                finally
                {
                   
                }
            }
        }

        /// <summary>
        /// Asks for confirmation. On Yes it resets Fun.SaveFlag and the form's mbAddFlag and
        /// mbSaveFlag, clears or reloads the fields, disables fraMain and resets the MDI buttons
        /// through buttonOnSaveCancel. On No it only sets Fun.FindFlag to 2.
        /// </summary>
        public void CancelRecord()
        {
            try
            {
                //Asking for confirmation about Pressing Cancel Button
                if (MessageBox.Show("Canceling this record will delete manual remarks entered (if any),yet if you wish to cancel click Yes,else No?", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Fun.SaveFlag = 0;

                    // Fun.FindFlag gets 1 only when Fun.AddFlag was not 1; the mbAddFlag branch
                    // below can still set it back to 0.
                    if (Fun.AddFlag == 1)
                    {
                        Fun.AddFlag = 0;
                    }
                    else
                    {
                        Fun.FindFlag = 1;
                    }

                    // During an add the fields are only cleared. After a save they are cleared and
                    // the stored record is reloaded through LocalDisplayData and then Display
                    // filtered on the current audit id. If neither flag is set, the fields are
                    // left as they are.
                    if (mbAddFlag == true)
                    {
                        Fun.Clear(this);
                        Fun.FindFlag = 0;
                    }
                    else if (mbSaveFlag == true)
                    {
                        Fun.Clear(this);
                        LocalDisplayData();
                        Display("auditid=" + frmPart1New13.Audit13newid + " ");
                    }
                    setCaptionBar();
                    // The two local flags are cleared only after the branch above has read them.
                    mbAddFlag = false;
                    mbSaveFlag = false;
                    this.fraMain.Enabled = false;

                    // If this form's MdiParent is not an MDIMain, the cast or the call after it
                    // throws and the error goes to Fun.RaiseError.
                    MDIMain Parent = (MDIMain)this.MdiParent;
                    Parent.buttonOnSaveCancel(true, true, false, true);
                }
                else
                {
                    Fun.FindFlag = 2;
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "CancelRecord", "frmAnnexureNew13");
            }
            finally
            {
            }

        }

        /// <summary>
        /// Shows the block message and stops if AutoProp.Status is "Block". Otherwise it sets
        /// Fun.SaveFlag to 1, runs SaveAllAnnexure, refreshes the caption and shows a reminder for
        /// each set annexure change flag. Only while Fun.SaveFlag is still 1 does it disable
        /// panel1, update the MDI buttons, run iSave and report success.
        /// </summary>
        public void SaveRecord()
        {
            String Blockstatus;
            Blockstatus = AutoProp.Status;
            if (Blockstatus == "Block")
            {
                MessageBox.Show(AutoProp.messageforblock, "RenbeVan MVat Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                Fun.SaveFlag = 1;
                System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;

                try
                {
                    // SaveAllAnnexure catches and reports every exception from its own body, so
                    // control comes back here even when saving failed, and the reminders below are
                    // still shown.
                    SaveAllAnnexure();
                    setCaptionBar();

                    // The A flag and its RAO flag share one reminder, as do the B flag and its RAO
                    // flag; each set group gives its own message box, and all of them appear
                    // before iSave's validation message.
                    if (blnAnnexureA == true || blnAnnexureARAO == true)
                    {
                        MessageBox.Show("You have edited Annexure - A and figures have been changed, \n so please edit Part-1 Table-2 and verify that the correct figures are reflected.", "Annexure - A");
                    }

                    if (blnAnnexureB == true || blnAnnexureBRAO == true)
                    {
                        MessageBox.Show("You have edited Annexure - B and figures have been changed, \n so please edit Part-1 Table-3 and verify that the correct figures are reflected.", "Annexure - B");
                    }

                    if (blnAnnexureC == true)
                    {
                        MessageBox.Show("You have edited Annexure - C and figures have been changed, \n so please edit Part-1 Table-2 and verify that the correct figures are reflected.", "Annexure - C");
                    }
                    // Fun.SaveFlag was set to 1 above; the success steps run only if it still
                    // holds 1 after the calls above.
                    if (Fun.SaveFlag == 1)
                    {
                        panel1.Enabled = false;

                        MDIMain Parent = (MDIMain)this.MdiParent;
                        Parent.buttonOnClick(true, true, true, true);
                        // iSave has no catch of its own, so an error in its queries lands in the
                        // catch below and the success message is skipped.
                        iSave();
                        MessageBox.Show("Record saved successfully.", "RenbeVan's Computation Audit");
                    }

                    // The wait cursor is reset only on this path; after an exception it is not set
                    // back here.
                    System.Windows.Forms.Cursor.Current = Cursors.Default;

                }
                catch (Exception ex)
                {
                    Fun.RaiseError(ex, "SaveRecord", "frmAnnexureNew13");
                }
                finally
                {

                }
            }
        }

        /// <summary>
        /// Compares stored totals and shows one message listing any mismatch; the save has already
        /// run, so nothing is undone. The first check compares the J1 net total (annjdetailsnew13
        /// rows flagged J1 plus annjsection1new13) with part1_tb2_iii_a. The second compares the J2
        /// VAT total (J2 detail rows plus annjsection2new13) with the summed totalpaid of
        /// annesection1new13. Equal totals add no text, and errors are left to the caller.
        /// </summary>
        private void iSave()
        {
            string s = "";
            string f = "";

            // The outer aggregate over annjdetailsnew13 returns one row even when no J1 rows
            // exist, and each CASE turns an empty sum into 0. Example: J1 details of 500 and
            // section rows of 300 give 800.
            s = "select (case when sum(netamount) is null then 0 else sum(netamount) end)+";
            s = s + "(select case when sum(netamount) is null then 0 else sum(netamount) end ";
            s = s + "from annjsection1new13 where auditid=" + Convert.ToInt64(frmPart1New13.Audit13newid) + ") ";
            s = s + "from annjdetailsnew13 where auditid=" + Convert.ToInt64(frmPart1New13.Audit13newid) + " and annejflag='J1'";

            if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
            System.Data.SqlClient.SqlDataAdapter dataAdapter = new System.Data.SqlClient.SqlDataAdapter(s, Con);

            System.Data.DataTable table = new System.Data.DataTable("annjdetailsnew13");

            dataAdapter.Fill(table);

            s = "";
            s = "select part1_tb2_iii_a from part1new13 where auditid=" + Convert.ToInt64(frmPart1New13.Audit13newid);

            if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
            dataAdapter = new System.Data.SqlClient.SqlDataAdapter(s, Con);

            System.Data.DataTable table1 = new System.Data.DataTable("part1new13");

            dataAdapter.Fill(table1);
            // Row 0 is read from both tables; with no part1new13 row for the audit, table1 is
            // empty and this throws to the caller. Example: a J1 total of 800 against 1000 gives
            // the "less than" text, while 1000 against 1000 adds nothing.
            if (Convert.ToDouble(table.Rows[0][0]) < Convert.ToDouble(table1.Rows[0][0]))
            {
                f = "Your form will not be validated for below reason/reasons :\n \n --> Gross total of Net Taxable Amount in Annexure-J1 is less than the Balance Net Turn-over liable for Tax in Part-1.\n Please edit the Annexure-J1 for the form to be validated. \n\n";
            }
            else if (Convert.ToDouble(table.Rows[0][0]) > Convert.ToDouble(table1.Rows[0][0]))
            {
                f = "Your form will not be validated for below reason/reasons :\n \n --> Gross total of Net Taxable Amount in Annexure-J1 is greater than the Balance Net Turn-over liable for Tax in Part-1.\n Please edit the Annexure-J1 for the form to be validated. \n\n";
            }
            s = "";
            // Built the same way as the J1 query, summing vatamount over J2 detail rows and
            // annjsection2new13.
            s = "select (case when sum(vatamount) is null then 0 else sum(vatamount) end)+";
            s = s + "(select case when sum(vatamount) is null then 0 else sum(vatamount) end ";
            s = s + "from annjsection2new13 where auditid=" + Convert.ToInt64(frmPart1New13.Audit13newid) + ") ";
            s = s + "from annjdetailsnew13 where auditid=" + Convert.ToInt64(frmPart1New13.Audit13newid) + " and annejflag='J2'";

            if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
            dataAdapter = new System.Data.SqlClient.SqlDataAdapter(s, Con);

            System.Data.DataTable table2 = new System.Data.DataTable("annjdetailsnew13");
            dataAdapter.Fill(table2);

            s = "";
            s = "select case when sum(totalpaid) is null then 0 else sum(totalpaid) end as totalpaid ";
            // Without GROUP BY, exactly one row comes back, holding 0 when there are no E1
            // records, so that case is compared like any other total.
            s = s + "from annesection1new13 where auditid = " + Convert.ToInt64(frmPart1New13.Audit13newid);

            if (Con.State == System.Data.ConnectionState.Closed) Con.Open();
            dataAdapter = new System.Data.SqlClient.SqlDataAdapter(s, Con);

            System.Data.DataTable table3 = new System.Data.DataTable("annesection1new13");
            dataAdapter.Fill(table3);
            if (table3.Rows.Count == 0)
            {
                if (f == "")
                {
                    f = "Your form will not be validated for below reason/reasons : \n  ";
                }
                f = f + "--> Gross total of VAT Amount in Annexure-J2 is less than the Total of total paid amount in Annexure-E1. \n  Please edit the Annexure-J2 for the form to be validated.";
            }
            else if (Convert.ToDouble(table2.Rows[0][0]) < Convert.ToDouble(table3.Rows[0][0]))
            {
                // The heading is added only when the J1 check left f empty, so if both checks fail
                // the message has one heading followed by both reasons.
                if (f == "")
                {
                    f = "Your form will not be validated for below reason/reasons : \n ";
                }
                f = f + "--> Gross total of VAT Amount in Annexure-J2 is less than the Total of total paid amount in Annexure-E1.  \n Please edit the Annexure-J2 for the form to be validated.";
            }
            else if (Convert.ToDouble(table2.Rows[0][0]) > Convert.ToDouble(table3.Rows[0][0]))
            {
                if (f == "")
                {
                    f = "Your form will not be validated for below reason/reasons : \n ";
                }
                f = f + "--> Gross total of VAT Amount in Annexure-J2 is greater than the Total of total paid amount in Annexure-E1.  \n Please edit the Annexure-J2 for the form to be validated.";
            }
            // f stays empty only when both pairs of totals matched, and then no message appears.
            if (f != "")
            {
                MessageBox.Show(f, "RenbeVan's Computation Audit", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs the save steps for the current audit in a fixed order. First it sets the 0/1
        /// presence columns of the part1new13 row from this form's in-memory tables. Next it passes
        /// each annexure table to Fun.Delete for the audit. Last it calls SaveGridData and then the
        /// chain of update methods. An exception raised in this method's body stops the steps after
        /// it and is reported through Fun.RaiseError, not rethrown.
        /// </summary>
        private void SaveAllAnnexure()
        {
            System.Data.DataTable tblPart1 = new System.Data.DataTable();

            DataRow[] foundRows;
            string sqlstr = "";

            try
            {
                sqlstr = "SELECT part1_annA, part1_annB, part1_annC, part1_annD, part1_annE, part1_annF, part1_annG, part1_annH, part1_annI, part1_annJ1, part1_annJ2, part1_annJ5, part1_annJ6, part1_annK FROM part1new13 where AuditId=" + Convert.ToInt64(frmPart1New13.Audit13newid) + "";

                Da = new System.Data.SqlClient.SqlDataAdapter(sqlstr, Con);
                Ds = new System.Data.DataSet();
                Da.Fill(Ds, "rspart1");

                tblPart1 = Ds.Tables["rspart1"];

                // DataTable.Select filters the rows loaded in rsAPayment, not the database, and by
                // default skips rows marked deleted; part1_annA is 1 when any remaining row is
                // non-CST.
                foundRows = rsAPayment.Select("PaymentType <> 'CST'");

                // Rows[0] throws when the audit has no part1new13 row; since this comes before the
                // Fun.Delete calls, no annexure table is touched in that case.
                if (foundRows.Length > 0)
                    tblPart1.Rows[0]["part1_annA"] = 1;
                else
                    tblPart1.Rows[0]["part1_annA"] = 0;

                foundRows = rsAPayment.Select("");

                foundRows = rsAPayment.Select("PaymentType = 'CST'");

                if (foundRows.Length > 0)
                    tblPart1.Rows[0]["part1_annB"] = 1;
                else
                    tblPart1.Rows[0]["part1_annB"] = 0;

                // Each remaining flag is 1 when its table holds any row and 0 otherwise; unlike
                // Select above, Rows.Count also counts rows marked deleted.
                if (rsTDS.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annC"] = 1;
                else
                    tblPart1.Rows[0]["part1_annC"] = 0;

                if (rsAnnD.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annD"] = 1;
                else
                    tblPart1.Rows[0]["part1_annD"] = 0;

                if (rsAnnH.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annH"] = 1;
                else
                    tblPart1.Rows[0]["part1_annH"] = 0;

                if (rsAnnI.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annI"] = 1;
                else
                    tblPart1.Rows[0]["part1_annI"] = 0;

                // The expression true ? x : false always yields x, so each bSection is just
                // whether that section table has rows.
                var bSection1 = true ? rsAnnSection1.Rows.Count > 0 : false;
                var bSection2 = true ? rsAnnSection2.Rows.Count > 0 : false;
                var bSection3 = true ? rsAnnSection3.Rows.Count > 0 : false;
                var bSection4 = true ? rsAnnSection4.Rows.Count > 0 : false;
                var bSection5 = true ? rsAnnSection5.Rows.Count > 0 : false;
                var bSection6 = true ? rsAnnSection6.Rows.Count > 0 : false;

                // part1_annE is 1 when any of the six section tables has a row.
                if (bSection1 == true || bSection2 == true || bSection3 == true || bSection4 == true || bSection5 == true || bSection6 == true)
                {
                    tblPart1.Rows[0]["part1_annE"] = 1;
                }
                else
                {
                     tblPart1.Rows[0]["part1_annE"] = 0;
                }

                if (rsAnnF.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annF"] = 1;
                else
                    tblPart1.Rows[0]["part1_annF"] = 0;

                if (rsAnnexureJ1.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annJ1"] = 1;
                else
                    tblPart1.Rows[0]["part1_annJ1"] = 0;

                if (rsAnnexureJ2.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annJ2"] = 1;
                else
                    tblPart1.Rows[0]["part1_annJ2"] = 0;

                if (rsAnnexureJ5.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annJ5"] = 1;
                else
                    tblPart1.Rows[0]["part1_annJ5"] = 0;

                if (rsAnnexureJ6.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annJ6"] = 1;
                else
                    tblPart1.Rows[0]["part1_annJ6"] = 0;

                if (rsAnnK.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annK"] = 1;
                else
                    tblPart1.Rows[0]["part1_annK"] = 0;

                // The G flag is taken from rsAnnGtmp.
                if (rsAnnGtmp.Rows.Count > 0)
                    tblPart1.Rows[0]["part1_annG"] = 1;
                else
                    tblPart1.Rows[0]["part1_annG"] = 0;


                // These calls come after the flags are set, which read only in-memory tables, and
                // before SaveGridData. Each gets a table name, the AuditID column and the current
                // audit id.
                Fun.Delete("AnnexurePaymentnew13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnexureRAOnew13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnexureTDSnew13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnexureDnew13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnESection1new13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnESection2new13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnESection3new13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnESection4new13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnESection5new13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnESection6new13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnESection7new13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnexureFnew13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnexureGnew13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnexureHnew13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnexureInew13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("annjsection1new13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("annjsection2new13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnJsection3new", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnJsection4new", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("annjsection5new13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("annjsection6new13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("annJDetailsnew13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnexureKnew13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));
                Fun.Delete("AnnexureSubmnew13", "AuditID", Convert.ToInt64(frmPart1New13.Audit13newid));

                // The recalculation methods below read AnnexureTDSnew13, AnnexureRAOnew13 and
                // AnnexurePaymentnew13 from the database, so they see whatever the steps before
                // them left in those tables.
                SaveGridData();
                updateSchedule1();
                updateSchedule2();
                updatePart1();
                updatePart1Tbl2xiv();
                updatePart1Tbl3xi();
                UpdatePart1table3CST();
                // The three recalculation methods in this file catch their own exceptions, so a
                // failure inside one of them does not stop the calls after it.
                UpdatateSchedule3TDS();
                // UpdatateSchedule4PaymentRAO runs only when Audit13new.AuditChallantype equals
                // the string "234".
                if (Audit13new.AuditChallantype == "234") UpdatateSchedule4PaymentRAO();
                // Each interest method reads part1new13 afresh and writes only its own four
                // columns, so the two do not overwrite each other's figures.
                UpdatatePart1AnnAInterestAmount();
                UpdatatePart1AnnBInterestAmount();

            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "SaveAllAnnexure", "frmAnnexureNew13");
            }
            finally
            {
            
            }

        }
    }
}
