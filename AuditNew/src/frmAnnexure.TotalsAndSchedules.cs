/*
 * Computes footer totals for the annexure grids on this form and writes payment, AnnexureRAO and
 * TDS sums into the audit's Part1, scheduleI and scheduleII rows. The SetTotal methods walk
 * form-level tables (rsAPayment, rsRAO, rsTDS, rsAnnD, rsAnnH, rsAnnI) and add each row's amounts
 * onto the text already in the dbtxt boxes. Because of that, the boxes must hold a starting value
 * before a call. updateSchedule1 and updateSchedule2 instead query the database again for the
 * audit id in frmPart1.Audit13newid, through the form's shared Con connection and its Ds and Da
 * fields, which each query replaces. Fun.setValue turns cell and box text into the numbers used in
 * all the arithmetic.
 */
#region Using Directives
using System;
using AuditNew.Interfaces;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
#endregion

namespace AuditNew
{
	/// <summary>
	/// Class handles Annexure Details Summary Footer Section
	/// </summary>
	public partial class frmAnnexure:Form,Itest{
		/// <summary>
		/// Sets total for the textbox for VAT and CST
		/// </summary>
		/// <Date>05/02/2016</Date>
		/// <param name="strEntryType">Holds the VAT or CST Value</param>
		private void SetTotals(string strEntryType){
			// Each call adds to whatever the boxes already show. With dbtxt_0 at 0 and two
			// matching rows whose TaxPaidAmount reads as 50 and 25, dbtxt_0 goes 0, then 50, then
			// 75, so any value already in a box becomes part of the total unless the caller resets
			// it first. With no matching rows the boxes keep their text.
			int i;

			DataRow[] row1;

			// VAT takes every payment whose type is not CST, so any other payment type counts
			// toward the VAT boxes. Any strEntryType other than VAT selects the CST rows.
			if(strEntryType=="VAT"){
				row1=rsAPayment.Select("PaymentType <> 'CST'");
			}else{
				row1=rsAPayment.Select("PaymentType = 'CST'");
			}

			if(row1.Length>0){
				for(i=0;i<row1.Length;i++){
					// The cell's text form is written back into both columns of the selected row,
					// so rsAPayment itself is changed before the sums are taken.
					row1[i]["InterestPaid"]=Convert.ToString(row1[i]["InterestPaid"].ToString()==null?"0":row1[i]["InterestPaid"].ToString());
					row1[i]["TaxPaidAmount"]=Convert.ToString(row1[i]["TaxPaidAmount"].ToString()==null?"0":row1[i]["TaxPaidAmount"].ToString());
					// Only the exact strings VAT and CST update boxes; any other value selects the
					// CST rows but writes to no box.
					if(strEntryType=="VAT"){
						dbtxt_0.Text=(Fun.setValue(dbtxt_0.Text) + Fun.setValue(row1[i]["TaxPaidAmount"].ToString())).ToString();
						dbtxt_1.Text=(Fun.setValue(dbtxt_1.Text) + Fun.setValue(row1[i]["InterestPaid"].ToString())).ToString();
					}
					if(strEntryType=="CST"){
						dbtxt_4.Text=(Fun.setValue(dbtxt_4.Text) + Fun.setValue(row1[i]["TaxPaidAmount"].ToString())).ToString();
						dbtxt_5.Text=(Fun.setValue(dbtxt_5.Text) + Fun.setValue(row1[i]["InterestPaid"].ToString())).ToString();
					}
				}
			}
		}
		/// <summary>
		/// Sets total for the textbox for Non Satisfaction of Conditions RAO VAT and CST
		/// </summary>
		/// <Date>05/02/2016</Date>
		/// <param name="strEntryType">Holds the VATRAO or CSTRAO Value</param>
		private void SetTotalsRAO(string strEntryType){
			// Uses the same add-onto-current-text pattern as SetTotals, summing Amount into
			// dbtxt_3 for VATRAO and into dbtxt_7 for CSTRAO. An empty selection leaves both boxes
			// untouched.
			int i;
			DataRow[] row1;

			// VATRAO takes every entry that is not CSTRAO, which is the same condition
			// updateSchedule1 and updateSchedule2 use in their SQL.
			if(strEntryType=="VATRAO")
				row1=rsRAO.Select("EntryType <> 'CSTRAO'");
			else
				row1=rsRAO.Select("EntryType = 'CSTRAO'");

			if(row1.Length>0){
				for(i=0;i<row1.Length;i++){
					if(strEntryType=="VATRAO")
						dbtxt_3.Text=(Fun.setValue(dbtxt_3.Text) + Fun.setValue(row1[i]["Amount"].ToString())).ToString();

					if(strEntryType=="CSTRAO")
						dbtxt_7.Text=(Fun.setValue(dbtxt_7.Text) + Fun.setValue(row1[i]["Amount"].ToString())).ToString();
				}
			}
		}
		/// <summary>
		/// Sets total for the textbox of TDS (AnnexureTDS)
		/// </summary>
		/// <Date>05/02/2016</Date>
		private void SetTotalsTDS(){
			
			// An empty table forces the box to 0. With rows, the sum starts from the box's current
			// text, so any value already there is included in the total.
			if(rsTDS.Rows.Count>0){
				for(int i=0;i<rsTDS.Rows.Count;i++){
					dbtxt_8.Text=(Fun.setValue(dbtxt_8.Text) + Fun.setValue(rsTDS.Rows[i]["TDSAmount"].ToString())).ToString();
				}
			}else{
				dbtxt_8.Text = "0";
			}
		}
		/// <summary>
		/// Sets total for the textbox of Annexure D
		/// </summary>
		/// <Date>05/02/2016</Date>
		private void SetTotalAnnexureD(){
			// Keeps five running totals, one per column, each added onto its own box's current
			// text. An empty table sets all five boxes to 0.
			if(rsAnnD.Rows.Count>0){
				for(int i=0;i<rsAnnD.Rows.Count;i++){
					dbtxt_9.Text = (Fun.setValue(dbtxt_9.Text) + Fun.setValue(rsAnnD.Rows[i]["TDSMadeAmt"].ToString())).ToString();
					dbtxt_10.Text =(Fun.setValue(dbtxt_10.Text) + Fun.setValue(rsAnnD.Rows[i]["TaxToBeDeducted"].ToString())).ToString() ;
					dbtxt_11.Text =(Fun.setValue(dbtxt_11.Text) + Fun.setValue(rsAnnD.Rows[i]["TaxDeducted"].ToString())).ToString();
					dbtxt_12.Text = (Fun.setValue(dbtxt_12.Text) + Fun.setValue(rsAnnD.Rows[i]["InterestPayable"].ToString())).ToString();
					dbtxt_13.Text = (Fun.setValue(dbtxt_13.Text) + Fun.setValue(rsAnnD.Rows[i]["AmountPaid"].ToString())).ToString();
				}
			}else{
				dbtxt_9.Text = "0";
				dbtxt_10.Text = "0";
				dbtxt_11.Text = "0";
				dbtxt_12.Text = "0";
				dbtxt_13.Text = "0";
			}
		}
		/// <summary>
		/// Sets total for the textbox of Annexure H
		/// </summary>
		/// <Date>05/02/2016</Date>
		private void SetTotalAnnexureH(){
			// Only dbtxt_16 and dbtxt_18 are summed. dbtxt_17 and dbtxt_19 are set only in the
			// empty case, to 0, and otherwise keep their text.
			if(rsAnnH.Rows.Count>0){
				for(int i=0;i<rsAnnH.Rows.Count;i++){ 
					dbtxt_16.Text = (Fun.setValue(dbtxt_16.Text) + Fun.setValue(rsAnnH.Rows[i]["TaxableAmount"].ToString())).ToString();
					dbtxt_18.Text =(Fun.setValue(dbtxt_18.Text)+ Fun.setValue(rsAnnH.Rows[i]["TaxAmountCo8"].ToString())).ToString();
				}
			}else{
				dbtxt_16.Text = "0";
				dbtxt_17.Text = "0";
				dbtxt_18.Text = "0";
				dbtxt_19.Text = "0"; 
			}
		}
		/// <summary>
		/// Sets total for the textbox of Annexure I
		/// </summary>
		/// <Date>05/02/2016</Date>
		private void SetTotalAnnexureI(){
			// The four columns map in order to dbtxt_20 through dbtxt_23, and an empty table sets
			// all four to 0.
			if(rsAnnI.Rows.Count>0){
				for(int i=0;i<rsAnnI.Rows.Count;i++){
					dbtxt_20.Text =(Fun.setValue(dbtxt_20.Text) + Fun.setValue(rsAnnI.Rows[i]["TaxableAmount"].ToString())).ToString();
					dbtxt_21.Text =(Fun.setValue(dbtxt_21.Text) + Fun.setValue(rsAnnI.Rows[i]["TaxAmount"].ToString())).ToString();
					dbtxt_22.Text =(Fun.setValue(dbtxt_22.Text) + Fun.setValue(rsAnnI.Rows[i]["TaxAmountCo8"].ToString())).ToString();
					dbtxt_23.Text =(Fun.setValue(dbtxt_23.Text) + Fun.setValue(rsAnnI.Rows[i]["DifferentialTax"].ToString())).ToString();
				}
			}else{
				dbtxt_20.Text = "0";
				dbtxt_21.Text = "0";
				dbtxt_22.Text = "0";
				dbtxt_23.Text = "0";
			}
		}
		/// <summary>
		/// Updates Schedule 1
		/// </summary>
		/// <Date>05/02/2016</Date>
		private void updateSchedule1(){
			// Works in two rounds. First, the TDS-linked Part1 fields are rebalanced from the
			// AnnexureTDS sum and written back. Then the scheduleI payment and AnnexureRAO fields
			// are overwritten from fresh sums. The local rsRAO and rsTDS hide the form fields of
			// the same names, so the tables used by SetTotalsRAO and SetTotalsTDS are neither read
			// nor changed here.
			string sqlString;
			DataTable rsSchedule = new DataTable();
			DataTable rsPayment = new DataTable();
			DataTable rsRAO = new DataTable();
			DataTable rspart1 = new DataTable();
			DataTable rsTDS = new DataTable();

			sqlString = "SELECT part1_tb2_vi_c_r, part1_tb2_vi_c_a,part1_tb2_vii_r, part1_tb2_vii_a,part1_tb2_ix_r,part1_tb2_ix_a,";
			sqlString = sqlString + " part1_tb2_xii_b_r, part1_tb2_xii_b_a,part1_tb2_xiii_r, part1_tb2_xiii_a";
			// The audit id passes through Convert.ToInt64, so only a number is placed into the
			// query text.
			sqlString = sqlString + " FROM Part1 WHERE Auditid ="+ Convert.ToInt64(frmPart1.Audit13newid);
			Ds = new DataSet();
			Da =new SqlDataAdapter(sqlString,Con);
			Da.Fill(Ds,"rspart1");
			rspart1 = Ds.Tables["rspart1"];

			// An aggregate with no GROUP BY returns one row even when no AnnexureTDS rows match,
			// with TDSAmount NULL in that case. So rsTDS holds a row whenever the query succeeds.
			sqlString = "SELECT  sum(TDSAmount) AS TDSAmount From AnnexureTDS WHERE Auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
			Ds = new DataSet();
			Da = new SqlDataAdapter(sqlString, Con);
			Da.Fill(Ds, "rsTDS");
			rsTDS = Ds.Tables["rsTDS"];

			if(rspart1.Rows.Count>0){ 
				rspart1.Rows[0]["part1_tb2_vii_r"] = Convert.ToString((rspart1.Rows[0]["part1_tb2_vii_r"].ToString()==null?"0":rspart1.Rows[0]["part1_tb2_vii_r"].ToString()));
				rspart1.Rows[0]["part1_tb2_vii_a"] =  Convert.ToString((rspart1.Rows[0]["part1_tb2_vii_a"].ToString()==null?"0":rspart1.Rows[0]["part1_tb2_vii_a"].ToString()));

				rspart1.Rows[0]["part1_tb2_ix_r"] = Convert.ToString((rspart1.Rows[0]["part1_tb2_ix_r"].ToString()==null?"0":rspart1.Rows[0]["part1_tb2_ix_r"].ToString()));
				rspart1.Rows[0]["part1_tb2_ix_a"] = Convert.ToString((rspart1.Rows[0]["part1_tb2_ix_a"].ToString()==null?"0":rspart1.Rows[0]["part1_tb2_ix_a"].ToString()));

				rspart1.Rows[0]["part1_tb2_xii_b_r"] =  Convert.ToString((rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()==null?"0":rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()));
				rspart1.Rows[0]["part1_tb2_xii_b_a"] =  Convert.ToString((rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()==null?"0":rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()));

				rspart1.Rows[0]["part1_tb2_xiii_r"] =  Convert.ToString((rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()==null?"0":rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()));
				rspart1.Rows[0]["part1_tb2_xiii_a"] =  Convert.ToString((rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()==null?"0":rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()));


				// The next steps swap the old TDS figure for the new one in the dependent fields.
				// First the stored vi_c values are backed out: taken off vii and added back to ix,
				// xii_b and xiii. Then vi_c is replaced by the new sum and applied the opposite
				// way. Example: vi_c_r 100, vii_r 1000, ix_r 500 and a new sum of 150 give vii_r
				// 900 then 1050, and ix_r 600 then 450.
				if(rsTDS.Rows.Count>0){ 
					rspart1.Rows[0]["part1_tb2_vi_c_r"] = Convert.ToString((rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString()==null?"0":rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString()));
					rspart1.Rows[0]["part1_tb2_vi_c_a"] =  Convert.ToString((rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString()==null?"0":rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString()));

					rspart1.Rows[0]["part1_tb2_vii_r"] =  (Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
					rspart1.Rows[0]["part1_tb2_vii_a"] =  (Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

					rspart1.Rows[0]["part1_tb2_ix_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
					rspart1.Rows[0]["part1_tb2_ix_a"] =  (Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

					rspart1.Rows[0]["part1_tb2_xii_b_r"] =  (Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
					rspart1.Rows[0]["part1_tb2_xii_b_a"] =  (Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

					rspart1.Rows[0]["part1_tb2_xiii_r"] =  (Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
					rspart1.Rows[0]["part1_tb2_xiii_a"] =  (Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

					// This overwrite must come after the backing-out steps above, which still need
					// the old vi_c values. Moved earlier, it would back out the new sum instead,
					// and vii, ix, xii_b and xiii would end up shifted by the wrong amount.
					rspart1.Rows[0]["part1_tb2_vi_c_r"] = Fun.setValue(rsTDS.Rows[0]["TDSAmount"].ToString());
					rspart1.Rows[0]["part1_tb2_vi_c_a"] = Fun.setValue(rsTDS.Rows[0]["TDSAmount"].ToString());

					rspart1.Rows[0]["part1_tb2_vii_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_r"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
					rspart1.Rows[0]["part1_tb2_vii_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_vii_a"].ToString()) + Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

					rspart1.Rows[0]["part1_tb2_ix_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
					rspart1.Rows[0]["part1_tb2_ix_a"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_ix_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

					rspart1.Rows[0]["part1_tb2_xii_b_r"] =  (Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
					rspart1.Rows[0]["part1_tb2_xii_b_a"] =  (Fun.setValue(rspart1.Rows[0]["part1_tb2_xii_b_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();

					rspart1.Rows[0]["part1_tb2_xiii_r"] = (Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_r"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_r"].ToString())).ToString();
					rspart1.Rows[0]["part1_tb2_xiii_a"] =  (Fun.setValue(rspart1.Rows[0]["part1_tb2_xiii_a"].ToString()) - Fun.setValue(rspart1.Rows[0]["part1_tb2_vi_c_a"].ToString())).ToString();
				}

				// The values go in as parameters, and only the numeric audit id is joined into the
				// text. All ten fields are written, including the vi_c pair, which now holds the
				// new TDS sum.
				sqlString = "UPDATE Part1 SET part1_tb2_vii_r=@vii_r, part1_tb2_vii_a=@vii_a,part1_tb2_ix_r=@ix_r,part1_tb2_ix_a=@ix_a,part1_tb2_xii_b_r=@xii_b_r,part1_tb2_xii_b_a=@xii_b_a,part1_tb2_xiii_r=@xiii_r,part1_tb2_xiii_a=@xiii_a,part1_tb2_vi_c_r=@vi_c_r,part1_tb2_vi_c_a=@vi_c_a where auditid ="+ Convert.ToInt64(frmPart1.Audit13newid);
				// The connection is opened here only if it is closed. ExecuteReader runs the
				// UPDATE, and Close releases the connection right after.
				if(Con.State == System.Data.ConnectionState.Closed){ Con.Open(); }
				SqlCommand cmdtext = new SqlCommand(sqlString,Con);
				cmdtext.Parameters.AddWithValue("@vii_r", rspart1.Rows[0]["part1_tb2_vii_r"]);
				cmdtext.Parameters.AddWithValue("@vii_a", rspart1.Rows[0]["part1_tb2_vii_a"]);
				cmdtext.Parameters.AddWithValue("@ix_r", rspart1.Rows[0]["part1_tb2_ix_r"]);
				cmdtext.Parameters.AddWithValue("@ix_a", rspart1.Rows[0]["part1_tb2_ix_a"]);
				cmdtext.Parameters.AddWithValue("@xii_b_r", rspart1.Rows[0]["part1_tb2_xii_b_r"]);
				cmdtext.Parameters.AddWithValue("@xii_b_a", rspart1.Rows[0]["part1_tb2_xii_b_a"]);
				cmdtext.Parameters.AddWithValue("@xiii_r", rspart1.Rows[0]["part1_tb2_xiii_r"]);
				cmdtext.Parameters.AddWithValue("@xiii_a", rspart1.Rows[0]["part1_tb2_xiii_a"]);
				cmdtext.Parameters.AddWithValue("@vi_c_r", rspart1.Rows[0]["part1_tb2_vi_c_r"]);
				cmdtext.Parameters.AddWithValue("@vi_c_a", rspart1.Rows[0]["part1_tb2_vi_c_a"]);
				cmdtext.ExecuteReader();
				Con.Close();
			}

			// Leaves Con closed before the next fills, which covers the case where no Part1 row
			// exists. Fill opens a closed connection on its own and closes it again afterwards.
			if (Con.State == System.Data.ConnectionState.Open) { Con.Close(); }

			sqlString = " SELECT sch1_6a_b_r, sch1_6a_b_a, sch1_6a_e_r,sch1_6a_e_a FROM scheduleI where auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
			Ds = new DataSet();
			Da = new SqlDataAdapter(sqlString, Con);
			Da.Fill(Ds, "rsSchedule");
			rsSchedule = Ds.Tables["rsSchedule"];

			// Sums tax plus interest over non-CST payments. In SQL, a row with either column NULL
			// adds NULL, which SUM skips. With no matching rows the sum itself is NULL.
			sqlString = " SELECT SUM (TaxPaidAmount + InterestPaid )AS TaxPaidAmount FROM AnnexurePayment WHERE PaymentType <> 'CST' AND Auditid = " + Convert.ToInt64(frmPart1.Audit13newid);
			Da = new SqlDataAdapter(sqlString, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rsPayment");
			rsPayment = Ds.Tables["rsPayment"];

			// ISNULL turns an empty sum into 0, so the e fields are always overwritten, with zero
			// when no non-CSTRAO entries exist.
			sqlString = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAO WHERE EntryType <> 'CSTRAO' AND Auditid =" + Convert.ToInt64(frmPart1.Audit13newid) ;
			Da = new SqlDataAdapter(sqlString, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rsRAO");
			rsRAO = Ds.Tables["rsRAO"];

			// Nothing is written when the audit has no scheduleI row, because the UPDATE does not
			// insert one.
			if((rsSchedule.Rows.Count>0)){ 
				if(rsPayment.Rows.Count>0){
					// A NULL sum reads back as DBNull, whose text is empty. So with no qualifying
					// payments, the b fields keep their stored values instead of being cleared.
					if(!string.IsNullOrEmpty(rsPayment.Rows[0]["TaxPaidAmount"].ToString())){ 
						rsSchedule.Rows[0]["sch1_6a_b_r"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
						rsSchedule.Rows[0]["sch1_6a_b_a"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
					}	
				}
				if(rsRAO.Rows.Count>0){ 
					rsSchedule.Rows[0]["sch1_6a_e_r"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
					rsSchedule.Rows[0]["sch1_6a_e_a"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
				}
				if(Con.State == System.Data.ConnectionState.Closed){ Con.Open(); }
				sqlString = "UPDATE scheduleI SET sch1_6a_b_r=@b_r, sch1_6a_b_a=@b_a,sch1_6a_e_r=@e_r,sch1_6a_e_a=@e_a where auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
				SqlCommand cmdtext = new SqlCommand(sqlString, Con);
				cmdtext.Parameters.AddWithValue("@b_r", rsSchedule.Rows[0]["sch1_6a_b_r"]);
				cmdtext.Parameters.AddWithValue("@b_a", rsSchedule.Rows[0]["sch1_6a_b_a"]);
				cmdtext.Parameters.AddWithValue("@e_r", rsSchedule.Rows[0]["sch1_6a_e_r"]);
				cmdtext.Parameters.AddWithValue("@e_a", rsSchedule.Rows[0]["sch1_6a_e_a"]);
				cmdtext.ExecuteReader();
				Con.Close();
			}
		}
		/// <summary>
		/// Updates Schedule 2
		/// </summary>
		/// <Date>05/02/2016</Date>
		private void updateSchedule2(){
			// Repeats the scheduleI step of updateSchedule1 for the sch2_13a fields of scheduleII,
			// using the same payment and AnnexureRAO sums. When both methods run, both schedules
			// therefore get the same b and e values.
			string sqlString;
			DataTable rsSchedule1 = new DataTable();
			DataTable rsPayment = new DataTable();
			DataTable rsRAO = new DataTable();
			DataTable rsPartA = new DataTable();
			DataTable rsTDS = new DataTable();

			sqlString = " SELECT sch2_13a_b_r,0, sch2_13a_b_a, sch2_13a_e_r, sch2_13a_e_a FROM scheduleII where auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
			Da = new SqlDataAdapter(sqlString, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rsSchedule1");
			rsSchedule1 = Ds.Tables["rsSchedule1"];

			sqlString = " SELECT SUM (TaxPaidAmount + InterestPaid) AS TaxPaidAmount FROM AnnexurePayment WHERE PaymentType <> 'CST' AND Auditid = " + Convert.ToInt64(frmPart1.Audit13newid);
			Da = new SqlDataAdapter(sqlString, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rsPayment");
			rsPayment = Ds.Tables["rsPayment"];

			sqlString = " SELECT ISNULL(SUM(Amount),0) AS Amount FROM AnnexureRAO WHERE EntryType <> 'CSTRAO' AND Auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
			Da = new SqlDataAdapter(sqlString, Con);
			Ds = new DataSet();
			Da.Fill(Ds, "rsRAO");
			rsRAO = Ds.Tables["rsRAO"];

			// No scheduleII row for the audit means no update.
			if ((rsSchedule1.Rows.Count > 0))
			{
				if (rsPayment.Rows.Count > 0)
				{
					// Uses the same empty-text check as scheduleI. With no qualifying payments the
					// b fields keep their stored values, while the e fields below are always
					// overwritten, with 0 when there are no entries.
					if (!string.IsNullOrEmpty(rsPayment.Rows[0]["TaxPaidAmount"].ToString()))
					{
						rsSchedule1.Rows[0]["sch2_13a_b_r"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
						rsSchedule1.Rows[0]["sch2_13a_b_a"] = Fun.setValue(rsPayment.Rows[0]["TaxPaidAmount"].ToString());
					}
				}
				if (rsRAO.Rows.Count > 0)
				{
					rsSchedule1.Rows[0]["sch2_13a_e_r"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
					rsSchedule1.Rows[0]["sch2_13a_e_a"] = Fun.setValue(rsRAO.Rows[0]["Amount"].ToString());
				}
				if (Con.State == System.Data.ConnectionState.Closed) { Con.Open(); }
				sqlString = "UPDATE scheduleII SET sch2_13a_b_r=@b_r, sch2_13a_b_a=@b_a,sch2_13a_e_r=@e_r,sch2_13a_e_a=@e_a where auditid =" + Convert.ToInt64(frmPart1.Audit13newid);
				SqlCommand cmdtext = new SqlCommand(sqlString, Con);
				cmdtext.Parameters.AddWithValue("@b_r", rsSchedule1.Rows[0]["sch2_13a_b_r"]);
				cmdtext.Parameters.AddWithValue("@b_a", rsSchedule1.Rows[0]["sch2_13a_b_a"]);
				cmdtext.Parameters.AddWithValue("@e_r", rsSchedule1.Rows[0]["sch2_13a_e_r"]);
				cmdtext.Parameters.AddWithValue("@e_a", rsSchedule1.Rows[0]["sch2_13a_e_a"]);
				cmdtext.ExecuteReader();
				Con.Close();
			}
		}
    }
}
