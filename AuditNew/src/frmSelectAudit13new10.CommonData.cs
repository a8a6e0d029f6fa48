/*
 * Fills the controls of the frmPart1New form held in _cc with data for one customer and year.
 * Identity and CA details come from the row passed in. Return-side figures (cells ending in _r)
 * come from the static table Dt_rsCustomerReturn, and audited figures (cells ending in _a) from
 * Dt_rsCustomer; only row 0 of each is read. The cmaster rows for the customer and year are loaded
 * into the static Dt_rsFillingtype, and every cmasterid found there then drives cdetail queries
 * whose sums feed the CST turnover arithmetic. The shared fields str, Ds and Da are overwritten by
 * each query in turn.
 */
using System;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Data.SqlClient;

namespace AuditNew
{
  public partial class frmSelectAudit13new10 : Form
  {
    /// <summary>
    /// Every table read here needs at least one row, since Rows[0] on an empty table throws
    /// IndexOutOfRangeException. _cc must hold a frmPart1New, or the cast on the first line throws
    /// InvalidCastException.
    /// </summary>
    private void CommonData(DataTable Dt_RsCustomer)
    {
      frmPart1New cc = (frmPart1New) this._cc;
      // These three copies set a first value. tinvat and tincst can be replaced by the fallback
      // chains below; name is not touched again.
      cc.tinvat.Text = Dt_RsCustomer.Rows[0]["TINVAT"].ToString();
      cc.tincst.Text = Dt_RsCustomer.Rows[0]["TINCST"].ToString();
      cc.name.Text = Dt_RsCustomer.Rows[0]["Name"].ToString();
      // Selected_values must convert to an integer. When it is 2 or more and TinVAT is non-empty,
      // TinVAT is used; otherwise VATNo, then BSTNo, is tried. If all three tests fail, tinvat
      // keeps the copy made above.
      if (Convert.ToInt32(this.YearID.Selected_values) >= 2 && !string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["TinVAT"].ToString()))
      {
        cc.tinvat.Text = Dt_RsCustomer.Rows[0]["TinVAT"].ToString();
      }
      else if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["VATNo"].ToString()))
      {
        cc.tinvat.Text = Dt_RsCustomer.Rows[0]["VATNo"].ToString();
      }
      else if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["BSTNo"].ToString()))
      {
        cc.tinvat.Text = Dt_RsCustomer.Rows[0]["BSTNo"].ToString();
      }
      // Same chain for tincst, with CSTNO as the only fallback. Which way this resolves decides
      // later whether the CST block at the end runs.
      if (Convert.ToInt32(this.YearID.Selected_values) >= 2 && !string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["TinCST"].ToString()))
      {
        cc.tincst.Text = Dt_RsCustomer.Rows[0]["TinCST"].ToString();
      }
      else if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["CSTNO"].ToString()))
      {
        cc.tincst.Text = Dt_RsCustomer.Rows[0]["CSTNo"].ToString();
      }
      // The comparison is exact and case-sensitive. On a match only a message is shown,
      // juridiction keeps its earlier text and the method carries on filling the form.
      if (Dt_RsCustomer.Rows[0]["Juridiction"].ToString() == "04-Konkan Bhavan")
        MessageBox.Show("ST Office Juridiction in dealer details is '04-Konkan Bhavan'.& \n & '04-Konkan Bhavan' is not available for Audit.", "RenbeVan's MVAT Audit");
      else
        cc.juridiction.Text = Dt_RsCustomer.Rows[0]["Juridiction"].ToString();
      cc.cafirmname.Text = Dt_RsCustomer.Rows[0]["cafirmname"].ToString();
      cc.caname.Text = Dt_RsCustomer.Rows[0]["caname"].ToString();
      cc.cafirmname.Text = Dt_RsCustomer.Rows[0]["cafirmname"].ToString();
      cc.part1_memberno.Text = Dt_RsCustomer.Rows[0]["MemberShipNo"].ToString();
      // The CA address fields are joined in a fixed order with single spaces, and two spaces after
      // CAAddress1. Empty parts still leave their separators, so the text can hold runs of spaces.
      cc.part1_partneradd.Text = Dt_RsCustomer.Rows[0]["CAAddress"].ToString() + " " + Dt_RsCustomer.Rows[0]["CAAddress1"].ToString() + "  " + Dt_RsCustomer.Rows[0]["CATaluka"].ToString() + " " + Dt_RsCustomer.Rows[0]["CACity"].ToString() + " " + Dt_RsCustomer.Rows[0]["CADistrict"].ToString() + " " + Dt_RsCustomer.Rows[0]["CAState"].ToString() + " " + Dt_RsCustomer.Rows[0]["CAPinCode"].ToString();
      cc.CAEmail.Text = Dt_RsCustomer.Rows[0]["CAEmail"].ToString();
      // The mobile number is preferred; CAPhoneNo is shown only when CAMobileNo is empty or
      // DBNull.
      cc.chart_phone.Text = string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["CAMobileNo"].ToString()) ? Dt_RsCustomer.Rows[0]["CAPhoneNo"].ToString() : Dt_RsCustomer.Rows[0]["CAMobileNo"].ToString();
      // An empty RegNo leaves whatever the control already holds.
      if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["RegNo"].ToString()))
        cc.RegNo.Text = Dt_RsCustomer.Rows[0]["RegNo"].ToString();
      // Only the exact text "Partnership" gives "Partner". Every other value, including empty,
      // gives "Proprietor".
      if (Dt_RsCustomer.Rows[0]["CAConstitution"].ToString() == "Proprietory")
        cc.part1_partnername.Text = "Proprietor";
      else if (Dt_RsCustomer.Rows[0]["CAConstitution"].ToString() == "Partnership")
        cc.part1_partnername.Text = "Partner";
      else
        cc.part1_partnername.Text = "Proprietor";
      // This runs immediately before AuditChallantype is read by the switch below and again at the
      // SetoffBF choice.
      this.CheckMultipleChallanType();
      // Each pair of codes checks one of the five schedule boxes. Any other value checks none of
      // them, and no box is ever cleared here.
      switch (this.AuditChallantype)
      {
        case "221":
        case "231":
          cc.part1_sch1.Checked = true;
          break;
        case "222":
        case "232":
          cc.part1_sch2.Checked = true;
          break;
        case "223":
        case "233":
          cc.part1_sch3.Checked = true;
          break;
        case "224":
        case "234":
          cc.part1_sch4.Checked = true;
          break;
        case "225":
        case "235":
          cc.part1_sch5.Checked = true;
          break;
      }
      // part1_sch6 is checked in addition to any box set by the switch, based on the TinCST column
      // rather than on the tincst text.
      if (!string.IsNullOrEmpty(Dt_RsCustomer.Rows[0]["TinCST"].ToString()))
        cc.part1_sch6.Checked = true;
      // The start year is the first four characters of YearID.Text and the end year the four
      // starting at index 5. For example, "2012-2013" gives 01/04/2012 and 31/03/2013. A shorter
      // text throws ArgumentOutOfRangeException. The strings are parsed with the current culture,
      // so they read as day/month only under a day-first culture.
      cc.fromdate.Value = Convert.ToDateTime("01/04/" + this.YearID.Text.Substring(0, 4));
      cc.todate.Value = Convert.ToDateTime("31/03/" + this.YearID.Text.Substring(5, 4));
      // All seven year-end pickers get the same date as todate.
      cc.part1_1a_todatefy.Value = Convert.ToDateTime("31/03/" + this.YearID.Text.Substring(5, 4));
      cc.part1_1a_todatefy1.Value = Convert.ToDateTime("31/03/" + this.YearID.Text.Substring(5, 4));
      cc.part1_1a_todatefy2.Value = Convert.ToDateTime("31/03/" + this.YearID.Text.Substring(5, 4));
      cc.part1_1b_todatefy3.Value = Convert.ToDateTime("31/03/" + this.YearID.Text.Substring(5, 4));
      cc.part1_1b_todatefy4.Value = Convert.ToDateTime("31/03/" + this.YearID.Text.Substring(5, 4));
      cc.part1_1c_todatefy5.Value = Convert.ToDateTime("31/03/" + this.YearID.Text.Substring(5, 4));
      cc.part1_1c_todatefy6.Value = Convert.ToDateTime("31/03/" + this.YearID.Text.Substring(5, 4));
      frmSelectAudit13new10 selectAudit13new10 = this;
      // Annual filings are excluded and only rows marked Consider=1 are kept. The frequency is
      // taken from the first row alone; with no such row part1_2a_1 is left unchanged.
      selectAudit13new10.str = "select fillingtype,cmasterid from cmaster where customercode=@CustomerCode and yearid= @YearID and fillingtype not like 'Annual%' and Consider=1";
      this.Ds = new DataSet();
      // Ds and Da are fresh objects on the shared Con. SqlDataAdapter.Fill opens the connection if
      // it is closed and closes it again afterwards.
      this.Da = new SqlDataAdapter(this.str, this.Con);
      this.Da.SelectCommand.Parameters.AddWithValue("@CustomerCode", Dt_RsCustomer.Rows[0]["CustomerCode"]);
      // CustomerCode comes from the parameter row, but YearID comes from the static Dt_rsCustomer
      // row.
      this.Da.SelectCommand.Parameters.AddWithValue("@YearID", Dt_rsCustomer.Rows[0]["YearID"]);
      this.Da.Fill(this.Ds, "Dt_rsfilingtype");
      // The table is kept in a static field because the three cdetail loops below iterate over its
      // cmasterid values.
      frmSelectAudit13new10.Dt_rsFillingtype = this.Ds.Tables["Dt_rsfilingtype"];
      // Both sides are upper-cased, so the match ignores case. "Six Monthly" is displayed as
      // "Six-monthly", and any other filing type leaves part1_2a_1 as it was.
      if (frmSelectAudit13new10.Dt_rsFillingtype.Rows.Count > 0 && frmSelectAudit13new10.Dt_rsFillingtype.Rows[0]["fillingtype"].ToString().ToUpper() == "monthly".ToUpper())
        cc.part1_2a_1.Text = "Monthly";
      if (frmSelectAudit13new10.Dt_rsFillingtype.Rows.Count > 0 && frmSelectAudit13new10.Dt_rsFillingtype.Rows[0]["fillingtype"].ToString().ToUpper() == "Quarterly".ToUpper())
        cc.part1_2a_1.Text = "Quarterly";
      if (frmSelectAudit13new10.Dt_rsFillingtype.Rows.Count > 0 && frmSelectAudit13new10.Dt_rsFillingtype.Rows[0]["fillingtype"].ToString().ToUpper() == "Six Monthly".ToUpper())
        cc.part1_2a_1.Text = "Six-monthly";
      cc.yearid.Text = Dt_rsCustomer.Rows[0]["yearid"].ToString();
      // The round trip through double strips leading zeros, for example "00125" becomes "125". A
      // non-numeric code throws FormatException.
      cc.customercode.Text = Convert.ToDouble(Dt_rsCustomer.Rows[0]["CustomerCode"].ToString()).ToString();
      // From here on each figure is computed twice with the same formula, once from the return row
      // and once from the audited row. The summed values pass through this.Fun.setValue first.
      cc.part1_tb2_i_r.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GTOBooks"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["MedicineMargin"].ToString())).ToString();
      cc.part1_tb2_i_a.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GTOBooks"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["MedicineMargin"].ToString())).ToString();
      cc.part1_tb2_v_r.Text = Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["ExcessTaxCollected"].ToString()).ToString();
      cc.part1_tb2_v_a.Text = Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ExcessTaxCollected"].ToString()).ToString();
      cc.part1_tb2_vi_a_r.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["Setoff"].ToString()) - this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetOFFRestriction535"].ToString())).ToString();
      cc.part1_tb2_vi_a_a.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["Setoff"].ToString()) - this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetOFFRestriction535"].ToString())).ToString();
      cc.part1_tb2_vi_b_r.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATpaidEarlier"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATpaidEarlierWC"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATRAO"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATRAOWC"].ToString())).ToString();
      cc.part1_tb2_vi_b_a.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATpaidEarlier"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATpaidEarlierWC"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATRAO"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATRAOWC"].ToString())).ToString();
      cc.part1_tb2_vi_c_r.Text = Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TDS"].ToString()).ToString();
      cc.part1_tb2_vi_c_a.Text = Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TDS"].ToString()).ToString();
      // Only these two codes take the SetoffBFWC column; every other code, including an empty one,
      // takes SetOffBF.
      if (this.AuditChallantype == "223" || this.AuditChallantype == "233")
      {
        cc.part1_tb2_vi_d1_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffBFWC"].ToString();
        cc.part1_tb2_vi_d1_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffBFWC"].ToString();
      }
      else
      {
        cc.part1_tb2_vi_d1_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetOffBF"].ToString();
        cc.part1_tb2_vi_d1_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetOffBF"].ToString();
      }
      // Convert.ToInt32 rounds a fractional value, and DBNull throws InvalidCastException. A
      // positive value is shown with a leading minus (500 gives "-500"); a negative one through
      // setValue as its absolute value (-300 gives "300"). Zero leaves both the cell and the label
      // unchanged.
      if (Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) > 0)
      {
        cc.part1_tb2_vi_d4_a.Text = "-" + frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"].ToString();
        cc.part1_tb2_vi_d_4.Text = "Adj Prev Ret";
      }
      else if (Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"]) < 0)
      {
        cc.part1_tb2_vi_d4_a.Text = Math.Abs(this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffPrevAdjustedWC"].ToString())).ToString();
        cc.part1_tb2_vi_d_4.Text = "Adj Prev Ret";
      }
      // Same rule for the return cell. The shared label is set if either side is non-zero.
      if (Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"]) > 0)
      {
        cc.part1_tb2_vi_d4_r.Text = "-" + frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"].ToString();
        cc.part1_tb2_vi_d_4.Text = "Adj Prev Ret";
      }
      else if (Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"]) < 0)
      {
        cc.part1_tb2_vi_d4_r.Text = Math.Abs(this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffPrevAdjustedWC"].ToString())).ToString();
        cc.part1_tb2_vi_d_4.Text = "Adj Prev Ret";
      }
      // Each of these pairs adds the plain column to its WC counterpart after setValue, for both
      // the return and the audited row.
      cc.part1_tb2_vi_d2_r.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetOffETPaid"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffETPaidWC"].ToString())).ToString();
      cc.part1_tb2_vi_d2_a.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetOffETPaid"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffETPaidWC"].ToString())).ToString();
      cc.part1_tb2_viii_1_r.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["setOFFETPayable"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffETPayableWC"].ToString())).ToString();
      cc.part1_tb2_viii_1_a.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["setOFFETPayable"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffETPayableWC"].ToString())).ToString();
      cc.part1_tb2_viii_2_r.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["AdHocSetOFF"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["AdHocSetoffWC"].ToString())).ToString();
      cc.part1_tb2_viii_2_a.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["AdHocSetOFF"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["AdHocSetoffWC"].ToString())).ToString();
      cc.part1_tb2_xi_r.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCFCST"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCFCSTWC"].ToString())).ToString();
      cc.part1_tb2_xi_a.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCFCST"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"].ToString())).ToString();
      // The sum is written only when either part is positive. The sum is then re-parsed from the
      // text and given a minus sign: SetoffCF 1000 plus SetoffCFWC 250 gives "1250", then "-1250".
      // If both parts are zero or negative, the cell is left unchanged.
      if (Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCF"]) > 0 || Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCFWC"]) > 0)
      {
        cc.part1_tb2_xv_a.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCF"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCFWC"].ToString())).ToString();
        cc.part1_tb2_xv_a.Text = "-" + Convert.ToDouble(cc.part1_tb2_xv_a.Text).ToString();
      }
      if (Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCF"]) > 0 || Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCFWC"]) > 0)
      {
        cc.part1_tb2_xv_r.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCF"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCFWC"].ToString())).ToString();
        cc.part1_tb2_xv_r.Text = "-" + Convert.ToDouble(cc.part1_tb2_xv_r.Text).ToString();
      }
      // Interest combines the plain and WC amounts in the same way as the set-off pairs above.
      cc.part1_tb2_xii_i_r.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATInterestAmount"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["VATInterestAmountWC"].ToString())).ToString();
      cc.part1_tb2_xii_i_a.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATInterestAmount"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["VATInterestAmountWC"].ToString())).ToString();
      // The test uses ChallanType from the audited row, not AuditChallantype. For codes other than
      // 224 and 234 the raw ceilings go straight into the part1 cells and the TotalCeiling cells
      // are not touched.
      if (!(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "224") && !(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "234"))
      {
        cc.part1_tb3_v_c_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalCeilingCST"].ToString();
        cc.part1_tb3_v_c_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalCeilingCST"].ToString();
        cc.part1_tb2_x_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalCeilingBST"].ToString();
        cc.part1_tb2_x_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalCeilingBST"].ToString();
      }
      else if (frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["EODType"].ToString() == "Exemption")
      {
        cc.part1_tb3_v_c_r.Text = "0";
        cc.part1_tb3_v_c_a.Text = "0";
        cc.part1_tb2_x_r.Text = "0";
        cc.part1_tb2_x_a.Text = "0";
        // Empty values count as 0 before TotalCeilingBST and TotalReductions are added: 4000 and
        // 600 give "4600". The part1 ceiling cells are forced to "0" in this branch.
        cc.TotalCeilingBST_r.Text = ((frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalCeilingBST"].ToString() != "" ? Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalCeilingBST"]) : 0) + (frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalReductions"].ToString() != "" ? Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalReductions"]) : 0)).ToString();
        cc.TotalCeilingBST_a.Text = ((frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalCeilingBST"].ToString() != "" ? Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalCeilingBST"]) : 0) + (frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalReductions"].ToString() != "" ? Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalReductions"]) : 0)).ToString();
        cc.TotalCeilingCST_r.Text = (frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalCeilingCST"].ToString() != "" ? Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalCeilingCST"]) : 0).ToString();
        cc.TotalCeilingCST_a.Text = (frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalCeilingCST"].ToString() != "" ? Convert.ToInt32(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalCeilingCST"]) : 0).ToString();
      }
      else
      {
        // For 224 or 234 without the Exemption EOD type, the TotalCeiling cells are zeroed and the
        // raw ceilings are copied as in the first branch.
        cc.TotalCeilingBST_r.Text = "0";
        cc.TotalCeilingBST_a.Text = "0";
        cc.TotalCeilingCST_r.Text = "0";
        cc.TotalCeilingCST_a.Text = "0";
        cc.part1_tb3_v_c_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalCeilingCST"].ToString();
        cc.part1_tb3_v_c_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalCeilingCST"].ToString();
        cc.part1_tb2_x_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["TotalCeilingBST"].ToString();
        cc.part1_tb2_x_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["TotalCeilingBST"].ToString();
      }
      // The accumulators sum over every cmasterid, not per filing. The same totals are then used
      // for both the return and the audited calculation.
      double val1 = 0.0;
      double val2 = 0.0;
      double val3 = 0.0;
      double val4 = 0.0;
      if (frmSelectAudit13new10.Dt_rsFillingtype.Rows.Count > 0)
      {
        DataTable dataTable = new DataTable();
        // One query per cmasterid. Rows with SubEntryType BASIC add to val1, and all other rows
        // subtract from val1 and add to val2. For example, BASIC 10000 and one other row of 1500
        // give val1 8500 and val2 1500.
        for (int index = 0; index < frmSelectAudit13new10.Dt_rsFillingtype.Rows.Count; ++index)
        {
          this.str = "select * from cdetail where Particular='Sales OutSide the State' and cmasterid=@cmasterid";
          this.Ds = new DataSet();
          this.Da = new SqlDataAdapter(this.str, this.Con);
          this.Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmSelectAudit13new10.Dt_rsFillingtype.Rows[index]["cmasterid"]);
          this.Da.Fill(this.Ds, "Dt_rs");
          // Each iteration replaces dataTable with the new result, so the empty table created
          // above is never read.
          dataTable = this.Ds.Tables["Dt_rs"];
          for (int i = 0; i < dataTable.Rows.Count; ++i)
          {
            if (dataTable.Rows[i]["SubEntryType"].ToString() == "BASIC")
            {
              val1 += Convert.ToDouble(dataTable.Rows[i]["NetSalesAmount"]);
            }
            else
            {
              val1 -= Convert.ToDouble(dataTable.Rows[i]["NetSalesAmount"]);
              val2 += Convert.ToDouble(dataTable.Rows[i]["NetSalesAmount"]);
            }
          }
        }
      }
      if (frmSelectAudit13new10.Dt_rsFillingtype.Rows.Count > 0)
      {
        for (int index1 = 0; index1 < frmSelectAudit13new10.Dt_rsFillingtype.Rows.Count; ++index1)
        {
          // val3 is the net of BASIC rows minus all other rows for this particular; no second
          // total is kept.
          this.str = "select * from cdetail where Particular='Sales U/s 6(3)' and cmasterid=@cmasterid";
          this.Ds = new DataSet();
          this.Da = new SqlDataAdapter(this.str, this.Con);
          this.Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmSelectAudit13new10.Dt_rsFillingtype.Rows[index1]["cmasterid"]);
          this.Da.Fill(this.Ds, "Dt_rs");
          DataTable table = this.Ds.Tables["Dt_rs"];
          for (int index2 = 0; index2 < table.Rows.Count; ++index2)
          {
            if (table.Rows[index2]["SubEntryType"].ToString() == "BASIC")
              val3 += Convert.ToDouble(table.Rows[index2]["NetSalesAmount"]);
            else
              val3 -= Convert.ToDouble(table.Rows[index2]["NetSalesAmount"]);
          }
        }
      }
      if (frmSelectAudit13new10.Dt_rsFillingtype.Rows.Count > 0)
      {
        for (int index1 = 0; index1 < frmSelectAudit13new10.Dt_rsFillingtype.Rows.Count; ++index1)
        {
          // val4 nets the SALESUS81 rows at zero CST percentage, leaving out the two particulars
          // already summed into val1 and val3, so no row is counted twice.
          this.str = "select * from cdetail where EntryType='SALESUS81' and  PArticular!='Sales OutSide the State' and PArticular!='Sales U/s 6(3)'  and cstpercentage=0 and cmasterid=@cmasterid";
          this.Ds = new DataSet();
          this.Da = new SqlDataAdapter(this.str, this.Con);
          this.Da.SelectCommand.Parameters.AddWithValue("@cmasterid", frmSelectAudit13new10.Dt_rsFillingtype.Rows[index1]["cmasterid"]);
          this.Da.Fill(this.Ds, "Dt_rs");
          DataTable table = this.Ds.Tables["Dt_rs"];
          for (int index2 = 0; index2 < table.Rows.Count; ++index2)
          {
            if (table.Rows[index2]["SubEntryType"].ToString() == "BASIC")
              val4 += Convert.ToDouble(table.Rows[index2]["NetSalesAmount"]);
            else
              val4 -= Convert.ToDouble(table.Rows[index2]["NetSalesAmount"]);
          }
        }
      }
      // num1 starts from GTOBooks, so num3 reduces to SalesUS81 + val2 minus the SalesOMS columns,
      // val1, val3 and val4. For example, GTOBooks 100000, SalesUS81 20000 and val2 1500 give num1
      // 78500. SalesOMS columns totalling 5000, val1 8500, val3 2000 and val4 1000 then give num2
      // 95000 and num3 5000.
      double num1 = Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GTOBooks"]) - Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUS81"]) - val2;
      double num2 = Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesOMSExport"]) + Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesOMSInterState"]) + Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesOMSFreight"]) + Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SAlesOMSFormH"]) + Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesOMSTransit"]) + Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesOMSScheduleA"]) + Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesOMSHighSea"]) + val1 + val3 + num1 + val4;
      double num3 = Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GTOBooks"]) - num2;
      double num4 = Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GTOBooks"]) - Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUS81"]) - val2;
      // The return-side total takes num4, the return row's own base, with the val sums.
      double num5 = Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesOMSExport"]) + Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesOMSInterState"]) + Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesOMSFreight"]) + Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SAlesOMSFormH"]) + Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesOMSTransit"]) + Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesOMSScheduleA"]) + Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesOMSHighSea"]) + val1 + val3 + num4 + val4;
      // num6 is the return-side counterpart of num3.
      double num6 = Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GTOBooks"]) - num5;
      // This block is skipped entirely when both tincst fallbacks left the control empty, so none
      // of the CST cells below are written.
      if (cc.tincst.Text != "")
      {
        cc.part1_tb3_i_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["GTOBooks"].ToString();
        cc.part1_tb3_i_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["GTOBooks"].ToString();
        if (frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "224" || frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ChallanType"].ToString() == "234")
        {
          // For codes 224 and 234 the iii and iv cells are not set in this method.
          this.scheduleIvpart1cst();
        }
        else
        {
          // Turnover left after deducting num5 (num2 for the audited cell) and the tax collected.
          cc.part1_tb3_iii_r.Text = (num6 - Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["salesOMSTaxCollected"])).ToString();
          cc.part1_tb3_iii_a.Text = (num3 - Convert.ToDouble(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["salesOMSTaxCollected"])).ToString();
          // The SalesUs81Tax values pass through setValue before display.
          cc.part1_tb3_iv_r.Text = this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SalesUs81Tax"].ToString()).ToString();
          cc.part1_tb3_iv_a.Text = this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SalesUs81Tax"].ToString()).ToString();
        }
        // These cells copy the column text unchanged, so DBNull shows as an empty string.
        cc.part1_tb3_v_a_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTPaidEarlier"].ToString();
        cc.part1_tb3_v_a_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTPaidEarlier"].ToString();
        // This is the same sum that fills part1_tb2_xi above, shown again in the CST table.
        cc.part1_tb3_v_b_r.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCFCST"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["SetoffCFCSTWC"].ToString())).ToString();
        cc.part1_tb3_v_b_a.Text = (this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCFCST"].ToString()) + this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["SetoffCFCSTWC"].ToString())).ToString();
        // Only CSTBF goes through setValue; the remaining CST cells below are raw copies.
        cc.part1_tb3_vi_1_r.Text = this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTBF"].ToString()).ToString();
        cc.part1_tb3_vi_1_a.Text = this.Fun.setValue(frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTBF"].ToString()).ToString();
        cc.part1_tb3_vi_2_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTRAO"].ToString();
        cc.part1_tb3_vi_2_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTRAO"].ToString();
        cc.part1_tb3_vi_3_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["AdHOCSetOffCST"].ToString();
        cc.part1_tb3_vi_3_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["AdHOCSetOffCST"].ToString();
        cc.part1_tb3_viii_a_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTInterestAmount"].ToString();
        cc.part1_tb3_viii_a_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTInterestAmount"].ToString();
        cc.part1_tb3_viii_b_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["CSTPenalty"].ToString();
        cc.part1_tb3_viii_b_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["CSTPenalty"].ToString();
        cc.part1_tb3_x_r.Text = frmSelectAudit13new10.Dt_rsCustomerReturn.Rows[0]["ExcessCSTCollected"].ToString();
        cc.part1_tb3_x_a.Text = frmSelectAudit13new10.Dt_rsCustomer.Rows[0]["ExcessCSTCollected"].ToString();
      }
    }
  }
}
