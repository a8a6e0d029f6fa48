/*
 * Fills the controls reached through `_cc`, cast to `frmPart1New13`, with one dealer's audit data.
 * The data comes from the first row of two tables: the customer rows feed the fields ending in
 * `_a`, and `Dt_rsCustomerReturn` feeds the matching fields ending in `_r`. It first copies
 * identity, tax-number and accountant details and ticks schedule boxes from the challan type. It
 * then sets the audit-period dates from the text of `YearID` and loads the non-annual filing
 * periods from `cmaster`. For each of those periods it sums `cdetail` sales rows into subtotals.
 * These subtotals, with many summed columns, set the VAT and CST figures on the form.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft .VisualBasic ;


namespace AuditNew
{
    public partial class frmSelectAudit13 : Form
    {
        #region "Common Data"
        /// <summary>
        /// Every read uses only `Rows[0]`, so the passed table must hold at least one row. The
        /// first block reads the parameter `Dt_RsCustomer`, while the later blocks read the field
        /// `Dt_rsCustomer` and `Dt_rsCustomerReturn`.
        /// </summary>
        void CommonData(System.Data.DataTable Dt_RsCustomer)
        {
            #region BasicData

            ((frmPart1New13)_cc).tinvat.Text = Dt_RsCustomer.Rows[0]["TINVAT"].ToString();
            ((frmPart1New13)_cc).tincst.Text = Dt_RsCustomer.Rows[0]["TINCST"].ToString();
            ((frmPart1New13)_cc).name.Text = Dt_RsCustomer.Rows[0]["Name"].ToString();
            // This overwrites the `TINVAT` value set just above. From year id 2 on, a non-empty
            // `TinVAT` wins. Otherwise `VATNo` and then `BSTNo` are tried, and the first non-empty
            // one is used. If all three are empty, the box keeps the `TINVAT` text.
            // `Selected_values` must convert to an integer, or `Convert.ToInt32` throws.
            if (System.Convert.ToInt32(YearID.Selected_values) >= 2 && !string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["TinVAT"].ToString()))
            {
                ((frmPart1New13)_cc).tinvat.Text = Dt_RsCustomer.Rows[0]["TinVAT"].ToString();
            }
            else if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["VATNo"].ToString()))
            {
                ((frmPart1New13)_cc).tinvat.Text = Dt_RsCustomer.Rows[0]["VATNo"].ToString();
            }
            else if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["BSTNo"].ToString()))
            {
                ((frmPart1New13)_cc).tinvat.Text = Dt_RsCustomer.Rows[0]["BSTNo"].ToString();
            }

            // This uses the same year rule for the CST number, with `CSTNo` as the only fallback.
            // The `tincst` text set here later decides, at the `tincst` check below, whether the
            // whole CST section is filled.
            if (System.Convert.ToInt32(YearID.Selected_values) >= 2 && !string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["TinCST"].ToString()))
            {
                ((frmPart1New13)_cc).tincst.Text = Dt_RsCustomer.Rows[0]["TinCST"].ToString();
            }
            else if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["CSTNO"].ToString()))
            {
                ((frmPart1New13)_cc).tincst.Text = Dt_RsCustomer.Rows[0]["CSTNo"].ToString();
            }

            // The comparison is exact and case-sensitive.
            if(Dt_RsCustomer.Rows[0]["Juridiction"].ToString() == "04-Konkan Bhavan")
            {
                // For this jurisdiction only a message box is shown, and the `juridiction` control
                // is left as it was. The rest of the method still runs.
                System.Windows.Forms.MessageBox.Show("ST Office Juridiction in dealer details is '04-Konkan Bhavan'." + "&" + " \n " + "& '04-Konkan Bhavan' is not available for Audit.", "RenbeVan's MVAT Audit");
            }
            else
            {
                ((frmPart1New13)_cc).juridiction.Text = Dt_RsCustomer.Rows[0]["Juridiction"].ToString() ?? "";
            }
            ((frmPart1New13)_cc).cafirmname.Text = Dt_RsCustomer.Rows[0]["cafirmname"].ToString() ?? "";
            ((frmPart1New13)_cc).caname.Text = Dt_RsCustomer.Rows[0]["caname"].ToString() ?? "";
            ((frmPart1New13)_cc).cafirmname.Text = Dt_RsCustomer.Rows[0]["cafirmname"].ToString() ?? "";
            ((frmPart1New13)_cc).part1_memberno.Text = Dt_RsCustomer.Rows[0]["MemberShipNo"].ToString() ?? "";
            ((frmPart1New13)_cc).part1_partneradd.Text = Dt_RsCustomer.Rows[0]["CAAddress"].ToString() + " " + Dt_RsCustomer.Rows[0]["CAAddress1"].ToString() + "  " + Dt_RsCustomer.Rows[0]["CATaluka"].ToString() + " " + Dt_RsCustomer.Rows[0]["CACity"].ToString() + " " + Dt_RsCustomer.Rows[0]["CADistrict"].ToString() + " " + Dt_RsCustomer.Rows[0]["CAState"].ToString() + " " + Dt_RsCustomer.Rows[0]["CAPinCode"].ToString() ?? "";
            ((frmPart1New13)_cc).CAEmail.Text = Dt_RsCustomer.Rows[0]["CAEmail"].ToString() ?? "";
            // The mobile number is preferred. The landline in `CAPhoneNo` is used only when the
            // mobile column is empty.
            if (string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["CAMobileNo"].ToString()))
            {
                ((frmPart1New13)_cc).chart_phone.Text = Dt_RsCustomer.Rows[0]["CAPhoneNo"].ToString() ?? "";
            }
            else
            {
                ((frmPart1New13)_cc).chart_phone.Text = Dt_RsCustomer.Rows[0]["CAMobileNo"].ToString() ?? "";
            }
            // When `RegNo` is empty, the control keeps whatever text it already had instead of
            // being cleared.
            if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["RegNo"].ToString()))
            {
                ((frmPart1New13)_cc).RegNo.Text = Dt_RsCustomer.Rows[0]["RegNo"].ToString() ?? "";
            }
            // Only the exact strings "Proprietory" and "Partnership" are matched. "Partnership"
            // gives "Partner", and every other value, including empty, gives "Proprietor".
            if (Dt_RsCustomer.Rows[0]["CAConstitution"].ToString() == "Proprietory")
            {
                ((frmPart1New13)_cc).part1_partnername.Text = "Proprietor";
            }
            else if (Dt_RsCustomer.Rows[0]["CAConstitution"].ToString() == "Partnership")
            {
                ((frmPart1New13)_cc).part1_partnername.Text = "Partner";
            }
            else
            {
                ((frmPart1New13)_cc).part1_partnername.Text = "Proprietor";
            }

            #endregion

            #region tabpage 1

            // The schedule checks below read `AuditChallantype` right after this call, so the call
            // has to stay before them.
            CheckMultipleChallanType();
            // Each schedule box is paired with two challan codes, for example 221 or 231 for
            // schedule 1. The boxes are only ever set to checked, never cleared, so a code outside
            // 221–225 and 231–235 leaves all five as they were.
            if (AuditChallantype == "221" || AuditChallantype == "231")
            {
                ((frmPart1New13)_cc).part1_sch1.Checked = true;
            }
            else if (AuditChallantype == "222" || AuditChallantype == "232")
            {
                ((frmPart1New13)_cc).part1_sch2.Checked = true;
            }
            else if (AuditChallantype == "223" || AuditChallantype == "233")
            {
                ((frmPart1New13)_cc).part1_sch3.Checked = true;
            }
            else if (AuditChallantype == "224" || AuditChallantype == "234")
            {
                ((frmPart1New13)_cc).part1_sch4.Checked = true;
            }
            else if (AuditChallantype == "225" || AuditChallantype == "235")
            {
                ((frmPart1New13)_cc).part1_sch5.Checked = true;
            } 
           
           
            // Schedule 6 is ticked on its own, whenever `TinCST` is non-empty, so it can be ticked
            // together with one of schedules 1 to 5.
            if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["TinCST"].ToString()))
            {
                ((frmPart1New13)_cc).part1_sch6.Checked = true;
            }
            ((frmPart1New13)_cc).fromdate.Value = System.Convert.ToDateTime("01/04/" + YearID.Text.Substring(0, 4));
            ((frmPart1New13)_cc).todate.Value = System.Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
            ((frmPart1New13)_cc).part1_1a_todatefy.Value =System.Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
            ((frmPart1New13)_cc).part1_1a_todatefy1.Value =System.Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
            ((frmPart1New13)_cc).part1_1a_todatefy2.Value =System.Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
            ((frmPart1New13)_cc).part1_1b_todatefy3.Value = System.Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
            ((frmPart1New13)_cc).part1_1b_todatefy4.Value = System.Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
            ((frmPart1New13)_cc).part1_1c_todatefy5.Value = System.Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));
            ((frmPart1New13)_cc).part1_1c_todatefy6.Value =System.Convert.ToDateTime("31/03/" + YearID.Text.Substring(5, 4));

            #region Filling Type
            // Only non-annual filings are fetched, one row per period. A dealer with no such rows
            // leaves part1_2a_1 unchanged.
            str = "select fillingtype,cmasterid from cmaster where customercode=@customercode and yearid=@yearid and fillingtype not like 'Annual%'";
            // `Ds`, `Da` and `str` are shared fields that are replaced on every query.
            // `Dt_rsFillingtype` keeps this result, because the three sales loops below walk the
            // same periods.
            Ds = new System.Data.DataSet();
            Da = new SqlDataAdapter(str, Con);
            Da.SelectCommand.Parameters.AddWithValue("@customercode", Dt_RsCustomer.Rows[0]["CustomerCode"]);
            // The year parameter comes from the field `Dt_rsCustomer`, not from the
            // `Dt_RsCustomer` parameter used for the customer code.
            Da.SelectCommand.Parameters.AddWithValue("@yearid", Dt_rsCustomer.Rows[0]["YearID"]);
            Da.Fill(Ds, "Dt_rsfilingtype");
            Dt_rsFillingtype = Ds.Tables["Dt_rsfilingtype"];
            // Only the first period row is examined, and the match ignores case through `ToUpper`.
            // For example, "QUARTERLY" gives "Quarterly". A first row with any other filing type
            // leaves `part1_2a_1` unchanged.
            if (Dt_rsFillingtype.Rows.Count > 0 && Dt_rsFillingtype.Rows[0]["fillingtype"].ToString().ToUpper() == ("monthly").ToUpper())
            {
                ((frmPart1New13)_cc).part1_2a_1.Text = "Monthly";
            }
            if (Dt_rsFillingtype.Rows.Count > 0 && Dt_rsFillingtype.Rows[0]["fillingtype"].ToString().ToUpper() == ("Quarterly").ToUpper())
            {
                ((frmPart1New13)_cc).part1_2a_1.Text = "Quarterly";
            }
            // The stored text "Six Monthly" is shown as "Six-monthly", with a hyphen.
            if (Dt_rsFillingtype.Rows.Count > 0 && Dt_rsFillingtype.Rows[0]["fillingtype"].ToString().ToUpper() == ("Six Monthly").ToUpper())
            {
                ((frmPart1New13)_cc).part1_2a_1.Text = "Six-monthly";
            }
            #endregion

            #region hidden fields
            
            ((frmPart1New13)_cc).yearid.Text = Dt_rsCustomer.Rows[0]["yearid"].ToString();
            ((frmPart1New13)_cc).customercode.Text = (Convert.ToDouble(Dt_rsCustomer.Rows[0]["CustomerCode"].ToString())).ToString();

            ((frmPart1New13)_cc).part1_tb2_i_r.Text = (Fun.setValue(Dt_rsCustomerReturn.Rows[0]["GTOBooks"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["MedicineMargin"].ToString())).ToString();
            ((frmPart1New13)_cc).part1_tb2_i_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["GTOBooks"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["MedicineMargin"].ToString())).ToString();

            #region sch 4 & 5
            ((frmPart1New13)_cc).part1_tb2_v_r.Text = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["ExcessTaxCollected"].ToString()).ToString();
            ((frmPart1New13)_cc).part1_tb2_v_a.Text = Convert.ToDouble(Dt_rsCustomer.Rows[0]["ExcessTaxCollected"].ToString()).ToString();

            ((frmPart1New13)_cc).part1_tb2_vi_a_r.Text = (Fun.setValue(Dt_rsCustomerReturn.Rows[0]["Setoff"].ToString()) - Fun.setValue(Dt_rsCustomerReturn.Rows[0]["SetOFFRestriction535"].ToString())).ToString();
            ((frmPart1New13)_cc).part1_tb2_vi_a_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["Setoff"].ToString()) - Fun.setValue(Dt_rsCustomer.Rows[0]["SetOFFRestriction535"].ToString())).ToString();

            ((frmPart1New13)_cc).part1_tb2_vi_b_r.Text = (Fun.setValue(Dt_rsCustomerReturn.Rows[0]["VATpaidEarlier"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["VATpaidEarlierWC"].ToString())
                                                                + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["VATRAO"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["VATRAOWC"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["InterestPaidEarlier"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["InterestPaidEarlierWC"].ToString())).ToString();

            ((frmPart1New13)_cc).part1_tb2_vi_b_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["VATpaidEarlier"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["VATpaidEarlierWC"].ToString())
                                                                 + Fun.setValue(Dt_rsCustomer.Rows[0]["VATRAO"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["VATRAOWC"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["InterestPaidEarlier"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["InterestPaidEarlierWC"].ToString())).ToString();

            ((frmPart1New13)_cc).part1_tb2_vi_c_r.Text = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["TDS"].ToString()).ToString();
            ((frmPart1New13)_cc).part1_tb2_vi_c_a.Text = Convert.ToDouble(Dt_rsCustomer.Rows[0]["TDS"].ToString()).ToString();

            // Challan codes 223 and 233 take the brought-forward set-off from the `WC` column.
            // Every other code takes it from `SetOffBF`.
            if (AuditChallantype == "223" || AuditChallantype == "233")
            {
                ((frmPart1New13)_cc).part1_tb2_vi_d1_r.Text = Dt_rsCustomerReturn.Rows[0]["SetoffBFWC"].ToString();
                ((frmPart1New13)_cc).part1_tb2_vi_d1_a.Text = Dt_rsCustomer.Rows[0]["SetoffBFWC"].ToString();
            }
            else
            {
                ((frmPart1New13)_cc).part1_tb2_vi_d1_r.Text = Dt_rsCustomerReturn.Rows[0]["SetOffBF"].ToString();
                ((frmPart1New13)_cc).part1_tb2_vi_d1_a.Text = Dt_rsCustomer.Rows[0]["SetOffBF"].ToString();

            }
            // The sign is flipped for display. A stored 500 becomes the text "-500", and a stored
            // -300 becomes "300" through `Math.Abs`. A zero leaves both the amount and the "Adj
            // Prev Ret" label unchanged. `Convert.ToInt32` needs a numeric value in this column.
            if (Convert.ToInt32(Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) > 0)
            {
                ((frmPart1New13)_cc).part1_tb2_vi_d4_a.Text = "-" + Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"].ToString();
                ((frmPart1New13)_cc).part1_tb2_vi_d_4.Text = "Adj Prev Ret";
            }
            else if (Convert.ToInt32(Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) < 0)
            {
                ((frmPart1New13)_cc).part1_tb2_vi_d4_a.Text = Math.Abs(Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"].ToString())).ToString();
                ((frmPart1New13)_cc).part1_tb2_vi_d_4.Text = "Adj Prev Ret";
            }

            // This is the same sign flip for the return side. Either side being non-zero sets the
            // shared `part1_tb2_vi_d_4` label.
            if (Convert.ToInt32(Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"]) > 0)
            {
                ((frmPart1New13)_cc).part1_tb2_vi_d4_r.Text = "-" + Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"].ToString();
                ((frmPart1New13)_cc).part1_tb2_vi_d_4.Text = "Adj Prev Ret";
            }
            else if (Convert.ToInt32(Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"]) < 0)
            {
                ((frmPart1New13)_cc).part1_tb2_vi_d4_r.Text = Math.Abs(Fun.setValue(Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"].ToString())).ToString();
                ((frmPart1New13)_cc).part1_tb2_vi_d_4.Text = "Adj Prev Ret";
            }


                ((frmPart1New13)_cc).part1_tb2_vi_d2_r.Text = (Fun.setValue(Dt_rsCustomerReturn.Rows[0]["SetOffETPaid"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["SetoffETPaidWC"].ToString())).ToString();
            ((frmPart1New13)_cc).part1_tb2_vi_d2_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["SetOffETPaid"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffETPaidWC"].ToString())).ToString();
            ((frmPart1New13)_cc).part1_tb2_viii_1_r.Text = (Fun.setValue(Dt_rsCustomerReturn.Rows[0]["setOFFETPayable"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["SetoffETPayableWC"].ToString())).ToString();
            ((frmPart1New13)_cc).part1_tb2_viii_1_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["setOFFETPayable"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffETPayableWC"].ToString())).ToString();
            ((frmPart1New13)_cc).part1_tb2_viii_2_r.Text = (Fun.setValue(Dt_rsCustomerReturn.Rows[0]["AdHocSetOFF"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["AdHocSetoffWC"].ToString())).ToString();
            ((frmPart1New13)_cc).part1_tb2_viii_2_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["AdHocSetOFF"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["AdHocSetoffWC"].ToString())).ToString();
            ((frmPart1New13)_cc).part1_tb2_xi_r.Text = (Fun.setValue(Dt_rsCustomerReturn.Rows[0]["SetoffCFCST"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["SetoffCFCSTWC"].ToString())).ToString();
            ((frmPart1New13)_cc).part1_tb2_xi_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFCST"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"].ToString())).ToString();

            // The two carried-forward columns are summed and then re-written as a negative string.
            // For example, 100 plus 50 gives "-150". When both are zero or less, `part1_tb2_xv_a`
            // is not touched.
            if (Convert.ToInt32(Dt_rsCustomer.Rows[0]["SetoffCF"]) > 0 || Convert.ToInt32(Dt_rsCustomer.Rows[0]["SetoffCFWC"]) > 0)
            {
                ((frmPart1New13)_cc).part1_tb2_xv_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCF"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFWC"].ToString())).ToString();
                ((frmPart1New13)_cc).part1_tb2_xv_a.Text = "-" + Convert.ToDouble(((frmPart1New13)_cc).part1_tb2_xv_a.Text);
            }
            // This is the same rule applied to the return row, written into `part1_tb2_xv_r`.
            if (Convert.ToInt32(Dt_rsCustomerReturn.Rows[0]["SetoffCF"]) > 0 || Convert.ToInt32(Dt_rsCustomerReturn.Rows[0]["SetoffCFWC"]) > 0)
            {
                ((frmPart1New13)_cc).part1_tb2_xv_r.Text = (Fun.setValue(Dt_rsCustomerReturn.Rows[0]["SetoffCF"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["SetoffCFWC"].ToString())).ToString();
                ((frmPart1New13)_cc).part1_tb2_xv_r.Text = "-" + Convert.ToDouble(((frmPart1New13)_cc).part1_tb2_xv_r.Text);
            }

            ((frmPart1New13)_cc).part1_tb2_xii_i_r.Text = (Fun.setValue(Dt_rsCustomerReturn.Rows[0]["VATInterestAmount"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["VATInterestAmountWC"].ToString())).ToString();
            ((frmPart1New13)_cc).part1_tb2_xii_i_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["VATInterestAmount"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["VATInterestAmountWC"].ToString())).ToString();

            // This test reads `ChallanType` from the customer row, not `AuditChallantype`. Codes
            // 224 and 234 route the ceiling figures differently from all other codes.
            if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "224" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "234")
            {
                // For exemption, the `tb3_v_c` and `tb2_x` fields are zeroed and the ceilings go
                // into the `TotalCeiling` boxes instead. An empty column counts as 0. For example,
                // a `TotalCeilingBST` of 1000 and `TotalReductions` of 200 show as "1200". In the
                // non-exemption branch it is the other way round: the ceiling boxes are zeroed and
                // the raw values fill `tb3_v_c` and `tb2_x`.
                if (Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
                {
                    ((frmPart1New13)_cc).part1_tb3_v_c_r.Text = "0";
                    ((frmPart1New13)_cc).part1_tb3_v_c_a.Text = "0";
                    ((frmPart1New13)_cc).part1_tb2_x_r.Text = "0";
                    ((frmPart1New13)_cc).part1_tb2_x_a.Text = "0";

                    ((frmPart1New13)_cc).TotalCeilingBST_r.Text = ((Dt_rsCustomerReturn.Rows[0]["TotalCeilingBST"].ToString() != "" ? Convert.ToInt32(Dt_rsCustomerReturn.Rows[0]["TotalCeilingBST"]) : 0) + (Dt_rsCustomerReturn.Rows[0]["TotalReductions"].ToString() != "" ? Convert.ToInt32(Dt_rsCustomerReturn.Rows[0]["TotalReductions"]) : 0)).ToString();
                    ((frmPart1New13)_cc).TotalCeilingBST_a.Text = ((Dt_rsCustomer.Rows[0]["TotalCeilingBST"].ToString() != "" ? Convert.ToInt32(Dt_rsCustomer.Rows[0]["TotalCeilingBST"]) : 0) + (Dt_rsCustomer.Rows[0]["TotalReductions"].ToString() != "" ? Convert.ToInt32(Dt_rsCustomer.Rows[0]["TotalReductions"]) : 0)).ToString();
                    ((frmPart1New13)_cc).TotalCeilingCST_r.Text = (Dt_rsCustomerReturn.Rows[0]["TotalCeilingCST"].ToString() != "" ? Convert.ToInt32(Dt_rsCustomerReturn.Rows[0]["TotalCeilingCST"]) : 0).ToString();
                    ((frmPart1New13)_cc).TotalCeilingCST_a.Text = (Dt_rsCustomer.Rows[0]["TotalCeilingCST"].ToString() != "" ? Convert.ToInt32(Dt_rsCustomer.Rows[0]["TotalCeilingCST"]) : 0).ToString();
                }
                else
                {
                    ((frmPart1New13)_cc).TotalCeilingBST_r.Text = "0";
                    ((frmPart1New13)_cc).TotalCeilingBST_a.Text = "0";
                    ((frmPart1New13)_cc).TotalCeilingCST_r.Text = "0";
                    ((frmPart1New13)_cc).TotalCeilingCST_a.Text = "0";


                    ((frmPart1New13)_cc).part1_tb3_v_c_r.Text = Dt_rsCustomerReturn.Rows[0]["TotalCeilingCST"] + "";
                    ((frmPart1New13)_cc).part1_tb3_v_c_a.Text = Dt_rsCustomer.Rows[0]["TotalCeilingCST"] + "";
                    ((frmPart1New13)_cc).part1_tb2_x_r.Text = Dt_rsCustomerReturn.Rows[0]["TotalCeilingBST"] + "";
                    ((frmPart1New13)_cc).part1_tb2_x_a.Text = Dt_rsCustomer.Rows[0]["TotalCeilingBST"] + "";
                }
            }
            else
            {
                ((frmPart1New13)_cc).part1_tb3_v_c_r.Text = Dt_rsCustomerReturn.Rows[0]["TotalCeilingCST"] + "";
                ((frmPart1New13)_cc).part1_tb3_v_c_a.Text = Dt_rsCustomer.Rows[0]["TotalCeilingCST"] + "";
                ((frmPart1New13)_cc).part1_tb2_x_r.Text = Dt_rsCustomerReturn.Rows[0]["TotalCeilingBST"] + "";
                ((frmPart1New13)_cc).part1_tb2_x_a.Text = Dt_rsCustomer.Rows[0]["TotalCeilingBST"] + "";
            }
            #endregion

            #region start of sch 1 & 2
            // These totals are summed over every filing period. `a` is the net of sales outside
            // the state, `b2` is the total of the non-BASIC outside-state rows, `c` is the net of
            // sales under 6(3), and `d` is the net of other zero-CST `SALESUS81` rows.
            double a, b2, c, d;
            a = 0;
            b2 = 0;
            c = 0;
            d = 0;
            // With no non-annual periods, all four totals stay 0 and the formulas below use only
            // the customer and return columns.
            if (Dt_rsFillingtype.Rows.Count > 0)
            {
                System.Data.DataTable Dt_rs = new System.Data.DataTable();
                for (int i = 0; i < Dt_rsFillingtype.Rows.Count; i++)
                {
                    // There is one query per period's `cmasterid`, so N periods cost N round trips
                    // for each of the three sales categories.
                    str = "select * from cdetail where Particular='Sales OutSide the State' and cmasterid=@cmasterid";
                    Ds = new System.Data.DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@cmasterid", Dt_rsFillingtype.Rows[i]["cmasterid"]);
                    Da.Fill(Ds, "Dt_rs");
                    Dt_rs = Ds.Tables["Dt_rs"];
                    for (int j = 0; j < Dt_rs.Rows.Count; j++)
                    {
                        // Only the exact sub-entry "BASIC" adds to the total, and any other
                        // sub-entry subtracts. For example, a BASIC row of 1000 and one other row
                        // of 200 give `a` = 800 and `b2` = 200.
                        if (Dt_rs.Rows[j]["SubEntryType"].ToString() == "BASIC")
                        {
                            a = a + Convert.ToDouble(Dt_rs.Rows[j]["NetSalesAmount"]);
                        }
                        else
                        {
                            a = a - Convert.ToDouble(Dt_rs.Rows[j]["NetSalesAmount"]);
                            // `b2` collects only the subtracted rows, and it is later taken off
                            // `GTOBooks` for both the audited and the returned figure.
                            b2 = b2 + Convert.ToDouble(Dt_rs.Rows[j]["NetSalesAmount"]);

                        }
                    }
                }
            }
            if (Dt_rsFillingtype.Rows.Count > 0)
            {
                for (int i = 0; i < Dt_rsFillingtype.Rows.Count; i++)
                {
                    // This repeats the outside-state pass for "Sales U/s 6(3)" rows. Non-BASIC
                    // rows reduce `c`, but unlike `b2` they are not kept anywhere else.
                    str = "select * from cdetail where Particular='Sales U/s 6(3)' and cmasterid=@cmasterid";
                    Ds = new System.Data.DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@cmasterid", Dt_rsFillingtype.Rows[i]["cmasterid"]);
                    Da.Fill(Ds, "Dt_rs");
                    System.Data.DataTable Dt_rs = new System.Data.DataTable();
                    Dt_rs = Ds.Tables["Dt_rs"];
                    for (int j = 0; j < Dt_rs.Rows.Count; j++)
                    {
                        if (Dt_rs.Rows[j]["SubEntryType"].ToString() == "BASIC")
                        {
                            c = c + Convert.ToDouble(Dt_rs.Rows[j]["NetSalesAmount"]);
                        }
                        else
                        {
                            c = c - Convert.ToDouble(Dt_rs.Rows[j]["NetSalesAmount"]);
                        }
                    }
                }
            }

            if (Dt_rsFillingtype.Rows.Count > 0)
            {
                for (int i = 0; i < Dt_rsFillingtype.Rows.Count; i++)
                {
                    // This takes the zero-CST `SALESUS81` rows, leaving out the two particulars
                    // already summed above so that no row is counted twice.
                    str = "select * from cdetail where EntryType='SALESUS81' and  PArticular!='Sales OutSide the State' and PArticular!='Sales U/s 6(3)'  and cstpercentage=0 and cmasterid=@cmasterid";
                    Ds = new System.Data.DataSet();
                    Da = new SqlDataAdapter(str, Con);
                    Da.SelectCommand.Parameters.AddWithValue("@cmasterid", Dt_rsFillingtype.Rows[i]["cmasterid"]);
                    Da.Fill(Ds, "Dt_rs");
                    System.Data.DataTable Dt_rs = new System.Data.DataTable();
                    Dt_rs = Ds.Tables["Dt_rs"];
                    for (int j = 0; j < Dt_rs.Rows.Count; j++)
                    {
                        if (Dt_rs.Rows[j]["SubEntryType"].ToString() == "BASIC")
                        {
                            d = d + Convert.ToDouble(Dt_rs.Rows[j]["NetSalesAmount"]);
                        }
                        else
                        {
                            d = d - Convert.ToDouble(Dt_rs.Rows[j]["NetSalesAmount"]);
                        }
                    }
                }
            }

            double T, r, C, p;
            // `C` first holds the audited `GTOBooks` less `SalesUS81` and `b2`. For example, 10000
            // − 3000 − 200 gives 6800.
            C =Convert.ToDouble( Dt_rsCustomer.Rows[0]["GTOBooks"])-Convert.ToDouble( Dt_rsCustomer.Rows[0]["SalesUS81"])-Convert.ToDouble( b2);
            // `r` adds up the audited OMS sale columns, the three `cdetail` totals and `C`.
            // Continuing the example, OMS columns of 1000 with `a` = 800 and `c` = `d` = 0 give
            // `r` = 8600.
            r = Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesOMSExport"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesOMSInterState"]) +Convert.ToDouble( Dt_rsCustomer.Rows[0]["SalesOMSFreight"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SAlesOMSFormH"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesOMSTransit"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesOMSScheduleA"]) + Convert.ToDouble(Dt_rsCustomer.Rows[0]["SalesOMSHighSea"]) + Convert.ToDouble(a) + Convert.ToDouble(c) + Convert.ToDouble(C) + Convert.ToDouble(d);
            // `T` is the audited `GTOBooks` less `r`, which is 10000 − 8600 = 1400 in the example,
            // and it feeds `part1_tb3_iii_a`.
            T = Convert.ToDouble(Dt_rsCustomer.Rows[0]["GTOBooks"]) - Convert.ToDouble(r);
            // `p` mirrors `C` for the return row, but it subtracts the same `b2` taken from
            // `cdetail`.
            p = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["GTOBooks"]) - Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesUS81"])-Convert.ToDouble( b2);
            // `C` is reused here to hold the return-side sum, which is built the same way as `r`
            // but with `p`.
            C = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesOMSExport"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesOMSInterState"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesOMSFreight"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SAlesOMSFormH"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesOMSTransit"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesOMSScheduleA"]) + Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["SalesOMSHighSea"]) + Convert.ToDouble(a) + Convert.ToDouble(c) + Convert.ToDouble(p) + Convert.ToDouble(d);
            // After this line `r` holds the return-side remainder, so `T` is the audited remainder
            // and `r` is the returned one.
            r = Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["GTOBooks"]) - Convert.ToDouble(C);

            // The CST section is filled only when the `tincst` box set near the top is non-empty.
            // Otherwise all of its fields keep their earlier text.
            if (((frmPart1New13)_cc).tincst.Text != "")
            {
                ((frmPart1New13)_cc).part1_tb3_i_r.Text = Dt_rsCustomerReturn.Rows[0]["GTOBooks"] + "";
                ((frmPart1New13)_cc).part1_tb3_i_a.Text = Dt_rsCustomer.Rows[0]["GTOBooks"] + "";

                // For codes 224 and 234, lines iii and iv come from `scheduleIvpart1cst` instead
                // of the remainders. The CST fields after this branch are filled for every challan
                // code.
                if (Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "224" || Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "234")
                {
                    scheduleIvpart1cst();
                    
                }
                else
                {
                    ((frmPart1New13)_cc).part1_tb3_iii_r.Text = (r - Convert.ToDouble(Dt_rsCustomerReturn.Rows[0]["salesOMSTaxCollected"])).ToString();
                    ((frmPart1New13)_cc).part1_tb3_iii_a.Text = (T - Convert.ToDouble(Dt_rsCustomer.Rows[0]["salesOMSTaxCollected"])).ToString();
                    ((frmPart1New13)_cc).part1_tb3_iv_r.Text = Fun.setValue(Dt_rsCustomerReturn.Rows[0]["SalesUs81TaxCollected"].ToString()).ToString();
                    ((frmPart1New13)_cc).part1_tb3_iv_a.Text = Fun.setValue(Dt_rsCustomer.Rows[0]["SalesUs81TaxCollected"].ToString()).ToString();
                }
                ((frmPart1New13)_cc).part1_tb3_v_a_r.Text = (Fun.setValue(Dt_rsCustomerReturn.Rows[0]["CSTPaidEarlier"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["CSTInterestPaidEarlier"].ToString())).ToString();
                ((frmPart1New13)_cc).part1_tb3_v_a_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["CSTPaidEarlier"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["CSTInterestPaidEarlier"].ToString())).ToString();
                ((frmPart1New13)_cc).part1_tb3_v_b_r.Text = (Fun.setValue(Dt_rsCustomerReturn.Rows[0]["SetoffCFCST"].ToString()) + Fun.setValue(Dt_rsCustomerReturn.Rows[0]["SetoffCFCSTWC"].ToString())).ToString();
                ((frmPart1New13)_cc).part1_tb3_v_b_a.Text = (Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFCST"].ToString()) + Fun.setValue(Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"].ToString())).ToString();
                ((frmPart1New13)_cc).part1_tb3_vi_1_r.Text = Fun.setValue(Dt_rsCustomerReturn.Rows[0]["CSTBF"].ToString()).ToString();
                ((frmPart1New13)_cc).part1_tb3_vi_1_a.Text = Fun.setValue(Dt_rsCustomer.Rows[0]["CSTBF"].ToString()).ToString();
                ((frmPart1New13)_cc).part1_tb3_vi_2_r.Text = Dt_rsCustomerReturn.Rows[0]["CSTRAO"].ToString() ?? "";
                ((frmPart1New13)_cc).part1_tb3_vi_2_a.Text = Dt_rsCustomer.Rows[0]["CSTRAO"].ToString() ?? "";
                ((frmPart1New13)_cc).part1_tb3_vi_3_r.Text = Dt_rsCustomerReturn.Rows[0]["AdHOCSetOffCST"].ToString() ?? "";
                ((frmPart1New13)_cc).part1_tb3_vi_3_a.Text = Dt_rsCustomer.Rows[0]["AdHOCSetOffCST"].ToString() ?? "";
                ((frmPart1New13)_cc).part1_tb3_viii_a_r.Text = Dt_rsCustomerReturn.Rows[0]["CSTInterestAmount"].ToString();
                ((frmPart1New13)_cc).part1_tb3_viii_a_a.Text = Dt_rsCustomer.Rows[0]["CSTInterestAmount"].ToString();
                ((frmPart1New13)_cc).part1_tb3_viii_b_r.Text = Dt_rsCustomerReturn.Rows[0]["CSTPenalty"].ToString();
                ((frmPart1New13)_cc).part1_tb3_viii_b_a.Text = Dt_rsCustomer.Rows[0]["CSTPenalty"].ToString();
                ((frmPart1New13)_cc).part1_tb3_x_r.Text = Dt_rsCustomerReturn.Rows[0]["ExcessCSTCollected"].ToString();
                ((frmPart1New13)_cc).part1_tb3_x_a.Text = Dt_rsCustomer.Rows[0]["ExcessCSTCollected"].ToString();

            }
            #endregion
            #endregion
            #endregion
        }
        #endregion
    }
}
