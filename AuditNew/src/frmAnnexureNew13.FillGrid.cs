/*
 * Fills the form's grids from in-memory DataTables for the annexure section named by a flag
 * string, and loads the J-section summary boxes. SetDataIntoGrid clears Dgv1 and then runs the one
 * block whose flags match iFlag. That block copies rows from its own table into named grid cells
 * and formats some dates as dd/MM/yyyy. Most blocks then call MakeDataGridCalculation or
 * makeDetailCalc to refresh totals. J-section blocks write to Dgv2 instead, call SetDate first,
 * and for J1 to J4 and J6 finish with SetrsAnnJDetails, which reads a detail row chosen by the
 * i_ButtonSelection field. Tables, grids, text boxes and the m_EntryType and BeforeAmount fields
 * are shared form state, and any exception goes to Fun.RaiseError and stops filling midway.
 */
using System;
using System.Windows.Forms;
using System.Data;
using AuditNew.Interfaces;
using DataTable = System.Data.DataTable;

namespace AuditNew
{
    public partial class frmAnnexureNew13 : Form, Itest
    {
        /// <summary>
        /// Rebuilds the grid for one section flag. Flags are compared with ==, so the match is
        /// exact and case-sensitive, and a flag that matches no block leaves Dgv1 empty after the
        /// clear. No two blocks accept the same flag, so at most one block runs per call. Inside a
        /// block, rows are written as Dgv1.Rows[j], where j counts source records. That index lines
        /// up with the added row only because the grid was just cleared and each record adds
        /// exactly one row; E5 breaks that pattern and uses the index Rows.Add returns.
        /// </summary>
        private void SetDataIntoGrid(string iFlag)
        {
            // Clearing first is what lets each block address new rows by loop index. Dgv2 is not
            // cleared in this method, so the J blocks rely on Dgv2 already being empty when they
            // index it by j.
            Dgv1.Rows.Clear();
            try
            {

                #region Section A1
                // A-A1 and B-B1 share the payment layout and the rsAPayment table; m_EntryType
                // decides which payment rows appear.
                if (iFlag == "A-A1" || iFlag == "B-B1")
                {
                    // An empty payment table skips the filter and leaves a single blank row.
                    if (rsAPayment.Rows.Count > 0)
                    {
                        DataRow[] tmprsAPayment;
                        // With entry type VAT, every payment whose PaymentType is not CST is
                        // shown. Any other entry type shows only CST payments, so one table backs
                        // both views.
                        if (m_EntryType == "VAT")
                        {
                            tmprsAPayment = rsAPayment.Select("PaymentType <> 'CST'");
                        }
                        else
                        {
                            tmprsAPayment = rsAPayment.Select("PaymentType = 'CST'");
                        }
                        // A filter that matches nothing leaves one blank row and does not run the
                        // totals calculation.
                        if (tmprsAPayment.Length > 0)
                        {
                            for (int j = 0; j < tmprsAPayment.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                // Every cell is filled from ToString, so the grid holds text. A
                                // DBNull column shows as an empty cell.
                                Dgv1.Rows[j].Cells["ID"].Value = tmprsAPayment[j]["ID"].ToString();
                                Dgv1.Rows[j].Cells["AuditID"].Value = tmprsAPayment[j]["AuditID"].ToString();
                                // From, to and due dates are parsed with Convert.ToDateTime and
                                // shown as two-digit day, two-digit month and four-digit year,
                                // separated by slashes. These three have no empty check, so an
                                // empty or unparsable value throws. The outer catch then stops the
                                // fill, and rows up to this one stay in the grid.
                                Dgv1.Rows[j].Cells["FromDate"].Value = Convert.ToString(Convert.ToDateTime(tmprsAPayment[j]["FromDate"].ToString()).ToString("dd/MM/yyyy"));
                                Dgv1.Rows[j].Cells["ToDate"].Value = Convert.ToString(Convert.ToDateTime(tmprsAPayment[j]["ToDate"].ToString()).ToString("dd/MM/yyyy"));
                                Dgv1.Rows[j].Cells["DueDate"].Value = Convert.ToString(Convert.ToDateTime(tmprsAPayment[j]["DueDate"].ToString()).ToString("dd/MM/yyyy"));
                                Dgv1.Rows[j].Cells["ReturnType"].Value = tmprsAPayment[j]["ReturnType"].ToString();
                                // Filing date may be blank. The check keeps an empty string away
                                // from Convert.ToDateTime, and the cell simply stays empty.
                                if (tmprsAPayment[j]["FillingDate"].ToString() != "")
                                {
                                    Dgv1.Rows[j].Cells["FillingDate"].Value = Convert.ToString(Convert.ToDateTime(tmprsAPayment[j]["FillingDate"].ToString()).ToString("dd/MM/yyyy"));
                                }
                                Dgv1.Rows[j].Cells["PaymentType"].Value = tmprsAPayment[j]["PaymentType"].ToString();
                                Dgv1.Rows[j].Cells["TaxPaidAmount"].Value = tmprsAPayment[j]["TaxPaidAmount"].ToString();
                                // Payment date, like the period dates above, is converted without
                                // an empty check.
                                Dgv1.Rows[j].Cells["PaymentDate"].Value = Convert.ToString(Convert.ToDateTime(tmprsAPayment[j]["PaymentDate"].ToString()).ToString("dd/MM/yyyy"));
                                Dgv1.Rows[j].Cells["InterestAmount"].Value = tmprsAPayment[j]["InterestAmount"].ToString();
                                Dgv1.Rows[j].Cells["InterestPaid"].Value = tmprsAPayment[j]["InterestPaid"].ToString();
                            }
                            // Totals are recomputed once, after all rows are in, through
                            // MakeDataGridCalculation rather than the makeDetailCalc used by most
                            // later sections.
                            MakeDataGridCalculation();
                        }
                        else
                            Dgv1.Rows.Add();
                    }
                    else
                        Dgv1.Rows.Add();
                }
                #endregion
                #region Section A2
                // A-A2 and B-B2 list RAO entries from rsRAO in the same shape as the payment
                // block: filter, fill by index, then calculate, with a blank row when nothing
                // matches.
                if (iFlag == "A-A2" || iFlag == "B-B2")
                {
                    if (rsRAO.Rows.Count > 0)
                    {
                        DataRow[] tmprsRAO;
                        // Entry type VATRAO keeps every entry whose EntryType is not CSTRAO; any
                        // other entry type keeps only CSTRAO entries.
                        if (m_EntryType == "VATRAO")
                        {
                            tmprsRAO = rsRAO.Select("EntryType <> 'CSTRAO' ");
                        }
                        else
                        {
                            tmprsRAO = rsRAO.Select("EntryType = 'CSTRAO' ");
                        }
                        if (tmprsRAO.Length > 0)
                        {
                            for (int j = 0; j < tmprsRAO.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                Dgv1.Rows[j].Cells["RAONo"].Value = tmprsRAO[j]["RAONo"].ToString();
                                Dgv1.Rows[j].Cells["Amount"].Value = tmprsRAO[j]["Amount"].ToString();
                                // RAODate is copied as the raw column text, without the dd/MM/yyyy
                                // formatting applied to dates in other sections.
                                Dgv1.Rows[j].Cells["RAODate"].Value = tmprsRAO[j]["RAODate"].ToString();
                                Dgv1.Rows[j].Cells["EntryType"].Value = tmprsRAO[j]["EntryType"].ToString();
                                Dgv1.Rows[j].Cells["AuditID"].Value = tmprsRAO[j]["AuditID"].ToString();
                                Dgv1.Rows[j].Cells["ID"].Value = tmprsRAO[j]["ID"].ToString();
                            }
                            MakeDataGridCalculation();
                        }
                        else
                            Dgv1.Rows.Add();
                    }
                    else
                        Dgv1.Rows.Add();

                }
                #endregion
                #region Section C1
                // C-C1 lists rsTDStmp rows directly, with no filter and no intermediate array.
                if (iFlag == "C-C1")
                {

                    if (rsTDStmp.Rows.Count > 0)
                    {
                        // BeforeAmount is reset here and added to per row, so after the loop it
                        // holds the sum of the loaded amounts. For example, three rows holding
                        // 100, 250 and 0 leave it at 350. An empty table skips this block and
                        // leaves BeforeAmount unchanged.
                        BeforeAmount = 0;
                        for (int j = 0; rsTDStmp.Rows.Count > j; j++)
                        {
                            Dgv1.Rows.Add();
                            Dgv1.Rows[j].Cells["employer"].Value = rsTDStmp.Rows[j]["employer"].ToString();
                            // Source columns empAdd and empTIN feed grid columns Address and
                            // TINNo, so table and grid names differ here.
                            Dgv1.Rows[j].Cells["Address"].Value = rsTDStmp.Rows[j]["empAdd"].ToString();
                            Dgv1.Rows[j].Cells["TINNo"].Value = rsTDStmp.Rows[j]["empTIN"].ToString();
                            if (rsTDStmp.Rows[j]["CertificateDate"].ToString() != "")
                            {
                                // Certificate date is formatted only when non-empty; a blank value
                                // leaves the cell empty instead of throwing.
                                Dgv1.Rows[j].Cells["CertificateDate"].Value = Convert.ToString(Convert.ToDateTime(rsTDStmp.Rows[j]["CertificateDate"].ToString()).ToString("dd/MM/yyyy"));
                            }
                            Dgv1.Rows[j].Cells["TDSAmount"].Value = rsTDStmp.Rows[j]["TDSAmount"].ToString();

                            Dgv1.Rows[j].Cells["AuditID"].Value = rsTDStmp.Rows[j]["AuditID"].ToString();

                            // The sum reads the cell at position 4 of the row just filled, through
                            // Fun.setValue, rather than a named column. Reordering the grid's
                            // columns changes which value is summed.
                            BeforeAmount += Fun.setValue(Convert.ToString(Dgv1.Rows[j].Cells[4].Value));

                        }
                        // The calculation runs after BeforeAmount is complete, so anything it
                        // reads from that field sees the full total.
                        MakeDataGridCalculation();
                    }
                    else
                        Dgv1.Rows.Add();

                }
                #endregion
                #region Section D1
                // D-D1 copies every contractor row, because Select() with no filter returns all
                // rows of rsAnnD.
                if (iFlag == "D-D1")
                {
                    if (rsAnnD.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnD = rsAnnD.Select();

                        if (tmprsAnnD.Length > 0)
                        {
                            DataGridViewComboBoxCell tmpCombo = new DataGridViewComboBoxCell();

                            for (int j = 0; j < tmprsAnnD.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                Dgv1.Rows[j].Cells["ContractorName"].Value = tmprsAnnD[j]["ContractorName"].ToString();
                                Dgv1.Rows[j].Cells["TINNo"].Value = tmprsAnnD[j]["TINNo"].ToString();
                                Dgv1.Rows[j].Cells["TDSMadeAmt"].Value = tmprsAnnD[j]["TDSMadeAmt"].ToString();
                                Dgv1.Rows[j].Cells["TaxToBeDeducted"].Value = tmprsAnnD[j]["TaxToBeDeducted"].ToString();
                                Dgv1.Rows[j].Cells["TaxDeducted"].Value = tmprsAnnD[j]["TaxDeducted"].ToString();
                                Dgv1.Rows[j].Cells["InterestPayable"].Value = tmprsAnnD[j]["InterestPayable"].ToString();
                                Dgv1.Rows[j].Cells["AmountPaid"].Value = tmprsAnnD[j]["AmountPaid"].ToString();
                                Dgv1.Rows[j].Cells["AuditID"].Value = tmprsAnnD[j]["AuditID"].ToString();
                            }

                            // makeDetailCalc runs once after the loop to refresh this section's
                            // totals from the grid.
                            makeDetailCalc();
                        }
                        else
                            Dgv1.Rows.Add();

                    }
                    else
                        Dgv1.Rows.Add();
                }
                #endregion
                #region Section E1
                // E-E1 fills rate, quantity and amount columns from rsAnnSection1 and then
                // recalculates with makeDetailCalc.
                if (iFlag == "E-E1")
                {

                    if (rsAnnSection1.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnSection1 = rsAnnSection1.Select();

                        if (tmprsAnnSection1.Length > 0)
                        {

                            for (int j = 0; j < tmprsAnnSection1.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                // Both branches pass the trimmed rate through Fun.setValue and
                                // store its string form, so a rate of 12.5 is displayed the same
                                // way as any other rate.
                                if (tmprsAnnSection1[j]["Taxrate"].ToString() != "12.5")
                                {
                                    Dgv1.Rows[j].Cells["Taxrate"].Value = Fun.setValue(tmprsAnnSection1[j]["Taxrate"].ToString().Trim()).ToString();
                                }
                                else
                                    Dgv1.Rows[j].Cells["Taxrate"].Value = Fun.setValue(tmprsAnnSection1[j]["Taxrate"].ToString().Trim()).ToString();

                                // Here the amount columns, AuditID included, hold the values
                                // Fun.setValue returns, not the raw column text that most other
                                // sections store.
                                Dgv1.Rows[j].Cells["Quantity"].Value = Fun.setValue(tmprsAnnSection1[j]["Quantity"].ToString());
                                Dgv1.Rows[j].Cells["NetAmount"].Value = Fun.setValue(tmprsAnnSection1[j]["NetAmount"].ToString());
                                Dgv1.Rows[j].Cells["TaxAmount"].Value = Fun.setValue(tmprsAnnSection1[j]["TaxAmount"].ToString());
                                Dgv1.Rows[j].Cells["TotalPaid"].Value = Fun.setValue(tmprsAnnSection1[j]["TotalPaid"].ToString());
                                Dgv1.Rows[j].Cells["GrossAmount"].Value = Fun.setValue(tmprsAnnSection1[j]["GrossAmount"].ToString());
                                Dgv1.Rows[j].Cells["AuditID"].Value = Fun.setValue(tmprsAnnSection1[j]["AuditID"].ToString());
                            }

                            makeDetailCalc();
                        }
                        else
                            Dgv1.Rows.Add();

                    }
                    else
                        Dgv1.Rows.Add();
                }
                #endregion
                #region Section E2
                // E-E2 lists set-off rows from rsAnnSection2 with amounts copied as text.
                if (iFlag == "E-E2")
                {
                    if (rsAnnSection2.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnSection2 = rsAnnSection2.Select();
                        if (tmprsAnnSection2.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnSection2.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                // Only Setoff is trimmed before display; the other columns are
                                // copied as they are.
                                Dgv1.Rows[j].Cells["Setoff"].Value = tmprsAnnSection2[j]["Setoff"].ToString().Trim();
                                Dgv1.Rows[j].Cells["Particulars"].Value = tmprsAnnSection2[j]["Particulars"].ToString();
                                Dgv1.Rows[j].Cells["NetAmount"].Value = tmprsAnnSection2[j]["NetAmount"].ToString();
                                Dgv1.Rows[j].Cells["TaxAmount"].Value = tmprsAnnSection2[j]["TaxAmount"].ToString();
                                Dgv1.Rows[j].Cells["GrossAmount"].Value = tmprsAnnSection2[j]["GrossAmount"].ToString();
                                Dgv1.Rows[j].Cells["AuditID"].Value = tmprsAnnSection2[j]["AuditID"].ToString();
                            }
                            makeDetailCalc();
                        }
                        else
                            Dgv1.Rows.Add();

                    }
                    else
                        Dgv1.Rows.Add();
                }
                #endregion
                #region Section E3
                // E-E3 has the same rate handling as E1 but fewer columns.
                if (iFlag == "E-E3")
                {
                    if (rsAnnSection3.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnSection3 = rsAnnSection3.Select();
                        if (tmprsAnnSection3.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnSection3.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                if (tmprsAnnSection3[j]["Taxrate"].ToString() != "12.5")
                                {
                                    Dgv1.Rows[j].Cells["Taxrate"].Value = Fun.setValue(tmprsAnnSection3[j]["Taxrate"].ToString().Trim()).ToString();
                                }
                                else
                                    Dgv1.Rows[j].Cells["Taxrate"].Value = Fun.setValue(tmprsAnnSection3[j]["Taxrate"].ToString().Trim()).ToString();

                                // Amounts in this section are copied as raw text; only the rate
                                // goes through Fun.setValue.
                                Dgv1.Rows[j].Cells["NetAmount"].Value = tmprsAnnSection3[j]["NetAmount"].ToString();
                                Dgv1.Rows[j].Cells["TaxAmount"].Value = tmprsAnnSection3[j]["TaxAmount"].ToString();
                                Dgv1.Rows[j].Cells["GrossAmount"].Value = tmprsAnnSection3[j]["GrossAmount"].ToString();
                                Dgv1.Rows[j].Cells["AuditID"].Value = tmprsAnnSection3[j]["AuditID"].ToString();
                            }
                            makeDetailCalc();
                        }
                        else
                            Dgv1.Rows.Add();

                    }
                    else
                        Dgv1.Rows.Add();

                }
                #endregion
                #region Section E4
                // E-E4 copies set-off names, amounts, reductions and the tax amount for set-off
                // from rsAnnSection4.
                if (iFlag == "E-E4")
                {

                    if (rsAnnSection4.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnSection4 = rsAnnSection4.Select();
                        if (tmprsAnnSection4.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnSection4.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                Dgv1.Rows[j].Cells["SetOffName"].Value = tmprsAnnSection4[j]["SetOffName"].ToString().Trim();
                                Dgv1.Rows[j].Cells["Particulars"].Value = tmprsAnnSection4[j]["Particulars"].ToString();
                                Dgv1.Rows[j].Cells["NetAmount"].Value = tmprsAnnSection4[j]["NetAmount"].ToString();
                                Dgv1.Rows[j].Cells["TaxAmount"].Value = tmprsAnnSection4[j]["TaxAmount"].ToString();
                                Dgv1.Rows[j].Cells["Total"].Value = tmprsAnnSection4[j]["Total"].ToString();
                                Dgv1.Rows[j].Cells["Reduction"].Value = tmprsAnnSection4[j]["Reduction"].ToString();
                                Dgv1.Rows[j].Cells["TaxAmtforSetOff"].Value = tmprsAnnSection4[j]["TaxAmtforSetOff"].ToString();
                                Dgv1.Rows[j].Cells["AuditID"].Value = tmprsAnnSection4[j]["AuditID"].ToString();
                            }
                            makeDetailCalc();
                        }
                        else
                            Dgv1.Rows.Add();


                    }
                    else
                        Dgv1.Rows.Add();
                }
                #endregion
                #region Section E5
                // E-E5 splits its records between the grid and two text boxes according to the
                // Taxrate code.
                if (iFlag == "E-E5")
                {
                    if (rsAnnSection5.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnSection5 = rsAnnSection5.Select();
                        if (tmprsAnnSection5.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnSection5.Length; j++)
                            {

                                // Records whose trimmed Taxrate is 52A or 55B do not become grid
                                // rows. Their net amount goes into txt52ANet or txt55BNet instead,
                                // and if several records carry the same code, the last one read
                                // sets the box.
                                if (tmprsAnnSection5[j]["Taxrate"].ToString().Trim() == "52A")
                                {
                                    txt52ANet.Text = Fun.setValue(tmprsAnnSection5[j]["NetAmount"].ToString().Trim()).ToString();
                                }
                                else if (tmprsAnnSection5[j]["Taxrate"].ToString().Trim() == "55B")
                                {
                                    txt55BNet.Text = Fun.setValue(tmprsAnnSection5[j]["NetAmount"].ToString().Trim()).ToString();
                                }
                                else if (tmprsAnnSection5[j]["Taxrate"].ToString().Trim() != "52A" && tmprsAnnSection5[j]["Taxrate"].ToString().Trim() != "55B")
                                {
                                    // Because some records skip the grid, the row index comes from
                                    // the value Rows.Add returns, not from j. For example, with
                                    // records 52A, 4 and 12.5, the two grid rows land at indexes 0
                                    // and 1 while j is 1 and 2.
                                    int iRow = Dgv1.Rows.Add();
                                    Dgv1.Rows[iRow].Cells["Taxrate"].Value = tmprsAnnSection5[j]["Taxrate"].ToString().Trim().ToString();
                                    Dgv1.Rows[iRow].Cells["NetAmount"].Value = tmprsAnnSection5[j]["NetAmount"].ToString();
                                    Dgv1.Rows[iRow].Cells["TaxAmount"].Value = tmprsAnnSection5[j]["TaxAmount"].ToString();
                                    Dgv1.Rows[iRow].Cells["GrossAmount"].Value = tmprsAnnSection5[j]["GrossAmount"].ToString();
                                    Dgv1.Rows[iRow].Cells["AuditID"].Value = tmprsAnnSection5[j]["AuditID"].ToString();
                                }

                            }
                            // If every record is 52A or 55B, makeDetailCalc still runs over a grid
                            // with no rows, and no blank row is added.
                            makeDetailCalc();
                        }
                        else
                            Dgv1.Rows.Add();

                    }
                    else
                        Dgv1.Rows.Add();
                }
                #endregion
                #region Section E6
                // E-E6 compares dealer and auditor set-off figures row by row from rsAnnSection6.
                if (iFlag == "E-E6")
                {
                    if (rsAnnSection6.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnSection6 = rsAnnSection6.Select();

                        // There is no separate length check here. Select() without a filter
                        // returns every row, and Rows.Count is above zero on this path, so the
                        // loop always has rows.
                        for (int j = 0; j < tmprsAnnSection6.Length; j++)
                        {
                            Dgv1.Rows.Add();
                            Dgv1.Rows[j].Cells["Particulars"].Value = tmprsAnnSection6[j]["Particulars"].ToString();
                            Dgv1.Rows[j].Cells["SetoffDealer"].Value = tmprsAnnSection6[j]["SetoffDealer"].ToString();
                            Dgv1.Rows[j].Cells["SetoffAuditor"].Value = tmprsAnnSection6[j]["SetoffAuditor"].ToString();
                            Dgv1.Rows[j].Cells["Difference"].Value = tmprsAnnSection6[j]["Difference"].ToString();
                            Dgv1.Rows[j].Cells["AuditID"].Value = tmprsAnnSection6[j]["AuditID"].ToString();
                        }
                        makeDetailCalc();
                    }
                    else
                        Dgv1.Rows.Add();

                }
                #endregion
                #region Section G
                // G-G1 lists declaration certificates from rsAnnGtmp, one grid row per record.
                if (iFlag == "G-G1")
                {
                    if (rsAnnGtmp.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnGtmp = rsAnnGtmp.Select();
                        if (tmprsAnnGtmp.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnGtmp.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                Dgv1.Rows[j].Cells["DealerName"].Value = tmprsAnnGtmp[j]["DealerName"].ToString();
                                Dgv1.Rows[j].Cells["TinRCNo"].Value = tmprsAnnGtmp[j]["TinRCNo"].ToString();
                                Dgv1.Rows[j].Cells["CertType"].Value = tmprsAnnGtmp[j]["CertType"].ToString();
                                Dgv1.Rows[j].Cells["State"].Value = tmprsAnnGtmp[j]["State"].ToString();
                                Dgv1.Rows[j].Cells["DeclNo"].Value = tmprsAnnGtmp[j]["DeclNo"].ToString();
                                Dgv1.Rows[j].Cells["GrossAmount"].Value = tmprsAnnGtmp[j]["GrossAmount"].ToString();
                                Dgv1.Rows[j].Cells["DeclAmount"].Value = tmprsAnnGtmp[j]["DeclAmount"].ToString();
                                Dgv1.Rows[j].Cells["AuditID"].Value = tmprsAnnGtmp[j]["AuditID"].ToString();
                            }
                            makeDetailCalc();
                        }
                        else
                            Dgv1.Rows.Add();
                    }
                    else
                        Dgv1.Rows.Add();

                }
                #endregion
                #region Section H
                // H-H1 lists supplier invoices from rsAnnHtmp, formatting the invoice date when
                // present.
                if (iFlag == "H-H1")
                {
                    if (rsAnnHtmp.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnHtmp = rsAnnHtmp.Select();
                        if (tmprsAnnHtmp.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnHtmp.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                Dgv1.Rows[j].Cells["SupplierName"].Value = tmprsAnnHtmp[j]["SupplierName"].ToString();
                                Dgv1.Rows[j].Cells["SupplierTIN"].Value = tmprsAnnHtmp[j]["SupplierTIN"].ToString();
                                Dgv1.Rows[j].Cells["InvoiceNo"].Value = tmprsAnnHtmp[j]["InvoiceNo"].ToString();
                                // Blank invoice dates are skipped, so Convert.ToDateTime never
                                // receives an empty string here.
                                if (tmprsAnnHtmp[j]["InvoiceDate"].ToString() != "")
                                {
                                    Dgv1.Rows[j].Cells["InvoiceDate"].Value =
                                        Convert.ToString(Convert.ToDateTime(tmprsAnnHtmp[j]["InvoiceDate"].ToString()).ToString("dd/MM/yyyy"));
                                }
                                Dgv1.Rows[j].Cells["TaxableAmount"].Value = tmprsAnnHtmp[j]["TaxableAmount"].ToString();
                                Dgv1.Rows[j].Cells["TaxRate"].Value = tmprsAnnHtmp[j]["TaxRate"].ToString();
                                Dgv1.Rows[j].Cells["TaxAmountCo8"].Value = tmprsAnnHtmp[j]["TaxAmountCo8"].ToString();
                                Dgv1.Rows[j].Cells["AuditID"].Value = tmprsAnnHtmp[j]["AuditID"].ToString();
                            }

                            makeDetailCalc();
                        }
                        else
                            Dgv1.Rows.Add();
                    }
                    else
                    {
                        // With no rows, makeDetailCalc is not run, so the total and interest boxes
                        // are set to zero directly rather than left holding whatever they showed
                        // before.
                        Dgv1.Rows.Add();
                        txtAmountTotal.Text = "0";
                        txtInterestTotal.Text = "0";
                    }
                }
                #endregion
                #region Section I
                // I-I1 follows the H layout, adding certificate type, tax amount and differential
                // tax columns.
                if (iFlag == "I-I1")
                {
                    if (rsAnnItmp.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnItmp = rsAnnItmp.Select();
                        if (tmprsAnnItmp.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnItmp.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                Dgv1.Rows[j].Cells["SupplierName"].Value = tmprsAnnItmp[j]["SupplierName"].ToString();
                                Dgv1.Rows[j].Cells["SupplierTIN"].Value = tmprsAnnItmp[j]["SupplierTIN"].ToString();
                                Dgv1.Rows[j].Cells["CertificateType"].Value = tmprsAnnItmp[j]["CertificateType"].ToString();
                                Dgv1.Rows[j].Cells["InvoiceNo"].Value = tmprsAnnItmp[j]["InvoiceNo"].ToString();
                                if (tmprsAnnItmp[j]["InvoiceDate"] == null)
                                {
                                }
                                else if (tmprsAnnItmp[j]["InvoiceDate"].ToString() != "")
                                {
                                    // Only a non-empty invoice date reaches the conversion; other
                                    // values leave the cell blank.
                                    Dgv1.Rows[j].Cells["InvoiceDate"].Value = Convert.ToString(Convert.ToDateTime(tmprsAnnItmp[j]["InvoiceDate"].ToString()).ToString("dd/MM/yyyy"));
                                }
                                Dgv1.Rows[j].Cells["TaxAmount"].Value = tmprsAnnItmp[j]["TaxAmount"].ToString();
                                Dgv1.Rows[j].Cells["TaxableAmount"].Value = tmprsAnnItmp[j]["TaxableAmount"].ToString();
                                Dgv1.Rows[j].Cells["TaxRate"].Value = tmprsAnnItmp[j]["TaxRate"].ToString();
                                Dgv1.Rows[j].Cells["TaxAmountCo8"].Value = tmprsAnnItmp[j]["TaxAmountCo8"].ToString();
                                Dgv1.Rows[j].Cells["DifferentialTax"].Value = tmprsAnnItmp[j]["DifferentialTax"].ToString();
                                Dgv1.Rows[j].Cells["AuditID"].Value = tmprsAnnItmp[j]["AuditID"].ToString();
                            }

                            makeDetailCalc();
                        }
                        else
                            Dgv1.Rows.Add();
                    }
                    else
                    {
                        // With no rows, this path zeroes four summary boxes, two more than section
                        // H does.
                        Dgv1.Rows.Add();
                        txtAmountTotal.Text = "0";
                        txtInterestTotal.Text = "0";
                        txtInterestPaid.Text = "0";
                        txtAmt1.Text = "0";
                    }

                }
                #endregion
                #region Section K
                // K-K1 copies six generic columns by name. No total calculation runs afterwards,
                // so any total boxes keep their current text.
                if (iFlag == "K-K1")
                {

                    if (rsAnnK.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnK = rsAnnK.Select();
                        if (tmprsAnnK.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnK.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                Dgv1.Rows[j].Cells["Colomn1"].Value = tmprsAnnK[j]["Colomn1"].ToString();
                                Dgv1.Rows[j].Cells["Colomn2"].Value = tmprsAnnK[j]["Colomn2"].ToString();
                                Dgv1.Rows[j].Cells["Colomn3"].Value = tmprsAnnK[j]["Colomn3"].ToString();
                                Dgv1.Rows[j].Cells["Colomn4"].Value = tmprsAnnK[j]["Colomn4"].ToString();
                                Dgv1.Rows[j].Cells["Colomn5"].Value = tmprsAnnK[j]["Colomn5"].ToString();
                                Dgv1.Rows[j].Cells["Colomn6"].Value = tmprsAnnK[j]["Colomn6"].ToString();
                                Dgv1.Rows[j].Cells["AuditID"].Value = tmprsAnnK[j]["AuditID"].ToString();
                            }
                        }
                        else
                            Dgv1.Rows.Add();

                    }
                    else
                        Dgv1.Rows.Add();

                }
                #endregion
                #region Section J1
                // J1 to J4 share one layout and write to Dgv2, not Dgv1. SetDate runs before any
                // rows are loaded.
                if (iFlag == "J-J1" || iFlag == "J-J2" || iFlag == "J-J3" || iFlag == "J-J4")
                {
                    // Set Date Start
                    SetDate();
                    // The working table is replaced by a DataTable.Copy of the section's table, so
                    // reading it never touches the stored rsAnnexureJ tables.
                    DataTable tmprsAnnexureJ = new DataTable();
                    tmprsAnnexureJ.Rows.Clear();
                    if (iFlag == "J-J1") tmprsAnnexureJ = rsAnnexureJ1.Copy();
                    if (iFlag == "J-J2") tmprsAnnexureJ = rsAnnexureJ2.Copy();
                    if (iFlag == "J-J3") tmprsAnnexureJ = rsAnnexureJ3.Copy();
                    if (iFlag == "J-J4") tmprsAnnexureJ = rsAnnexureJ4.Copy();

                    if (tmprsAnnexureJ.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnexureJ1 = tmprsAnnexureJ.Select();
                        if (tmprsAnnexureJ1.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnexureJ1.Length; j++)
                            {
                                Dgv2.Rows.Add();
                                // The first column gets a 1-based serial number: record j=0 shows
                                // 1, and j=4 shows 5.
                                Dgv2.Rows[j].Cells[0].Value = Convert.ToString(j + 1);
                                Dgv2.Rows[j].Cells["tinvat"].Value = tmprsAnnexureJ1[j]["tinvat"].ToString().Trim();
                                Dgv2.Rows[j].Cells["netamount"].Value = tmprsAnnexureJ1[j]["netamount"].ToString();
                                Dgv2.Rows[j].Cells["vatamount"].Value = tmprsAnnexureJ1[j]["vatamount"].ToString();
                                Dgv2.Rows[j].Cells["GrossTotal"].Value = tmprsAnnexureJ1[j]["GrossTotal"].ToString();
                                Dgv2.Rows[j].Cells["AuditID"].Value = tmprsAnnexureJ1[j]["AuditID"].ToString();
                            }

                            makeDetailCalc();
                        }
                        else
                            Dgv2.Rows.Add();

                    }
                    else
                        Dgv2.Rows.Add();
                    // Runs on every J1 to J4 call, even with no rows, to fill the summary boxes
                    // from rsAnnJDetails. It selects by i_ButtonSelection, not by iFlag, so that
                    // field must already hold the same flag for the right detail row to load.
                    SetrsAnnJDetails();
                }
                #endregion
                #region Section J5
                // J-J5 writes to Dgv2 like the other J sections but does not call
                // SetrsAnnJDetails, so the summary boxes keep their existing text.
                if (iFlag == "J-J5")
                {
                    // Set Date Start
                    SetDate();
                    if (rsAnnexureJ5.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnexureJ5 = rsAnnexureJ5.Select();
                        if (tmprsAnnexureJ5.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnexureJ5.Length; j++)
                            {
                                Dgv2.Rows.Add();
                                Dgv2.Rows[j].Cells["CustName"].Value = tmprsAnnexureJ5[j]["CustName"].ToString().Trim();
                                Dgv2.Rows[j].Cells["tinvat"].Value = tmprsAnnexureJ5[j]["tinvat"].ToString();
                                Dgv2.Rows[j].Cells["TransType"].Value = tmprsAnnexureJ5[j]["TransType"].ToString();
                                // GrossTotal goes through Fun.setValue and is then stored as a
                                // 64-bit integer by Convert.ToInt64, so the cell holds a number,
                                // not text.
                                Dgv2.Rows[j].Cells["GrossTotal"].Value = Convert.ToInt64(Fun.setValue(tmprsAnnexureJ5[j]["GrossTotal"].ToString()));
                                Dgv2.Rows[j].Cells["MajorCommd"].Value = tmprsAnnexureJ5[j]["MajorCommd"].ToString();
                                Dgv2.Rows[j].Cells["AuditID"].Value = tmprsAnnexureJ5[j]["AuditID"].ToString();
                            }

                            makeDetailCalc();
                        }
                        else
                            Dgv2.Rows.Add();

                    }
                    else
                        Dgv2.Rows.Add();
                }
                #endregion
                #region Section J6
                if (iFlag == "J-J6")
                {

                    // Set Date Start
                    SetDate();

                    if (rsAnnexureJ6.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnexureJ6 = rsAnnexureJ6.Select();
                        if (tmprsAnnexureJ6.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnexureJ6.Length; j++)
                            {
                                Dgv2.Rows.Add();
                                Dgv2.Rows[j].Cells["SupplierName"].Value = tmprsAnnexureJ6[j]["SupplierName"].ToString().Trim();
                                Dgv2.Rows[j].Cells["tinvat"].Value = tmprsAnnexureJ6[j]["tinvat"].ToString();
                                Dgv2.Rows[j].Cells["TransType"].Value = tmprsAnnexureJ6[j]["TransType"].ToString();
                                // Both money columns become Int64 values, as GrossTotal does in
                                // J5; the text columns are copied as strings.
                                Dgv2.Rows[j].Cells["PurchaseCost"].Value = Convert.ToInt64(Fun.setValue(tmprsAnnexureJ6[j]["PurchaseCost"].ToString()));
                                Dgv2.Rows[j].Cells["GrossTotal"].Value = Convert.ToInt64(Fun.setValue(tmprsAnnexureJ6[j]["GrossTotal"].ToString()));
                                Dgv2.Rows[j].Cells["AuditID"].Value = tmprsAnnexureJ6[j]["AuditID"].ToString();
                            }

                            makeDetailCalc();
                        }
                        else
                            Dgv2.Rows.Add();

                    }
                    else
                        Dgv2.Rows.Add();

                    // J6 also loads the summary boxes, and SetrsAnnJDetails has a J6-only branch
                    // that fills txtAmount7 as well.
                    SetrsAnnJDetails();
                }
                #endregion
            }
            catch (Exception ex)
            {
                // The catch handles every exception, so a parse or missing-column failure ends the
                // fill with the rows added so far still in the grid. The error is reported under
                // this method's name, and the method then returns normally to its caller.
                Fun.RaiseError(ex, "SetDataIntoGrid", "frmAnnexureNew13");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Fills the J summary text boxes from the first rsAnnJDetails row whose AnnejFlag matches
        /// the current J button. It depends on i_ButtonSelection holding the J flag being shown; an
        /// empty detail table changes nothing.
        /// </summary>
        void SetrsAnnJDetails()
        {
            try
            {
                if (rsAnnJDetails.Rows.Count > 0)
                {
                    // The unfiltered selection is the fallback. If i_ButtonSelection is none of
                    // the listed J flags, the first row of the whole table is used.
                    DataRow[] tmprsAnnJDetails = rsAnnJDetails.Select();
                    if (i_ButtonSelection == "J-J1")
                    {
                        tmprsAnnJDetails = rsAnnJDetails.Select("AnnejFlag='J1'");
                    }
                    if (i_ButtonSelection == "J-J2")
                    {
                        tmprsAnnJDetails = rsAnnJDetails.Select("AnnejFlag='J2'");
                    }
                    if (i_ButtonSelection == "J-J3")
                    {
                        tmprsAnnJDetails = rsAnnJDetails.Select("AnnejFlag='J3'");
                    }
                    if (i_ButtonSelection == "J-J4")
                    {
                        tmprsAnnJDetails = rsAnnJDetails.Select("AnnejFlag='J4'");
                    }
                    if (i_ButtonSelection == "J-J6")
                    {
                        tmprsAnnJDetails = rsAnnJDetails.Select("AnnejFlag='J6'");
                    }
                    // Only the first matching row is read, and later rows with the same flag are
                    // ignored. With no match, every box keeps its previous text.
                    if (tmprsAnnJDetails.Length > 0)
                    {
                        if (tmprsAnnJDetails[0]["netamount"] == null)
                        {
                            txtAmount1.Text = "0";
                        }
                        else
                            txtAmount1.Text = tmprsAnnJDetails[0]["netamount"].ToString();

                        if (tmprsAnnJDetails[0]["GrossNetAmount"] == null)
                        {
                            txtAmount2.Text = "0";
                        }
                        else
                            txtAmount2.Text = tmprsAnnJDetails[0]["GrossNetAmount"].ToString();

                        if (tmprsAnnJDetails[0]["VATAmount"] == null)
                        {
                            txtAmount4.Text = "0";
                        }
                        else
                            txtAmount4.Text = tmprsAnnJDetails[0]["VATAmount"].ToString();
                        // Only J6 copies the gross net amount into txtAmount7. Column lookup by
                        // name in a DataTable ignores case when no exact match exists, so this is
                        // the same value already placed in txtAmount2.
                        if (i_ButtonSelection == "J-J6")
                        {
                            if (tmprsAnnJDetails[0]["grossnetamount"] == null)
                            {
                                txtAmount7.Text = "0";
                            }
                            else
                                txtAmount7.Text = tmprsAnnJDetails[0]["grossnetamount"].ToString();
                        }
                    }

                }

            }
            catch (Exception objE)
            {
                // Failures are reported through Fun.RaiseError under this method's name. Boxes set
                // before the failure keep their new values.
                Fun.RaiseError(objE, "SetrsAnnJDetails", "frmAnnexureNew13");
            }
            finally
            {
            }
        }
    }

}
