using System;
using System.Linq;
using System.Windows.Forms;
using System.IO.IsolatedStorage;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
    public partial class frmAnnexure : Form,AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Loads the grid for one annexure key such as "A-A1" or "E-E3". Each if-block tests for an
        /// exact match and runs on its own, so an unknown key leaves Dgv1 cleared with no rows.
        /// Cells are written by column name, so the grid must already carry columns with exactly
        /// those names for the chosen annexure.
        /// </summary>
        private void SetDataIntoGrid(string iFlag)
        {
           
            // Clearing first makes each row added in the loops below land at index i, which is how
            // the loops address it.
            Dgv1.Rows.Clear();
    
            if (iFlag == "A-A1" || iFlag == "B-B1")
            {
                // When the table is empty, or the filter below matches nothing, one blank row is
                // added and no recalculation runs, so the totals text boxes keep whatever values
                // they held before.
                if (rsAPayment.Rows.Count > 0)
                {
                    DataRow[] dr;
                    // "VAT" shows every payment whose PaymentType is not 'CST'. Every other entry
                    // type, not only "CST", shows just the 'CST' payments.
                    if (m_EntryType == "VAT")
                    {
                        dr = rsAPayment.Select("PaymentType <> 'CST'");
                    }
                    else
                    {
                        dr = rsAPayment.Select("PaymentType = 'CST'");
                    }
                    if (dr.Length > 0)
                    {
                        for (int i = 0; dr.Length > i; i++)
                        {
                            Dgv1.Rows.Add();
                            Dgv1.Rows[i].Cells["ID"].Value = dr[i]["ID"].ToString();
                            Dgv1.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                            // FromDate, ToDate, DueDate and PaymentDate are parsed with
                            // Convert.ToDateTime without an empty check, so they must hold a date
                            // the current culture can parse; the parsed value is written back as
                            // dd/MM/yyyy text.
                            Dgv1.Rows[i].Cells["FromDate"].Value = Convert.ToString(Convert.ToDateTime(dr[i]["FromDate"].ToString()).ToString("dd/MM/yyyy"));
                            Dgv1.Rows[i].Cells["ToDate"].Value = Convert.ToString(Convert.ToDateTime(dr[i]["ToDate"].ToString()).ToString("dd/MM/yyyy"));
                            Dgv1.Rows[i].Cells["DueDate"].Value = Convert.ToString(Convert.ToDateTime(dr[i]["DueDate"].ToString()).ToString("dd/MM/yyyy"));
                            Dgv1.Rows[i].Cells["ReturnType"].Value = dr[i]["ReturnType"].ToString();
                            // FillingDate may be blank. Convert.ToDateTime would throw on an empty
                            // string, so the cell is simply left empty in that case.
                            if (dr[i]["FillingDate"].ToString() != "")
                            {
                                Dgv1.Rows[i].Cells["FillingDate"].Value = Convert.ToString(Convert.ToDateTime(dr[i]["FillingDate"].ToString()).ToString("dd/MM/yyyy"));
                            }
                            Dgv1.Rows[i].Cells["PaymentType"].Value = dr[i]["PaymentType"].ToString();
                            Dgv1.Rows[i].Cells["TaxPaidAmount"].Value = dr[i]["TaxPaidAmount"].ToString();
                            Dgv1.Rows[i].Cells["PaymentDate"].Value = Convert.ToString(Convert.ToDateTime(dr[i]["PaymentDate"].ToString()).ToString("dd/MM/yyyy"));
                            Dgv1.Rows[i].Cells["InterestAmount"].Value = dr[i]["InterestAmount"].ToString();
                            Dgv1.Rows[i].Cells["InterestPaid"].Value = dr[i]["InterestPaid"].ToString();
                        }
                        // MakeDataGridCalculation sums these rows by cell position (8, 10 and 11),
                        // so its totals rely on the grid's column order, not on the names used
                        // above.
                        MakeDataGridCalculation();
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                        
                    }
                }
                else
                {
                    Dgv1.Rows.Add();
                   
                }
            }
            if (iFlag == "A-A2" || iFlag == "B-B2")
            {
                if (rsRAO.Rows.Count > 0)
                {
                    DataRow[] dr;
                    // Same split as the payment branch: "VATRAO" keeps every row whose EntryType
                    // is not 'CSTRAO', and any other entry type keeps only 'CSTRAO' rows.
                    if (m_EntryType == "VATRAO")
                    {
                        dr = rsRAO.Select("EntryType <> 'CSTRAO' ");
                    }
                    else
                    {
                        dr = rsRAO.Select("EntryType = 'CSTRAO' ");
                    }
                   
                    if (dr.Length > 0)
                    {
                        for (int i = 0; dr.Length > i; i++)
                        {
                            Dgv1.Rows.Add();
                            Dgv1.Rows[i].Cells["RAONo"].Value = dr[i]["RAONo"].ToString();
                            Dgv1.Rows[i].Cells["Amount"].Value = dr[i]["Amount"].ToString();
                            Dgv1.Rows[i].Cells["RAODate"].Value = Convert.ToString(Convert.ToDateTime(dr[i]["RAODate"].ToString()).ToString("dd/MM/yyyy"));
                            Dgv1.Rows[i].Cells["EntryType"].Value = dr[i]["EntryType"].ToString();
                            Dgv1.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                            Dgv1.Rows[i].Cells["ID"].Value = dr[i]["ID"].ToString();
                        }
                        // For this pair MakeDataGridCalculation totals cell position 1 of each
                        // row.
                        MakeDataGridCalculation();
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                      
                    }
                }
                else
                {
                    Dgv1.Rows.Add();
                   
                }
            }
            if (iFlag == "C-C1")
            {
                if (rsTDStmp.Rows.Count > 0)
                {
                    // BeforeAmount is built up here from position 4 of each row. When
                    // i_ButtonSelection is also "C-C1", MakeDataGridCalculation resets it and
                    // recomputes the same sum, so the value left afterwards comes from that call.
                    BeforeAmount = 0;
                    for (int i = 0; rsTDStmp.Rows.Count > i; i++)
                    {
                        Dgv1.Rows.Add();
                        // The EmployerName column receives the EmployerID field as text.
                        Dgv1.Rows[i].Cells["EmployerName"].Value = rsTDStmp.Rows[i]["EmployerID"].ToString();
                        Dgv1.Rows[i].Cells["Address"].Value = rsTDStmp.Rows[i]["Address"].ToString();
                        Dgv1.Rows[i].Cells["TINNo"].Value = rsTDStmp.Rows[i]["TINNo"].ToString();
                        // CertificateDate is optional and is only parsed when it is not empty.
                        if (rsTDStmp.Rows[i]["CertificateDate"].ToString() != "")
                        {
                            Dgv1.Rows[i].Cells["CertificateDate"].Value = Convert.ToString(Convert.ToDateTime(rsTDStmp.Rows[i]["CertificateDate"].ToString()).ToString("dd/MM/yyyy"));
                        }
                        Dgv1.Rows[i].Cells["TDSAmount"].Value = rsTDStmp.Rows[i]["TDSAmount"].ToString();
                        Dgv1.Rows[i].Cells["AuditID"].Value = rsTDStmp.Rows[i]["AuditID"].ToString();
                        // Position 4 is read back right after the named cells are set. Which named
                        // column sits there depends on the grid's column order.
                        BeforeAmount = BeforeAmount + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value));
                    }
                    MakeDataGridCalculation();
                }
                else
                {
                    Dgv1.Rows.Add();
                   
                }
            }
            if (iFlag == "D-D1")
            {
                if (rsAnnD.Rows.Count > 0)
                {
                    // Select() without a filter returns only current rows, so rows marked deleted
                    // are left out. The Length check can therefore fail even though Rows.Count is
                    // above zero.
                    DataRow[] dr = rsAnnD.Select();
                    if (dr.Length > 0)
                    {
                        for (int i = 0; dr.Length > i; i++)
                        {
                            Dgv1.Rows.Add();
                            Dgv1.Rows[i].Cells["ContractorName"].Value = dr[i]["ContractorName"].ToString();
                            Dgv1.Rows[i].Cells["TINNo"].Value = dr[i]["TINNo"].ToString();
                            Dgv1.Rows[i].Cells["TDSMadeAmt"].Value = dr[i]["TDSMadeAmt"].ToString();
                            Dgv1.Rows[i].Cells["TaxToBeDeducted"].Value = dr[i]["TaxToBeDeducted"].ToString();
                            Dgv1.Rows[i].Cells["TaxDeducted"].Value = dr[i]["TaxDeducted"].ToString();
                            Dgv1.Rows[i].Cells["InterestPayable"].Value = dr[i]["InterestPayable"].ToString();
                            Dgv1.Rows[i].Cells["AmountPaid"].Value = dr[i]["AmountPaid"].ToString();
                            Dgv1.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                        }
                        // This annexure uses makeDetailCalc, not MakeDataGridCalculation, so
                        // BeforeAmount is not touched by this branch.
                        makeDetailCalc();
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                    }
                }
                else
                {
                    Dgv1.Rows.Add();
                   
                }
               
            }
            if (iFlag == "E-E1")
            {
                if (rsAnnSection1.Rows.Count > 0)
                {
                    DataRow[] dr = rsAnnSection1.Select();
                    if (dr.Length > 0)
                    {
                        for (int i = 0; dr.Length > i; i++)
                        {
                            Dgv1.Rows.Add();
                            // A rate other than the exact text "12.50" goes through a double,
                            // which drops trailing zeros: "5.00" becomes "5" and "4.50" becomes
                            // "4.5", while "12.50" keeps both decimals. Parsing uses the current
                            // culture's decimal separator.
                            if (dr[i]["Taxrate"].ToString() != "12.50")
                            {
                                Dgv1.Rows[i].Cells["Taxrate"].Value = Convert.ToString(Convert.ToDouble(dr[i]["Taxrate"].ToString()));
                            }
                            else
                            {
                                Dgv1.Rows[i].Cells["Taxrate"].Value = dr[i]["Taxrate"].ToString();
                            }
                            Dgv1.Rows[i].Cells["NetAmount"].Value = dr[i]["NetAmount"].ToString();
                            Dgv1.Rows[i].Cells["TaxAmount"].Value = dr[i]["TaxAmount"].ToString();
                            Dgv1.Rows[i].Cells["GrossAmount"].Value = dr[i]["GrossAmount"].ToString();
                            Dgv1.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                        }
                        makeDetailCalc();
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                    }
                }
                else
                {
                    Dgv1.Rows.Add();
                   
                }
            }
            if (iFlag == "E-E2")
            {
                if (rsAnnSection2.Rows.Count > 0)
                {
                    DataRow[] dr = rsAnnSection2.Select();
                    if (dr.Length > 0)
                    {
                        for (int i = 0; dr.Length > i; i++)
                        {
                            Dgv1.Rows.Add();
                            // The Setoff text is trimmed so padding from the stored value does not
                            // reach the cell.
                            Dgv1.Rows[i].Cells["Setoff"].Value = dr[i]["Setoff"].ToString().Trim();
                            Dgv1.Rows[i].Cells["NetAmount"].Value = dr[i]["NetAmount"].ToString();
                            Dgv1.Rows[i].Cells["TaxAmount"].Value = dr[i]["TaxAmount"].ToString();
                            Dgv1.Rows[i].Cells["GrossAmount"].Value = dr[i]["GrossAmount"].ToString();
                            Dgv1.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                        }
                        makeDetailCalc();
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                       
                    }
                }
                else
                {
                    Dgv1.Rows.Add();
                   
                }
            }
            if (iFlag == "E-E3")
            {
                if (rsAnnSection3.Rows.Count > 0)
                {
                    DataRow[] dr = rsAnnSection3.Select();
                    if (dr.Length > 0)
                    {
                        for (int i = 0; dr.Length > i; i++)
                        {
                            Dgv1.Rows.Add();
                            // Same rate handling as E-E1: only the exact text "12.50" is kept
                            // verbatim.
                            if (dr[i]["Taxrate"].ToString() != "12.50")
                            {
                                Dgv1.Rows[i].Cells["Taxrate"].Value = Convert.ToString(Convert.ToDouble(dr[i]["Taxrate"].ToString()));
                            }
                            else
                            {
                                Dgv1.Rows[i].Cells["Taxrate"].Value = dr[i]["Taxrate"].ToString();
                            }
                            Dgv1.Rows[i].Cells["NetAmount"].Value = dr[i]["NetAmount"].ToString();
                            Dgv1.Rows[i].Cells["TaxAmount"].Value = dr[i]["TaxAmount"].ToString();
                            Dgv1.Rows[i].Cells["GrossAmount"].Value = dr[i]["GrossAmount"].ToString();
                            Dgv1.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                        }
                        makeDetailCalc();
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                       
                    }
                }
                else
                {
                    Dgv1.Rows.Add();
                    
                }
            }
            if (iFlag == "E-E4")
            {
                if (rsAnnSection4.Rows.Count > 0)
                {
                    DataRow[] dr = rsAnnSection4.Select();
                    if (dr.Length > 0)
                    {
                        for (int i = 0; dr.Length > i; i++)
                        {
                            Dgv1.Rows.Add();
                            // SetOffName is trimmed, and the amounts are copied as the stored
                            // text.
                            Dgv1.Rows[i].Cells["SetOffName"].Value = dr[i]["SetOffName"].ToString().Trim();
                            Dgv1.Rows[i].Cells["NetAmount"].Value = dr[i]["NetAmount"].ToString();
                            Dgv1.Rows[i].Cells["TaxAmount"].Value = dr[i]["TaxAmount"].ToString();
                            Dgv1.Rows[i].Cells["Total"].Value = dr[i]["Total"].ToString();
                            Dgv1.Rows[i].Cells["Reduction"].Value = dr[i]["Reduction"].ToString();
                            Dgv1.Rows[i].Cells["TaxAmtforSetOff"].Value = dr[i]["TaxAmtforSetOff"].ToString();
                            Dgv1.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                        }
                        makeDetailCalc();
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                        
                    }
                }
                else
                {
                    Dgv1.Rows.Add();
                   
                }
            }
            if (iFlag == "E-E5")
            {
                if (rsAnnSection5.Rows.Count > 0)
                {
                    DataRow[] dr = rsAnnSection5.Select();
                    if (dr.Length > 0)
                    {
                        for (int i = 0; dr.Length > i; i++)
                        {
                            Dgv1.Rows.Add();
                            // Same rate handling as E-E1 and E-E3.
                            if (dr[i]["Taxrate"].ToString() != "12.50")
                            {
                                Dgv1.Rows[i].Cells["Taxrate"].Value = Convert.ToString(Convert.ToDouble(dr[i]["Taxrate"].ToString()));
                            }
                            else
                            {
                                Dgv1.Rows[i].Cells["Taxrate"].Value = dr[i]["Taxrate"].ToString();
                            }
                            Dgv1.Rows[i].Cells["NetAmount"].Value = dr[i]["NetAmount"].ToString();
                            Dgv1.Rows[i].Cells["TaxAmount"].Value = dr[i]["TaxAmount"].ToString();
                            Dgv1.Rows[i].Cells["GrossAmount"].Value = dr[i]["GrossAmount"].ToString();
                            Dgv1.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                        }
                        makeDetailCalc();
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                    }
                }
                else
                {
                    Dgv1.Rows.Add();
                   
                }
            }
            if (iFlag == "E-E6")
            {
                if (rsAnnSection6.Rows.Count > 0)
                {
                    // There is no Length check here. If every row is marked deleted, the loop adds
                    // nothing, no blank row is added, and makeDetailCalc still runs on an empty
                    // grid.
                    DataRow[] dr = rsAnnSection6.Select();

                    for (int i = 0; dr.Length > i; i++)
                    {
                        Dgv1.Rows.Add();
                        // The rate is copied unchanged, so unlike E-E1, E-E3 and E-E5 its trailing
                        // zeros are kept.
                        Dgv1.Rows[i].Cells["Taxrate"].Value = dr[i]["Taxrate"].ToString();
                        Dgv1.Rows[i].Cells["SetoffDealer"].Value = dr[i]["SetoffDealer"].ToString();
                        Dgv1.Rows[i].Cells["SetoffAuditor"].Value = dr[i]["SetoffAuditor"].ToString();
                        Dgv1.Rows[i].Cells["Difference"].Value = dr[i]["Difference"].ToString();
                        Dgv1.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                    }
                    makeDetailCalc();
                }
                else
                {
                    Dgv1.Rows.Add();
                }
            }
            if (iFlag == "H-H1")
            {
                if (rsAnnHtmp.Rows.Count > 0)
                {
                    DataRow[] dr = rsAnnHtmp.Select();
                    if (dr.Length > 0)
                    {
                        for (int i = 0; dr.Length > i; i++)
                        {
                            Dgv1.Rows.Add();
                            Dgv1.Rows[i].Cells["SupplierName"].Value = dr[i]["SupplierName"].ToString();
                            Dgv1.Rows[i].Cells["TINVAT"].Value = dr[i]["TINVAT"].ToString();
                            Dgv1.Rows[i].Cells["InvoiceNo"].Value = dr[i]["InvoiceNo"].ToString();
                            // InvoiceDate is optional and is only parsed when present.
                            if (dr[i]["InvoiceDate"].ToString() != "")
                            {
                                Dgv1.Rows[i].Cells["InvoiceDate"].Value = Convert.ToString(Convert.ToDateTime(dr[i]["InvoiceDate"].ToString()).ToString("dd/MM/yyyy"));
                            }
                            Dgv1.Rows[i].Cells["TaxableAmount"].Value = dr[i]["TaxableAmount"].ToString();
                            Dgv1.Rows[i].Cells["TaxRate"].Value = dr[i]["TaxRate"].ToString();
                            Dgv1.Rows[i].Cells["TaxAmountCo8"].Value = dr[i]["TaxAmountCo8"].ToString();
                            Dgv1.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                        }
                        // The loader calls makeDetailCalc directly, so the per-row TIN and
                        // tax-amount logic in MakeDataGridCalculation's H-H1 branch does not run
                        // during a load.
                        makeDetailCalc();
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                       
                    }
                }
                else
                {
                    // With no stored rows, the amount and interest totals are reset to "0". When
                    // rows exist but all are marked deleted, the inner else keeps their earlier
                    // values.
                    Dgv1.Rows.Add();
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                }
            }
            if (iFlag == "I-I1")
            {
                if (rsAnnItmp.Rows.Count > 0)
                {
                    DataRow[] dr = rsAnnItmp.Select();
                    if (dr.Length > 0)
                    {
                        for (int i = 0; dr.Length > i; i++)
                        {
                            Dgv1.Rows.Add();
                            // I-I1 carries both the stored tax amount and the derived TaxAmountCo8
                            // and DifferentialTax values; MakeDataGridCalculation recomputes the
                            // last two for the current row.
                            Dgv1.Rows[i].Cells["SupplierName"].Value = dr[i]["SupplierName"].ToString();
                            Dgv1.Rows[i].Cells["TINCST"].Value = dr[i]["TINCST"].ToString();
                            Dgv1.Rows[i].Cells["CertificateType"].Value = dr[i]["CertificateType"].ToString();
                            Dgv1.Rows[i].Cells["InvoiceNo"].Value = dr[i]["InvoiceNo"].ToString();
                            if (dr[i]["InvoiceDate"].ToString() != "")
                            {
                                Dgv1.Rows[i].Cells["InvoiceDate"].Value = Convert.ToString(Convert.ToDateTime(dr[i]["InvoiceDate"].ToString()).ToString("dd/MM/yyyy"));
                            }

                            Dgv1.Rows[i].Cells["TaxAmount"].Value = dr[i]["TaxAmount"].ToString();
                            Dgv1.Rows[i].Cells["TaxableAmount"].Value = dr[i]["TaxableAmount"].ToString();
                            Dgv1.Rows[i].Cells["TaxRate"].Value = dr[i]["TaxRate"].ToString();
                            Dgv1.Rows[i].Cells["TaxAmountCo8"].Value = dr[i]["TaxAmountCo8"].ToString();
                            Dgv1.Rows[i].Cells["DifferentialTax"].Value = dr[i]["DifferentialTax"].ToString();
                            Dgv1.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                        }
                        makeDetailCalc();
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                       
                    }
                }
                else
                {
                    // Four totals are reset here, one more pair than the H-H1 empty case.
                    Dgv1.Rows.Add();
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    txtAmt1.Text = "0";
                }
            }
            if (iFlag == "K-K1")
            {
                // K-K1 fills six generic columns and calls no calculation, so no total is
                // refreshed after it loads.
                if (rsAnnK.Rows.Count > 0)
                {
                    DataRow[] dr = rsAnnK.Select();
                    if (dr.Length > 0)
                    {
                        for (int i = 0; dr.Length > i; i++)
                        {
                            Dgv1.Rows.Add();
                            Dgv1.Rows[i].Cells["Colomn1"].Value = dr[i]["Colomn1"].ToString();
                            Dgv1.Rows[i].Cells["Colomn2"].Value = dr[i]["Colomn2"].ToString();
                            Dgv1.Rows[i].Cells["Colomn3"].Value = dr[i]["Colomn3"].ToString();
                            Dgv1.Rows[i].Cells["Colomn4"].Value = dr[i]["Colomn4"].ToString();
                            Dgv1.Rows[i].Cells["Colomn5"].Value = dr[i]["Colomn5"].ToString();
                            Dgv1.Rows[i].Cells["Colomn6"].Value = dr[i]["Colomn6"].ToString();
                            Dgv1.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                        }
                    }
                    else
                    {
                        Dgv1.Rows.Add();
                        
                    }
                }
                else
                {
                    Dgv1.Rows.Add();
                    
                }
            }

            // The J annexures are shown in Dgv2, so for these keys Dgv1 stays cleared and empty.
            if (iFlag == "J-J1" || iFlag == "J-J2" || iFlag == "J-J3" || iFlag == "J-J4")
            {   
                // SetDate runs before the source table is chosen, for every J key.
                this.SetDate();
                DataTable rstemp;
                rstemp = new DataTable();
                rstemp.Rows.Clear();
                // Copy gives the loop its own snapshot of the chosen table. Exactly one of these
                // four lines matches inside this block, so the empty table created above is always
                // replaced.
                if (iFlag == "J-J1") rstemp = rsAnnexureJ1.Copy();
                if (iFlag == "J-J2") rstemp = rsAnnexureJ2.Copy();
                if (iFlag == "J-J3") rstemp = rsAnnexureJ3.Copy();
                if (iFlag == "J-J4") rstemp = rsAnnexureJ4.Copy();

                if (rstemp.Rows.Count > 0)
                {
                    DataRow[] dr = rstemp.Select();
                    if (dr.Length > 0)
                    {
                        for (int i = 0; dr.Length > i; i++)
                        {
                            // Rows are addressed by i, so this relies on Dgv2 holding no data rows
                            // before the loop, the way Dgv1 does after the Clear at the top.
                            Dgv2.Rows.Add();
                            // tinvat is trimmed; the amounts are copied as the stored text.
                            Dgv2.Rows[i].Cells["tinvat"].Value = dr[i]["tinvat"].ToString().Trim();
                            Dgv2.Rows[i].Cells["netamount"].Value = dr[i]["netamount"].ToString();
                            Dgv2.Rows[i].Cells["vatamount"].Value = dr[i]["vatamount"].ToString();
                            Dgv2.Rows[i].Cells["GrossTotal"].Value = dr[i]["GrossTotal"].ToString(); 
                            Dgv2.Rows[i].Cells["AuditID"].Value = dr[i]["AuditID"].ToString();
                        }
                        // SetrsAnnJDetails selects by i_ButtonSelection rather than iFlag, so the
                        // two need to carry the same J key for txtAmount2 to match the grid. It
                        // runs before makeDetailCalc.
                        SetrsAnnJDetails();
                        makeDetailCalc();
                    }
                    else
                    {
                        Dgv2.Rows.Add();
                    }
                }
                else
                {
                    Dgv2.Rows.Add();
                }
            }
        }
        /// <summary>
        /// Puts the stored amount for the current J annexure into txtAmount2. It starts from every
        /// current row and narrows to those whose AnnejFlag matches the J number in
        /// i_ButtonSelection; if the selection is not a J key, the unfiltered rows are used. Only
        /// the first row counts. For example, with i_ButtonSelection "J-J3" and rows flagged J1
        /// (500) and J3 (750), it shows "750". No matching row, or an empty table, leaves
        /// txtAmount2 unchanged.
        /// </summary>
        private void SetrsAnnJDetails()
        {
            if (rsAnnJDetails.Rows.Count > 0)
            {
                DataRow[] dr = rsAnnJDetails.Select();
                if (i_ButtonSelection == "J-J1")
                {
                    dr=rsAnnJDetails.Select("AnnejFlag='J1'");
                }
                if (i_ButtonSelection == "J-J2")
                {
                    dr = rsAnnJDetails.Select("AnnejFlag='J2'");
                }
                if (i_ButtonSelection == "J-J3")
                {
                    dr = rsAnnJDetails.Select("AnnejFlag='J3'");
                }
                if (i_ButtonSelection == "J-J4")
                {
                    dr = rsAnnJDetails.Select("AnnejFlag='J4'");
                }
                
                if (dr.Length > 0)
                {
                    // A DBNull amount is shown as "0" rather than as an empty string.
                    if (dr[0]["Amount"] == null || dr[0]["Amount"] == DBNull.Value)
                    {
                        txtAmount2.Text = "0";
                    }
                    else
                    {
                        txtAmount2.Text = dr[0]["Amount"].ToString();
                    }
                }
            }
        }

        private void MakeDataGridCalculation()
        {
            // BeforeAmount is reset on every call. Only the A/B and C branches set it again, so for
            // other annexures it stays 0 after this method runs.
            BeforeAmount = 0;
            if (i_ButtonSelection == "A-A1" || i_ButtonSelection == "B-B1")
            {
                txtAmountTotal.Text = "0";
                txtInterestTotal.Text = "0";
                txtInterestPaid.Text = "0";
                // Example: two rows with position-8 values 100 and 50, position-10 values 10 and
                // 0, and position-11 values 5 and 0 give totals of 150, 10 and 5.
                for (i = 0; Dgv1.Rows.Count > i; i++)
                {
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value))).ToString();
                    txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[10].Value))).ToString();
                    txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[11].Value))).ToString();

                }
                // VAT totals go to dbtxt_0 and dbtxt_1, and CST totals to dbtxt_4 and dbtxt_5.
                // Only the amount and interest-paid totals are copied, but BeforeAmount adds all
                // three, giving 165 in the example above. Any other entry type leaves those boxes
                // untouched and BeforeAmount at 0.
                if (m_EntryType == "VAT")
                {
                    dbtxt_0.Text = txtAmountTotal.Text;
                    dbtxt_1.Text = txtInterestPaid.Text;
                    BeforeAmount = Fun.setValue(txtAmountTotal.Text) + Fun.setValue(txtInterestTotal.Text) + Fun.setValue(txtInterestPaid.Text);
                }
                else if (m_EntryType == "CST")
                {
                    dbtxt_4.Text = txtAmountTotal.Text;
                    dbtxt_5.Text = txtInterestPaid.Text;
                    BeforeAmount = Fun.setValue(txtAmountTotal.Text) + Fun.setValue(txtInterestTotal.Text) + Fun.setValue(txtInterestPaid.Text);
                }
                
            }
            if (i_ButtonSelection == "A-A2" || i_ButtonSelection == "B-B2")
            {
                txtAmountTotal.Text = "0";
                for (i = 0; Dgv1.Rows.Count > i; i++)
                {
                    // The total is the sum of position 1 over every row.
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();

                }
                // Only the exact "CSTRAO" and "VATRAO" entry types publish the total (to dbtxt_7
                // or dbtxt_3) and set BeforeAmount to it. Any other type changes only
                // txtAmountTotal.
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
            if (i_ButtonSelection == "C-C1")
            {
                txtAmountTotal.Text = "0";
                // For C-C1 BeforeAmount is set from the sum of cell 4.
                BeforeAmount = 0;
                for (i = 0; Dgv1.Rows.Count > i; i++)
                {
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();

                }
                // BeforeAmount ends up equal to the displayed total; for example, rows of 1200 and
                // 800 give 2000.
                BeforeAmount = Fun.setValue(txtAmountTotal.Text);
            }
            // G-G1 refreshes only two text totals, from positions 5 and 6. BeforeAmount stays 0
            // after this call.
            if (i_ButtonSelection == "G-G1")
            {
                txtAmountTotal.Text = "0";
                txtInterestTotal.Text = "0";
                for (i = 0; Dgv1.Rows.Count > i; i++)
                {
                    txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                    txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();

                }
            }
            if (i_ButtonSelection == "H-H1")
            {

                // Needs a current row: Dgv1.CurrentRow is null when no cell is current, and this
                // line would then throw. The TIN cell is looked up from the value in position 0.
                Dgv1.CurrentRow.Cells[1].Value = GetSupplierTIN(Convert.ToString(Dgv1.CurrentRow.Cells[0].Value));
                // Tax is position 4 × position 5 / 100, passed through Math.Round, whose default
                // rounds halves to even. For example, 2000 × 5 / 100 = 100, 1010 × 5 / 100 = 50.5
                // becomes 50, and 1030 × 5 / 100 = 51.5 becomes 52.
                Dgv1.CurrentRow.Cells[6].Value = Convert.ToString(Math.Round((Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[4].Value)) * Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[5].Value))) / 100));
                makeDetailCalc();
            }
            if (i_ButtonSelection == "I-I1")
            {

                // I-I1 looks up the TIN through GetSupplierTIN1 instead of GetSupplierTIN.
                Dgv1.CurrentRow.Cells[1].Value = Convert.ToString(GetSupplierTIN1(Convert.ToString(Dgv1.CurrentRow.Cells[0].Value)));
                // Position 8 is position 5 × position 7 / 100, rounded the same way. It must be
                // written before the next line reads it. For example, 1000 × 2 / 100 = 20.
                Dgv1.CurrentRow.Cells[8].Value = Convert.ToString(Math.Round((Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[5].Value)) * Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[7].Value))) / 100));
                // Position 9 is the computed position 8 less the value in position 6. Continuing
                // the example, with 5 in position 6 it becomes 15.
                Dgv1.CurrentRow.Cells[9].Value = (Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[8].Value)) - Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[6].Value))).ToString();
                // makeDetailCalc runs only after both derived cells of the current row have been
                // written.
                makeDetailCalc();
            }
        }
    }

    
}
