/*
 * Copies the form's in-memory annexure tables (rsAnnSubm, rsAPayment, rsRAO, rsTDS, rsAnnD, the E
 * sections, rsAnnF, rsAnnGtmp, rsAnnH, rsAnnI, the J sections and rsAnnK) into their database
 * tables as inserts. SaveGridData opens the shared connection Con if needed and then runs one
 * block per table in a fixed order. A block with an empty source table is skipped. Each block
 * loads an empty schema with its SELECT and builds new rows by reading each source column by name,
 * turning nulls into 0 or "". It then sends the rows through a new adapter whose command builder
 * derives the INSERT from the same SELECT. Nothing already stored is changed or removed, and the
 * fields Ds and Da are overwritten by every block that runs.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Linq;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using VB = Microsoft.VisualBasic;

namespace AuditNew
{
    /// <summary>
    /// Writes every annexure table of the audit from the form's tables, as in frmAnnexureNew13.SaveGrid.cs
    /// (TDS, H and I by employer/supplier id as in the 2009-10 frmAnnexure; the submission with its enclosures).
    /// </summary>
    public partial class frmAnnexureNew : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {

		/// <summary>
		/// Copies every annexure grid into its own table as new rows. Each block writes its rows
		/// with a separate adapter Update, and there is no transaction. If a later block throws,
		/// tables saved by earlier blocks keep their rows, and the catch below only reports the
		/// error.
		/// </summary>
		private void SaveGridData() {
		
			// dt is only a placeholder until the first block runs. Each block replaces it with the
			// table its Fill creates, so after the method dt holds the last block's table.
			DataTable dt = new DataTable();
			
			// Each block uses strSQL twice: Da uses it to load the empty schema, and da's command
			// builder derives the INSERT from it. Because both read the same text, the schema and
			// the INSERT always name the same columns.
			string strSQL = "";
			// This local i is the loop index of every block. It hides the form's field of the same
			// name, which only this.i reaches.
			int i =0;
			// One try covers every block. The first exception skips all the remaining blocks and
			// goes straight to the catch at the end.
			try {
//                ALGORTHIM : 1> Check connection state is closed , then open it.
//                            2> If Annextue13Submission grid has rows, select corresponding table from database, 
//                                  add new row for Submission grids and and insert grid data to database.
//                            3> If Annextue13Payment grid has rows, select corresponding table from database, 
//                                  add new row for Payment grids and and insert grid data to database.
//                            4> If Annextue13RAO grid has rows, select corresponding table from database, 
//                                  add new row for RAO grids and and insert grid data to database.
//                            5> If Annextue13TDS grid has rows, select corresponding table from database, 
//                                  add new row for TDS grids and and insert grid data to database.
//                            6> If Annextue13D grid has rows, select corresponding table from database, 
//                                  add new row for D grids and and insert grid data to database.
//                            7> If Annextue13section1 grid has rows, select corresponding table from database, 
//                                  add new row for section1 grids and and insert grid data to database.
//                            8> If Annextue13section2 grid has rows, select corresponding table from database, 
//                                  add new row for section2 grids and and insert grid data to database.
//                            9> If Annextue13section3 grid has rows, select corresponding table from database, 
//                                  add new row for section3 grids and and insert grid data to database.
//                            10> If Annextue13section4 grid has rows, select corresponding table from database, 
//                                  add new row for AnnexureESection4 grids and and insert grid data to database.
//                            11> If Annextue13section5 grid has rows, select corresponding table from database, 
//                                 add new row for section5 grids and and insert grid data to database.
//                            12> If Annextue13section6 grid has rows, select corresponding table from database, 
//                                 add new row for section6 grids and and insert grid data to database.
//                            13> If Annextue13F grid has rows, select corresponding table from database, 
//                                 add new row for F grids and and insert grid data to database.
//                            14> If Annextue13G grid has rows, select corresponding table from database, 
//                                 add new row for G grids and and insert grid data to database.
//                            15> If Annextue13H grid has rows, select corresponding table from database, 
//                                 add new row for H grids and and insert grid data to database.
//                            16> If Annextue13I grid has rows, select corresponding table from database, 
//                                 add new row for I grids and and insert grid data to database.
//                            17> If Annextue13J1 grid has rows, select corresponding table from database, 
//                                 add new row for AnnexurejSection1 grids and and insert grid data to database.
//                            18> If Annextue13J2 grid has rows, select corresponding table from database, 
//                                 add new row for AnnexurejSection2 grids and and insert grid data to database.
//                            19> If Annextue13J5 grid has rows, select corresponding table from database, 
//                                 add new row for AnnexurejSection5 grids and and insert grid data to database.
//                            20> If Annextue13J6 grid has rows, select corresponding table from database, 
//                                 add new row for AnnexurejSection6 grids and and insert grid data to database.
//                            21> If Annextue13JDetails grid has rows, select corresponding table from database, 
//                                 add new row for jDetails grids and and insert grid data to database.
//                            22> If Annextue13K grid has rows, select corresponding table from database, 
//                                 add new row for K grids and and insert grid data to database.

				if (Con.State == ConnectionState.Closed)
					Con.Open();
				// Con was opened just above if it was closed. An adapter whose connection is
				// already open uses it and leaves it open, so every Fill and Update below shares
				// that one connection.
				DataRow drnew;
				// da is the adapter that sends each block's Update. It is separate from the Da
				// field, which only loads the schema.
				SqlDataAdapter da;
				// cb is assigned in every block but never read. Creating the builder with da links
				// it to that adapter, and the adapter asks it for the INSERT when Update meets an
				// Added row.
				SqlCommandBuilder cb;

				// Only the first grid row (index 0) is copied here, and it is sent in its own
				// Update. Every later block loops over all its grid rows and sends one Update
				// after the loop.
				if (rsAnnSubm.Rows.Count > 0) {
					// In this first block dt is still the empty table from its declaration, so
					// Reset has nothing to clear.
					dt.Reset();
					// "where 1=2" is never true, so Fill returns no rows but still builds the
					// table's columns and types. NewRow then yields a row shaped like the database
					// table, and assigned values are converted to those column types.
					strSQL = "SELECT *  FROM AnnexureSubmnew where 1=2";
					// Each block creates a new DataSet, so Fill creates "Dt_Save" fresh. Filling
					// an existing table of that name would add the new block's columns to the old
					// ones.
					Ds = new DataSet();
					// Da is a form field. After this method it still holds the adapter of the last
					// block that ran.
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];
					// The rows below are read at the local i, which is still 0 from its
					// declaration. This line sets the form's field, a separate variable.
					this.i = 0;
					{
						// Any column of the table that is not assigned below stays DBNull in the
						// new row, because a schema loaded by Fill carries no default values.
						drnew = dt.NewRow();
						// An empty ID is left unset so the column keeps its default instead of
						// receiving "". The date columns further down use the same check, because
						// "" cannot be converted into a date column.
						if (Convert.ToString(rsAnnSubm.Rows[i]["ID"]) != "")
							drnew["ID"] = Convert.ToString(rsAnnSubm.Rows[i]["ID"]);
						// AuditID comes from the source row itself, not from the current audit, so
						// every source row must already carry its audit id.
						drnew["AuditID"] = Convert.ToString(rsAnnSubm.Rows[i]["AuditID"]);
						// Text fields pass through Convert.ToString, so a DBNull source value is
						// stored as "" rather than NULL.
						drnew["SignatureName"] = Convert.ToString(rsAnnSubm.Rows[i]["SignatureName"]);
						drnew["Signature"] = Convert.ToString(rsAnnSubm.Rows[i]["Signature"]);
						drnew["CustomerName1"] = Convert.ToString(rsAnnSubm.Rows[i]["CustomerName1"]);
						drnew["TINVAT1"] = Convert.ToString(rsAnnSubm.Rows[i]["TINVAT1"]);
						drnew["CustomerName2"] = Convert.ToString(rsAnnSubm.Rows[i]["CustomerName2"]);
						drnew["CAFirmName"] = Convert.ToString(rsAnnSubm.Rows[i]["CAFirmName"]);
						drnew["Type1"] = Convert.ToString(rsAnnSubm.Rows[i]["Type1"]);
						drnew["CAName"] = Convert.ToString(rsAnnSubm.Rows[i]["CAName"]);
						drnew["Type2"] = Convert.ToString(rsAnnSubm.Rows[i]["Type2"]);
						// TransactionID is treated as text like the names above. Only
						// TransactionDate, further down, gets the empty check because it goes into
						// a date column.
						drnew["TransactionID"] = Convert.ToString(rsAnnSubm.Rows[i]["TransactionID"]);
						drnew["Place"] = Convert.ToString(rsAnnSubm.Rows[i]["Place"]);
						if (Convert.ToString(rsAnnSubm.Rows[i]["TransactionDate"]) != "")
							drnew["TransactionDate"] = Convert.ToString(rsAnnSubm.Rows[i]["TransactionDate"]);
						drnew["AuditPeriod"] = Convert.ToString(rsAnnSubm.Rows[i]["AuditPeriod"]);
						drnew["MemberShipNo"] = Convert.ToString(rsAnnSubm.Rows[i]["MemberShipNo"]);
						if (Convert.ToString(rsAnnSubm.Rows[i]["PlaceDate"]) != "")
							drnew["PlaceDate"] = Convert.ToString(rsAnnSubm.Rows[i]["PlaceDate"]);
						if (rsAnnSubm.Rows[i]["VAT1"] == System.DBNull.Value)
							drnew["VAT1"] = 0;
						else if (rsAnnSubm.Rows[i]["VAT1"].ToString() == "")
							drnew["VAT1"] = 0;
						else
							drnew["VAT1"] = Convert.ToDouble(rsAnnSubm.Rows[i]["VAT1"]);
						// The same three checks repeat for each of the eight numbered sets. Each
						// set has VAT and CST followed by its AcceptedAmountVAT and
						// AcceptedAmountCST pair.
						if (rsAnnSubm.Rows[i]["CST1"] == System.DBNull.Value)
							drnew["CST1"] = 0;
						else if (rsAnnSubm.Rows[i]["CST1"].ToString() == "")
							drnew["CST1"] = 0;
						else
							drnew["CST1"] = Convert.ToDouble(rsAnnSubm.Rows[i]["CST1"]);
						// The accepted amounts are copied as entered. Nothing here compares them
						// with the VAT and CST figures of the same set or limits them.
						if (rsAnnSubm.Rows[i]["AcceptedAmountVAT1"] == System.DBNull.Value)
							drnew["AcceptedAmountVAT1"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountVAT1"].ToString() == "")
							drnew["AcceptedAmountVAT1"] = 0;
						else
							drnew["AcceptedAmountVAT1"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountVAT1"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountCST1"] == System.DBNull.Value)
							drnew["AcceptedAmountCST1"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountCST1"].ToString() == "")
							drnew["AcceptedAmountCST1"] = 0;
						else
							drnew["AcceptedAmountCST1"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountCST1"]);
						if (rsAnnSubm.Rows[i]["VAT2"] == System.DBNull.Value)
							drnew["VAT2"] = 0;
						else if (rsAnnSubm.Rows[i]["VAT2"].ToString() == "")
							drnew["VAT2"] = 0;
						else
							drnew["VAT2"] = Convert.ToDouble(rsAnnSubm.Rows[i]["VAT2"]);
						if (rsAnnSubm.Rows[i]["CST2"] == System.DBNull.Value)
							drnew["CST2"] = 0;
						else if (rsAnnSubm.Rows[i]["CST2"].ToString() == "")
							drnew["CST2"] = 0;
						else
							drnew["CST2"] = Convert.ToDouble(rsAnnSubm.Rows[i]["CST2"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountVAT2"] == System.DBNull.Value)
							drnew["AcceptedAmountVAT2"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountVAT2"].ToString() == "")
							drnew["AcceptedAmountVAT2"] = 0;
						else
							drnew["AcceptedAmountVAT2"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountVAT2"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountCST2"] == System.DBNull.Value)
							drnew["AcceptedAmountCST2"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountCST2"].ToString() == "")
							drnew["AcceptedAmountCST2"] = 0;
						else
							drnew["AcceptedAmountCST2"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountCST2"]);
						if (rsAnnSubm.Rows[i]["VAT3"] == System.DBNull.Value)
							drnew["VAT3"] = 0;
						else if (rsAnnSubm.Rows[i]["VAT3"].ToString() == "")
							drnew["VAT3"] = 0;
						else
							drnew["VAT3"] = Convert.ToDouble(rsAnnSubm.Rows[i]["VAT3"]);
						if (rsAnnSubm.Rows[i]["CST3"] == System.DBNull.Value)
							drnew["CST3"] = 0;
						else if (rsAnnSubm.Rows[i]["CST3"].ToString() == "")
							drnew["CST3"] = 0;
						else
							drnew["CST3"] = Convert.ToDouble(rsAnnSubm.Rows[i]["CST3"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountVAT3"] == System.DBNull.Value)
							drnew["AcceptedAmountVAT3"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountVAT3"].ToString() == "")
							drnew["AcceptedAmountVAT3"] = 0;
						else
							drnew["AcceptedAmountVAT3"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountVAT3"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountCST3"] == System.DBNull.Value)
							drnew["AcceptedAmountCST3"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountCST3"].ToString() == "")
							drnew["AcceptedAmountCST3"] = 0;
						else
							drnew["AcceptedAmountCST3"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountCST3"]);
						// Sets 4 to 8 follow with nothing but the number in the column names
						// changing. Every name must exist in rsAnnSubm, because reading a missing
						// column by name throws ArgumentException.
						if (rsAnnSubm.Rows[i]["VAT4"] == System.DBNull.Value)
							drnew["VAT4"] = 0;
						else if (rsAnnSubm.Rows[i]["VAT4"].ToString() == "")
							drnew["VAT4"] = 0;
						else
							drnew["VAT4"] = Convert.ToDouble(rsAnnSubm.Rows[i]["VAT4"]);
						if (rsAnnSubm.Rows[i]["CST4"] == System.DBNull.Value)
							drnew["CST4"] = 0;
						else if (rsAnnSubm.Rows[i]["CST4"].ToString() == "")
							drnew["CST4"] = 0;
						else
							drnew["CST4"] = Convert.ToDouble(rsAnnSubm.Rows[i]["CST4"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountVAT4"] == System.DBNull.Value)
							drnew["AcceptedAmountVAT4"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountVAT4"].ToString() == "")
							drnew["AcceptedAmountVAT4"] = 0;
						else
							drnew["AcceptedAmountVAT4"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountVAT4"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountCST4"] == System.DBNull.Value)
							drnew["AcceptedAmountCST4"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountCST4"].ToString() == "")
							drnew["AcceptedAmountCST4"] = 0;
						else
							drnew["AcceptedAmountCST4"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountCST4"]);
						if (rsAnnSubm.Rows[i]["VAT5"] == System.DBNull.Value)
							drnew["VAT5"] = 0;
						else if (rsAnnSubm.Rows[i]["VAT5"].ToString() == "")
							drnew["VAT5"] = 0;
						else
							drnew["VAT5"] = Convert.ToDouble(rsAnnSubm.Rows[i]["VAT5"]);
						if (rsAnnSubm.Rows[i]["CST5"] == System.DBNull.Value)
							drnew["CST5"] = 0;
						else if (rsAnnSubm.Rows[i]["CST5"].ToString() == "")
							drnew["CST5"] = 0;
						else
							drnew["CST5"] = Convert.ToDouble(rsAnnSubm.Rows[i]["CST5"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountVAT5"] == System.DBNull.Value)
							drnew["AcceptedAmountVAT5"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountVAT5"].ToString() == "")
							drnew["AcceptedAmountVAT5"] = 0;
						else
							drnew["AcceptedAmountVAT5"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountVAT5"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountCST5"] == System.DBNull.Value)
							drnew["AcceptedAmountCST5"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountCST5"].ToString() == "")
							drnew["AcceptedAmountCST5"] = 0;
						else
							drnew["AcceptedAmountCST5"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountCST5"]);
						if (rsAnnSubm.Rows[i]["VAT6"] == System.DBNull.Value)
							drnew["VAT6"] = 0;
						else if (rsAnnSubm.Rows[i]["VAT6"].ToString() == "")
							drnew["VAT6"] = 0;
						else
							drnew["VAT6"] = Convert.ToDouble(rsAnnSubm.Rows[i]["VAT6"]);
						if (rsAnnSubm.Rows[i]["CST6"] == System.DBNull.Value)
							drnew["CST6"] = 0;
						else if (rsAnnSubm.Rows[i]["CST6"].ToString() == "")
							drnew["CST6"] = 0;
						else
							drnew["CST6"] = Convert.ToDouble(rsAnnSubm.Rows[i]["CST6"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountVAT6"] == System.DBNull.Value)
							drnew["AcceptedAmountVAT6"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountVAT6"].ToString() == "")
							drnew["AcceptedAmountVAT6"] = 0;
						else
							drnew["AcceptedAmountVAT6"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountVAT6"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountCST6"] == System.DBNull.Value)
							drnew["AcceptedAmountCST6"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountCST6"].ToString() == "")
							drnew["AcceptedAmountCST6"] = 0;
						else
							drnew["AcceptedAmountCST6"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountCST6"]);
						if (rsAnnSubm.Rows[i]["VAT7"] == System.DBNull.Value)
							drnew["VAT7"] = 0;
						else if (rsAnnSubm.Rows[i]["VAT7"].ToString() == "")
							drnew["VAT7"] = 0;
						else
							drnew["VAT7"] = Convert.ToDouble(rsAnnSubm.Rows[i]["VAT7"]);
						if (rsAnnSubm.Rows[i]["CST7"] == System.DBNull.Value)
							drnew["CST7"] = 0;
						else if (rsAnnSubm.Rows[i]["CST7"].ToString() == "")
							drnew["CST7"] = 0;
						else
							drnew["CST7"] = Convert.ToDouble(rsAnnSubm.Rows[i]["CST7"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountVAT7"] == System.DBNull.Value)
							drnew["AcceptedAmountVAT7"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountVAT7"].ToString() == "")
							drnew["AcceptedAmountVAT7"] = 0;
						else
							drnew["AcceptedAmountVAT7"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountVAT7"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountCST7"] == System.DBNull.Value)
							drnew["AcceptedAmountCST7"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountCST7"].ToString() == "")
							drnew["AcceptedAmountCST7"] = 0;
						else
							drnew["AcceptedAmountCST7"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountCST7"]);
						// Set 8 is the last one. The source row must carry all 32 amount columns
						// (four per set) for this block to complete.
						if (rsAnnSubm.Rows[i]["VAT8"] == System.DBNull.Value)
							drnew["VAT8"] = 0;
						else if (rsAnnSubm.Rows[i]["VAT8"].ToString() == "")
							drnew["VAT8"] = 0;
						else
							drnew["VAT8"] = Convert.ToDouble(rsAnnSubm.Rows[i]["VAT8"]);
						if (rsAnnSubm.Rows[i]["CST8"] == System.DBNull.Value)
							drnew["CST8"] = 0;
						else if (rsAnnSubm.Rows[i]["CST8"].ToString() == "")
							drnew["CST8"] = 0;
						else
							drnew["CST8"] = Convert.ToDouble(rsAnnSubm.Rows[i]["CST8"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountVAT8"] == System.DBNull.Value)
							drnew["AcceptedAmountVAT8"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountVAT8"].ToString() == "")
							drnew["AcceptedAmountVAT8"] = 0;
						else
							drnew["AcceptedAmountVAT8"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountVAT8"]);
						if (rsAnnSubm.Rows[i]["AcceptedAmountCST8"] == System.DBNull.Value)
							drnew["AcceptedAmountCST8"] = 0;
						else if (rsAnnSubm.Rows[i]["AcceptedAmountCST8"].ToString() == "")
							drnew["AcceptedAmountCST8"] = 0;
						else
							drnew["AcceptedAmountCST8"] = Convert.ToDouble(rsAnnSubm.Rows[i]["AcceptedAmountCST8"]);
						// ReasonsAccept is free text. As with the other text fields, DBNull
						// becomes "".
						drnew["ReasonsAccept"] = Convert.ToString(rsAnnSubm.Rows[i]["ReasonsAccept"]);
						// The 2010-12 submission keeps the enclosures ticked in Part 1 (no challan details).
						foreach (string encl in new string[] { "Encl1", "Encl2", "Encl3", "Encl4" })
							if (rsAnnSubm.Rows[i][encl] != System.DBNull.Value)
								drnew[encl] = rsAnnSubm.Rows[i][encl];

						// Rows added with Rows.Add are in the Added state, so Update sends an
						// INSERT for each one.
						dt.Rows.Add(drnew);
						// The command builder derives the INSERT from this same SELECT text. Only
						// the columns named in the SELECT are written, and with SELECT * that is
						// every column of the table.
						da = new SqlDataAdapter(strSQL, Con);
						cb = new SqlCommandBuilder(da);
						// The count that Update returns is not checked. After a successful Update
						// the added rows are accepted and become Unchanged, so a second Update of
						// the same dt would send nothing.
						da.Update(dt);
					}
				}

				// The other blocks follow the same pattern: Reset, load an empty schema, add the
				// rows, then Update once. dt is reassigned to the freshly filled table, so nothing
				// from the previous block carries over.
				if (rsAPayment.Rows.Count > 0) {
					// Reset clears the previous block's table, the "Dt_Save" table of the DataSet
					// that block created, before dt is pointed at a new one.
					dt.Reset();
					// The column list in this SELECT limits what the generated INSERT writes. A
					// grid value for a column missing from this list cannot be stored, and
					// assigning to it throws.
					strSQL = "SELECT ID , AuditID, FromDate, ToDate, DueDate, ReturnType, FillingDate, PaymentType, TaxPaidAmount, PaymentDate, InterestAmount, InterestPaid  FROM AnnexurePaymentnew where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					// The bound Count-1 visits every row from 0 to Count-1. With one source row
					// the loop runs once, with i = 0.
					for (i = 0; i<= rsAPayment.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// When a source row has an ID, the new row is inserted with that same
						// value. Without one, ID stays DBNull.
						if (Convert.ToString(rsAPayment.Rows[i]["ID"]) != "")
							drnew["ID"] = Convert.ToString(rsAPayment.Rows[i]["ID"]);
						drnew["AuditID"] = Convert.ToString(rsAPayment.Rows[i]["AuditID"]);
						// FromDate, ToDate, DueDate, FillingDate and PaymentDate are copied as
						// text and converted by the date column on assignment. Each non-empty
						// value must therefore be text that conversion accepts, or the assignment
						// throws here.
						if (Convert.ToString(rsAPayment.Rows[i]["FromDate"]) != "")
							drnew["FromDate"] = Convert.ToString(rsAPayment.Rows[i]["FromDate"]);
						if (Convert.ToString(rsAPayment.Rows[i]["ToDate"]) != "")
							drnew["ToDate"] = Convert.ToString(rsAPayment.Rows[i]["ToDate"]);
						if (Convert.ToString(rsAPayment.Rows[i]["DueDate"]) != "")
							drnew["DueDate"] = Convert.ToString(rsAPayment.Rows[i]["DueDate"]);
						// ReturnType and PaymentType are plain text, so DBNull becomes "".
						drnew["ReturnType"] = Convert.ToString(rsAPayment.Rows[i]["ReturnType"]);
						if (Convert.ToString(rsAPayment.Rows[i]["FillingDate"]) != "")
							drnew["FillingDate"] = Convert.ToString(rsAPayment.Rows[i]["FillingDate"]);
						drnew["PaymentType"] = Convert.ToString(rsAPayment.Rows[i]["PaymentType"]);
						// A DBNull amount is stored as 0 rather than NULL, so an empty cell reads
						// back as zero.
						if (rsAPayment.Rows[i]["TaxPaidAmount"] == System.DBNull.Value)
							drnew["TaxPaidAmount"] = 0;
						else
							drnew["TaxPaidAmount"] = Convert.ToDouble(rsAPayment.Rows[i]["TaxPaidAmount"]);
						if (rsAPayment.Rows[i]["InterestAmount"] == System.DBNull.Value)
							drnew["InterestAmount"] = 0;
						else
							drnew["InterestAmount"] = Convert.ToDouble(rsAPayment.Rows[i]["InterestAmount"]);
						if (rsAPayment.Rows[i]["InterestPaid"] == System.DBNull.Value)
							drnew["InterestPaid"] = 0;
						else
							drnew["InterestPaid"] = Convert.ToDouble(rsAPayment.Rows[i]["InterestPaid"]);
						// PaymentDate is set after the amounts. The order of the assignments does
						// not matter, because each one targets its own column by name.
						if (Convert.ToString(rsAPayment.Rows[i]["PaymentDate"]) != "")
							drnew["PaymentDate"] = Convert.ToString(rsAPayment.Rows[i]["PaymentDate"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					// This one Update sends an INSERT for every payment row added in the loop, in
					// the order the rows were added.
					da.Update(dt);
				}

				if (rsRAO.Rows.Count > 0) {
					dt.Reset();
					// The SELECT lists the columns in a different order from the assignments
					// below. Columns are reached by name, so the order has no effect.
					strSQL = "SELECT RAONo,Amount,RAODate,EntryType,AuditID,ID FROM AnnexureRAOnew where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsRAO.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// ID is handled as in the payment block: it is copied only when the source
						// has a non-empty value.
						if (Convert.ToString(rsRAO.Rows[i]["ID"]) != "")
							drnew["ID"] = Convert.ToString(rsRAO.Rows[i]["ID"]);
						drnew["AuditID"] = Convert.ToString(rsRAO.Rows[i]["AuditID"]);
						drnew["RAONo"] = Convert.ToString(rsRAO.Rows[i]["RAONo"]);
						// Amount uses the DBNull-only check. DBNull becomes 0, a number such as
						// 2500 stays 2500, and an empty string throws.
						if (rsRAO.Rows[i]["Amount"] == System.DBNull.Value)
							drnew["Amount"] = 0;
						else
							drnew["Amount"] = Convert.ToDouble(rsRAO.Rows[i]["Amount"]);
						if (Convert.ToString(rsRAO.Rows[i]["RAODate"]) != "")
							drnew["RAODate"] = Convert.ToString(rsRAO.Rows[i]["RAODate"]);
						// EntryType is copied as text with no check of its value.
						drnew["EntryType"] = Convert.ToString(rsRAO.Rows[i]["EntryType"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsTDS.Rows.Count > 0) {
					dt.Reset();
					// This SELECT has no ID column, so the generated INSERT leaves ID out, and no
					// source ID is copied for TDS rows.
					strSQL = "select EmployerID,CertificateDate,TDSAmount, AuditID from dbo.AnnexureTDSnew  where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsTDS.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// EmployerID is copied as text, and DBNull becomes "".
						drnew["EmployerID"] = Convert.ToString(rsTDS.Rows[i]["EmployerID"]);
						if (Convert.ToString(rsTDS.Rows[i]["CertificateDate"]) != "")
							drnew["CertificateDate"] = Convert.ToString(rsTDS.Rows[i]["CertificateDate"]);
						// TDSAmount uses the DBNull-only check, so a certificate without an amount
						// is saved with 0.
						if (rsTDS.Rows[i]["TDSAmount"] == System.DBNull.Value)
							drnew["TDSAmount"] = 0;
						else
							drnew["TDSAmount"] = Convert.ToDouble(rsTDS.Rows[i]["TDSAmount"]);
						// AuditID is taken from each source row here too.
						drnew["AuditID"] = Convert.ToString(rsTDS.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsAnnD.Rows.Count > 0) {
					dt.Reset();
					// AnnexureDnew is also written without an ID column. Each contractor row
					// carries its name, TIN, five amounts and AuditID.
					strSQL = "SELECT ContractorName,TINNo,TDSMadeAmt,TaxToBeDeducted,TaxDeducted,InterestPayable,AmountPaid, AuditID FROM AnnexureDnew where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnD.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// Convert.ToString of a ToString result gives the same text. Calling
						// ToString directly on a null cell would throw, but a DBNull cell yields
						// "".
						drnew["ContractorName"] = Convert.ToString(rsAnnD.Rows[i]["ContractorName"].ToString());
						// TINNo is copied as text with no format check.
						drnew["TINNo"] = Convert.ToString(rsAnnD.Rows[i]["TINNo"]);
						// The five amounts from TDSMadeAmt to AmountPaid are copied as stored.
						// None of them is derived from another here.
						if (rsAnnD.Rows[i]["TDSMadeAmt"] == System.DBNull.Value)
							drnew["TDSMadeAmt"] = 0;
						else
							drnew["TDSMadeAmt"] = Convert.ToDouble(rsAnnD.Rows[i]["TDSMadeAmt"]);
						if (rsAnnD.Rows[i]["TaxToBeDeducted"] == System.DBNull.Value)
							drnew["TaxToBeDeducted"] = 0;
						else
							drnew["TaxToBeDeducted"] = Convert.ToDouble(rsAnnD.Rows[i]["TaxToBeDeducted"]);
						if (rsAnnD.Rows[i]["TaxDeducted"] == System.DBNull.Value)
							drnew["TaxDeducted"] = 0;
						else
							drnew["TaxDeducted"] = Convert.ToDouble(rsAnnD.Rows[i]["TaxDeducted"]);
						if (rsAnnD.Rows[i]["InterestPayable"] == System.DBNull.Value)
							drnew["InterestPayable"] = 0;
						else
							drnew["InterestPayable"] = Convert.ToDouble(rsAnnD.Rows[i]["InterestPayable"]);
						if (rsAnnD.Rows[i]["AmountPaid"] == System.DBNull.Value)
							drnew["AmountPaid"] = 0;
						else
							drnew["AmountPaid"] = Convert.ToDouble(rsAnnD.Rows[i]["AmountPaid"]);
						// AuditID closes the row. As everywhere in this method, it comes from the
						// source row.
						drnew["AuditID"] = Convert.ToString(rsAnnD.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsAnnSection1.Rows.Count > 0) {
					dt.Reset();
					// Section 1 rows hold a rate with its quantity and amounts. GrossAmount is
					// copied from the source, not computed here from NetAmount and TaxAmount.
					strSQL = "SELECT Taxrate,Quantity,NetAmount,TaxAmount,TotalPaid,GrossAmount,AuditID FROM AnnESection1new where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnSection1.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// Taxrate is copied as text, so a rate such as 12.5 arrives as "12.5" and
						// is converted by the column type on assignment.
						drnew["Taxrate"] = Convert.ToString(rsAnnSection1.Rows[i]["Taxrate"]);
						if (rsAnnSection1.Rows[i]["Quantity"] == System.DBNull.Value)
							drnew["Quantity"] = 0;
						else
							drnew["Quantity"] = Convert.ToDouble(rsAnnSection1.Rows[i]["Quantity"]);
						if (rsAnnSection1.Rows[i]["NetAmount"] == System.DBNull.Value)
							drnew["NetAmount"] = 0;
						else
							drnew["NetAmount"] = Convert.ToDouble(rsAnnSection1.Rows[i]["NetAmount"]);
						if (rsAnnSection1.Rows[i]["TaxAmount"] == System.DBNull.Value)
							drnew["TaxAmount"] = 0;
						else
							drnew["TaxAmount"] = Convert.ToDouble(rsAnnSection1.Rows[i]["TaxAmount"]);
						if (rsAnnSection1.Rows[i]["TotalPaid"] == System.DBNull.Value)
							drnew["TotalPaid"] = 0;
						else
							drnew["TotalPaid"] = Convert.ToDouble(rsAnnSection1.Rows[i]["TotalPaid"]);
						if (rsAnnSection1.Rows[i]["GrossAmount"] == System.DBNull.Value)
							drnew["GrossAmount"] = 0;
						else
							drnew["GrossAmount"] = Convert.ToDouble(rsAnnSection1.Rows[i]["GrossAmount"]);
						// AuditID is assigned last. Its position has no effect, because every
						// assignment goes to a named column.
						drnew["AuditID"] = Convert.ToString(rsAnnSection1.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsAnnSection2.Rows.Count > 0) {
					dt.Reset();
					// Section 2 rows pair a set-off name and particulars with three amounts.
					strSQL = "SELECT Setoff,Particulars,NetAmount,TaxAmount,GrossAmount,AuditID FROM AnnESection2new where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnSection2.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// Setoff and Particulars are text. DBNull becomes "", so an empty row is
						// still inserted.
						drnew["Setoff"] = Convert.ToString(rsAnnSection2.Rows[i]["Setoff"]);
						drnew["Particulars"] = Convert.ToString(rsAnnSection2.Rows[i]["Particulars"]);
						if (rsAnnSection2.Rows[i]["NetAmount"] == System.DBNull.Value)
							drnew["NetAmount"] = 0;
						else
							drnew["NetAmount"] = Convert.ToDouble(rsAnnSection2.Rows[i]["NetAmount"]);
						if (rsAnnSection2.Rows[i]["TaxAmount"] == System.DBNull.Value)
							drnew["TaxAmount"] = 0;
						else
							drnew["TaxAmount"] = Convert.ToDouble(rsAnnSection2.Rows[i]["TaxAmount"]);
						if (rsAnnSection2.Rows[i]["GrossAmount"] == System.DBNull.Value)
							drnew["GrossAmount"] = 0;
						else
							drnew["GrossAmount"] = Convert.ToDouble(rsAnnSection2.Rows[i]["GrossAmount"]);
						// Each section 2 row, even one with every amount 0, becomes its own
						// INSERT.
						drnew["AuditID"] = Convert.ToString(rsAnnSection2.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsAnnSection3.Rows.Count > 0) {
					dt.Reset();
					// Section 3 uses the same four value columns as section 5 but writes to
					// AnnESection3new.
					strSQL = "SELECT Taxrate,NetAmount,TaxAmount,GrossAmount,AuditID FROM AnnESection3new where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnSection3.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// Taxrate is text, as in section 1.
						drnew["Taxrate"] = Convert.ToString(rsAnnSection3.Rows[i]["Taxrate"]);
						if (rsAnnSection3.Rows[i]["NetAmount"] == System.DBNull.Value)
							drnew["NetAmount"] = 0;
						else
							drnew["NetAmount"] = Convert.ToDouble(rsAnnSection3.Rows[i]["NetAmount"]);
						if (rsAnnSection3.Rows[i]["TaxAmount"] == System.DBNull.Value)
							drnew["TaxAmount"] = 0;
						else
							drnew["TaxAmount"] = Convert.ToDouble(rsAnnSection3.Rows[i]["TaxAmount"]);
						if (rsAnnSection3.Rows[i]["GrossAmount"] == System.DBNull.Value)
							drnew["GrossAmount"] = 0;
						else
							drnew["GrossAmount"] = Convert.ToDouble(rsAnnSection3.Rows[i]["GrossAmount"]);
						drnew["AuditID"] = Convert.ToString(rsAnnSection3.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsAnnSection4.Rows.Count > 0) {
					dt.Reset();
                    // Section 4 has the most amount columns of the E sections. Only the eight
                    // listed here are written.
                    strSQL = "SELECT SetOffName,Particulars, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff, AuditID FROM AnnESection4new where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnSection4.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// SetOffName and Particulars are copied as text.
						drnew["SetOffName"] = Convert.ToString(rsAnnSection4.Rows[i]["SetOffName"]);
						drnew["Particulars"] = Convert.ToString(rsAnnSection4.Rows[i]["Particulars"]);
						if (rsAnnSection4.Rows[i]["NetAmount"] == System.DBNull.Value)
							drnew["NetAmount"] = 0;
						else
							drnew["NetAmount"] = Convert.ToDouble(rsAnnSection4.Rows[i]["NetAmount"]);
						if (rsAnnSection4.Rows[i]["TaxAmount"] == System.DBNull.Value)
							drnew["TaxAmount"] = 0;
						else
							drnew["TaxAmount"] = Convert.ToDouble(rsAnnSection4.Rows[i]["TaxAmount"]);
						// Total, Reduction and TaxAmtforSetOff are copied as stored. This block
						// does not derive them from NetAmount or TaxAmount.
						if (rsAnnSection4.Rows[i]["Total"] == System.DBNull.Value)
							drnew["Total"] = 0;
						else
							drnew["Total"] = Convert.ToDouble(rsAnnSection4.Rows[i]["Total"]);
						if (rsAnnSection4.Rows[i]["Reduction"] == System.DBNull.Value)
							drnew["Reduction"] = 0;
						else
							drnew["Reduction"] = Convert.ToDouble(rsAnnSection4.Rows[i]["Reduction"]);
						if (rsAnnSection4.Rows[i]["TaxAmtforSetOff"] == System.DBNull.Value)
							drnew["TaxAmtforSetOff"] = 0;
						else
							drnew["TaxAmtforSetOff"] = Convert.ToDouble(rsAnnSection4.Rows[i]["TaxAmtforSetOff"]);
						drnew["AuditID"] = Convert.ToString(rsAnnSection4.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsAnnSection5.Rows.Count > 0) {
					dt.Reset();
					// Section 5 has the same shape as section 3, and only the table name differs.
					strSQL = "SELECT Taxrate,NetAmount,TaxAmount,GrossAmount,AuditID FROM AnnESection5new where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnSection5.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						drnew["Taxrate"] = Convert.ToString(rsAnnSection5.Rows[i]["Taxrate"]);
						if (rsAnnSection5.Rows[i]["NetAmount"] == System.DBNull.Value)
							drnew["NetAmount"] = 0;
						else
							drnew["NetAmount"] = Convert.ToDouble(rsAnnSection5.Rows[i]["NetAmount"]);
						if (rsAnnSection5.Rows[i]["TaxAmount"] == System.DBNull.Value)
							drnew["TaxAmount"] = 0;
						else
							drnew["TaxAmount"] = Convert.ToDouble(rsAnnSection5.Rows[i]["TaxAmount"]);
						if (rsAnnSection5.Rows[i]["GrossAmount"] == System.DBNull.Value)
							drnew["GrossAmount"] = 0;
						else
							drnew["GrossAmount"] = Convert.ToDouble(rsAnnSection5.Rows[i]["GrossAmount"]);
						drnew["AuditID"] = Convert.ToString(rsAnnSection5.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsAnnSection6.Rows.Count > 0) {
					dt.Reset();
					// Section 6 compares a dealer's set-off with the auditor's for each
					// Particulars line.
					strSQL = "SELECT Particulars,SetoffDealer,SetoffAuditor,Difference,AuditID FROM AnnESection6new where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnSection6.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						drnew["Particulars"] = Convert.ToString(rsAnnSection6.Rows[i]["Particulars"]);
						if (rsAnnSection6.Rows[i]["SetoffDealer"] == System.DBNull.Value)
							drnew["SetoffDealer"] = 0;
						else
							drnew["SetoffDealer"] = Convert.ToDouble(rsAnnSection6.Rows[i]["SetoffDealer"]);
						if (rsAnnSection6.Rows[i]["SetoffAuditor"] == System.DBNull.Value)
							drnew["SetoffAuditor"] = 0;
						else
							drnew["SetoffAuditor"] = Convert.ToDouble(rsAnnSection6.Rows[i]["SetoffAuditor"]);
						// Difference is copied as given. It is not recomputed here from
						// SetoffDealer and SetoffAuditor, so the stored value can disagree with
						// them if the source did.
						if (rsAnnSection6.Rows[i]["Difference"] == System.DBNull.Value)
							drnew["Difference"] = 0;
						else
							drnew["Difference"] = Convert.ToDouble(rsAnnSection6.Rows[i]["Difference"]);
						drnew["AuditID"] = Convert.ToString(rsAnnSection6.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				// rsAnnF must have every column named below, because each one is read by name. A
				// missing column throws ArgumentException, which skips this block and all later
				// ones.
				if (rsAnnF.Rows.Count > 0) {
					dt.Reset();
                    // This SELECT is built in pieces, and each piece starts with a space so the
                    // column names do not run together. Each column here must have a matching
                    // assignment below, or it is inserted as NULL.
                    strSQL = "SELECT AuditID, a1CurYrGP, a1CurYrGross, a1CurYrPer, a1PrvYrGP, a1PrvYrGross, a1PrvYrPer, a2CurYrGP, a2CurYrGross, a2CurYrPer, a2PrvYrGP, a2PrvYrGross, a2PrvYrPer, ";
                    strSQL += " b1CurYrGP,b1CurYrGross,b1CurYrPer,b1PrvYrGP,b1PrvYrGross,b1PrvYrPer, ";
                    strSQL += " b2CurYrGP, b2CurYrGross, b2CurYrPer, b2PrvYrGP, b2PrvYrGross, b2PrvYrPer, ";
                    strSQL += " b3CurYrGP, b3CurYrGross, b3CurYrPer, b3PrvYrGP, b3PrvYrGross, b3PrvYrPer, ";
                    strSQL += " b4CurYrGP, b4CurYrGross, b4CurYrPer, b4PrvYrGP, b4PrvYrGross, b4PrvYrPer, ";
                    strSQL += " b5CurYrGP, b5CurYrGross, b5CurYrPer, b5PrvYrGP, b5PrvYrGross, b5PrvYrPer, ";
                    strSQL += " b6CurYrGP, b6CurYrGross, b6CurYrPer, b6PrvYrGP, b6PrvYrGross, b6PrvYrPer, ";
                    strSQL += " b7CurYrGP, b7CurYrGross, b7CurYrPer, b7PrvYrGP, b7PrvYrGross, b7PrvYrPer, ";
                    strSQL += " b8CurYrGP, b8CurYrGross, b8CurYrPer, b8PrvYrGP, b8PrvYrGross, b8PrvYrPer, ";
                    strSQL += " b9CurYrGP, b9CurYrGross, b9CurYrPer, b9PrvYrGP, b9PrvYrGross, b9PrvYrPer, ";
                    strSQL += " b10CurYrGP, b10CurYrGross, b10CurYrPer, b10PrvYrGP, b10PrvYrGross, b10PrvYrPer, ";
                    strSQL += " b11CurYrGP, b11CurYrGross, b11CurYrPer, b11PrvYrGP, b11PrvYrGross, b11PrvYrPer, ";
                    strSQL += " b12CurYrGP, b12CurYrGross, b12CurYrPer, b12PrvYrGP, b12PrvYrGross, b12PrvYrPer, ";
                    strSQL += " b13CurYrPer, b13PrvYrPer, Other1CurYrGross,  Other1PrvYrGross, Other2CurYrGross,  Other2PrvYrGross, ";
                    strSQL += " Other3CurYrGross, Other3PrvYrGross, Other4CurYrGross, Other4PrvYrGross, Other5CurYrGross, Other5PrvYrGross, ";
                    strSQL += " Other6CurYrGross, Other6PrvYrGross, Other7CurYrGross, Other7PrvYrGross, Other8CurYrGross, Other8PrvYrGross, ";
                    strSQL += " Other9CurYrGross, Other9PrvYrGross, Other10CurYrGross, Other10PrvYrGross, Other11CurYrGross, Other11PrvYrGross, ";
                    strSQL += " Other12CurYrGross, Other12PrvYrGross, Other13CurYrGross, Other13PrvYrGross, Other14CurYrGross, Other14PrvYrGross, ";
                    // Only the columns in this list are written. Any further column that rsAnnF
                    // holds is not saved by this block.
                    strSQL += " Other15CurYrGross, Other15PrvYrGross FROM AnnexureFnew ";
                    // The filter is appended as the last piece with its own leading space, so the
                    // finished text ends with the table name, spaces and then where 1=2.
                    strSQL += " where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];
					// Each rsAnnF row becomes a separate new AnnexureFnew row.
					for (i = 0; i<= rsAnnF.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// AuditID is the only text value of this block. Every other column is read
						// as a number.
						drnew["AuditID"] = Convert.ToString(rsAnnF.Rows[i]["AuditID"]);
						// Every ratio value is read with the DBNull-only check. For example,
						// a1CurYrPer of 12.75 is stored as 12.75, DBNull is stored as 0, and an
						// empty string throws FormatException.
						if (rsAnnF.Rows[i]["a1CurYrGP"] == System.DBNull.Value)
							drnew["a1CurYrGP"] = 0;
						else
							drnew["a1CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["a1CurYrGP"]);
						if (rsAnnF.Rows[i]["a1CurYrGross"] == System.DBNull.Value)
							drnew["a1CurYrGross"] = 0;
						else
							drnew["a1CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["a1CurYrGross"]);
						if (rsAnnF.Rows[i]["a1CurYrPer"] == System.DBNull.Value)
							drnew["a1CurYrPer"] = 0;
						else
							drnew["a1CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["a1CurYrPer"]);
						if (rsAnnF.Rows[i]["a1PrvYrGP"] == System.DBNull.Value)
							drnew["a1PrvYrGP"] = 0;
						else
							drnew["a1PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["a1PrvYrGP"]);
						if (rsAnnF.Rows[i]["a1PrvYrGross"] == System.DBNull.Value)
							drnew["a1PrvYrGross"] = 0;
						else
							drnew["a1PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["a1PrvYrGross"]);
						if (rsAnnF.Rows[i]["a1PrvYrPer"] == System.DBNull.Value)
							drnew["a1PrvYrPer"] = 0;
						else
							drnew["a1PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["a1PrvYrPer"]);
						if (rsAnnF.Rows[i]["a2CurYrGP"] == System.DBNull.Value)
							drnew["a2CurYrGP"] = 0;
						else
							drnew["a2CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["a2CurYrGP"]);
						if (rsAnnF.Rows[i]["a2CurYrGross"] == System.DBNull.Value)
							drnew["a2CurYrGross"] = 0;
						else
							drnew["a2CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["a2CurYrGross"]);
						if (rsAnnF.Rows[i]["a2CurYrPer"] == System.DBNull.Value)
							drnew["a2CurYrPer"] = 0;
						else
							drnew["a2CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["a2CurYrPer"]);
						if (rsAnnF.Rows[i]["a2PrvYrGP"] == System.DBNull.Value)
							drnew["a2PrvYrGP"] = 0;
						else
							drnew["a2PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["a2PrvYrGP"]);
						if (rsAnnF.Rows[i]["a2PrvYrGross"] == System.DBNull.Value)
							drnew["a2PrvYrGross"] = 0;
						else
							drnew["a2PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["a2PrvYrGross"]);
						if (rsAnnF.Rows[i]["a2PrvYrPer"] == System.DBNull.Value)
							drnew["a2PrvYrPer"] = 0;
						else
							drnew["a2PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["a2PrvYrPer"]);
						// b1 to b12 each have the same six values as a1 and a2: GP, Gross and Per
						// for the current and the previous year.
						if (rsAnnF.Rows[i]["b1CurYrGP"] == System.DBNull.Value)
							drnew["b1CurYrGP"] = 0;
						else
							drnew["b1CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b1CurYrGP"]);
						if (rsAnnF.Rows[i]["b1CurYrGross"] == System.DBNull.Value)
							drnew["b1CurYrGross"] = 0;
						else
							drnew["b1CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b1CurYrGross"]);
						if (rsAnnF.Rows[i]["b1CurYrPer"] == System.DBNull.Value)
							drnew["b1CurYrPer"] = 0;
						else
							drnew["b1CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b1CurYrPer"]);
						if (rsAnnF.Rows[i]["b1PrvYrGP"] == System.DBNull.Value)
							drnew["b1PrvYrGP"] = 0;
						else
							drnew["b1PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b1PrvYrGP"]);
						if (rsAnnF.Rows[i]["b1PrvYrGross"] == System.DBNull.Value)
							drnew["b1PrvYrGross"] = 0;
						else
							drnew["b1PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b1PrvYrGross"]);
						if (rsAnnF.Rows[i]["b1PrvYrPer"] == System.DBNull.Value)
							drnew["b1PrvYrPer"] = 0;
						else
							drnew["b1PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b1PrvYrPer"]);
						if (rsAnnF.Rows[i]["b2CurYrGP"] == System.DBNull.Value)
							drnew["b2CurYrGP"] = 0;
						else
							drnew["b2CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b2CurYrGP"]);
						if (rsAnnF.Rows[i]["b2CurYrGross"] == System.DBNull.Value)
							drnew["b2CurYrGross"] = 0;
						else
							drnew["b2CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b2CurYrGross"]);
						if (rsAnnF.Rows[i]["b2CurYrPer"] == System.DBNull.Value)
							drnew["b2CurYrPer"] = 0;
						else
							drnew["b2CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b2CurYrPer"]);
						if (rsAnnF.Rows[i]["b2PrvYrGP"] == System.DBNull.Value)
							drnew["b2PrvYrGP"] = 0;
						else
							drnew["b2PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b2PrvYrGP"]);
						if (rsAnnF.Rows[i]["b2PrvYrGross"] == System.DBNull.Value)
							drnew["b2PrvYrGross"] = 0;
						else
							drnew["b2PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b2PrvYrGross"]);
						if (rsAnnF.Rows[i]["b2PrvYrPer"] == System.DBNull.Value)
							drnew["b2PrvYrPer"] = 0;
						else
							drnew["b2PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b2PrvYrPer"]);
						if (rsAnnF.Rows[i]["b3CurYrGP"] == System.DBNull.Value)
							drnew["b3CurYrGP"] = 0;
						else
							drnew["b3CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b3CurYrGP"]);
						if (rsAnnF.Rows[i]["b3CurYrGross"] == System.DBNull.Value)
							drnew["b3CurYrGross"] = 0;
						else
							drnew["b3CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b3CurYrGross"]);
						if (rsAnnF.Rows[i]["b3CurYrPer"] == System.DBNull.Value)
							drnew["b3CurYrPer"] = 0;
						else
							drnew["b3CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b3CurYrPer"]);
						if (rsAnnF.Rows[i]["b3PrvYrGP"] == System.DBNull.Value)
							drnew["b3PrvYrGP"] = 0;
						else
							drnew["b3PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b3PrvYrGP"]);
						if (rsAnnF.Rows[i]["b3PrvYrGross"] == System.DBNull.Value)
							drnew["b3PrvYrGross"] = 0;
						else
							drnew["b3PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b3PrvYrGross"]);
						if (rsAnnF.Rows[i]["b3PrvYrPer"] == System.DBNull.Value)
							drnew["b3PrvYrPer"] = 0;
						else
							drnew["b3PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b3PrvYrPer"]);
						if (rsAnnF.Rows[i]["b4CurYrGP"] == System.DBNull.Value)
							drnew["b4CurYrGP"] = 0;
						else
							drnew["b4CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b4CurYrGP"]);
						if (rsAnnF.Rows[i]["b4CurYrGross"] == System.DBNull.Value)
							drnew["b4CurYrGross"] = 0;
						else
							drnew["b4CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b4CurYrGross"]);
						if (rsAnnF.Rows[i]["b4CurYrPer"] == System.DBNull.Value)
							drnew["b4CurYrPer"] = 0;
						else
							drnew["b4CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b4CurYrPer"]);
						if (rsAnnF.Rows[i]["b4PrvYrGP"] == System.DBNull.Value)
							drnew["b4PrvYrGP"] = 0;
						else
							drnew["b4PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b4PrvYrGP"]);
						if (rsAnnF.Rows[i]["b4PrvYrGross"] == System.DBNull.Value)
							drnew["b4PrvYrGross"] = 0;
						else
							drnew["b4PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b4PrvYrGross"]);
						if (rsAnnF.Rows[i]["b4PrvYrPer"] == System.DBNull.Value)
							drnew["b4PrvYrPer"] = 0;
						else
							drnew["b4PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b4PrvYrPer"]);
						if (rsAnnF.Rows[i]["b5CurYrGP"] == System.DBNull.Value)
							drnew["b5CurYrGP"] = 0;
						else
							drnew["b5CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b5CurYrGP"]);
						if (rsAnnF.Rows[i]["b5CurYrGross"] == System.DBNull.Value)
							drnew["b5CurYrGross"] = 0;
						else
							drnew["b5CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b5CurYrGross"]);
						if (rsAnnF.Rows[i]["b5CurYrPer"] == System.DBNull.Value)
							drnew["b5CurYrPer"] = 0;
						else
							drnew["b5CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b5CurYrPer"]);
						if (rsAnnF.Rows[i]["b5PrvYrGP"] == System.DBNull.Value)
							drnew["b5PrvYrGP"] = 0;
						else
							drnew["b5PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b5PrvYrGP"]);
						if (rsAnnF.Rows[i]["b5PrvYrGross"] == System.DBNull.Value)
							drnew["b5PrvYrGross"] = 0;
						else
							drnew["b5PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b5PrvYrGross"]);
						if (rsAnnF.Rows[i]["b5PrvYrPer"] == System.DBNull.Value)
							drnew["b5PrvYrPer"] = 0;
						else
							drnew["b5PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b5PrvYrPer"]);
						if (rsAnnF.Rows[i]["b6CurYrGP"] == System.DBNull.Value)
							drnew["b6CurYrGP"] = 0;
						else
							drnew["b6CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b6CurYrGP"]);
						if (rsAnnF.Rows[i]["b6CurYrGross"] == System.DBNull.Value)
							drnew["b6CurYrGross"] = 0;
						else
							drnew["b6CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b6CurYrGross"]);
						if (rsAnnF.Rows[i]["b6CurYrPer"] == System.DBNull.Value)
							drnew["b6CurYrPer"] = 0;
						else
							drnew["b6CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b6CurYrPer"]);
						if (rsAnnF.Rows[i]["b6PrvYrGP"] == System.DBNull.Value)
							drnew["b6PrvYrGP"] = 0;
						else
							drnew["b6PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b6PrvYrGP"]);
						if (rsAnnF.Rows[i]["b6PrvYrGross"] == System.DBNull.Value)
							drnew["b6PrvYrGross"] = 0;
						else
							drnew["b6PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b6PrvYrGross"]);
						if (rsAnnF.Rows[i]["b6PrvYrPer"] == System.DBNull.Value)
							drnew["b6PrvYrPer"] = 0;
						else
							drnew["b6PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b6PrvYrPer"]);
						if (rsAnnF.Rows[i]["b7CurYrGP"] == System.DBNull.Value)
							drnew["b7CurYrGP"] = 0;
						else
							drnew["b7CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b7CurYrGP"]);
						if (rsAnnF.Rows[i]["b7CurYrGross"] == System.DBNull.Value)
							drnew["b7CurYrGross"] = 0;
						else
							drnew["b7CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b7CurYrGross"]);
						if (rsAnnF.Rows[i]["b7CurYrPer"] == System.DBNull.Value)
							drnew["b7CurYrPer"] = 0;
						else
							drnew["b7CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b7CurYrPer"]);
						if (rsAnnF.Rows[i]["b7PrvYrGP"] == System.DBNull.Value)
							drnew["b7PrvYrGP"] = 0;
						else
							drnew["b7PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b7PrvYrGP"]);
						if (rsAnnF.Rows[i]["b7PrvYrGross"] == System.DBNull.Value)
							drnew["b7PrvYrGross"] = 0;
						else
							drnew["b7PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b7PrvYrGross"]);
						if (rsAnnF.Rows[i]["b7PrvYrPer"] == System.DBNull.Value)
							drnew["b7PrvYrPer"] = 0;
						else
							drnew["b7PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b7PrvYrPer"]);
						if (rsAnnF.Rows[i]["b8CurYrGP"] == System.DBNull.Value)
							drnew["b8CurYrGP"] = 0;
						else
							drnew["b8CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b8CurYrGP"]);
						if (rsAnnF.Rows[i]["b8CurYrGross"] == System.DBNull.Value)
							drnew["b8CurYrGross"] = 0;
						else
							drnew["b8CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b8CurYrGross"]);
						if (rsAnnF.Rows[i]["b8CurYrPer"] == System.DBNull.Value)
							drnew["b8CurYrPer"] = 0;
						else
							drnew["b8CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b8CurYrPer"]);
						if (rsAnnF.Rows[i]["b8PrvYrGP"] == System.DBNull.Value)
							drnew["b8PrvYrGP"] = 0;
						else
							drnew["b8PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b8PrvYrGP"]);
						if (rsAnnF.Rows[i]["b8PrvYrGross"] == System.DBNull.Value)
							drnew["b8PrvYrGross"] = 0;
						else
							drnew["b8PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b8PrvYrGross"]);
						if (rsAnnF.Rows[i]["b8PrvYrPer"] == System.DBNull.Value)
							drnew["b8PrvYrPer"] = 0;
						else
							drnew["b8PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b8PrvYrPer"]);
						if (rsAnnF.Rows[i]["b9CurYrGP"] == System.DBNull.Value)
							drnew["b9CurYrGP"] = 0;
						else
							drnew["b9CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b9CurYrGP"]);
						if (rsAnnF.Rows[i]["b9CurYrGross"] == System.DBNull.Value)
							drnew["b9CurYrGross"] = 0;
						else
							drnew["b9CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b9CurYrGross"]);
						if (rsAnnF.Rows[i]["b9CurYrPer"] == System.DBNull.Value)
							drnew["b9CurYrPer"] = 0;
						else
							drnew["b9CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b9CurYrPer"]);
						if (rsAnnF.Rows[i]["b9PrvYrGP"] == System.DBNull.Value)
							drnew["b9PrvYrGP"] = 0;
						else
							drnew["b9PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b9PrvYrGP"]);
						if (rsAnnF.Rows[i]["b9PrvYrGross"] == System.DBNull.Value)
							drnew["b9PrvYrGross"] = 0;
						else
							drnew["b9PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b9PrvYrGross"]);
						if (rsAnnF.Rows[i]["b9PrvYrPer"] == System.DBNull.Value)
							drnew["b9PrvYrPer"] = 0;
						else
							drnew["b9PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b9PrvYrPer"]);
						// From b10 on, the item number has two digits. Every column name is
						// written out in full, so none is built by concatenation.
						if (rsAnnF.Rows[i]["b10CurYrGP"] == System.DBNull.Value)
							drnew["b10CurYrGP"] = 0;
						else
							drnew["b10CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b10CurYrGP"]);
						if (rsAnnF.Rows[i]["b10CurYrGross"] == System.DBNull.Value)
							drnew["b10CurYrGross"] = 0;
						else
							drnew["b10CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b10CurYrGross"]);
						if (rsAnnF.Rows[i]["b10CurYrPer"] == System.DBNull.Value)
							drnew["b10CurYrPer"] = 0;
						else
							drnew["b10CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b10CurYrPer"]);
						if (rsAnnF.Rows[i]["b10PrvYrGP"] == System.DBNull.Value)
							drnew["b10PrvYrGP"] = 0;
						else
							drnew["b10PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b10PrvYrGP"]);
						if (rsAnnF.Rows[i]["b10PrvYrGross"] == System.DBNull.Value)
							drnew["b10PrvYrGross"] = 0;
						else
							drnew["b10PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b10PrvYrGross"]);
						if (rsAnnF.Rows[i]["b10PrvYrPer"] == System.DBNull.Value)
							drnew["b10PrvYrPer"] = 0;
						else
							drnew["b10PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b10PrvYrPer"]);
						if (rsAnnF.Rows[i]["b11CurYrGP"] == System.DBNull.Value)
							drnew["b11CurYrGP"] = 0;
						else
							drnew["b11CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b11CurYrGP"]);
						if (rsAnnF.Rows[i]["b11CurYrGross"] == System.DBNull.Value)
							drnew["b11CurYrGross"] = 0;
						else
							drnew["b11CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b11CurYrGross"]);
						if (rsAnnF.Rows[i]["b11CurYrPer"] == System.DBNull.Value)
							drnew["b11CurYrPer"] = 0;
						else
							drnew["b11CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b11CurYrPer"]);
						if (rsAnnF.Rows[i]["b11PrvYrGP"] == System.DBNull.Value)
							drnew["b11PrvYrGP"] = 0;
						else
							drnew["b11PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b11PrvYrGP"]);
						if (rsAnnF.Rows[i]["b11PrvYrGross"] == System.DBNull.Value)
							drnew["b11PrvYrGross"] = 0;
						else
							drnew["b11PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b11PrvYrGross"]);
						if (rsAnnF.Rows[i]["b11PrvYrPer"] == System.DBNull.Value)
							drnew["b11PrvYrPer"] = 0;
						else
							drnew["b11PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b11PrvYrPer"]);
						if (rsAnnF.Rows[i]["b12CurYrGP"] == System.DBNull.Value)
							drnew["b12CurYrGP"] = 0;
						else
							drnew["b12CurYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b12CurYrGP"]);
						if (rsAnnF.Rows[i]["b12CurYrGross"] == System.DBNull.Value)
							drnew["b12CurYrGross"] = 0;
						else
							drnew["b12CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b12CurYrGross"]);
						if (rsAnnF.Rows[i]["b12CurYrPer"] == System.DBNull.Value)
							drnew["b12CurYrPer"] = 0;
						else
							drnew["b12CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b12CurYrPer"]);
						if (rsAnnF.Rows[i]["b12PrvYrGP"] == System.DBNull.Value)
							drnew["b12PrvYrGP"] = 0;
						else
							drnew["b12PrvYrGP"] = Convert.ToDouble(rsAnnF.Rows[i]["b12PrvYrGP"]);
						if (rsAnnF.Rows[i]["b12PrvYrGross"] == System.DBNull.Value)
							drnew["b12PrvYrGross"] = 0;
						else
							drnew["b12PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["b12PrvYrGross"]);
						if (rsAnnF.Rows[i]["b12PrvYrPer"] == System.DBNull.Value)
							drnew["b12PrvYrPer"] = 0;
						else
							drnew["b12PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b12PrvYrPer"]);
						// Row b13 carries only the Per columns and the Other rows carry only the
						// Gross columns, matching the column list in the SELECT above.
						if (rsAnnF.Rows[i]["b13CurYrPer"] == System.DBNull.Value)
							drnew["b13CurYrPer"] = 0;
						else
							drnew["b13CurYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b13CurYrPer"]);
						if (rsAnnF.Rows[i]["b13PrvYrPer"] == System.DBNull.Value)
							drnew["b13PrvYrPer"] = 0;
						else
							drnew["b13PrvYrPer"] = Convert.ToDouble(rsAnnF.Rows[i]["b13PrvYrPer"]);
						// The Other rows 1 to 15 carry only a current-year and a previous-year
						// Gross value each, read the same way.
						if (rsAnnF.Rows[i]["Other1CurYrGross"] == System.DBNull.Value)
							drnew["Other1CurYrGross"] = 0;
						else
							drnew["Other1CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other1CurYrGross"]);
						if (rsAnnF.Rows[i]["Other1PrvYrGross"] == System.DBNull.Value)
							drnew["Other1PrvYrGross"] = 0;
						else
							drnew["Other1PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other1PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other2CurYrGross"] == System.DBNull.Value)
							drnew["Other2CurYrGross"] = 0;
						else
							drnew["Other2CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other2CurYrGross"]);
						if (rsAnnF.Rows[i]["Other2PrvYrGross"] == System.DBNull.Value)
							drnew["Other2PrvYrGross"] = 0;
						else
							drnew["Other2PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other2PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other3CurYrGross"] == System.DBNull.Value)
							drnew["Other3CurYrGross"] = 0;
						else
							drnew["Other3CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other3CurYrGross"]);
						if (rsAnnF.Rows[i]["Other3PrvYrGross"] == System.DBNull.Value)
							drnew["Other3PrvYrGross"] = 0;
						else
							drnew["Other3PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other3PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other4CurYrGross"] == System.DBNull.Value)
							drnew["Other4CurYrGross"] = 0;
						else
							drnew["Other4CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other4CurYrGross"]);
						if (rsAnnF.Rows[i]["Other4PrvYrGross"] == System.DBNull.Value)
							drnew["Other4PrvYrGross"] = 0;
						else
							drnew["Other4PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other4PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other5CurYrGross"] == System.DBNull.Value)
							drnew["Other5CurYrGross"] = 0;
						else
							drnew["Other5CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other5CurYrGross"]);
						if (rsAnnF.Rows[i]["Other5PrvYrGross"] == System.DBNull.Value)
							drnew["Other5PrvYrGross"] = 0;
						else
							drnew["Other5PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other5PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other6CurYrGross"] == System.DBNull.Value)
							drnew["Other6CurYrGross"] = 0;
						else
							drnew["Other6CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other6CurYrGross"]);
						if (rsAnnF.Rows[i]["Other6PrvYrGross"] == System.DBNull.Value)
							drnew["Other6PrvYrGross"] = 0;
						else
							drnew["Other6PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other6PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other7CurYrGross"] == System.DBNull.Value)
							drnew["Other7CurYrGross"] = 0;
						else
							drnew["Other7CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other7CurYrGross"]);
						if (rsAnnF.Rows[i]["Other7PrvYrGross"] == System.DBNull.Value)
							drnew["Other7PrvYrGross"] = 0;
						else
							drnew["Other7PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other7PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other8CurYrGross"] == System.DBNull.Value)
							drnew["Other8CurYrGross"] = 0;
						else
							drnew["Other8CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other8CurYrGross"]);
						if (rsAnnF.Rows[i]["Other8PrvYrGross"] == System.DBNull.Value)
							drnew["Other8PrvYrGross"] = 0;
						else
							drnew["Other8PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other8PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other9CurYrGross"] == System.DBNull.Value)
							drnew["Other9CurYrGross"] = 0;
						else
							drnew["Other9CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other9CurYrGross"]);
						if (rsAnnF.Rows[i]["Other9PrvYrGross"] == System.DBNull.Value)
							drnew["Other9PrvYrGross"] = 0;
						else
							drnew["Other9PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other9PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other10CurYrGross"] == System.DBNull.Value)
							drnew["Other10CurYrGross"] = 0;
						else
							drnew["Other10CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other10CurYrGross"]);
						if (rsAnnF.Rows[i]["Other10PrvYrGross"] == System.DBNull.Value)
							drnew["Other10PrvYrGross"] = 0;
						else
							drnew["Other10PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other10PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other11CurYrGross"] == System.DBNull.Value)
							drnew["Other11CurYrGross"] = 0;
						else
							drnew["Other11CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other11CurYrGross"]);
						if (rsAnnF.Rows[i]["Other11PrvYrGross"] == System.DBNull.Value)
							drnew["Other11PrvYrGross"] = 0;
						else
							drnew["Other11PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other11PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other12CurYrGross"] == System.DBNull.Value)
							drnew["Other12CurYrGross"] = 0;
						else
							drnew["Other12CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other12CurYrGross"]);
						if (rsAnnF.Rows[i]["Other12PrvYrGross"] == System.DBNull.Value)
							drnew["Other12PrvYrGross"] = 0;
						else
							drnew["Other12PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other12PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other13CurYrGross"] == System.DBNull.Value)
							drnew["Other13CurYrGross"] = 0;
						else
							drnew["Other13CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other13CurYrGross"]);
						if (rsAnnF.Rows[i]["Other13PrvYrGross"] == System.DBNull.Value)
							drnew["Other13PrvYrGross"] = 0;
						else
							drnew["Other13PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other13PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other14CurYrGross"] == System.DBNull.Value)
							drnew["Other14CurYrGross"] = 0;
						else
							drnew["Other14CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other14CurYrGross"]);
						if (rsAnnF.Rows[i]["Other14PrvYrGross"] == System.DBNull.Value)
							drnew["Other14PrvYrGross"] = 0;
						else
							drnew["Other14PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other14PrvYrGross"]);
						if (rsAnnF.Rows[i]["Other15CurYrGross"] == System.DBNull.Value)
							drnew["Other15CurYrGross"] = 0;
						else
							drnew["Other15CurYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other15CurYrGross"]);
						// Other15PrvYrGross is the last column in the SELECT list, so the row is
						// complete after this assignment.
						if (rsAnnF.Rows[i]["Other15PrvYrGross"] == System.DBNull.Value)
							drnew["Other15PrvYrGross"] = 0;
						else
							drnew["Other15PrvYrGross"] = Convert.ToDouble(rsAnnF.Rows[i]["Other15PrvYrGross"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					// One Update inserts all the annexure F rows built in the loop.
					da.Update(dt);
				}

				// The G rows come from rsAnnGtmp rather than from a table named like the others.
				if (rsAnnGtmp.Rows.Count > 0) {
					dt.Reset();
                    // AnnexureGnew rows are written without an ID column.
                    strSQL = "SELECT DealerName, TinRCNo, CertType, State, DeclNo, GrossAmount, DeclAmount, AuditID FROM AnnexureGnew where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnGtmp.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// DealerName, TinRCNo, CertType, State and DeclNo are all copied as text,
						// and DBNull becomes "".
						drnew["DealerName"] = Convert.ToString(rsAnnGtmp.Rows[i]["DealerName"]);
						drnew["TinRCNo"] = Convert.ToString(rsAnnGtmp.Rows[i]["TinRCNo"]);
						drnew["CertType"] = Convert.ToString(rsAnnGtmp.Rows[i]["CertType"]);
						drnew["State"] = Convert.ToString(rsAnnGtmp.Rows[i]["State"]);
						drnew["DeclNo"] = Convert.ToString(rsAnnGtmp.Rows[i]["DeclNo"]);
						if (rsAnnGtmp.Rows[i]["GrossAmount"] == System.DBNull.Value)
							drnew["GrossAmount"] = 0;
						else
							drnew["GrossAmount"] = Convert.ToDouble(rsAnnGtmp.Rows[i]["GrossAmount"]);
						if (rsAnnGtmp.Rows[i]["DeclAmount"] == System.DBNull.Value)
							drnew["DeclAmount"] = 0;
						else
							drnew["DeclAmount"] = Convert.ToDouble(rsAnnGtmp.Rows[i]["DeclAmount"]);
						// AuditID is taken from each G source row.
						drnew["AuditID"] = Convert.ToString(rsAnnGtmp.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsAnnH.Rows.Count > 0) {
					dt.Reset();
                    // The H rows are tied to a supplier through SupplierID, and this SELECT has no
                    // ID column.
                    strSQL = "SELECT SupplierID, InvoiceNo, InvoiceDate, TaxableAmount, TaxRate, TaxAmountCo8, AuditID FROM AnnexureHnew where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnH.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// InvoiceNo is copied as text, and DBNull becomes "".
						drnew["InvoiceNo"] = Convert.ToString(rsAnnH.Rows[i]["InvoiceNo"]);
						// Like the other date columns, an empty InvoiceDate is left unset, because
						// "" cannot be converted into a date column.
						if (Convert.ToString(rsAnnH.Rows[i]["InvoiceDate"]) != "")
							drnew["InvoiceDate"] = Convert.ToString(rsAnnH.Rows[i]["InvoiceDate"]);
						// SupplierID is assigned as text. The column's own type decides how it is
						// stored.
						drnew["SupplierID"] = Convert.ToString(rsAnnH.Rows[i]["SupplierID"]);
						if (rsAnnH.Rows[i]["TaxableAmount"] == System.DBNull.Value)
							drnew["TaxableAmount"] = 0;
						else
							drnew["TaxableAmount"] = Convert.ToDouble(rsAnnH.Rows[i]["TaxableAmount"]);
						if (rsAnnH.Rows[i]["TaxRate"] == System.DBNull.Value)
							drnew["TaxRate"] = 0;
						else
							drnew["TaxRate"] = Convert.ToDouble(rsAnnH.Rows[i]["TaxRate"]);
						// The value is written as text even though the DBNull branch writes a
						// number. The column's DataType converts either one, and a string that
						// does not parse throws.
						if (rsAnnH.Rows[i]["TaxAmountCo8"] == System.DBNull.Value)
							drnew["TaxAmountCo8"] = 0;
						else
							drnew["TaxAmountCo8"] = Convert.ToString(rsAnnH.Rows[i]["TaxAmountCo8"]);
						// AuditID is taken from each H source row.
						drnew["AuditID"] = Convert.ToString(rsAnnH.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				// This block runs only when rsAnnI has rows. With none, the filtered SELECT is
				// never built and frmPart1New.Audit13newid is not read.
				if (rsAnnI.Rows.Count > 0) {
					dt.Reset();
                    // This SELECT filters by the current audit instead of using 1=2, so Fill loads
                    // the rows already saved for that audit. Update only sends rows in the Added
                    // state, so those loaded rows are not written again. The grid rows are still
                    // appended as new inserts alongside them.
                    strSQL = " SELECT SupplierID,CertificateType,InvoiceNo,InvoiceDate,TaxableAmount,TaxAmount,TaxRate,TaxAmountCo8,DifferentialTax,AuditID" ;
					// Convert.ToInt64 turns the audit id into a number before it is joined into
					// the SQL text. A value that does not parse throws before any query runs.
					strSQL +="  FROM dbo.AnnexureInew WHERE AuditID = " + Convert.ToInt64(frmPart1New.Audit13newid);
					// A new DataSet again keeps these loaded rows apart from the earlier blocks'
					// tables.
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					// dt now holds the audit's already-saved rows as Unchanged rows, and the new
					// rows are added after them.
					dt = Ds.Tables["Dt_Save"];

					// The loop adds every rsAnnI row whether or not an equal row was loaded by
					// Fill.
					for (i = 0; i<= rsAnnI.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// SupplierID, CertificateType and InvoiceNo are copied as text, and DBNull
						// becomes "".
						drnew["SupplierID"] = Convert.ToString(rsAnnI.Rows[i]["SupplierID"]);
						drnew["CertificateType"] = Convert.ToString(rsAnnI.Rows[i]["CertificateType"]);
						drnew["InvoiceNo"] = Convert.ToString(rsAnnI.Rows[i]["InvoiceNo"]);
						if (Convert.ToString(rsAnnI.Rows[i]["InvoiceDate"]) != "")
							drnew["InvoiceDate"] = Convert.ToString(rsAnnI.Rows[i]["InvoiceDate"]);
						if (rsAnnI.Rows[i]["TaxableAmount"] == System.DBNull.Value)
							drnew["TaxableAmount"] = 0;
						else
							drnew["TaxableAmount"] = Convert.ToDouble(rsAnnI.Rows[i]["TaxableAmount"]);
						if (rsAnnI.Rows[i]["TaxAmount"] == System.DBNull.Value)
							drnew["TaxAmount"] = 0;
						else
							drnew["TaxAmount"] = Convert.ToDouble(rsAnnI.Rows[i]["TaxAmount"]);
						// TaxRate, TaxAmountCo8 and DifferentialTax are passed as text and
						// converted by their columns. DifferentialTax is stored as given, not
						// computed here from the other amounts.
						if (rsAnnI.Rows[i]["TaxRate"] == System.DBNull.Value)
							drnew["TaxRate"] = 0;
						else
							drnew["TaxRate"] = Convert.ToString(rsAnnI.Rows[i]["TaxRate"]);
						if (rsAnnI.Rows[i]["TaxAmountCo8"] == System.DBNull.Value)
							drnew["TaxAmountCo8"] = 0;
						else
							drnew["TaxAmountCo8"] = Convert.ToString(rsAnnI.Rows[i]["TaxAmountCo8"]);
						if (rsAnnI.Rows[i]["DifferentialTax"] == System.DBNull.Value)
							drnew["DifferentialTax"] = 0;
						else
							drnew["DifferentialTax"] = Convert.ToString(rsAnnI.Rows[i]["DifferentialTax"]);
						// AuditID comes from the grid row, while the filter above uses
						// frmPart1New.Audit13newid. Only the filter decides which rows Fill loads.
						drnew["AuditID"] = Convert.ToString(rsAnnI.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					// The builder takes its INSERT from the filtered SELECT. The WHERE clause
					// affects only which rows Fill loads, not the inserted columns.
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					// Update skips the loaded Unchanged rows and inserts only the rows added in
					// the loop. If rsAnnI repeats a row that is already saved, the table ends up
					// holding both copies.
					da.Update(dt);
				}

				if (rsAnnexureJ1.Rows.Count > 0) {
					dt.Reset();
					// The column names here are lower case while the code below assigns "AuditID".
					// DataTable column lookup ignores case when the name is unique, so both refer
					// to the same column.
					strSQL = "Select tinvat,netamount,vatamount,GrossTotal,auditid FROM annjsection1new where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnexureJ1.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// tinvat is copied as text, and DBNull becomes "".
						drnew["tinvat"] = Convert.ToString(rsAnnexureJ1.Rows[i]["tinvat"]);
						// The amounts in the J sections are passed as strings into the table's
						// typed columns. The conversion to the column type happens on assignment,
						// and a non-numeric string throws there.
						if (rsAnnexureJ1.Rows[i]["netamount"] == System.DBNull.Value)
							drnew["netamount"] = 0;
						else
							drnew["netamount"] = Convert.ToString(rsAnnexureJ1.Rows[i]["netamount"]);
						if (rsAnnexureJ1.Rows[i]["vatamount"] == System.DBNull.Value)
							drnew["vatamount"] = 0;
						else
							drnew["vatamount"] = Convert.ToString(rsAnnexureJ1.Rows[i]["vatamount"]);
						if (rsAnnexureJ1.Rows[i]["GrossTotal"] == System.DBNull.Value)
							drnew["GrossTotal"] = 0;
						else
							drnew["GrossTotal"] = Convert.ToString(rsAnnexureJ1.Rows[i]["GrossTotal"]);
						// The source is read with "AuditID" in this case too, and that lookup also
						// ignores case when the name is unique.
						drnew["AuditID"] = Convert.ToString(rsAnnexureJ1.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsAnnexureJ2.Rows.Count > 0) {
					dt.Reset();
					// Section 2 of annexure J uses the same columns and handling as section 1 but
					// writes to annjsection2new.
					strSQL = "Select tinvat,netamount,vatamount,GrossTotal,auditid FROM annjsection2new where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnexureJ2.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						drnew["tinvat"] = Convert.ToString(rsAnnexureJ2.Rows[i]["tinvat"]);
						if (rsAnnexureJ2.Rows[i]["netamount"] == System.DBNull.Value)
							drnew["netamount"] = 0;
						else
							drnew["netamount"] = Convert.ToString(rsAnnexureJ2.Rows[i]["netamount"]);
						if (rsAnnexureJ2.Rows[i]["vatamount"] == System.DBNull.Value)
							drnew["vatamount"] = 0;
						else
							drnew["vatamount"] = Convert.ToString(rsAnnexureJ2.Rows[i]["vatamount"]);
						if (rsAnnexureJ2.Rows[i]["GrossTotal"] == System.DBNull.Value)
							drnew["GrossTotal"] = 0;
						else
							drnew["GrossTotal"] = Convert.ToString(rsAnnexureJ2.Rows[i]["GrossTotal"]);
						drnew["AuditID"] = Convert.ToString(rsAnnexureJ2.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsAnnexureJ5.Rows.Count > 0) {
					dt.Reset();
					// Section 5 rows describe a customer with its TIN, transaction type, gross
					// total and commodity.
					strSQL = "Select CustName,tinvat,TransType,GrossTotal,MajorCommd,auditid FROM annjsection5new where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnexureJ5.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// CustName, tinvat and TransType are copied as text.
						drnew["CustName"] = Convert.ToString(rsAnnexureJ5.Rows[i]["CustName"]);
						drnew["tinvat"] = Convert.ToString(rsAnnexureJ5.Rows[i]["tinvat"]);
						drnew["TransType"] = Convert.ToString(rsAnnexureJ5.Rows[i]["TransType"]);
						if (rsAnnexureJ5.Rows[i]["GrossTotal"] == System.DBNull.Value)
							drnew["GrossTotal"] = 0;
						else
							drnew["GrossTotal"] = Convert.ToString(rsAnnexureJ5.Rows[i]["GrossTotal"]);
						// MajorCommd is text and is copied without any check.
						drnew["MajorCommd"] = Convert.ToString(rsAnnexureJ5.Rows[i]["MajorCommd"]);
						drnew["AuditID"] = Convert.ToString(rsAnnexureJ5.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsAnnexureJ6.Rows.Count > 0) {
					dt.Reset();
					// Section 6 is the supplier-side counterpart of section 5 and adds
					// PurchaseCost.
					strSQL = "Select SupplierName,tinvat,TransType,PurchaseCost,GrossTotal,auditid FROM annjsection6new where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnexureJ6.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						drnew["SupplierName"] = Convert.ToString(rsAnnexureJ6.Rows[i]["SupplierName"]);
						drnew["tinvat"] = Convert.ToString(rsAnnexureJ6.Rows[i]["tinvat"]);
						drnew["TransType"] = Convert.ToString(rsAnnexureJ6.Rows[i]["TransType"]);
						// PurchaseCost and GrossTotal are passed as text, and their columns
						// convert them on assignment.
						if (rsAnnexureJ6.Rows[i]["PurchaseCost"] == System.DBNull.Value)
							drnew["PurchaseCost"] = 0;
						else
							drnew["PurchaseCost"] = Convert.ToString(rsAnnexureJ6.Rows[i]["PurchaseCost"]);
						if (rsAnnexureJ6.Rows[i]["GrossTotal"] == System.DBNull.Value)
							drnew["GrossTotal"] = 0;
						else
							drnew["GrossTotal"] = Convert.ToString(rsAnnexureJ6.Rows[i]["GrossTotal"]);
						drnew["AuditID"] = Convert.ToString(rsAnnexureJ6.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				if (rsAnnJDetails.Rows.Count > 0) {
					dt.Reset();
					// AnnejFlag is copied as text for each row. It is the only non-amount column
					// besides AuditID in this table.
					strSQL = "Select auditid,NetAmount,VATAmount,GrossNetAmount,AnnejFlag FROM annJDetailsnew where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					for (i = 0; i<= rsAnnJDetails.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						// NetAmount, VATAmount and GrossNetAmount are passed as text. DBNull
						// becomes 0.
						if (rsAnnJDetails.Rows[i]["NetAmount"] == System.DBNull.Value)
							drnew["NetAmount"] = 0;
						else
							drnew["NetAmount"] = Convert.ToString(rsAnnJDetails.Rows[i]["NetAmount"]);
						if (rsAnnJDetails.Rows[i]["VATAmount"] == System.DBNull.Value)
							drnew["VATAmount"] = 0;
						else
							drnew["VATAmount"] = Convert.ToString(rsAnnJDetails.Rows[i]["VATAmount"]);
						if (rsAnnJDetails.Rows[i]["GrossNetAmount"] == System.DBNull.Value)
							drnew["GrossNetAmount"] = 0;
						else
							drnew["GrossNetAmount"] = Convert.ToString(rsAnnJDetails.Rows[i]["GrossNetAmount"]);
						drnew["AnnejFlag"] = Convert.ToString(rsAnnJDetails.Rows[i]["AnnejFlag"]);
						// Unlike the other blocks, this one assigns AuditID last and adds the row
						// with no blank line between, with the same effect.
						drnew["AuditID"] = Convert.ToString(rsAnnJDetails.Rows[i]["AuditID"]);
						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					da.Update(dt);
				}

				// Annexure K is the last block, so it runs only after every earlier block has
				// finished without an exception.
				if (rsAnnK.Rows.Count > 0) {
					dt.Reset();
					// Colomn1 to Colomn6 are used exactly as the table names them. All six are
					// copied as text without any null handling, so DBNull becomes "".
					strSQL = "Select Colomn1,Colomn2,Colomn3,Colomn4,Colomn5,Colomn6,auditid FROM AnnexureKnew where 1=2";
					Ds = new DataSet();
					Da = new SqlDataAdapter(strSQL, Con);
					Da.Fill(Ds, "Dt_Save");
					dt = Ds.Tables["Dt_Save"];

					// Each K row gets six text values and AuditID, so an empty grid row is still
					// inserted with "" in every column.
					for (i = 0; i<= rsAnnK.Rows.Count-1; i++) {
						drnew = dt.NewRow();
						drnew["Colomn1"] = Convert.ToString(rsAnnK.Rows[i]["Colomn1"]);
						drnew["Colomn2"] = Convert.ToString(rsAnnK.Rows[i]["Colomn2"]);
						drnew["Colomn3"] = Convert.ToString(rsAnnK.Rows[i]["Colomn3"]);
						drnew["Colomn4"] = Convert.ToString(rsAnnK.Rows[i]["Colomn4"]);
						drnew["Colomn5"] = Convert.ToString(rsAnnK.Rows[i]["Colomn5"]);
						drnew["Colomn6"] = Convert.ToString(rsAnnK.Rows[i]["Colomn6"]);
						// AuditID is taken from each K source row.
						drnew["AuditID"] = Convert.ToString(rsAnnK.Rows[i]["AuditID"]);

						dt.Rows.Add(drnew);
					}
					da = new SqlDataAdapter(strSQL, Con);
					cb = new SqlCommandBuilder(da);
					// After this Update the method ends. The connection opened at the start is
					// left open.
					da.Update(dt);
				}

			} catch (Exception ex) {
				// Every failure in any block ends up here. Rows from blocks that already ran their
				// Update stay saved, and the connection opened above is not closed by this method.
				Fun.RaiseError(ex, "SaveGridData", "frmAnnexureNew");
			}finally{
			}
		}
    }
}
