/*
 * Recomputes the totals shown under the annexure grids after edits, choosing which grid columns to
 * add by the current i_ButtonSelection and, for some selections, by m_EntryType.
 * MakeDataGridCalculation resets BeforeAmount and fills it from the first pass of totals; for the
 * H-H1 and I-I1 selections it first derives values in the current row and then hands on to
 * makeDetailCalc. makeDetailCalc resets AfterAmount, recalculates cells derived from other cells
 * (such as the slabbed interest in column 10), rewrites the total text boxes and copies some
 * totals into the dbtxt_ boxes. Both methods share the form's text boxes, the class-level loop
 * counter i and the grids Dgv1 and Dgv2, and each shows any exception in a message box and stops
 * part-way.
 */
using System;
using System.Data.OleDb;
using System.Windows.Forms;
using System.Resources;
using System.Data.SqlClient;
using Microsoft.VisualBasic;
using AuditNew.Interfaces;
namespace AuditNew
{
    public partial class frmAnnexureNew13 : Form, Itest
    {
        /// <summary>
        /// Runs the first pass of totals for the current selection. Each branch zeroes its text
        /// boxes and then adds one grid column per box, so the boxes act as running sums: A-A1 and
        /// B-B1 take columns 8, 10 and 11, A-A2 and B-B2 take column 1, C-C1 takes column 4, and
        /// G-G1 takes columns 5 and 6. The selection values are distinct, so at most one branch
        /// runs. A selection with no branch leaves every box as it was.
        /// </summary>
        private void MakeDataGridCalculation()
        {
            try
            {
                // Cleared first so that a selection or entry type that sets nothing, such as A-A1
                // with an entry type other than VAT or CST, leaves BeforeAmount at zero rather
                // than a figure from an earlier call.
                BeforeAmount = 0;

                if (i_ButtonSelection == "A-A1" || i_ButtonSelection == "B-B1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    // This pass does not recompute column 10; it adds whatever interest the grid
                    // already holds there.
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        // Each running total is read back from its own text box, passed with the
                        // cell text through Fun.setValue, and written back as text, so the box
                        // holds the running sum at every step of the loop.
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[10].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[11].Value))).ToString();
                    }

                    // VAT and CST differ only in which pair of dbtxt_ boxes receives the amount
                    // and interest-paid totals. In both cases BeforeAmount is amount plus interest
                    // plus interest paid; for example, 1000 + 40 + 10 = 1050.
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
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                    }

                    // Only CSTRAO and VATRAO carry the column 1 total into a dbtxt_ box and into
                    // BeforeAmount. Other entry types still get the refreshed txtAmountTotal, but
                    // BeforeAmount stays zero.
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


                // C-C1 sets BeforeAmount from the column 4 total whatever the entry type.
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

                // D-D1 totals nothing here. It looks up a number from the current row's column 0
                // text through GetTINNo and writes it into column 1 only when the lookup returns
                // text, so an empty result keeps whatever column 1 held. With no current row, the
                // access throws and the catch shows the message.
                if (i_ButtonSelection == "D-D1")
                {
                    string i_CSTNumber;
                    i_CSTNumber=GetTINNo(Convert.ToString(Dgv1.CurrentRow.Cells[0].Value),"");
                    if (!string.IsNullOrEmpty(i_CSTNumber)) Dgv1.CurrentRow.Cells[1].Value=i_CSTNumber;
                }

                // G-G1 adds column 5 into the amount total and column 6 into the interest total,
                // and leaves BeforeAmount at zero.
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
                   
                    // H-H1 derives column 6 of the edited row as column 4 times the column 5
                    // percentage, rounded to a whole number and stored as text: 2500 at 4 gives
                    // 2500 * 4 / 100 = 100. Math.Round rounds halves to the even number, so 12.5
                    // becomes 12. makeDetailCalc then totals columns 4 and 6, so the new value
                    // must be written before that call.
                    Dgv1.CurrentRow.Cells[6].Value=Convert.ToString(Math.Round(Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[4].Value))*Fun.setValue(Convert.ToString(Dgv1.CurrentRow.Cells[5].Value))/100));
                    makeDetailCalc();
                } 

                if (i_ButtonSelection == "I-I1")
                {
                    // I-I1 acts only when column 4 of the current row holds a value. Column 8
                    // becomes column 5 times the column 7 percentage, rounded, and column 9
                    // becomes column 8 minus column 6: 10000 at 5 gives 500, and with 400 in
                    // column 6 the difference is 100. Column 8 is written first because column 9
                    // reads it back.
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
                // Only the exception message is shown; boxes already rewritten keep their new
                // values and later branches are skipped.
                MessageBox.Show(ex.Message);
            }
            finally
            {
            }
        } 

        private void makeDetailCalc()
        {
            try
            {

                AfterAmount = 0;
                // For A-A1 and B-B1 the amount (column 8) and interest paid (column 11) are summed
                // as in the first pass. The interest in column 10 is first recalculated per row
                // from the dates in columns 4 and 9, then added.
                if (i_ButtonSelection == "A-A1" || i_ButtonSelection == "B-B1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";

                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[11].Value))).ToString();
                        // A row gets new interest only when both date cells hold non-empty values.
                        // Otherwise column 10 keeps what it had and is still added to the interest
                        // total.
                        if (Dgv1.Rows[i].Cells[4].Value != null && Dgv1.Rows[i].Cells[9].Value != null)
                        {
                            if(Dgv1.Rows[i].Cells[4].Value.ToString() != "" && Dgv1.Rows[i].Cells[9].Value.ToString() != "")
                            {
                                DateTime fromDate = Convert.ToDateTime(Dgv1.Rows[i].Cells[4].Value == null ? "" : Dgv1.Rows[i].Cells[4].Value);
                                DateTime toDate = Convert.ToDateTime(Dgv1.Rows[i].Cells[9].Value == null ? "" : Dgv1.Rows[i].Cells[9].Value);


                                // DateDiff with DateInterval.Day counts days from column 4 to
                                // column 9. The count is negative when column 9 is the earlier
                                // date, and that case takes the zero branch below.
                                long totaldays = Convert.ToInt64(DateAndTime.DateDiff(DateInterval.Day, fromDate, toDate, FirstDayOfWeek.System, FirstWeekOfYear.System).ToString());

                                // Interest is zero unless there is at least one day and a positive
                                // amount in column 8, so negative spans and zero amounts write 0
                                // to column 10.
                                if (totaldays > 0 && Convert.ToDouble(Dgv1.Rows[i].Cells[8].Value) > 0)
                                {
                                    long day1;
                                    long day2;
                                    // Splits the day count into three slabs: up to the first 30
                                    // days, up to the next 60, and everything after. For 100 days,
                                    // day1 is 30; the 70 days left give day2 = 60, and day3 is 10.
                                    if (totaldays >= 30)
                                    {
                                        day1 = 30;
                                    }
                                    else
                                    {
                                        day1 = totaldays;
                                    }
                                    // Each slab charges its rate per 30 days on column 8 for its
                                    // own days: 1.25% for the first slab, 1.5% for the second and
                                    // 2% for the rest. With 12000 over 100 days the slabs give
                                    // 150, 360 and 80, totalling 590. Each slab is rounded
                                    // separately before the three are added.
                                    int interestamount = (int)Math.Round(day1 * Convert.ToDouble(Dgv1.Rows[i].Cells[8].Value) * 0.0125 / 30);
                                    // totaldays now holds only the days after the first slab, and
                                    // the second slab is measured against these.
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
                                    // Whatever exceeds 90 days in all falls into the third slab,
                                    // which has no upper cap.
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
                        // CMP copies the interest total, rather than interest paid, into dbtxt_1.
                        // Like WC and EC, it leaves AfterAmount at zero.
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
                        // EC writes back the Fun.setValue result of each total instead of the box
                        // text as it stands.
                        dbtxt_0.Text = Fun.setValue(txtAmountTotal.Text).ToString();
                        dbtxt_1.Text = Fun.setValue(txtInterestPaid.Text).ToString();
                    }

                }

            // A-A2 and B-B2 repeat the first pass. The column 1 total goes into dbtxt_7 for CSTRAO
            // or dbtxt_3 for VATRAO, and the same total becomes AfterAmount.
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
                    AfterAmount = 0;
                    txtAmountTotal.Text = "0";
                    // This loop declares its own i; the other loops reuse the class-level counter.
                    for (int i = 0; i < Dgv1.Rows.Count; i++)
                    {
                     
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();

                    }
                    AfterAmount = Fun.setValue(txtAmountTotal.Text);
                 
                } 
                // D-D1 totals columns 2 to 6 into the five boxes in order. It does not repeat the
                // lookup done by the first pass.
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
                // E-E1 derives two cells per row before totalling: column 4 = column 1 + column 3,
                // and column 5 = column 2 + column 3. For example, 100, 50 and 10 give 110 and 60.
                // The derived cells are written before they are summed, so txtAmt1 and txtAmt2 use
                // the new values.
                if (i_ButtonSelection == "E-E1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    txtAmt1.Text = "0";
                    txtAmt2.Text = "0";
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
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
                    // setoffParticulars runs before the loop, so anything it changes in the grid
                    // is included in the totals. Each row's column 4 is then set to column 2 +
                    // column 3 before it is summed into txtInterestPaid.
                    setoffParticulars();
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        Dgv1.Rows[i].Cells[4].Value = (Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value)));
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                    }
                 
                }
                // E-E3 and E-E5 do the same work: column 3 becomes column 1 + column 2, and
                // columns 1 to 3 are totalled. txtAmt1 and txtAmt2 are only zeroed.
                if (i_ButtonSelection == "E-E3")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    txtAmt1.Text = "0";
                    txtAmt2.Text = "0";
                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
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
                     // E-E4 derives no cells; after setoffParticulars it sums columns 2 to 6 into
                     // the five boxes.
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
                        Dgv1.Rows[i].Cells[3].Value = (Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value)) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value)));
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[1].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[2].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[3].Value))).ToString();
                    }
                 
                }
                // E-E6 sums columns 1 to 3 as they stand, with no derived cells, so txtAmt1 and
                // txtAmt2 end at zero.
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
                // G-G1 repeats the first pass's totals of columns 5 and 6 and sets no amount
                // field.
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
                // H-H1 totals column 4 together with the column 6 value just derived for the
                // current row.
                if (i_ButtonSelection == "H-H1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";

                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                         txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[4].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                        
                    }
                   
                } 
                // I-I1 totals columns 5, 6, 8 and 9. The interest-paid box takes column 8, and
                // txtAmt1 takes the column 9 difference set in the first pass; column 7 is not
                // totalled.
                if (i_ButtonSelection == "I-I1")
                {
                    txtAmountTotal.Text = "0";
                    txtInterestTotal.Text = "0";
                    txtInterestPaid.Text = "0";
                    txtAmt1.Text = "0";

                    for (i = 0; i < Dgv1.Rows.Count; i++)
                    {
                        txtAmountTotal.Text = (Fun.setValue(txtAmountTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[5].Value))).ToString();
                        txtInterestTotal.Text = (Fun.setValue(txtInterestTotal.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[6].Value))).ToString();
                        txtInterestPaid.Text = (Fun.setValue(txtInterestPaid.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[8].Value))).ToString();
                        txtAmt1.Text = (Fun.setValue(txtAmt1.Text) + Fun.setValue(Convert.ToString(Dgv1.Rows[i].Cells[9].Value))).ToString();
                    } 
                } 
                // The J selections work on Dgv2 and the txtAmount boxes instead of Dgv1. For J-J1
                // to J-J4, column 4 of each row becomes column 2 + column 3 and the three columns
                // are totalled. columnTotal runs only after every row is settled.
                if (i_ButtonSelection == "J-J1" || i_ButtonSelection == "J-J2" || i_ButtonSelection == "J-J3" || i_ButtonSelection == "J-J4")
                {
                    txtAmount3.Text = "0";
                    txtAmount5.Text = "0";
                    txtAmount8.Text = "0";
                    for (i = 0; i < Dgv2.Rows.Count; i++)
                    {
                        Dgv2.Rows[i].Cells[4].Value = (Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[2].Value)) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[3].Value)));
                        txtAmount3.Text = (Fun.setValue(txtAmount3.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[2].Value))).ToString();
                        txtAmount5.Text = (Fun.setValue(txtAmount5.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[3].Value))).ToString();
                        txtAmount8.Text = (Fun.setValue(txtAmount8.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[4].Value))).ToString();
                    }
                    columnTotal();
                }
                // J-J5 totals column 3 only and does not call columnTotal.
                if (i_ButtonSelection == "J-J5")
                {
                    txtAmount8.Text = "0";
                  
                    for (i = 0; i < Dgv2.Rows.Count; i++)
                    {
                        txtAmount8.Text = (Fun.setValue(txtAmount8.Text) + Fun.setValue(Convert.ToString(Dgv2.Rows[i].Cells[3].Value))).ToString();
                    }
                 
                }
                // J-J6 totals column 4 as it stands, without deriving it, and then calls
                // columnTotal.
                if (i_ButtonSelection == "J-J6")
                {
                    txtAmount8.Text = "0";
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


    } 
} 
