/*
 * Copies the rs* DataTables held by frmAnnexure into their database tables in this order: payment,
 * RAO, TDS, annexure D, AnnESection1 to 6, annexure F, H and I, annjsection1 to 4, annJDetails and
 * annexure K. The zero-filling pass at the top writes into the rs* tables themselves, so they keep
 * the 0 values after the save. There is no try/catch. A conversion error or a failed INSERT leaves
 * the method at that point and reaches the caller, and the sections after it are not attempted.
 * Every source table must hold the columns its loop reads by name, or the lookup throws.
 */
using System;
using System.Data;
using System.Windows.Forms;

using System.Data.SqlClient;

using System.Data.OleDb;
using System.Linq;


using AuditNew.Interfaces;







namespace AuditNew
{
    public partial class frmAnnexure : Form, Itest
    {

        /// <summary>
        /// Writes every annexure grid that holds rows into its own SQL Server table. Each section
        /// runs the same steps: fetch an empty result to get the table's schema, copy the grid rows
        /// into it, then let a command builder insert them. Only inserts happen here, because every
        /// row passed to Update is newly added. Sections run one after another with no surrounding
        /// transaction. If a later section throws, the tables saved before it keep their new rows.
        /// </summary>
        private void SaveGridData()
        {
            // Empty amounts are saved as 0, as the 2012-13 annexures do: Convert.ToString below
            // turns them into text that a number column cannot take.
            foreach (DataTable source in new DataTable[] { rsAPayment, rsRAO, rsTDS, rsAnnD, rsAnnH, rsAnnI, rsAnnK, rsAnnSection1, rsAnnSection2, rsAnnSection3, rsAnnSection4, rsAnnSection5, rsAnnSection6, rsAnnF, rsAnnexureJ1, rsAnnexureJ2, rsAnnexureJ3, rsAnnexureJ4, rsAnnJDetails })
                foreach (DataRow row in source.Rows)
                    foreach (DataColumn column in source.Columns)
                        if (column.DataType != typeof(string) && column.DataType != typeof(DateTime) && row[column] == DBNull.Value) row[column] = 0;

            // Only the first Reset acts on this empty instance. From the RAO section on, Reset
            // clears the table the previous section has already saved, dropping its rows and
            // columns, before the name is pointed at the new one.
            DataTable MyDataTable = new DataTable();


            // One string per section feeds both the schema Fill and the command builder's adapter.
            // The columns read, assigned and inserted therefore all come from the same list.
            string qry = "";


            // The shared connection is opened only when closed. Fill and Update then find it open
            // and leave it open, so all sections reuse one open connection.
            if (Con.State == ConnectionState.Closed) { Con.Open(); }


            // A grid with no rows is skipped entirely, so no SELECT or INSERT is issued for that
            // table.
            if (rsAPayment.Rows.Count > 0)
            {


                // Each section replaces MyDataTable with the table that Fill creates a few lines
                // later.
                MyDataTable.Reset();
                // "where 1=2" is never true, so Fill returns zero rows but still builds the
                // columns and their types from the table. The later Update then only sees the rows
                // added below.
                qry = "SELECT ID , AuditID, FromDate, ToDate, DueDate, ReturnType, FillingDate, PaymentType, TaxPaidAmount, PaymentDate, InterestAmount, InterestPaid  FROM AnnexurePayment where 1=2";
                // Ds and Da are form fields. They are replaced by every section, so after this
                // method they hold only the last section that ran.
                Ds = new DataSet();
                // Da is filled once, for the schema only. A separate adapter, cb, does the
                // writing, so Da is never given insert commands.
                Da = new SqlDataAdapter(qry, Con);
                // The table name "Dt_Save" is what the next line looks up; both places must use
                // the same name.
                Da.Fill(Ds, "Dt_Save");
                // The filled table belongs to Ds. Its columns carry the .NET types that match the
                // SQL Server column types, such as DateTime for a datetime column, and the string
                // assignments below convert to those types.
                MyDataTable = Ds.Tables["Dt_Save"];
                // Rows are read through the table's Rows collection, not through a DataView. A
                // sort or filter on a view of rsAPayment therefore changes neither which rows are
                // saved nor their order.
                for (int i = 0; i < rsAPayment.Rows.Count; i++)
                {

                    // NewRow builds a detached row with this schema's columns. It joins
                    // MyDataTable, in the Added state, only at Rows.Add below.
                    DataRow r = MyDataTable.NewRow();

                    // Convert.ToString turns DBNull into "". The guard leaves an empty cell
                    // unassigned, so the new row keeps its column default, which is normally
                    // DBNull, instead of receiving a string that a date or key column cannot
                    // parse. The same pattern is used for every date below.
                    if (Convert.ToString(rsAPayment.Rows[i]["ID"]) != "") r["ID"] = Convert.ToString(rsAPayment.Rows[i]["ID"]);
                    // Values are copied as strings. The DataColumn converts each string to the
                    // column type taken from the schema. Text that does not parse as that type
                    // throws at this assignment, before anything reaches the database.
                    r["AuditID"] = Convert.ToString(rsAPayment.Rows[i]["AuditID"]);
                    // The pass at the top skips DateTime columns, so an empty date reaches this
                    // guard still as DBNull and gives "". FromDate, ToDate, DueDate, FillingDate
                    // and PaymentDate each use the guard, so any one of them can be saved as null
                    // while the others carry dates.
                    if (Convert.ToString(rsAPayment.Rows[i]["FromDate"]) != "") r["FromDate"] = Convert.ToString(rsAPayment.Rows[i]["FromDate"]);
                    if (Convert.ToString(rsAPayment.Rows[i]["ToDate"]) != "") r["ToDate"] = Convert.ToString(rsAPayment.Rows[i]["ToDate"]);
                    if (Convert.ToString(rsAPayment.Rows[i]["DueDate"]) != "") r["DueDate"] = Convert.ToString(rsAPayment.Rows[i]["DueDate"]);
                    // ReturnType has no guard. A null in a text source column becomes "" and is
                    // stored as an empty string, not as null.
                    r["ReturnType"] = Convert.ToString(rsAPayment.Rows[i]["ReturnType"]);
                    if (Convert.ToString(rsAPayment.Rows[i]["FillingDate"]) != "") r["FillingDate"] = Convert.ToString(rsAPayment.Rows[i]["FillingDate"]);
                    r["PaymentType"] = Convert.ToString(rsAPayment.Rows[i]["PaymentType"]);
                    // When the source amount column is not typed as string, the pass at the top
                    // has already replaced a null with 0. This copy then gives "0", which the
                    // column parses as zero.
                    r["TaxPaidAmount"] = Convert.ToString(rsAPayment.Rows[i]["TaxPaidAmount"]);
                    if (Convert.ToString(rsAPayment.Rows[i]["PaymentDate"]) != "") r["PaymentDate"] = Convert.ToString(rsAPayment.Rows[i]["PaymentDate"]);
                    r["InterestAmount"] = Convert.ToString(rsAPayment.Rows[i]["InterestAmount"]);
                    r["InterestPaid"] = Convert.ToString(rsAPayment.Rows[i]["InterestPaid"]);

                    // Nothing reaches the database until Update runs after the loop. A value that
                    // throws in any row therefore stops this section before any of its rows are
                    // inserted, while earlier sections stay saved.
                    MyDataTable.Rows.Add(r);
                }
                // A second adapter is built on the same SELECT so that SqlCommandBuilder can
                // derive the INSERT from it. The builder reads the table's metadata through this
                // SELECT. The column list in qry must therefore name every column that is assigned
                // in the loop.
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                // Creating the builder attaches it to cb. cb then asks it for the INSERT command
                // when Update meets Added rows.
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                // Every row is in the Added state, so Update sends one INSERT per grid row, in
                // grid order.
                cb.Update(MyDataTable);





            }


            if (rsRAO.Rows.Count > 0)
            {


                // This Reset clears the payment table saved just above. MyDataTable then takes the
                // AnnexureRAO schema from the Fill below.
                MyDataTable.Reset();
                // Same pattern as the payment section. ID, AuditID and the amount are copied.
                // RAODate is guarded so that an empty date cell stays null.
                qry = "SELECT RAONo,Amount,RAODate,EntryType,AuditID,ID FROM AnnexureRAO where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                // With where 1=2 the server returns column metadata and no rows, so this round
                // trip only supplies the schema.
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsRAO.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();

                    // As for payments, an empty ID leaves the column unset in the new row.
                    if (Convert.ToString(rsRAO.Rows[i]["ID"]) != "") r["ID"] = Convert.ToString(rsRAO.Rows[i]["ID"]);
                    r["AuditID"] = Convert.ToString(rsRAO.Rows[i]["AuditID"]);
                    // RAONo and EntryType are copied unguarded, so a null in a text source column
                    // is stored as an empty string.
                    r["RAONo"] = Convert.ToString(rsRAO.Rows[i]["RAONo"]);
                    // Amount follows the payment-amount rule: a null already zero-filled at the
                    // top is copied as "0".
                    r["Amount"] = Convert.ToString(rsRAO.Rows[i]["Amount"]);
                    if (Convert.ToString(rsRAO.Rows[i]["RAODate"]) != "") r["RAODate"] = Convert.ToString(rsRAO.Rows[i]["RAODate"]);
                    r["EntryType"] = Convert.ToString(rsRAO.Rows[i]["EntryType"]);

                    MyDataTable.Rows.Add(r);
                }
                // Each section builds a new adapter and builder because a builder derives its
                // INSERT from a single SELECT over a single table.
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                // A failing INSERT throws from Update. With the default ContinueUpdateOnError of
                // false, the rows after the failing one are not sent, and the rows already sent
                // stay in the table.
                cb.Update(MyDataTable);





            }





            if (rsTDS.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // This table is selected without an ID column, so inserted rows only get whatever
                // key the database assigns.
                qry = "SELECT EmployerID, CertificateDate, TDSAmount, AuditID FROM AnnexureTDS where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsTDS.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();

                    r["EmployerID"] = Convert.ToString(rsTDS.Rows[i]["EmployerID"]);
                    // Only the certificate date is guarded. The other three columns are always
                    // assigned the converted string.
                    if (Convert.ToString(rsTDS.Rows[i]["CertificateDate"]) != "") r["CertificateDate"] = Convert.ToString(rsTDS.Rows[i]["CertificateDate"]);
                    // TDSAmount is copied straight from the grid. Nothing here totals the TDS rows
                    // or checks them against another annexure.
                    r["TDSAmount"] = Convert.ToString(rsTDS.Rows[i]["TDSAmount"]);
                    // AuditID is taken from each source row, here as in every section. Rows are
                    // therefore saved under whatever audit the grid row names, not under a value
                    // held by the form.
                    r["AuditID"] = Convert.ToString(rsTDS.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }










            if (rsAnnD.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // Every column is assigned on every row here, with no empty-value guard.
                qry = "SELECT ContractorName,TINNo,TDSMadeAmt,TaxToBeDeducted,TaxDeducted,InterestPayable,AmountPaid, AuditID FROM AnnexureD where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnD.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    // ContractorName and TINNo are copied as text, exactly as typed, with no
                    // format check.
                    r["ContractorName"] = Convert.ToString(rsAnnD.Rows[i]["ContractorName"]);
                    r["TINNo"] = Convert.ToString(rsAnnD.Rows[i]["TINNo"]);
                    r["TDSMadeAmt"] = Convert.ToString(rsAnnD.Rows[i]["TDSMadeAmt"]);
                    // TaxToBeDeducted, TaxDeducted and InterestPayable are saved as entered, and
                    // no shortfall is computed. For 1000 to be deducted and 800 deducted, the
                    // values 1000 and 800 are stored and no 200 is written anywhere.
                    r["TaxToBeDeducted"] = Convert.ToString(rsAnnD.Rows[i]["TaxToBeDeducted"]);
                    r["TaxDeducted"] = Convert.ToString(rsAnnD.Rows[i]["TaxDeducted"]);
                    r["InterestPayable"] = Convert.ToString(rsAnnD.Rows[i]["InterestPayable"]);
                    r["AmountPaid"] = Convert.ToString(rsAnnD.Rows[i]["AmountPaid"]);
                    r["AuditID"] = Convert.ToString(rsAnnD.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                // A single source row is enough to trigger this INSERT. A grid row left wholly
                // blank is sent as empty text and zeros.
                cb.Update(MyDataTable);





            }

            // AnnESection1 to 6 are saved in numeric order. Each is saved only when its own source
            // table has rows, so any one of them can be skipped while the others are written.
            if (rsAnnSection1.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // AnnESection1, 3 and 5 share the same column list, and each is filled from its
                // own grid.
                qry = "SELECT Taxrate,NetAmount,TaxAmount,GrossAmount,AuditID FROM AnnESection1 where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnSection1.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    // Taxrate is copied per row as entered. Rows with the same rate are stored
                    // separately, not merged.
                    r["Taxrate"] = Convert.ToString(rsAnnSection1.Rows[i]["Taxrate"]);
                    r["NetAmount"] = Convert.ToString(rsAnnSection1.Rows[i]["NetAmount"]);
                    r["TaxAmount"] = Convert.ToString(rsAnnSection1.Rows[i]["TaxAmount"]);
                    // GrossAmount is stored as the grid holds it and is not rebuilt from NetAmount
                    // plus TaxAmount. A row with net 1000, tax 50 and gross 1060 is saved with
                    // 1060.
                    r["GrossAmount"] = Convert.ToString(rsAnnSection1.Rows[i]["GrossAmount"]);
                    r["AuditID"] = Convert.ToString(rsAnnSection1.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }


            if (rsAnnSection2.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // Section 2 carries Setoff where sections 1, 3 and 5 carry Taxrate. The rest of
                // the layout is the same.
                qry = "SELECT Setoff,NetAmount,TaxAmount,GrossAmount,AuditID FROM AnnESection2 where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnSection2.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    r["Setoff"] = Convert.ToString(rsAnnSection2.Rows[i]["Setoff"]);
                    r["NetAmount"] = Convert.ToString(rsAnnSection2.Rows[i]["NetAmount"]);
                    r["TaxAmount"] = Convert.ToString(rsAnnSection2.Rows[i]["TaxAmount"]);
                    r["GrossAmount"] = Convert.ToString(rsAnnSection2.Rows[i]["GrossAmount"]);
                    r["AuditID"] = Convert.ToString(rsAnnSection2.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                // An empty rsAnnSection2 only skips this block, and Section3 still runs. Only an
                // exception, not an empty table, stops the later sections.
                cb.Update(MyDataTable);





            }

            // The schema is read afresh for each table. If AnnESection3 ever differs from
            // Section1, only qry and the assignments in this block need to change.
            if (rsAnnSection3.Rows.Count > 0)
            {


                MyDataTable.Reset();
                qry = "SELECT Taxrate,NetAmount,TaxAmount,GrossAmount,AuditID FROM AnnESection3 where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnSection3.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    r["Taxrate"] = Convert.ToString(rsAnnSection3.Rows[i]["Taxrate"]);
                    r["NetAmount"] = Convert.ToString(rsAnnSection3.Rows[i]["NetAmount"]);
                    r["TaxAmount"] = Convert.ToString(rsAnnSection3.Rows[i]["TaxAmount"]);
                    r["GrossAmount"] = Convert.ToString(rsAnnSection3.Rows[i]["GrossAmount"]);
                    r["AuditID"] = Convert.ToString(rsAnnSection3.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }


            if (rsAnnSection4.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // Section 4 has its own layout: Total, Reduction and TaxAmtforSetOff replace
                // GrossAmount.
                qry = "SELECT SetOffName, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff, AuditID FROM AnnESection4 where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnSection4.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    // SetOffName is text and copied unguarded, so a null name is stored as an
                    // empty string.
                    r["SetOffName"] = Convert.ToString(rsAnnSection4.Rows[i]["SetOffName"]);
                    r["NetAmount"] = Convert.ToString(rsAnnSection4.Rows[i]["NetAmount"]);
                    r["TaxAmount"] = Convert.ToString(rsAnnSection4.Rows[i]["TaxAmount"]);
                    // Total, Reduction and TaxAmtforSetOff are stored as the grid holds them.
                    // Reduction is not subtracted from Total here.
                    r["Total"] = Convert.ToString(rsAnnSection4.Rows[i]["Total"]);
                    r["Reduction"] = Convert.ToString(rsAnnSection4.Rows[i]["Reduction"]);
                    r["TaxAmtforSetOff"] = Convert.ToString(rsAnnSection4.Rows[i]["TaxAmtforSetOff"]);
                    r["AuditID"] = Convert.ToString(rsAnnSection4.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }

            if (rsAnnSection5.Rows.Count > 0)
            {


                MyDataTable.Reset();
                qry = "SELECT Taxrate,NetAmount,TaxAmount,GrossAmount,AuditID FROM AnnESection5 where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                // The loop reads rsAnnSection5 and qry writes AnnESection5. The section numbers of
                // source and target must match, or the rows land in another section's table.
                for (int i = 0; i < rsAnnSection5.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    r["Taxrate"] = Convert.ToString(rsAnnSection5.Rows[i]["Taxrate"]);
                    r["NetAmount"] = Convert.ToString(rsAnnSection5.Rows[i]["NetAmount"]);
                    r["TaxAmount"] = Convert.ToString(rsAnnSection5.Rows[i]["TaxAmount"]);
                    r["GrossAmount"] = Convert.ToString(rsAnnSection5.Rows[i]["GrossAmount"]);
                    r["AuditID"] = Convert.ToString(rsAnnSection5.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }
            if (rsAnnSection6.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // Section 6 compares the dealer's and the auditor's set-off per tax rate.
                // Difference is copied from the grid as entered and is not recomputed here.
                qry = "SELECT Taxrate,SetoffDealer,SetoffAuditor,Difference,AuditID FROM AnnESection6 where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnSection6.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    // Taxrate keys each comparison row. The same rate may appear in several rows,
                    // and each is inserted separately.
                    r["Taxrate"] = Convert.ToString(rsAnnSection6.Rows[i]["Taxrate"]);
                    r["SetoffDealer"] = Convert.ToString(rsAnnSection6.Rows[i]["SetoffDealer"]);
                    r["SetoffAuditor"] = Convert.ToString(rsAnnSection6.Rows[i]["SetoffAuditor"]);
                    r["Difference"] = Convert.ToString(rsAnnSection6.Rows[i]["Difference"]);
                    r["AuditID"] = Convert.ToString(rsAnnSection6.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }

            if (rsAnnF.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // The column list is long, and every name in it must match a key assigned in the
                // loop below. Rows a1 and a2 and b1 through b12 each carry current-year and
                // previous-year GP, Gross and Per, plus a Remark. b13 and b14 carry only the two
                // Per values and a Remark.
                qry = " SELECT AuditID, a1CurYrGP, a1CurYrGross, " +
                     " a1CurYrPer, a1PrvYrGP, a1PrvYrGross, a1PrvYrPer, " +
                     " a1Remark, a2CurYrGP, a2CurYrGross, a2CurYrPer, a2PrvYrGP, a2PrvYrGross, " +
                     " a2PrvYrPer, a2Remark,  " +
                     " b1CurYrGP,b1CurYrGross,b1CurYrPer,b1PrvYrGP,b1PrvYrGross,b1PrvYrPer,b1Remark, " +
                     "  b2CurYrGP, b2CurYrGross, b2CurYrPer, b2PrvYrGP, b2PrvYrGross, b2PrvYrPer, b2Remark,  " +
                     "  b3CurYrGP, b3CurYrGross, b3CurYrPer, b3PrvYrGP, b3PrvYrGross, b3PrvYrPer, b3Remark,  " +
                     "  b4CurYrGP, b4CurYrGross, b4CurYrPer, b4PrvYrGP, b4PrvYrGross, b4PrvYrPer, b4Remark,  " +
                     "  b5CurYrGP, b5CurYrGross, b5CurYrPer, b5PrvYrGP, b5PrvYrGross, b5PrvYrPer, b5Remark,  " +
                     "  b6CurYrGP, b6CurYrGross, b6CurYrPer, b6PrvYrGP, b6PrvYrGross, b6PrvYrPer, b6Remark,  " +
                     "  b7CurYrGP, b7CurYrGross, b7CurYrPer, b7PrvYrGP, b7PrvYrGross, b7PrvYrPer, b7Remark,  " +
                     "  b8CurYrGP, b8CurYrGross, b8CurYrPer, b8PrvYrGP, b8PrvYrGross, b8PrvYrPer, b8Remark,  " +
                     "  b9CurYrGP, b9CurYrGross, b9CurYrPer, b9PrvYrGP, b9PrvYrGross, b9PrvYrPer, b9Remark,  " +
                     "  b10CurYrGP, b10CurYrGross, b10CurYrPer, b10PrvYrGP, b10PrvYrGross, b10PrvYrPer, b10Remark,  " +
                     "  b11CurYrGP, b11CurYrGross, b11CurYrPer, b11PrvYrGP, b11PrvYrGross, b11PrvYrPer, b11Remark,  " +
                     "  b12CurYrGP, b12CurYrGross, b12CurYrPer, b12PrvYrGP, b12PrvYrGross, b12PrvYrPer,  " +
                     "  b12Remark, b13CurYrPer, b13PrvYrPer, b13Remark, b14CurYrPer, b14PrvYrPer, b14Remark" +
                     "   FROM AnnexureFnew13 where 1=2";

                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                // Each source row becomes one row holding items a1, a2 and b1 to b14 side by side,
                // so rsAnnF must carry every one of those columns.
                for (int i = 0; i < rsAnnF.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();

                    // Each column is copied straight from the grid with no empty-value guard. Any
                    // ratio shown in the Per columns is taken as entered, not derived from GP and
                    // Gross.
                    r["AuditID"] = Convert.ToString(rsAnnF.Rows[i]["AuditID"]);
                    r["a1CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["a1CurYrGP"]);
                    r["a1CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["a1CurYrGross"]);
                    r["a1CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["a1CurYrPer"]);
                    r["a1PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["a1PrvYrGP"]);
                    r["a1PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["a1PrvYrGross"]);
                    r["a1PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["a1PrvYrPer"]);
                    // Remark columns are text, so a null remark is stored as an empty string
                    // rather than null.
                    r["a1Remark"] = Convert.ToString(rsAnnF.Rows[i]["a1Remark"]);
                    r["a2CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["a2CurYrGP"]);
                    r["a2CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["a2CurYrGross"]);
                    r["a2CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["a2CurYrPer"]);
                    r["a2PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["a2PrvYrGP"]);
                    r["a2PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["a2PrvYrGross"]);
                    r["a2PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["a2PrvYrPer"]);
                    r["a2Remark"] = Convert.ToString(rsAnnF.Rows[i]["a2Remark"]);
                    r["b1CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b1CurYrGP"]);
                    r["b1CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b1CurYrGross"]);
                    r["b1CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b1CurYrPer"]);
                    r["b1PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b1PrvYrGP"]);
                    r["b1PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b1PrvYrGross"]);
                    r["b1PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b1PrvYrPer"]);
                    r["b1Remark"] = Convert.ToString(rsAnnF.Rows[i]["b1Remark"]);
                    r["b2CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b2CurYrGP"]);
                    r["b2CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b2CurYrGross"]);
                    r["b2CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b2CurYrPer"]);
                    r["b2PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b2PrvYrGP"]);
                    r["b2PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b2PrvYrGross"]);
                    r["b2PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b2PrvYrPer"]);
                    r["b2Remark"] = Convert.ToString(rsAnnF.Rows[i]["b2Remark"]);
                    r["b3CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b3CurYrGP"]);
                    r["b3CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b3CurYrGross"]);
                    r["b3CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b3CurYrPer"]);
                    r["b3PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b3PrvYrGP"]);
                    r["b3PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b3PrvYrGross"]);
                    r["b3PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b3PrvYrPer"]);
                    r["b3Remark"] = Convert.ToString(rsAnnF.Rows[i]["b3Remark"]);
                    r["b4CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b4CurYrGP"]);
                    r["b4CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b4CurYrGross"]);
                    r["b4CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b4CurYrPer"]);
                    r["b4PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b4PrvYrGP"]);
                    r["b4PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b4PrvYrGross"]);
                    r["b4PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b4PrvYrPer"]);
                    r["b4Remark"] = Convert.ToString(rsAnnF.Rows[i]["b4Remark"]);
                    r["b5CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b5CurYrGP"]);
                    r["b5CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b5CurYrGross"]);
                    r["b5CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b5CurYrPer"]);
                    r["b5PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b5PrvYrGP"]);
                    r["b5PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b5PrvYrGross"]);
                    r["b5PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b5PrvYrPer"]);
                    r["b5Remark"] = Convert.ToString(rsAnnF.Rows[i]["b5Remark"]);
                    r["b6CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b6CurYrGP"]);
                    r["b6CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b6CurYrGross"]);
                    r["b6CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b6CurYrPer"]);
                    r["b6PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b6PrvYrGP"]);
                    r["b6PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b6PrvYrGross"]);
                    r["b6PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b6PrvYrPer"]);
                    r["b6Remark"] = Convert.ToString(rsAnnF.Rows[i]["b6Remark"]);
                    r["b7CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b7CurYrGP"]);
                    r["b7CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b7CurYrGross"]);
                    r["b7CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b7CurYrPer"]);
                    r["b7PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b7PrvYrGP"]);
                    r["b7PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b7PrvYrGross"]);
                    r["b7PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b7PrvYrPer"]);
                    r["b7Remark"] = Convert.ToString(rsAnnF.Rows[i]["b7Remark"]);
                    r["b8CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b8CurYrGP"]);
                    r["b8CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b8CurYrGross"]);
                    r["b8CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b8CurYrPer"]);
                    r["b8PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b8PrvYrGP"]);
                    r["b8PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b8PrvYrGross"]);
                    r["b8PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b8PrvYrPer"]);
                    r["b8Remark"] = Convert.ToString(rsAnnF.Rows[i]["b8Remark"]);
                    r["b9CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b9CurYrGP"]);
                    r["b9CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b9CurYrGP"]);
                    r["b9CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b9CurYrGross"]);
                    r["b9CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b9CurYrPer"]);
                    r["b9PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b9PrvYrGP"]);
                    r["b9PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b9PrvYrGross"]);
                    r["b9PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b9PrvYrPer"]);
                    r["b9Remark"] = Convert.ToString(rsAnnF.Rows[i]["b9Remark"]);
                    r["b10CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b10CurYrGP"]);
                    r["b10CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b10CurYrGross"]);
                    r["b10CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b10CurYrPer"]);
                    r["b10PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b10PrvYrGP"]);
                    r["b10PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b10PrvYrGross"]);
                    r["b10PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b10PrvYrPer"]);
                    r["b10Remark"] = Convert.ToString(rsAnnF.Rows[i]["b10Remark"]);
                    r["b11CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b11CurYrGP"]);
                    r["b11CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b11CurYrGross"]);
                    r["b11CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b11CurYrPer"]);
                    r["b11PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b11PrvYrGP"]);
                    r["b11PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b11PrvYrGross"]);
                    r["b11PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b11PrvYrPer"]);
                    r["b11Remark"] = Convert.ToString(rsAnnF.Rows[i]["b11Remark"]);
                    r["b12CurYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b12CurYrGP"]);
                    r["b12CurYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b12CurYrGross"]);
                    r["b12CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b12CurYrPer"]);
                    r["b12PrvYrGP"] = Convert.ToString(rsAnnF.Rows[i]["b12PrvYrGP"]);
                    r["b12PrvYrGross"] = Convert.ToString(rsAnnF.Rows[i]["b12PrvYrGross"]);
                    r["b12PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b12PrvYrPer"]);
                    r["b12Remark"] = Convert.ToString(rsAnnF.Rows[i]["b12Remark"]);
                    r["b13CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b13CurYrPer"]);
                    r["b13PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b13PrvYrPer"]);
                    r["b13Remark"] = Convert.ToString(rsAnnF.Rows[i]["b13Remark"]);
                    r["b14CurYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b14CurYrPer"]);
                    r["b14PrvYrPer"] = Convert.ToString(rsAnnF.Rows[i]["b14PrvYrPer"]);
                    r["b14Remark"] = Convert.ToString(rsAnnF.Rows[i]["b14Remark"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                // All items of a source row go out in one INSERT. A failing INSERT loses every
                // item of that row together.
                cb.Update(MyDataTable);





            }


            // The list at the top zero-fills rsAnnH before rsAnnF, but AnnexureH is written after
            // AnnexureF. The two orders are independent of each other.
            if (rsAnnH.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // InvoiceDate uses the same empty-date guard that AnnexureI uses
                // below.
                qry = "SELECT SupplierID, InvoiceNo, InvoiceDate, TaxableAmount, TaxRate, TaxAmountCo8, AuditID "
                    + " FROM AnnexureH where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnH.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    // SupplierID and InvoiceNo are copied as text. An empty InvoiceNo is stored as
                    // an empty string.
                    r["SupplierID"] = Convert.ToString(rsAnnH.Rows[i]["SupplierID"]);
                    r["InvoiceNo"] = Convert.ToString(rsAnnH.Rows[i]["InvoiceNo"]);
                    if (Convert.ToString(rsAnnH.Rows[i]["InvoiceDate"]) != "") r["InvoiceDate"] = Convert.ToString(rsAnnH.Rows[i]["InvoiceDate"]);
                    r["TaxableAmount"] = Convert.ToString(rsAnnH.Rows[i]["TaxableAmount"]);
                    r["TaxRate"] = Convert.ToString(rsAnnH.Rows[i]["TaxRate"]);
                    // TaxableAmount, TaxRate and TaxAmountCo8 are stored independently. For 10000
                    // at rate 5, the grid's TaxAmountCo8 is stored as it is, and no 500 is worked
                    // out here.
                    r["TaxAmountCo8"] = Convert.ToString(rsAnnH.Rows[i]["TaxAmountCo8"]);
                    r["AuditID"] = Convert.ToString(rsAnnH.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }






            if (rsAnnI.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // AnnexureI uses the AnnexureH columns plus CertificateType, TaxAmount and
                // DifferentialTax.
                qry = "SELECT SupplierID, CertificateType, InvoiceNo, InvoiceDate, TaxableAmount, TaxAmount, TaxRate, TaxAmountCo8, DifferentialTax, AuditID  "
                    + " FROM AnnexureI where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnI.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    r["SupplierID"] = Convert.ToString(rsAnnI.Rows[i]["SupplierID"]);
                    r["CertificateType"] = Convert.ToString(rsAnnI.Rows[i]["CertificateType"]);
                    r["InvoiceNo"] = Convert.ToString(rsAnnI.Rows[i]["InvoiceNo"]);
                    // Only the invoice date is guarded in this section, so an empty date stays
                    // null in the new row.
                    if (Convert.ToString(rsAnnI.Rows[i]["InvoiceDate"]) != "") r["InvoiceDate"] = Convert.ToString(rsAnnI.Rows[i]["InvoiceDate"]);
                    r["TaxableAmount"] = Convert.ToString(rsAnnI.Rows[i]["TaxableAmount"]);
                    r["TaxAmount"] = Convert.ToString(rsAnnI.Rows[i]["TaxAmount"]);
                    r["TaxRate"] = Convert.ToString(rsAnnI.Rows[i]["TaxRate"]);
                    r["TaxAmountCo8"] = Convert.ToString(rsAnnI.Rows[i]["TaxAmountCo8"]);
                    // DifferentialTax is stored as entered and is not computed from TaxAmount and
                    // TaxAmountCo8. A row with 800 and 500 keeps whatever difference the grid
                    // shows.
                    r["DifferentialTax"] = Convert.ToString(rsAnnI.Rows[i]["DifferentialTax"]);
                    r["AuditID"] = Convert.ToString(rsAnnI.Rows[i]["AuditID"]);


                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }






            if (rsAnnexureJ1.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // The query names columns in lower case, while the loop writes "AuditID" and
                // "GrossTotal". DataRow column lookup ignores case when only one column matches,
                // so these names still resolve.
                qry = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection1 where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnexureJ1.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    // The source row is read with the same names. rsAnnexureJ1 may spell its
                    // columns in any case, as long as each name is unique when case is ignored.
                    r["tinvat"] = Convert.ToString(rsAnnexureJ1.Rows[i]["tinvat"]);
                    r["netamount"] = Convert.ToString(rsAnnexureJ1.Rows[i]["netamount"]);
                    r["vatamount"] = Convert.ToString(rsAnnexureJ1.Rows[i]["vatamount"]);
                    // GrossTotal is stored as entered and is not rebuilt from netamount plus
                    // vatamount.
                    r["GrossTotal"] = Convert.ToString(rsAnnexureJ1.Rows[i]["GrossTotal"]);
                    r["AuditID"] = Convert.ToString(rsAnnexureJ1.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }

            if (rsAnnexureJ2.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // annjsection1 to annjsection4 share one layout, and each is filled from its own
                // grid.
                qry = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection2 where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnexureJ2.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    r["tinvat"] = Convert.ToString(rsAnnexureJ2.Rows[i]["tinvat"]);
                    r["netamount"] = Convert.ToString(rsAnnexureJ2.Rows[i]["netamount"]);
                    r["vatamount"] = Convert.ToString(rsAnnexureJ2.Rows[i]["vatamount"]);
                    r["GrossTotal"] = Convert.ToString(rsAnnexureJ2.Rows[i]["GrossTotal"]);
                    r["AuditID"] = Convert.ToString(rsAnnexureJ2.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }

            if (rsAnnexureJ3.Rows.Count > 0)
            {


                MyDataTable.Reset();
                qry = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection3 where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnexureJ3.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    // tinvat is copied as the grid holds it, with no format check.
                    r["tinvat"] = Convert.ToString(rsAnnexureJ3.Rows[i]["tinvat"]);
                    r["netamount"] = Convert.ToString(rsAnnexureJ3.Rows[i]["netamount"]);
                    r["vatamount"] = Convert.ToString(rsAnnexureJ3.Rows[i]["vatamount"]);
                    r["GrossTotal"] = Convert.ToString(rsAnnexureJ3.Rows[i]["GrossTotal"]);
                    r["AuditID"] = Convert.ToString(rsAnnexureJ3.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }

            if (rsAnnexureJ4.Rows.Count > 0)
            {


                MyDataTable.Reset();
                qry = "Select tinvat,netamount,vatamount,GrossTotal,auditid from annjsection4 where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnexureJ4.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    r["tinvat"] = Convert.ToString(rsAnnexureJ4.Rows[i]["tinvat"]);
                    r["netamount"] = Convert.ToString(rsAnnexureJ4.Rows[i]["netamount"]);
                    r["vatamount"] = Convert.ToString(rsAnnexureJ4.Rows[i]["vatamount"]);
                    r["GrossTotal"] = Convert.ToString(rsAnnexureJ4.Rows[i]["GrossTotal"]);
                    r["AuditID"] = Convert.ToString(rsAnnexureJ4.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }
            if (rsAnnJDetails.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // Each row is saved with AuditID, Amount and AnnejFlag, assigned as strings like
                // the other sections.
                qry = "Select auditid,Amount,AnnejFlag from annJDetails where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnJDetails.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();
                    // The order of assignment within a row has no effect. The builder's INSERT
                    // lists the columns in the order of the SELECT.
                    r["Amount"] = Convert.ToString(rsAnnJDetails.Rows[i]["Amount"]);
                    r["AnnejFlag"] = Convert.ToString(rsAnnJDetails.Rows[i]["AnnejFlag"]);
                    // The code writes "AuditID" while the query selects "auditid". The
                    // case-insensitive lookup described for annjsection1 resolves the name.
                    r["AuditID"] = Convert.ToString(rsAnnJDetails.Rows[i]["AuditID"]);


                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                cb.Update(MyDataTable);





            }



            // AnnexureK is the last section, so any failure above leaves it unsaved.
            if (rsAnnK.Rows.Count > 0)
            {


                MyDataTable.Reset();
                // The column names are spelled "Colomn" in this table, and the grid keys must use
                // the same spelling.
                qry = "SELECT Colomn1,Colomn2,Colomn3,Colomn4,Colomn5,Colomn6,auditid FROM AnnexureK where 1=2";
                Ds = new DataSet();
                Da = new SqlDataAdapter(qry, Con);
                Da.Fill(Ds, "Dt_Save");
                MyDataTable = Ds.Tables["Dt_Save"];
                for (int i = 0; i < rsAnnK.Rows.Count; i++)
                {

                    DataRow r = MyDataTable.NewRow();


                    // Colomn1 to Colomn6 are copied one to one, each to the column of the same
                    // name, with no guard.
                    r["Colomn1"] = Convert.ToString(rsAnnK.Rows[i]["Colomn1"]);
                    r["Colomn2"] = Convert.ToString(rsAnnK.Rows[i]["Colomn2"]);
                    r["Colomn3"] = Convert.ToString(rsAnnK.Rows[i]["Colomn3"]);
                    r["Colomn4"] = Convert.ToString(rsAnnK.Rows[i]["Colomn4"]);
                    r["Colomn5"] = Convert.ToString(rsAnnK.Rows[i]["Colomn5"]);
                    r["Colomn6"] = Convert.ToString(rsAnnK.Rows[i]["Colomn6"]);
                    r["AuditID"] = Convert.ToString(rsAnnK.Rows[i]["AuditID"]);

                    MyDataTable.Rows.Add(r);
                }
                SqlDataAdapter cb = new SqlDataAdapter(qry, Con);
                SqlCommandBuilder cmdb = new SqlCommandBuilder(cb);
                // Con stays open when the method returns, so the next call finds it open and skips
                // Open.
                cb.Update(MyDataTable);





            }

        }

    }
}
