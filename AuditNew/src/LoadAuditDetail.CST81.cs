/*
 * Compares the sales detail rows of entry type SALESUS81 for two masters, the combined record and
 * the return record, and appends one comparison row per CST rate to an audit table. loadCST81
 * reads one table from cdetail joined to formtype for both master ids. It splits the rows by
 * master id and sorts each row into a bucket by CSTPercentage, adding BASIC rows and subtracting
 * rows of any other sub-entry type. It then writes six rows tagged Section CST81, with return
 * figures in taxable/tax, combined figures in taxable1/tax1 and the tax gap in Diff. Along the way
 * it replaces the shared Ds and Da fields and leaves the return-side tax total in
 * Tax81_totalReturn.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace AuditNew
{
    partial class LoadAuditDetail
    {
        /// <summary>
        /// Appends rows and never clears rsAuditDetail, so a second call adds a second set of CST81
        /// rows. The caller's table must already have the columns rate, taxable, tax, taxable1,
        /// tax1, Diff, Section and ID. frmPart1New.rsAnnualCombined and rsAnnualCombinedReturn must
        /// each hold at least one row, because only Rows[0] of each is read.
        /// </summary>
        public void loadCST81(DataTable rsAuditDetail)
        {
            // Any exception from the query, the parsing or the row building is handed to the catch
            // below, so the method returns normally even when it has done only part of its work.
            try
            {
                // Combined-side buckets are not named by their rate. 4% goes to taxable30/tax30,
                // 3% to taxable20/tax20, 2% to taxable5/tax5, 1% to taxable1/tax1, 10% to
                // taxable10/tax10 and 5% to taxable00/tax00. Go by the branches below, not by the
                // names.
                double taxable30 = 0, tax30 = 0, taxable20 = 0, tax20 = 0, taxable1 = 0, tax1 = 0, taxable0 = 0, tax0 = 0, taxable10 = 0, tax10 = 0 , totalTaxable, totalTax, taxable5=0, tax5=0;
                double taxableOther = 0, taxOther = 0, taxable63 = 0, taxable00 = 0, tax00 = 0;
                // Return-side buckets are named by their rate: treturn4/taxreturn4 hold the 4%
                // rows, treturn2/taxreturn2 the 2% rows, and so on. Treturn_totalreturn is left
                // unassigned until the sum further down.
                double treturn4=0, treturn3=0, treturn2=0, treturn1=0, treturn0=0, treturn10=0, treturnOther=0, treturn63=0, treturn5=0, Treturn_totalreturn;
                double taxreturn4 = 0, taxreturn3 = 0, taxreturn2 = 0, taxreturn1 = 0, taxreturn0 = 0, taxreturn10 = 0, taxreturnOther = 0, taxreturn5 = 0;

                // The class field is reset first, so a failure before the final sum leaves it at 0
                // rather than at the total from an earlier call.
                Tax81_totalReturn = 0;
                int i;
                DataTable rs1 = new DataTable();

                DataRow[] foundRows;
                DataRow MyNewRow;

                // The join keeps only cdetail rows whose particular matches a formtype name for
                // the given year. Both master ids are fetched in one query and then separated in
                // memory with DataTable.Select.
                string Sql = "select * from cdetail,formtype where cdetail.particular=formtype.formname " +
                               "and  formtype.yearid=@YearId and  cmasterid in (@CMasterId,@CMasterIdReturn) and EntryType='SALESUS81'";
                // Ds and Da are class-level fields, and each call replaces them with new
                // instances.
                Ds = new DataSet();
                Da = new SqlDataAdapter(Sql, Con);
                // The year comes from the combined record only, so the return-side rows are
                // matched against the same year's form types.
                Da.SelectCommand.Parameters.AddWithValue("@YearId", frmPart1New.rsAnnualCombined.Rows[0]["YearId"]);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterId", frmPart1New.rsAnnualCombined.Rows[0]["cmasterid"]);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterIdReturn", frmPart1New.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);
                // SqlDataAdapter.Fill opens Con itself if it is closed and closes it again
                // afterwards, so no explicit Open is needed here.
                Da.Fill(Ds, "rs1");
                rs1 = Ds.Tables["rs1"];

            foundRows = rs1.Select("Particular='Sales U/s 6(3)' and CMasterID=" + frmPart1New.rsAnnualCombined.Rows[0]["cmasterid"] + "");
            for (i = 0; i < foundRows.Length; i++)
            {
                if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                {
                    taxable63 = taxable63 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                }
                else
                {
                    taxable63 = taxable63 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                }
             }
            foundRows = rs1.Select("Particular='Sales U/s 6(3)' and CMasterID=" + frmPart1New.rsAnnualCombinedReturn.Rows[0]["cmasterid"] + "");
            for (i = 0; i < foundRows.Length; i++)
            {
                if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                {
                    treturn63 = treturn63 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                }
                else
                {
                    treturn63 = treturn63 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                }
            }
                
            // The combined master's CSTSection=1 rows are picked with a filter expression that has
            // the id concatenated into it, unlike the parameterised SQL above.
            foundRows = rs1.Select("CSTSection=1 and CMasterID=" + frmPart1New.rsAnnualCombined.Rows[0]["cmasterid"] + "");
            for (i = 0; i < foundRows.Length; i++)
            {
                // A row is skipped only when the record's EODType is "Exemption" and the row's
                // Exempted flag is true. Because || short-circuits, Exempted is read only in that
                // case. A null Exempted then makes Convert.ToBoolean throw and ends the method
                // through the catch.
                if (frmPart1New.rsAnnualCombined.Rows[0]["EODType"].ToString() != "Exemption" || Convert.ToBoolean(foundRows[i]["Exempted"]) != true)
                {
                    // BASIC rows add to their bucket and every other sub-entry type subtracts. For
                    // example, a BASIC row of 1000 at 4% and a non-BASIC row of 200 at 4% leave
                    // taxable30 at 800.
                    if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        // CSTPercentage is parsed from its string form, so a null or non-numeric
                        // value throws. The exact == tests match whole values such as 4. Any value
                        // not listed falls through to the Other bucket.
                        if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 4)
                        {
                            taxable30 = taxable30 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax30 = tax30 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 3)
                        {
                            taxable20 = taxable20 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax20 = tax20 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 0)
                        {
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 10)
                        {
                            taxable10 = taxable10 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax10 = tax10 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 2)
                        {
                            taxable5 = taxable5 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax5 = tax5 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 1)
                        {
                            taxable1 = taxable1 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax1 = tax1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 5)
                        {
                            // The 5% rate goes to taxable00/tax00. That pair is written out later
                            // as the 5% row.
                            taxable00 = taxable00 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax00 = tax00 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else
                        {
                            // Rates outside 0, 1, 2, 3, 4, 5 and 10 accumulate here.
                            // taxableOther/taxOther appear in no output row.
                            taxableOther = taxableOther + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxOther = taxOther + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                    }
                    else
                    {
                        if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 4)
                        {
                            taxable30 = taxable30 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax30 = tax30 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 3)
                        {
                            taxable20 = taxable20 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax20 = tax20 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 2)
                        {
                            taxable5 = taxable5 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax5 = tax5 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 1)
                        {
                            taxable1 = taxable1 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax1 = tax1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 10)
                        {
                            taxable10 = taxable10 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax10 = tax10 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 0)
                        {
                            taxable0 = taxable0 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax0 = tax0 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 5)
                        {
                            taxable00 = taxable00 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            tax00 = tax00 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else
                        {
                            taxableOther = taxableOther - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxOther = taxOther - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                    }
                }
            }
                               
            // Repeats the selection for the return master. The exemption test below checks the
            // return record's own EODType, not the combined record's.
            foundRows = rs1.Select("CSTSection=1 and CMasterID=" + frmPart1New.rsAnnualCombinedReturn.Rows[0]["cmasterid"] + "");
            for (i = 0; i < foundRows.Length; i++)
            {
                if (frmPart1New.rsAnnualCombinedReturn.Rows[0]["EODType"].ToString() != "Exemption" || Convert.ToBoolean(foundRows[i]["Exempted"]) != true)
                {
                    // The same add-for-BASIC and subtract-otherwise rule applies, so both sides
                    // are netted the same way before they are compared.
                    if (foundRows[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 4)
                        {
                            treturn4 = treturn4 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn4 = taxreturn4 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 3)
                        {
                            treturn3 = treturn3 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn3 = taxreturn3 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 0)
                        {
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 10)
                        {
                            treturn10 = treturn10 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn10 = taxreturn10 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 2)
                        {
                            treturn2 = treturn2 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn2 = taxreturn2 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 1)
                        {
                            treturn1 = treturn1 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn1 = taxreturn1 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 5)
                        {
                            // Return-side 5% rows go to treturn5/taxreturn5, which pair with
                            // taxable00/tax00 in the 5% output row.
                            treturn5 = treturn5 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn5 = taxreturn5 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else
                        {
                            // Return-side Other amounts get no output row. Their tax still counts
                            // toward Tax81_totalReturn below.
                            treturnOther = treturnOther + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturnOther = taxreturnOther + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }

                    }
                    else
                    {
                        if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 4)
                        {
                            treturn4 = treturn4 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn4 = taxreturn4 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 3)
                        {
                            treturn3 = treturn3 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn3 = taxreturn3 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 2)
                        {
                            treturn2 = treturn2 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn2 = taxreturn2 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 1)
                        {
                            treturn1 = treturn1 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn1 = taxreturn1 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 10)
                        {
                            treturn10 = treturn10 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn10 = taxreturn10 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 0)
                        {
                            treturn0 = treturn0 + Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn0 = taxreturn0 + Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else if (Convert.ToDouble(foundRows[i]["CSTPercentage"].ToString()) == 5)
                        {
                            treturn5 = treturn5 - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturn5 = taxreturn5 - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                        else
                        {
                            treturnOther = treturnOther - Fun.setValue(foundRows[i]["NetSalesAmount"].ToString());
                            taxreturnOther = taxreturnOther - Fun.setValue(foundRows[i]["CSTTaxAmount"].ToString());
                        }
                    }
                }
            }
                       
                                            

            totalTaxable = taxable30 + taxable20 + taxable5 + taxable1 + taxableOther + taxable0 + taxable10 + taxable00;
            totalTax = tax30 + tax20 + tax5 + tax1 + taxOther + tax0 + tax10 + tax00;
            Treturn_totalreturn = treturn4 + treturn3 + treturn2 + treturn1 + treturnOther + treturn0 + treturn10 + treturn5;
           // Stored in a class field, so the value outlives this call. It includes taxreturn0 and
           // taxreturnOther, which have no row of their own. For example, taxreturn1 = 30,
           // taxreturn4 = 80 and taxreturnOther = 5, with every other bucket at zero, give 115.
           Tax81_totalReturn = taxreturn4 + taxreturn3 + taxreturn2 + taxreturn1 + taxreturnOther + taxreturn0 + taxreturn10 + taxreturn5;
        
            
            // Each output row compares one rate. taxable/tax come from the return side,
            // taxable1/tax1 from the combined side, and Diff is combined tax minus return tax. For
            // example, tax1 = 150 and taxreturn1 = 120 give Diff = 30. Diff is negative when the
            // return side shows more tax.
            MyNewRow = rsAuditDetail.NewRow();
            MyNewRow["rate"] = 1;
            MyNewRow["taxable"] = treturn1;
            MyNewRow["tax"] = taxreturn1;
            MyNewRow["taxable1"] = taxable1;
            MyNewRow["tax1"] = tax1;
            MyNewRow["Diff"] = tax1 - taxreturn1;
            MyNewRow["Section"] = "CST81";
            MyNewRow["ID"] = 1;
            rsAuditDetail.Rows.Add(MyNewRow);

            // The 2% row pairs the return's treturn2/taxreturn2 with the combined side's
            // taxable5/tax5.
            MyNewRow = rsAuditDetail.NewRow();
            MyNewRow["rate"] = 2;
            MyNewRow["taxable"] = treturn2;
            MyNewRow["tax"] = taxreturn2;
            MyNewRow["taxable1"] = taxable5;
            MyNewRow["tax1"] = tax5;
            MyNewRow["Diff"] = tax5 - taxreturn2;
            MyNewRow["Section"] = "CST81";
            MyNewRow["ID"] = 2;
            rsAuditDetail.Rows.Add(MyNewRow);

            // The 3% row pairs treturn3/taxreturn3 with taxable20/tax20.
            MyNewRow = rsAuditDetail.NewRow();
            MyNewRow["rate"] = 3;
            MyNewRow["taxable"] = treturn3;
            MyNewRow["tax"] = taxreturn3;
            MyNewRow["taxable1"] = taxable20;
            MyNewRow["tax1"] = tax20;
            MyNewRow["Diff"] = tax20 - taxreturn3;
            MyNewRow["Section"] = "CST81";
            MyNewRow["ID"] = 3;
            rsAuditDetail.Rows.Add(MyNewRow);

            // The 4% row pairs treturn4/taxreturn4 with taxable30/tax30.
            MyNewRow = rsAuditDetail.NewRow();
            MyNewRow["rate"] = 4;
            MyNewRow["taxable"] = treturn4;
            MyNewRow["tax"] = taxreturn4;
            MyNewRow["taxable1"] = taxable30;
            MyNewRow["tax1"] = tax30;
            MyNewRow["Diff"] = tax30 - taxreturn4;
            MyNewRow["Section"] = "CST81";
            MyNewRow["ID"] = 4;
            rsAuditDetail.Rows.Add(MyNewRow);

            // Rows are added in rate order 1, 2, 3, 4, 10, 5 and get IDs 1, 2, 3, 4, 6, 7. No row
            // receives ID 5, so anything keyed on ID must expect that gap.
            MyNewRow = rsAuditDetail.NewRow();
            MyNewRow["rate"] = 10;
            MyNewRow["taxable"] = treturn10;
            MyNewRow["tax"] = taxreturn10;
            MyNewRow["taxable1"] = taxable10;
            MyNewRow["tax1"] = tax10;
            MyNewRow["Diff"] = tax10 - taxreturn10;
            MyNewRow["Section"] = "CST81";
            MyNewRow["ID"] = 6;
            rsAuditDetail.Rows.Add(MyNewRow);

            // The 5% row pairs treturn5/taxreturn5 with taxable00/tax00 and closes the CST81 set
            // at six rows.
            MyNewRow = rsAuditDetail.NewRow();
            MyNewRow["rate"] = 5;
            MyNewRow["taxable"] = treturn5;
            MyNewRow["tax"] = taxreturn5;
            MyNewRow["taxable1"] = taxable00;
            MyNewRow["tax1"] = tax00;
            MyNewRow["Diff"] = tax00 - taxreturn5;
            MyNewRow["Section"] = "CST81";
            MyNewRow["ID"] = 7;
            rsAuditDetail.Rows.Add(MyNewRow);
        }
            catch (Exception ex)
            {
                // Reports the failure with the method and file name instead of rethrowing. Rows
                // added to rsAuditDetail before the exception stay in the table. Tax81_totalReturn
                // keeps whatever value it had reached at that point.
                Fun.RaiseError(ex, "loadCST81", "LoadAuditDetail.cs");
            }
        }
    }
}
