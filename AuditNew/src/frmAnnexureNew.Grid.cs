/*
 * Shows one annexure's rows in a shared grid, keeps its totals current while the user edits, and
 * passes the result to a per-annexure OK step. A selection string such as "A-A1" or "J-J3" picks
 * the branch everywhere. SetDataIntoGrid copies that annexure's DataTable rows into Dgv1, or into
 * Dgv2 for the J lists, and then a totals routine sums columns into the txt boxes and the dbtxt_
 * summary boxes. MakeDataGridCalculation sets BeforeAmount and makeDetailCalc sets AfterAmount.
 * Both read i_ButtonSelection, not the flag passed in, so that field must already name the same
 * annexure. Grid events rebuild derived cells, limit numeric columns to digits, and add or delete
 * rows.
 */
using System;
using System.Windows.Forms;
using System.Data;
using AuditNew.Interfaces;
using DataTable = System.Data.DataTable;
using System.Data.OleDb;
using System.Resources;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using System.Web;

namespace AuditNew
{
    /// <summary>
    /// The annexure grid: its rows shown from the tables, totals, row editing, and OK/Cancel of the grid panel,
    /// as in frmAnnexureNew13.FillGrid.cs/.GridCalculation.cs/.Dgv1Events.cs.
    /// </summary>
    public partial class frmAnnexureNew : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Fills the grid for the annexure named by iFlag from its in-memory table, then runs the
        /// matching totals routine. Each branch adds one grid row per table row and writes cells by
        /// column name. When the table has no rows, or the filter selects none, one blank row is
        /// added so the user has a row to type into. An exception goes to Fun.RaiseError with this
        /// method's name, so the rows filled before the failing one stay in the grid.
        /// </summary>
        private void SetDataIntoGrid(string iFlag)
        {
            // Clearing Dgv1 first keeps row index j equal to the row just added in the loops
            // below. Dgv2, which the J branches use, is not cleared here, so those loops line up
            // only when Dgv2 holds no rows on entry.
            Dgv1.Rows.Clear();
            try
            {

                // A1 and B1 share one table, rsAPayment, and m_EntryType decides whether the VAT
                // payments or the CST payments are listed.
                if (iFlag == "A-A1" || iFlag == "B-B1")
                {
                    if (rsAPayment.Rows.Count > 0)
                    {
                        DataRow[] tmprsAPayment;
                        // Only the exact text "VAT" selects the non-CST rows. Any other entry
                        // type, including an empty one, lists the rows whose PaymentType is CST.
                        if (m_EntryType == "VAT")
                        {
                            tmprsAPayment = rsAPayment.Select("PaymentType <> 'CST'");
                        }
                        else
                        {
                            tmprsAPayment = rsAPayment.Select("PaymentType = 'CST'");
                        }
                        if (tmprsAPayment.Length > 0)
                        {
                            // Rows are added and addressed by the loop index j. This works because
                            // Dgv1 was cleared above, so row j is the one just added.
                            for (int j = 0; j < tmprsAPayment.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                Dgv1.Rows[j].Cells["ID"].Value = tmprsAPayment[j]["ID"].ToString();
                                Dgv1.Rows[j].Cells["AuditID"].Value = tmprsAPayment[j]["AuditID"].ToString();
                                // Dates are parsed from their stored text through the current
                                // culture, which start-up sets to en-GB, and shown as dd/MM/yyyy.
                                // The from, to, due and payment dates are converted with no empty
                                // check, so a row where any of them is empty throws, and the fill
                                // stops in the catch.
                                Dgv1.Rows[j].Cells["FromDate"].Value = Convert.ToString(Convert.ToDateTime(tmprsAPayment[j]["FromDate"].ToString()).ToString("dd/MM/yyyy"));
                                Dgv1.Rows[j].Cells["ToDate"].Value = Convert.ToString(Convert.ToDateTime(tmprsAPayment[j]["ToDate"].ToString()).ToString("dd/MM/yyyy"));
                                Dgv1.Rows[j].Cells["DueDate"].Value = Convert.ToString(Convert.ToDateTime(tmprsAPayment[j]["DueDate"].ToString()).ToString("dd/MM/yyyy"));
                                Dgv1.Rows[j].Cells["ReturnType"].Value = tmprsAPayment[j]["ReturnType"].ToString();
                                // FillingDate may be empty. The check leaves the grid cell unset
                                // instead of converting an empty string.
                                if (tmprsAPayment[j]["FillingDate"].ToString() != "")
                                {
                                    Dgv1.Rows[j].Cells["FillingDate"].Value = Convert.ToString(Convert.ToDateTime(tmprsAPayment[j]["FillingDate"].ToString()).ToString("dd/MM/yyyy"));
                                }
                                Dgv1.Rows[j].Cells["PaymentType"].Value = tmprsAPayment[j]["PaymentType"].ToString();
                                Dgv1.Rows[j].Cells["TaxPaidAmount"].Value = tmprsAPayment[j]["TaxPaidAmount"].ToString();
                                Dgv1.Rows[j].Cells["PaymentDate"].Value = Convert.ToString(Convert.ToDateTime(tmprsAPayment[j]["PaymentDate"].ToString()).ToString("dd/MM/yyyy"));
                                Dgv1.Rows[j].Cells["InterestAmount"].Value = tmprsAPayment[j]["InterestAmount"].ToString();
                                Dgv1.Rows[j].Cells["InterestPaid"].Value = tmprsAPayment[j]["InterestPaid"].ToString();
                            }
                            // MakeDataGridCalculation sums the loaded rows. For a VAT or CST entry
                            // type it also records the sum in BeforeAmount.
                            MakeDataGridCalculation();
                        }
                        else
                            Dgv1.Rows.Add();
                    }
                    else
                        Dgv1.Rows.Add();
                }
                // A2 and B2 share rsRAO. The "VATRAO" entry type lists each row whose EntryType is
                // not CSTRAO, and any other entry type lists the CSTRAO rows.
                if (iFlag == "A-A2" || iFlag == "B-B2")
                {
                    if (rsRAO.Rows.Count > 0)
                    {
                        DataRow[] tmprsRAO;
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
                                // As in the payment branch, j addresses the row just added because
                                // Dgv1 starts empty.
                                Dgv1.Rows.Add();
                                Dgv1.Rows[j].Cells["RAONo"].Value = tmprsRAO[j]["RAONo"].ToString();
                                Dgv1.Rows[j].Cells["Amount"].Value = tmprsRAO[j]["Amount"].ToString();
                                // RAODate is copied as its stored text. Unlike the payment dates
                                // above, it is not parsed or reformatted.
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
                // C1 lists every rsTDStmp row with no filter.
                if (iFlag == "C-C1")
                {

                    if (rsTDStmp.Rows.Count > 0)
                    {
                        BeforeAmount = 0;
                        // BeforeAmount starts at 0 so that only the rows of this list add into it.
                        for (int j = 0; rsTDStmp.Rows.Count > j; j++)
                        {
                            Dgv1.Rows.Add();
                            // The EmployerName cell is filled from the table's EmployerID column.
                            Dgv1.Rows[j].Cells["EmployerName"].Value = rsTDStmp.Rows[j]["EmployerID"].ToString();
                            Dgv1.Rows[j].Cells["Address"].Value = rsTDStmp.Rows[j]["Address"].ToString();
                            Dgv1.Rows[j].Cells["TINNo"].Value = rsTDStmp.Rows[j]["TINNo"].ToString();
                            // CertificateDate may be empty. The cell is then left unset instead of
                            // converting empty text.
                            if (rsTDStmp.Rows[j]["CertificateDate"].ToString() != "")
                            {
                                Dgv1.Rows[j].Cells["CertificateDate"].Value = Convert.ToString(Convert.ToDateTime(rsTDStmp.Rows[j]["CertificateDate"].ToString()).ToString("dd/MM/yyyy"));
                            }
                            Dgv1.Rows[j].Cells["TDSAmount"].Value = rsTDStmp.Rows[j]["TDSAmount"].ToString();

                            Dgv1.Rows[j].Cells["AuditID"].Value = rsTDStmp.Rows[j]["AuditID"].ToString();

                            // MakeDataGridCalculation below resets BeforeAmount and sums column 4
                            // again, so the value it leaves is the one that stands after the fill.
                            BeforeAmount += Fun.setValue(Convert.ToString(Dgv1.Rows[j].Cells[4].Value));

                        }
                        MakeDataGridCalculation();
                    }
                    else
                        Dgv1.Rows.Add();

                }
                if (iFlag == "D-D1")
                {
                    // D1 shows every row of rsAnnD. makeDetailCalc then fills five totals and sets
                    // AfterAmount to 0, since it gives D1 no after figure.
                    if (rsAnnD.Rows.Count > 0)
                    {
                        // Select with no filter returns all rows, so this array matches the table
                        // row for row.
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

                            makeDetailCalc();
                        }
                        else
                            Dgv1.Rows.Add();

                    }
                    else
                        Dgv1.Rows.Add();
                }
                if (iFlag == "E-E1")
                {

                    if (rsAnnSection1.Rows.Count > 0)
                    {
                        // E1 also takes every row of its table in table order.
                        DataRow[] tmprsAnnSection1 = rsAnnSection1.Select();

                        if (tmprsAnnSection1.Length > 0)
                        {

                            for (int j = 0; j < tmprsAnnSection1.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                // Whichever arm runs, the rate is stored after a round trip
                                // through Fun.setValue, so the cell shows that method's numeric
                                // form of the stored text rather than the text itself.
                                if (tmprsAnnSection1[j]["Taxrate"].ToString() != "12.5")
                                {
                                    Dgv1.Rows[j].Cells["Taxrate"].Value = Fun.setValue(tmprsAnnSection1[j]["Taxrate"].ToString().Trim()).ToString();
                                }
                                else
                                    Dgv1.Rows[j].Cells["Taxrate"].Value = Fun.setValue(tmprsAnnSection1[j]["Taxrate"].ToString().Trim()).ToString();

                                // Unlike most branches, E1 stores numbers from Fun.setValue in the
                                // cells, not text. The totals read them back through
                                // Convert.ToString and Fun.setValue.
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
                // E2 shows the set-off and particulars as text. makeDetailCalc later calls
                // setoffParticulars and rewrites column 4 from columns 2 and 3.
                if (iFlag == "E-E2")
                {
                    if (rsAnnSection2.Rows.Count > 0)
                    {
                        // All E2 rows are shown in table order.
                        DataRow[] tmprsAnnSection2 = rsAnnSection2.Select();
                        if (tmprsAnnSection2.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnSection2.Length; j++)
                            {
                                Dgv1.Rows.Add();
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
                if (iFlag == "E-E3")
                {
                    if (rsAnnSection3.Rows.Count > 0)
                    {
                        // E3 passes the rate through Fun.setValue just as E1 does. The amounts
                        // stay as stored text.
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
                // E4 loads its stored Total and TaxAmtforSetOff as text. CellLeave recomputes
                // columns 4 and 6 when the user leaves a cell of a row whose columns 0, 2 and 3
                // are filled.
                if (iFlag == "E-E4")
                {

                    if (rsAnnSection4.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnSection4 = rsAnnSection4.Select();
                        if (tmprsAnnSection4.Length > 0)
                        {
                            // Row j again matches the row just added because Dgv1 was cleared at
                            // the start.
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
                if (iFlag == "E-E5")
                {
                    if (rsAnnSection5.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnSection5 = rsAnnSection5.Select();
                        if (tmprsAnnSection5.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnSection5.Length; j++)
                            {
                                // E5 writes through the index that Rows.Add returns, so each table
                                // row lands on the row just added, whatever the grid held.
                                int iRow = Dgv1.Rows.Add();
                                Dgv1.Rows[iRow].Cells["Taxrate"].Value = tmprsAnnSection5[j]["Taxrate"].ToString().Trim().ToString();
                                Dgv1.Rows[iRow].Cells["NetAmount"].Value = tmprsAnnSection5[j]["NetAmount"].ToString();
                                Dgv1.Rows[iRow].Cells["TaxAmount"].Value = tmprsAnnSection5[j]["TaxAmount"].ToString();
                                Dgv1.Rows[iRow].Cells["GrossAmount"].Value = tmprsAnnSection5[j]["GrossAmount"].ToString();
                                Dgv1.Rows[iRow].Cells["AuditID"].Value = tmprsAnnSection5[j]["AuditID"].ToString();
                            }
                            makeDetailCalc();
                        }
                        else
                            Dgv1.Rows.Add();

                    }
                    else
                        Dgv1.Rows.Add();
                }
                if (iFlag == "E-E6")
                {
                    // E6 has no inner length check. A table with rows always gives a non-empty
                    // Select, so the loop runs at least once.
                    if (rsAnnSection6.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnSection6 = rsAnnSection6.Select();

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
                // G1 shows every row of rsAnnGtmp. makeDetailCalc totals columns 5 and 6.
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
                if (iFlag == "H-H1")
                {
                    // H1 reads rsAnnHtmp. Its invoice date, like the others, is formatted only
                    // when it is not empty.
                    if (rsAnnHtmp.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnHtmp = rsAnnHtmp.Select();
                        if (tmprsAnnHtmp.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnHtmp.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                Dgv1.Rows[j].Cells["SupplierName"].Value = tmprsAnnHtmp[j]["SupplierName"].ToString();
                                Dgv1.Rows[j].Cells["TINVAT"].Value = tmprsAnnHtmp[j]["TINVAT"].ToString();
                                Dgv1.Rows[j].Cells["InvoiceNo"].Value = tmprsAnnHtmp[j]["InvoiceNo"].ToString();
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
                        Dgv1.Rows.Add();
                        // With no H1 rows, makeDetailCalc is not called. The two totals it would
                        // fill are set to 0 here so they do not keep the figures of the annexure
                        // shown before.
                        txtAmountTotal.Text = "0";
                        txtInterestTotal.Text = "0";
                    }
                }
                if (iFlag == "I-I1")
                {
                    // I1 reads rsAnnItmp and totals four columns through makeDetailCalc.
                    if (rsAnnItmp.Rows.Count > 0)
                    {
                        DataRow[] tmprsAnnItmp = rsAnnItmp.Select();
                        if (tmprsAnnItmp.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnItmp.Length; j++)
                            {
                                Dgv1.Rows.Add();
                                Dgv1.Rows[j].Cells["SupplierName"].Value = tmprsAnnItmp[j]["SupplierName"].ToString();
                                Dgv1.Rows[j].Cells["TINCST"].Value = tmprsAnnItmp[j]["TINCST"].ToString();
                                Dgv1.Rows[j].Cells["CertificateType"].Value = tmprsAnnItmp[j]["CertificateType"].ToString();
                                Dgv1.Rows[j].Cells["InvoiceNo"].Value = tmprsAnnItmp[j]["InvoiceNo"].ToString();
                                if (tmprsAnnItmp[j]["InvoiceDate"] == null)
                                {
                                }
                                else if (tmprsAnnItmp[j]["InvoiceDate"].ToString() != "")
                                {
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
                        Dgv1.Rows.Add();
                        txtAmountTotal.Text = "0";
                        txtInterestTotal.Text = "0";
                        // I1 has four totals, so the empty case clears all four of them.
                        txtInterestPaid.Text = "0";
                        txtAmt1.Text = "0";
                    }

                }
                // K1 loads six free-text columns and calls no totals routine, since neither
                // calculation routine has a K1 branch.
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
                // The four J lists share one layout in Dgv2. SetDate runs first, and the chosen
                // table is copied, so filling the grid reads the copy and leaves rsAnnexureJ1 to
                // J4 untouched.
                if (iFlag == "J-J1" || iFlag == "J-J2" || iFlag == "J-J3" || iFlag == "J-J4")
                {
                    // Set Date Start
                    SetDate();
                    DataTable tmprsAnnexureJ = new DataTable();
                    tmprsAnnexureJ.Rows.Clear();
                    // Exactly one of these four tests matches, because the outer condition allows
                    // only these four flags.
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
                                // Column 0 holds a 1-based serial number, not table data. The
                                // first row shows "1".
                                Dgv2.Rows[j].Cells[0].Value = Convert.ToString(j + 1);
                                Dgv2.Rows[j].Cells["tinvat"].Value = tmprsAnnexureJ1[j]["tinvat"].ToString().Trim();
                                Dgv2.Rows[j].Cells["netamount"].Value = tmprsAnnexureJ1[j]["netamount"].ToString();
                                Dgv2.Rows[j].Cells["vatamount"].Value = tmprsAnnexureJ1[j]["vatamount"].ToString();
                                Dgv2.Rows[j].Cells["GrossTotal"].Value = tmprsAnnexureJ1[j]["GrossTotal"].ToString();
                                Dgv2.Rows[j].Cells["AuditID"].Value = tmprsAnnexureJ1[j]["AuditID"].ToString();
                            }

                            // makeDetailCalc rebuilds column 4 of every row and the J totals
                            // before SetrsAnnJDetails reads the stored summary.
                            makeDetailCalc();
                        }
                        else
                            Dgv2.Rows.Add();

                    }
                    else
                        Dgv2.Rows.Add();
                    // SetrsAnnJDetails writes txtAmount1, 2 and 4. The J totals in makeDetailCalc
                    // write none of these, so neither overwrites the other.
                    SetrsAnnJDetails();
                }
                // J5 keeps a customer list in Dgv2. It calls neither SetrsAnnJDetails nor
                // columnTotal, and its only total is txtAmount8.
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
                                // GrossTotal is converted with Convert.ToInt64, so the grid shows
                                // it as a whole number rather than as stored.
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
                if (iFlag == "J-J6")
                {

                    // Set Date Start
                    SetDate();

                    if (rsAnnexureJ6.Rows.Count > 0)
                    {
                        // J6 lists suppliers in Dgv2 with purchase cost and gross total.
                        DataRow[] tmprsAnnexureJ6 = rsAnnexureJ6.Select();
                        if (tmprsAnnexureJ6.Length > 0)
                        {
                            for (int j = 0; j < tmprsAnnexureJ6.Length; j++)
                            {
                                Dgv2.Rows.Add();
                                Dgv2.Rows[j].Cells["SupplierName"].Value = tmprsAnnexureJ6[j]["SupplierName"].ToString().Trim();
                                Dgv2.Rows[j].Cells["tinvat"].Value = tmprsAnnexureJ6[j]["tinvat"].ToString();
                                Dgv2.Rows[j].Cells["TransType"].Value = tmprsAnnexureJ6[j]["TransType"].ToString();
                                // Both amounts are shown as whole numbers through Convert.ToInt64,
                                // as in J5.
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

                    // J6 reads its summary with the J6 flag. That call also fills txtAmount7.
                    SetrsAnnJDetails();
                }
            }
            catch (Exception ex)
            {
                // Any failure in the fill is reported with this method's name and form name. No
                // rows are removed, so a partly filled grid remains.
                Fun.RaiseError(ex, "SetDataIntoGrid", "frmAnnexureNew");
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shows the stored J summary for the selected list. The rows of rsAnnJDetails whose
        /// AnnejFlag matches the selection are picked, and only the first is read. It keys on
        /// i_ButtonSelection, so that field must be set before SetDataIntoGrid runs. For a
        /// selection with no branch, such as J-J5, all rows stay selected. When no row matches, the
        /// boxes keep what they held.
        /// </summary>
        void SetrsAnnJDetails()
        {
            try
            {
                if (rsAnnJDetails.Rows.Count > 0)
                {
                    DataRow[] tmprsAnnJDetails = rsAnnJDetails.Select();
                    // Each test narrows the full selection to one list. For J-J3 only rows with
                    // AnnejFlag 'J3' remain.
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
                    // Only the first matching row is used. Further rows with the same flag are
                    // ignored.
                    if (tmprsAnnJDetails.Length > 0)
                    {
                        // An empty database field arrives as DBNull, and ToString turns it into
                        // empty text in the box.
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
                        // Only J6 fills txtAmount7. DataTable column lookup falls back to a
                        // case-insensitive match, so "grossnetamount" reads the same column as
                        // "GrossNetAmount", and txtAmount7 shows the same figure as txtAmount2.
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
                // Errors here are reported through Fun.RaiseError under this method's name, and
                // the boxes keep what was written before the failure.
                Fun.RaiseError(objE, "SetrsAnnJDetails", "frmAnnexureNew");
            }
            finally
            {
            }
        }
        /// <summary>
        /// Recomputes totals on grid load, on row delete and from cell events. For H1, I1 and D1 it
        /// also derives values in the current row. It first sets BeforeAmount to 0, so a selection
        /// with no branch here, or an entry type not listed, leaves BeforeAmount at 0. The loops
        /// use the form field i as their counter, the same field makeDetailCalc uses.
        /// </summary>
        private void MakeDataGridCalculation()
        {
            try
            {
                BeforeAmount = 0;

                if (i_ButtonSelection == "A-A1" || i_ButtonSelection == "B-B1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    // Each pass reads the running total back from its text box through
                    // Fun.setValue and writes the new sum as text. With 1000 and 500 in column 8,
                    // txtAmountTotal goes "0", "1000", "1500".
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[10].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[11].Value))).ToString();
                    }

                    // Only VAT and CST copy the totals to their summary boxes, dbtxt_0/1 or
                    // dbtxt_4/5, and set BeforeAmount. It is the sum of the amount, interest and
                    // interest paid totals, so 1500, 40 and 10 give 1550.
                    if (m_EntryType == "VAT" )
                    {
                        dbtxt_0.Text = txtAmountTotal.Text;
                        dbtxt_1.Text = txtInterestPaid.Text;
                        BeforeAmount = Fun.setValue(txtAmountTotal.Text) + Fun.setValue(txtInterestTotal.Text) + Fun.setValue(txtInterestPaid.Text);
                    }
                    else if (m_EntryType == "CST" )
                    {
                        dbtxt_4.Text = txtAmountTotal.Text;
                        dbtxt_5.Text = txtInterestPaid.Text;
                        BeforeAmount = Fun.setValue(txtAmountTotal.Text) + Fun.setValue(txtInterestTotal.Text) + Fun.setValue(txtInterestPaid.Text);
                    }
                }

                if (i_ButtonSelection == "A-A2" || i_ButtonSelection == "B-B2")
                { 
                    txtAmountTotal.Text = "0";
                    // A2 and B2 total only column 1.
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                    }

                    // CSTRAO totals go to dbtxt_7 and VATRAO totals go to dbtxt_3. BeforeAmount is
                    // the column-1 total itself.
                    if (m_EntryType == "CSTRAO")
                    {
                        dbtxt_7.Text = txtAmountTotal.Text;
                        BeforeAmount = Fun.setValue(txtAmountTotal.Text);
                    }
                    else if (m_EntryType == "VATRAO")
                    {
                        dbtxt_3.Text = txtAmountTotal.Text;
                        BeforeAmount = Fun.setValue(txtAmountTotal.Text);
                    }
                }


                // C1 sets BeforeAmount to the column-4 total, the same column the fill summed.
                if (i_ButtonSelection == "C-C1")
                {
                    txtAmountTotal.Text = "0";
                    BeforeAmount = 0;
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                    }

                    BeforeAmount = Fun.setValue(txtAmountTotal.Text);
                } 

                // D1 has no totals here. It looks up a TIN for the name in column 0 of the current
                // row through GetTINNo and writes it to column 1 only when the lookup returns
                // text, so an unknown name leaves a typed TIN in place. CurrentRow must exist, or
                // the call ends in the catch.
                if (i_ButtonSelection == "D-D1")
                {
                    string i_CSTNumber;
                    i_CSTNumber=GetTINNo(Convert.ToString(Dgv1.CurrentRow.Cells[0].Value),"");
                    if (!string.IsNullOrEmpty(i_CSTNumber)) Dgv1.CurrentRow.Cells[1].Value=i_CSTNumber;
                }

                // G1 totals columns 5 and 6 but sets no BeforeAmount, so BeforeAmount stays 0.
                if (i_ButtonSelection == "G-G1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                    } 
                } 

                if (i_ButtonSelection == "H-H1")
                {
                   
                    // Column 6 of the current row becomes column 4 times the rate in column 5 over
                    // 100, rounded with Math.Round's default to-even rule. So 10000 at 5 gives
                    // 500, and 250 at 5 gives 12.5, shown as 12. makeDetailCalc then refreshes the
                    // H1 totals.
                    Dgv1.CurrentRow.Cells[6].Value=Convert.ToString(Math.Round(Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[4].Value))*Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[5].Value))/100));
                    makeDetailCalc();
                } 

                if (i_ButtonSelection == "I-I1")
                {
                    // The I1 row is computed only once column 4 holds a value. Column 8 becomes
                    // column 5 times column 7 over 100, rounded, and column 9 is column 8 less
                    // column 6. For 20000 at 4 with 600 in column 6, column 8 is 800 and column 9
                    // is 200.
                    if (Dgv1.CurrentRow.Cells[4].Value != null)
                    {
                        Dgv1.CurrentRow.Cells[8].Value = Convert.ToString(Math.Round(Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[5].Value)) * Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[7].Value)) / 100));
                        Dgv1.CurrentRow.Cells[9].Value = (Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[8].Value)) - Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[6].Value))).ToString();
                        makeDetailCalc();
                    }
                } 
            }
            catch (Exception ex)
            {
                // Errors here, such as a missing current row, are shown in a message box and the
                // grid stays as it is.
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
        } 

        /// <summary>
        /// Recomputes the selected annexure's totals from every grid row, and for several annexures
        /// first rewrites derived cells in each row. AfterAmount starts at 0 and gets a value only
        /// for A1/B1 with VAT or CST, A2/B2 with VATRAO or CSTRAO, and C1. It runs after each fill,
        /// on each validated cell and after a J delete, so derived cells are rebuilt every time.
        /// </summary>
        private void makeDetailCalc()
        {
            try
            {

                AfterAmount = 0;
                if (i_ButtonSelection == "A-A1" || i_ButtonSelection == "B-B1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";

                    // Amount (column 8) and interest paid (column 11) are summed for every row.
                    // Interest (column 10) is added at the bottom of the loop, after this row's
                    // recompute.
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[11].Value))).ToString();
                        // The interest in column 10 is recomputed only when the date cells in
                        // columns 4 and 9 both hold non-empty values. Otherwise column 10 keeps
                        // what it held and is still added to the interest total.
                        if (Dgv1.Rows[i].Cells[4].Value != null && Dgv1.Rows[i].Cells[9].Value != null)
                        {
                            if(Dgv1.Rows[i].Cells[4].Value.ToString() != "" && Dgv1.Rows[i].Cells[9].Value.ToString() != "")
                            {
                                DateTime fromDate = Convert.ToDateTime(Dgv1.Rows[i].Cells[4].Value == null ? "" : Dgv1.Rows[i].Cells[4].Value);
                                DateTime toDate = Convert.ToDateTime(Dgv1.Rows[i].Cells[9].Value == null ? "" : Dgv1.Rows[i].Cells[9].Value);


                                // DateDiff by day counts calendar days from the column-4 date to
                                // the column-9 date, negative when the second is earlier. Text
                                // dates parse as dd/MM/yyyy under the en-GB culture set at
                                // start-up.
                                long totaldays = Convert.ToInt64(DateAndTime.DateDiff(DateInterval.Day, fromDate, toDate, FirstDayOfWeek.System, FirstWeekOfYear.System).ToString());

                                // There is no interest when the column-9 date is not after the
                                // column-4 date or the column-8 amount is not positive. The else
                                // branch below writes 0.
                                if (totaldays > 0 && Convert.ToDouble(Dgv1.Rows[i].Cells[8].Value) > 0)
                                {
                                    long day1;
                                    long day2;
                                    // The days are split into slabs: up to 30 days at 1.25 per
                                    // cent per 30 days, the next up to 60 days at 1.5 per cent,
                                    // and the rest at 2 per cent. For 10000 and 100 days, 30 days
                                    // give 125, 60 days give 300, and 10 days give 66.67, rounded
                                    // to 67, so column 10 gets 492.
                                    if (totaldays >= 30)
                                    {
                                        day1 = 30;
                                    }
                                    else
                                    {
                                        day1 = totaldays;
                                    }
                                    // Each slab is days times amount times rate over 30, rounded
                                    // to an int on its own. So 20 days on 3000 at the first rate
                                    // give 25.
                                    int interestamount = (int)Math.Round(day1 * Convert.ToDouble(Dgv1.Rows[i].Cells[8].Value) * 0.0125 / 30);
                                    totaldays = totaldays - day1;

                                    if (totaldays >= 60)
                                    {
                                        day2 = 60;
                                    }
                                    else
                                    {
                                        day2 = totaldays;
                                    }

                                    int intamt = (int)Math.Round(day2 * Convert.ToDouble(Dgv1.Rows[i].Cells[8].Value) * 0.015 / 30);
                                    // Whatever is left after 30 and 60 days falls in the last
                                    // slab, which has no upper limit. For 45 days, day2 is 15 and
                                    // day3 is 0.
                                    long day3 = Convert.ToInt64(totaldays - day2);
                                    int intamt1 = (int)Math.Round(day3 * Convert.ToDouble(Dgv1.Rows[i].Cells[8].Value) * 0.02 / 30);
                                    // The three rounded slab amounts are added, and the sum
                                    // becomes the computed interest in column 10. This runs before
                                    // the totals are copied out, and the interest total for this
                                    // row is added to txtInterestTotal after this recompute, so it
                                    // holds the new column 10 value.
                                    int iprvamt = (Int32)interestamount + (Int32)intamt + (Int32)intamt1;
                                    int prvamt = 0;
                                    int TotalInt = 0;
                                    TotalInt = Convert.ToInt32(prvamt + iprvamt);
                                    // The computed interest is stored as an int in column 10,
                                    // replacing any figure typed there.
                                    Dgv1.Rows[i].Cells[10].Value = TotalInt;
                                }
                                else Dgv1.Rows[i].Cells[10].Value = 0 ;
                                
                            }
                           


                        }
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[10].Value))).ToString();
                    }
                    // VAT and CST add the amount, the interest and the interest paid to the
                    // after figure.
                    if (m_EntryType == "VAT")
                    {
                        dbtxt_0.Text = txtAmountTotal.Text;
                        dbtxt_1.Text = txtInterestPaid.Text;
                        AfterAmount = Fun.setValue(txtAmountTotal.Text) + Fun.setValue(txtInterestTotal.Text) + Fun.setValue(txtInterestPaid.Text);
                    }
                    else if (m_EntryType == "CST")
                    {
                        dbtxt_4.Text = txtAmountTotal.Text;
                        dbtxt_5.Text = txtInterestPaid.Text;
                        AfterAmount = Fun.setValue(txtAmountTotal.Text) + Fun.setValue(txtInterestTotal.Text) + Fun.setValue(txtInterestPaid.Text);
                    }
                    else if (m_EntryType == "CMP")
                    {
                        // For CMP, the interest total rather than the interest paid goes to
                        // dbtxt_1. AfterAmount stays 0 for CMP, WC and EC.
                        dbtxt_0.Text = txtAmountTotal.Text;
                        dbtxt_1.Text = txtInterestTotal.Text;
                    }
                    else if (m_EntryType == "WC")
                    {
                        dbtxt_0.Text = txtAmountTotal.Text;
                        dbtxt_1.Text = txtInterestPaid.Text;
                    }
                    else if (m_EntryType == "EC")
                    {
                        // EC passes both totals through Fun.setValue before showing them, so the
                        // boxes hold that method's numeric text.
                        dbtxt_0.Text = Fun.setValue(txtAmountTotal.Text).ToString();
                        dbtxt_1.Text = Fun.setValue(txtInterestPaid.Text).ToString();
                    }

                }

            // A2 and B2 total column 1 as MakeDataGridCalculation does, but the result goes to
            // AfterAmount.
            if (i_ButtonSelection == "A-A2" || i_ButtonSelection == "B-B2")
                {
                txtAmountTotal.Text = "0";
                for (i = 0; i < Dgv1.Rows.Count; i++)
                {
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                }

                if (m_EntryType == "CSTRAO")
                {
                    dbtxt_7.Text = txtAmountTotal.Text;
                    AfterAmount = Fun.setValue(txtAmountTotal.Text);
                }
                else if (m_EntryType == "VATRAO")
                {
                    dbtxt_3.Text = txtAmountTotal.Text;
                    AfterAmount = Fun.setValue(txtAmountTotal.Text);
                }
            }
                if (i_ButtonSelection == "C-C1")
                { 
                    // C1 sets AfterAmount to the column-4 total. With one row of 2500 it is 2500.
                    AfterAmount = 0;
                    txtAmountTotal.Text = "0";
                    // This loop declares its own counter i, which hides the form field; the other
                    // loops here use the field.
                    for (int i = 0; i < Dgv1.Rows.Count; i++)
                    {
                     
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();

                    }
                    AfterAmount = Fun.setValue(txtAmountTotal.Text);
                 
                } 
                // D1 sums columns 2 to 6 into five boxes, in order txtAmountTotal,
                // txtInterestTotal, txtInterestPaid, txtAmt1 and txtAmt2.
                if (i_ButtonSelection == "D-D1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    txtAmt1.Text = "0";
                    txtAmt2.Text = "0";
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                        txtAmt1.Text = (Fun.setValue(txtAmt1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                        txtAmt2.Text = (Fun.setValue(txtAmt2.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                    } 
                } 
                if (i_ButtonSelection == "E-E1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    txtAmt1.Text = "0";
                    txtAmt2.Text = "0";
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        // E1 derives two cells per row: column 4 is column 1 plus column 3, and
                        // column 5 is column 2 plus column 3. So 1000, 50 and 10 give 1010 and 60,
                        // and the derived cells are then summed with the rest.
                        Dgv1.Rows[i].Cells[4].Value = (Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value)));
                        Dgv1.Rows[i].Cells[5].Value = (Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value)));
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                        txtAmt1.Text = (Fun.setValue(txtAmt1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                        txtAmt2.Text = (Fun.setValue(txtAmt2.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                    } 
                }

                if (i_ButtonSelection == "E-E2")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    txtAmt1.Text = "0";
                    txtAmt2.Text = "0";
                    // setoffParticulars runs before the loop, so whatever it changes in the grid
                    // is in place when column 4 is rebuilt as column 2 plus column 3.
                    setoffParticulars();
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        Dgv1.Rows[i].Cells[4].Value = (Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value)));
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                    }
                 
                }
                if (i_ButtonSelection == "E-E3")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    txtAmt1.Text = "0";
                    txtAmt2.Text = "0";
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        // Column 3 becomes column 1 plus column 2, so 20000 and 1000 give 21000.
                        // That sum is then added into txtInterestPaid.
                        Dgv1.Rows[i].Cells[3].Value = (Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value)));
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                    }
                  
                }
                if (i_ButtonSelection == "E-E4")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    txtAmt1.Text = "0";
                    txtAmt2.Text = "0";
                     // E4 derives no cells here. CellLeave computes columns 4 and 6 for each row,
                     // and this loop only sums columns 2 to 6.
                     setoffParticulars();
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                        txtAmt1.Text = (Fun.setValue(txtAmt1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                        txtAmt2.Text = (Fun.setValue(txtAmt2.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                    }
                    
                }
                if (i_ButtonSelection == "E-E5")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    txtAmt1.Text = "0";
                    txtAmt2.Text = "0";
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        // E5 uses the same rule as E3: column 3 becomes column 1 plus column 2
                        // before the three sums.
                        Dgv1.Rows[i].Cells[3].Value = (Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value)));
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                    }
                 
                }
                // E6 sums columns 1 to 3. txtAmt1 and txtAmt2, which it does not sum, are set to 0
                // so they do not show another annexure's figures.
                if (i_ButtonSelection == "E-E6")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    txtAmt1.Text = "0";
                    txtAmt2.Text = "0";
               
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                    }
                    
                }
                if (i_ButtonSelection == "G-G1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        // G1 totals columns 5 and 6 here as well, so a fill and an edit give the
                        // same boxes.
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                    } 
                } 
                if (i_ButtonSelection == "H-H1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";

                    // H1 sums column 4 and the derived column 6 that MakeDataGridCalculation
                    // writes.
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                         txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                        
                    }
                   
                } 
                if (i_ButtonSelection == "I-I1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    txtAmt1.Text = "0";

                    // I1 sums columns 5, 6, 8 and 9. The last two are the values derived in
                    // MakeDataGridCalculation.
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value))).ToString();
                        txtAmt1.Text = (Fun.setValue(txtAmt1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[9].Value))).ToString();
                    } 
                } 
                if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2" || i_ButtonSelection == "J-J3" || i_ButtonSelection == "J-J4")
                {
                    txtAmount3.Text = "0";
                    txtAmount5.Text = "0";
                    txtAmount8.Text = "0";
                    for (i = 0; i < Dgv2.Rows.Count; i++)
                    {
                        // Each J row's column 4 is rebuilt as column 2 plus column 3. Columns 2, 3
                        // and 4 are then summed into txtAmount3, txtAmount5 and txtAmount8, and
                        // columnTotal runs after the sums.
                        Dgv2.Rows[i].Cells[4].Value = (Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[2].Value)) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[3].Value)));
                        txtAmount3.Text = (Fun.setValue(txtAmount3.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[2].Value))).ToString();
                        txtAmount5.Text = (Fun.setValue(txtAmount5.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[3].Value))).ToString();
                        txtAmount8.Text = (Fun.setValue(txtAmount8.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[4].Value))).ToString();
                    }
                    columnTotal();
                }
                if (i_ButtonSelection == "J-J5")
                {
                    txtAmount8.Text = "0";
                  
                    // J5 totals only column 3, into txtAmount8, and does not call columnTotal.
                    for (i = 0; i < Dgv2.Rows.Count; i++)
                    {
                        txtAmount8.Text = (Fun.setValue(txtAmount8.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[3].Value))).ToString();
                    }
                 
                }
                if (i_ButtonSelection == "J-J6")
                {
                    txtAmount8.Text = "0";
                    // J6 totals column 4 into txtAmount8 and then calls columnTotal.
                    for (i = 0; i < Dgv2.Rows.Count; i++)
                    {
                        txtAmount8.Text = (Fun.setValue(txtAmount8.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[4].Value))).ToString();
                    }
                    columnTotal();
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Closes the grid panel without calling any of the Ok_ methods that btnOk_Click runs. It
        /// asks first, and answering No leaves the panel open with the edits in place.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (MessageBox.Show("Are you sure you want to cancel the changes you have made", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) return;
                MDIMain frm1;
                // The cast needs the form to be open as an MDI child of MDIMain. Otherwise the
                // exception is shown and the toolbars stay disabled.
                frm1 = (MDIMain)MdiParent;
                frm1.toolStrip.Enabled = true;
                frm1.toolStrip1.Enabled = true;
                panel1.AutoScroll = true;
                // Hiding all three panels and enabling fraMain returns the form to its main view.
                PanelGrid.Visible = false;
                PanelE6.Visible = false;
                PanelJ.Visible = false;
                fraMain.Enabled = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        private void Dgv1_KeyPress(Object sender, KeyPressEventArgs e)
        {
            try
            {
                // Enter (character 13) is turned into a Tab, so focus moves to the next cell
                // rather than the grid's default of the next row. This happens only when the grid
                // has rows.
                if (e.KeyChar == 13 && Dgv1.Rows.Count > 0)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        private void Dgv1_KeyDown(Object sender, KeyEventArgs e)
        {
            try
            {
                // Ctrl+Insert and Ctrl+Delete reuse the context-menu handlers, so they check the
                // same required cells and refresh the same totals.
                if (e.KeyCode == Keys.Insert && e.Control == true) this.addNewRowToolStripMenuItem_Click(sender, e);
                else if (e.KeyCode == Keys.Delete && e.Control == true) this.deleteRowToolStripMenuItem_Click(sender, e);

            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        private void Dgv1_MouseClick(Object sender, MouseEventArgs e)
        {
            try
            {
                if (e.Button == MouseButtons.Right)
                {
                    // Control.MousePosition is in screen coordinates, which is what this Show
                    // overload takes, so the menu opens at the pointer.
                    contextMenuStrip1.Show(Control.MousePosition);
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The grid reuses its text editing control from cell to cell. So the digit filter is first
        /// detached and then attached only for the current annexure's numeric columns. Without the
        /// detach, a column would keep filtering after the user left it, and each visit would add
        /// another copy of the handler.
        /// </summary>
        private void Dgv1_EditingControlShowing(object sender, DataGridViewEditingControlShowingEventArgs e)
        {
            try
            {
                TextBox editTx = e.Control as TextBox;
                if (editTx != null) editTx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                // K1 and E6 have no case, so their cells accept any text once the filter has been
                // removed above.
                switch (i_ButtonSelection)
                {
                    case "A-A1":
                        // For A1 and B1, the amount columns 8 and 11 take digits only.
                        if (Dgv1.CurrentCell.ColumnIndex == 8 || Dgv1.CurrentCell.ColumnIndex == 11)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 8 || Dgv1.CurrentCell.ColumnIndex == 11)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "B-B1":
                        if (Dgv1.CurrentCell.ColumnIndex == 8 || Dgv1.CurrentCell.ColumnIndex == 11)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 8 || Dgv1.CurrentCell.ColumnIndex == 11)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    // For A2 and B2, only the column-1 amount is filtered.
                    case "A-A2":
                        if (Dgv1.CurrentCell.ColumnIndex == 1)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 1)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "B-B2":
                        if (Dgv1.CurrentCell.ColumnIndex == 1)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 1)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    // For C1, column 4, the column its totals sum, takes digits only.
                    case "C-C1":
                        if (Dgv1.CurrentCell.ColumnIndex == 4)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 4)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "D-D1":
                        // For D1, columns 2 to 6, the five summed columns, take digits only.
                        if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex ==3 || Dgv1.CurrentCell.ColumnIndex ==4 || Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex ==6 )
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3 || Dgv1.CurrentCell.ColumnIndex == 4 || Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "G-G1":
                        // The outer test lets only columns 5 and 6 through, so G1's digit-only
                        // columns are 5 and 6.
                        if (Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 4 || Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    // For H1, only column 4 is filtered. Column 5, the rate, accepts any text.
                    case "H-H1":
                        if (Dgv1.CurrentCell.ColumnIndex == 4)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 4)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    // For I1, columns 5 and 6 take digits only.
                    case "I-I1":
                        if (Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 5 || Dgv1.CurrentCell.ColumnIndex == 6)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "E-E1":
                        // For E1, columns 1 to 5 take digits only, including the two that
                        // makeDetailCalc derives.
                        if (Dgv1.CurrentCell.ColumnIndex >= 1 && Dgv1.CurrentCell.ColumnIndex <= 5)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex >= 1 && Dgv1.CurrentCell.ColumnIndex <= 5)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    // For E2, the amount columns 2 and 3 are filtered.
                    case "E-E2":
                        if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "E-E3":
                    // E3 and E5 share one rule: columns 1 and 2 take digits only.
                    case "E-E5":
                        if (Dgv1.CurrentCell.ColumnIndex == 1 || Dgv1.CurrentCell.ColumnIndex == 2)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 1 || Dgv1.CurrentCell.ColumnIndex == 2)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                    case "E-E4":
                        // For E4, columns 2, 3 and 5, the ones CellLeave reads, take digits only.
                        if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3 || Dgv1.CurrentCell.ColumnIndex == 5)
                        {
                            TextBox tx = e.Control as TextBox;

                            if (Dgv1.CurrentCell.ColumnIndex == 2 || Dgv1.CurrentCell.ColumnIndex == 3 || Dgv1.CurrentCell.ColumnIndex == 5)
                            {
                                tx.KeyPress += new KeyPressEventHandler(tx1_KeyPress);
                            }
                            else
                            {
                                tx.KeyPress -= new KeyPressEventHandler(tx1_KeyPress);
                            }
                        }
                        break;
                }
            }
            catch (Exception x) { MessageBox.Show(x.Message); }
        }

        private void tx1_KeyPress(Object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only characters that char.IsNumber accepts, and backspace (8), get through. A
                // decimal point, minus sign or space is swallowed, so typed values in these
                // columns are whole and non-negative.
                if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8) e.Handled = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        private void Dgv1_DataError(Object sender, DataGridViewDataErrorEventArgs e)
        {
            // Handling the event keeps the grid from showing its default error dialog. Setting
            // Cancel asks the grid to cancel the operation that failed.
            e.Cancel = true;
        }

        /// <summary>
        /// Appends an empty row at the end of Dgv1, or of Dgv2 for the J lists, only when the
        /// current row's required cells are filled. The test is for null only, so a cell holding
        /// empty text counts as filled, and it checks the current row, not the last one. With no
        /// current cell the lookup throws and the message box shows the error.
        /// </summary>
        private void addNewRowToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                // A1 needs columns 2, 3, 4, 5 and 9 before a row is added.
                if (i_ButtonSelection == "A-A1")
                {
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[4].Value == null ||
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[5].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[9].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "K-K1")
                {
                    // K1 needs only column 0.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "B-B1")
                {
                    // B1 needs the same cells as A1.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[4].Value == null ||
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[5].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[9].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "A-A2")
                {
                    // A2 and B2 need columns 0 to 2.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[1].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "B-B2")
                {
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[1].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "C-C1")
                {
                    // C1 needs only column 3.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "D-D1")
                {
                    // D1 needs column 0, the name used for the TIN lookup.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "E-E1")
                {
                    // E1 needs columns 0 and 3.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "E-E2")
                {
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "E-E3" || i_ButtonSelection == "E-E5")
                {
                    // E3 and E5 need columns 0 and 1, the two that CellLeave multiplies.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[1].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "E-E4")
                {
                    // E4 needs columns 0, 2 and 3, the same cells CellLeave requires before
                    // deriving columns 4 and 6.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "E-E6")
                {
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null ||
                        Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[1].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "G-G1")
                {
                    // G1 needs every column from 0 to 6.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[1].Value == null ||
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null || 
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[4].Value == null ||
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[5].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[6].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "H-H1")
                {
                    // H1 needs columns 0, 2 and 3. I1 below adds column 4.
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null ||
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "I-I1")
                {
                    if (Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[0].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[2].Value == null ||
                    Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[3].Value == null || Dgv1.Rows[Dgv1.CurrentCell.RowIndex].Cells[4].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv1.Rows.Add();
                }

                if (i_ButtonSelection == "J-J1")
                {
                    // Column 0 holds the serial number only for rows loaded by SetDataIntoGrid. A
                    // row added here starts with it empty, so adding again from that row is
                    // refused until column 0 has a value.
                    if (Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[0].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[1].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv2.Rows.Add();
                }

                if (i_ButtonSelection == "J-J2")
                {
                    if (Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[0].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[1].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv2.Rows.Add();
                }

                if (i_ButtonSelection == "J-J3")
                {
                    if (Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[0].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[1].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv2.Rows.Add();
                }

                if (i_ButtonSelection == "J-J4")
                {
                    if (Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[0].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[1].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[2].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv2.Rows.Add();
                }

                if (i_ButtonSelection == "J-J5" || i_ButtonSelection == "J-J6")
                {
                    // J5 and J6 need columns 0, 2, 3 and 4.
                    if(Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[0].Value == null || 
                        Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[2].Value == null || Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[3].Value == null || 
                        Dgv2.Rows[Dgv2.CurrentCell.RowIndex].Cells[4].Value == null)
                    {
                        MessageBox.Show("You cannot add new record since Required fields are empty", "RenbeVan's MVAT Computation", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }
                    Dgv2.Rows.Add();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        private void deleteRowToolStripMenuItem_Click(Object sender, EventArgs e)
        {
            try
            {
                // The J tables keep their rows in Dgv2, so this branch removes rows from Dgv1
                // only for the other tables, E-E6 included, and then refreshes the grid totals.
                if (i_ButtonSelection != "J-J3" && i_ButtonSelection != "J-J1" && i_ButtonSelection != "J-J2" && i_ButtonSelection != "J-J4" && i_ButtonSelection != "J-J5" && i_ButtonSelection != "J-J6")
                {
                    // Fun.RemoveRow works on Dgv1. MakeDataGridCalculation then runs rather than
                    // makeDetailCalc, so for A1 and B1 the totals and BeforeAmount come from the
                    // remaining rows.
                    Fun.RemoveRow(Dgv1);
                    MakeDataGridCalculation();
                }

                if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J4" || i_ButtonSelection == "J-J2" || i_ButtonSelection == "J-J3" || i_ButtonSelection == "J-J5" || i_ButtonSelection == "J-J6")
                {
                    // Only rows in the selected state are removed. With no selection, nothing is
                    // removed but the totals are still rebuilt.
                    int count = Dgv2.Rows.GetRowCount(DataGridViewElementStates.Selected);
                    if (count > 0)
                    {
                        // Each removal shrinks SelectedRows, so walking from the last position
                        // down keeps every remaining position valid.
                        for (int i = count - 1; i >= 0; i--)
                        {
                            Dgv2.Rows.RemoveAt(Dgv2.SelectedRows[i].Index);
                        }
                    }
                    // makeDetailCalc rebuilds column 4 and the J totals from the rows left.
                    makeDetailCalc();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        private void Dgv1_CellValidated(Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Every validated cell first refreshes the totals. For A1 and B1 this recomputes
                // the slab interest of every row.
                if (Dgv1.Rows.Count > 0) makeDetailCalc();
               
                // Leaving column 3 with a value sets DueDate from getDueDate of ToDate. The check
                // reads the validated row, but the write goes to the current row.
                if (i_ButtonSelection == "A-A1" && e.ColumnIndex == 3 && Dgv1.Rows[e.RowIndex].Cells["ToDate"].Value != null)
                {
                    Dgv1.CurrentRow.Cells["DueDate"].Value = this.getDueDate(Convert.ToDateTime(Dgv1.CurrentRow.Cells["ToDate"].Value));
                }
                if (i_ButtonSelection == "B-B1" && e.ColumnIndex == 3 && Dgv1.Rows[e.RowIndex].Cells["ToDate"].Value != null)
                {
                    Dgv1.CurrentRow.Cells["DueDate"].Value = this.getDueDate(Convert.ToDateTime(Dgv1.CurrentRow.Cells["ToDate"].Value));
                }

                // H1 recomputes column 6 of the current row and then its totals.
                if (i_ButtonSelection == "H-H1")
                {
                    MakeDataGridCalculation();
                }

                // I1 recomputes only after column 0 or column 7 is validated.
                if (i_ButtonSelection == "I-I1" && (e.ColumnIndex == 0 || e.ColumnIndex == 7))
                {
                    MakeDataGridCalculation();
                }


                // D1 looks up the TIN for the current row's name on every validated cell.
                if (i_ButtonSelection == "D-D1")
                {
                    MakeDataGridCalculation();
                }

                // MakeDataGridCalculation has no E1 branch, so for E1 this call only sets
                // BeforeAmount to 0.
                if (i_ButtonSelection == "E-E1")
                {
                    MakeDataGridCalculation();
                }
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Takes the first two characters of the current row's TinRCNo and replaces them in b with
        /// the state name the switch gives. A prefix with no case leaves b holding the two
        /// characters. The TIN must have at least two characters, and CellLeave calls this only for
        /// TINs of 11 or 12 characters.
        /// </summary>
        private void GetState()
        {
            b = Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["TinRCNo"].Value.ToString().Substring(0, 2);
            // A TIN starting "27" sets b to "Maharashtra", and one starting "36" sets it to
            // "Telangana".
            switch (b)
            {
                case "01":
                    b = "Jammu & Kashmir";
                    break;
                case "02":
                    b = "Himachal Pradesh";
                    break;
                case "03":
                    b = "Punjab";
                    break;
                case "04":
                    b = "Chandigarh";
                    break;
                case "05":
                    b = "Uttarakhand";
                    break;
                case "06":
                    b = "Haryana";
                    break;
                case "07":
                    b = "Delhi";
                    break;
                case "08":
                    b = "Rajasthan";
                    break;
                case "09":
                    b = "Uttar Pradesh";
                    break;
                case "10":
                    b = "Bihar";
                    break;
                case "11":
                    b = "Sikkim";
                    break;
                case "12":
                    b = "Arunachal Pradesh";
                    break;
                case "13":
                    b = "Nagaland";
                    break;
                case "14":
                    b = "Manipur";
                    break;
                case "15":
                    b = "Mizoram";
                    break;
                case "16":
                    b = "Tripura";
                    break;
                case "17":
                    b = "Meghalaya";
                    break;
                case "18":
                    b = "Assam";
                    break;
                case "19":
                    b = "West Bengal";
                    break;
                case "20":
                    b = "Jharkhand";
                    break;
                case "21":
                    b = "Orissa";
                    break;
                case "22":
                    b = "Chhattisgarh";
                    break;
                case "23":
                    b = "Madhya Pradesh";
                    break;
                case "24":
                    b = "Gujarat";
                    break;
                case "25":
                    b = "Daman & Diu";
                    break;
                case "26":
                    b = "Dadra & Nagar Haveli";
                    break;
                case "27":
                    b = "Maharashtra";
                    break;
                case "28":
                    b = "United Andhra Pradesh";
                    break;
                case "29":
                    b = "Karnataka";
                    break;
                case "30":
                    b = "Goa";
                    break;
                case "31":
                    b = "Lakshadweep";
                    break;
                case "32":
                    b = "Kerala";
                    break;
                case "33":
                    b = "Tamil Nadu";
                    break;
                case "34":
                    b = "Pondicherry";
                    break;
                case "35":
                    b = "Andaman & Nicobar Islands";
                    break;
                case "36":
                    b = "Telangana";
                    break;
                case "37":
                    b = "Andhra Pradesh";
                    break;
            }
        }

        /// <summary>
        /// Derives row values as the user leaves a cell, for E3, E4, E5, H1, I1 and G1, and
        /// refreshes totals through MakeDataGridCalculation where it is called. Errors are shown in
        /// a message box.
        /// </summary>
        private void Dgv1_CellLeave(Object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (i_ButtonSelection == "E-E3")
                {
                    // When column 1 or column 2 holds exactly "0", column 2 is recomputed as
                    // column 0 times column 1 over 100, rounded to a whole number, so 5 and 20000
                    // give 1000. A blank column 2 is not "0" and is left alone.
                    if (Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[2].Value) == "0" || Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[1].Value) == "0")
                    {
                        Dgv1.Rows[e.RowIndex].Cells[2].Value = Math.Round((((Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[0].Value))) * (Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[1].Value)))) / 100), 0);
                    }
                    // MakeDataGridCalculation has no E3 branch, so this call only resets
                    // BeforeAmount to 0. The E3 totals come from makeDetailCalc, which
                    // CellValidated runs.
                    MakeDataGridCalculation();
                }
                if (i_ButtonSelection == "E-E4")
                {
                    // Once columns 0, 2 and 3 all hold text, column 4 becomes column 2 plus column
                    // 3, and column 6 becomes column 3 less column 5. So 10000, 500 and 100 give
                    // 10500 and 400.
                    if ((Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[0].Value).Length >= 1) && (Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[2].Value).Length >= 1) && (Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[3].Value).Length >= 1))
                    {
                        Dgv1.Rows[e.RowIndex].Cells[4].Value = (Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[2].Value))) + (Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[3].Value)));
                        Dgv1.Rows[e.RowIndex].Cells[6].Value = (Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[3].Value))) - (Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[5].Value)));
                    }
                }
                if (i_ButtonSelection == "E-E5")
                {
                    // E5 uses the same zero rule as E3, filling column 2 from columns 0 and 1.
                    if (Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[2].Value) == "0" || Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[1].Value) == "0")
                    {
                        Dgv1.Rows[e.RowIndex].Cells[2].Value = Math.Round((((Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[0].Value))) * (Fun.setValue(Convert.ToString(Dgv1.Rows[e.RowIndex].Cells[1].Value)))) / 100), 0);
                        
                    }
                    MakeDataGridCalculation();
                }
                // H1 recomputes on every cell left, as it also does on validation.
                if (i_ButtonSelection == "H-H1")
                {
                    MakeDataGridCalculation();
                }

                // I1 recomputes when the user leaves column 0 or column 7, matching the validation
                // rule.
                if (i_ButtonSelection == "I-I1" && (e.ColumnIndex == 0 || e.ColumnIndex == 7))
                {
                    MakeDataGridCalculation();
                }

                if (i_ButtonSelection == "G-G1")
                {
                    // When the row has data and its TIN has 11 or 12 characters, the state named
                    // by the TIN's first two digits replaces the State cell if the two differ. A
                    // message naming the TIN and that state is shown first. A TIN of any other
                    // length is not checked.
                    if (Fun.rowHasData(Dgv1, 0))
                    {
                        if (Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["TinRCNo"].Value != null)
                        {
                            if (Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["TinRCNo"].Value.ToString().Length == 11 || Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["TinRCNo"].Value.ToString().Length == 12)
                            {
                                GetState();

                                string sb = b;
                                // The State cell must hold a value here. If it is empty, ToString
                                // throws and the catch shows the message, leaving State unchanged.
                                if (sb != Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["State"].Value.ToString())
                                {
                                    MessageBox.Show("This Tin No." + Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["TinRCNo"].Value.ToString() + " belongs to " + sb, "MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    Dgv1.Rows[Dgv1.CurrentRow.Index].Cells["State"].Value = b;
                                }
                            }
                        }  
                    }

                }
            }
            catch (Exception x) { MessageBox.Show(x.Message); }
        }
        /// <summary>
        /// Passes the grid to the Ok_ method of the selected annexure, then re-enables the MDI
        /// window's toolbars and panel1's scrolling. No branch matches the J lists, so for them OK
        /// only re-enables the toolbars. Unlike btnCancel_Click, it does not hide the grid panels
        /// or enable fraMain here.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (i_ButtonSelection == "A-A1" || i_ButtonSelection == "B-B1")
                {
                    // A1 and B1 share Ok_AA_1, just as they share rsAPayment.
                    Ok_AA_1();
                }
                if (i_ButtonSelection == "A-A2" || i_ButtonSelection == "B-B2")
                {
                    Ok_AA_2();
                }
                if (i_ButtonSelection == "C-C1")
                {
                    Ok_CC_1();
                }
                if (i_ButtonSelection == "D-D1")
                {
                    Ok_DD_1();
                }
                if (i_ButtonSelection == "E-E1")
                {
                    Ok_EE_1();
                }
                if (i_ButtonSelection == "E-E2")
                {
                    Ok_EE_2();
                }
                if (i_ButtonSelection == "E-E3")
                {
                    Ok_EE_3();
                }
                if (i_ButtonSelection == "E-E4")
                {
                    Ok_EE_4();
                }
                if (i_ButtonSelection == "E-E5")
                {
                    Ok_EE_5();
                }
                if (i_ButtonSelection == "E-E6")
                {
                    Ok_EE_6();
                }
                if (i_ButtonSelection == "G-G1")
                {
                    Ok_GG_1();
                }
                if (i_ButtonSelection == "H-H1")
                {
                    Ok_HH_1();
                }
                if (i_ButtonSelection == "I-I1")
                {
                    Ok_II_1();
                }
                if (i_ButtonSelection == "K-K1")
                {
                    // K1 has its own OK step even though it has no totals.
                    Ok_KK_1();
                }
                MDIMain frm1;
                // If an Ok_ method throws, this point is not reached, so the toolbars stay
                // disabled and the message is shown. The cast also requires an MDIMain parent.
                frm1 = (MDIMain)MdiParent;
                frm1.toolStrip.Enabled = true;
                frm1.toolStrip1.Enabled = true;
                panel1.AutoScroll = true;
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            finally
            {
            }
        }
    }
}
