#pragma warning disable 108
namespace AuditNew
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Windows.Forms;

    internal partial class LoadAuditDetail
    {
        /// <summary>
        /// Appends nine rows to rsAuditDetail, for the rates 1, 2, 3, 4, 10, 12.5, 20, 5 and 25, in
        /// that order. It reads frmPart1New.rsAnnualCombined and
        /// frmPart1New.rsAnnualCombinedReturn, so both must hold at least one row before the call.
        /// If either is empty, Rows[0] throws, the catch below handles it, and no rows are
        /// appended. rsAuditDetail must already have the columns rate, taxable, tax, taxable1,
        /// tax1, Diff, Section and ID.
        /// </summary>
        public void loadCST82(DataTable rsAuditDetail)
        {
            // An exception from the query, a conversion or a row write ends the method early and
            // goes to Fun.RaiseError instead of propagating from here.
            try
            {
                // Totals for the annual combined record, one net-sales sum and one tax sum per
                // rate. All start at zero, so a rate with no matching rows still produces a row of
                // zeros.
                double S4CNet = 0;
                double S4CTax = 0;
                double S3CNet = 0;
                double S3CTax = 0;
                double S20CNet = 0;
                double S20CTax = 0;
                double S12pt5CNet = 0;
                double S12pt5CTax = 0;
                double S10CNet = 0;
                double S10CTax = 0;
                double S2CNet = 0;
                double S2CTax = 0;
                double S1CNet = 0;
                double S1CTax = 0;
                double S25CNet = 0;
                double S25CTax = 0;
                double S5CNet = 0;
                double S5CTax = 0;
                double S0CNet = 0;
                double S0CTax = 0;
                // Matching totals for the return record, filled by the second pass. These go into
                // the taxable and tax columns of the output, while the first set goes into
                // taxable1 and tax1.
                double S4CNet1 = 0;
                double S4CTax1 = 0;
                double S3CNet1 = 0;
                double S3CTax1 = 0;
                double S20CNet1 = 0;
                double S20CTax1 = 0;
                double S12pt5CNet1 = 0;
                double S12pt5CTax1 = 0;
                double S10CNet1 = 0;
                double S10CTax1 = 0;
                double S2CNet1 = 0;
                double S2CTax1 = 0;
                double S1CNet1 = 0;
                double S1CTax1 = 0;
                double S25CNet1 = 0;
                double S25CTax1 = 0;
                double S5CNet1 = 0;
                double S5CTax1 = 0;
                double S0CNet1 = 0;
                double S0CTax1 = 0;
                double T0CNet1 = 0;
                double T0CTax1 = 0;
                int i;
                string QryC;
                DataTable rsEXPCST82BR = new DataTable();
                DataRow[] FoundRowsC;
                // Ds and Da are members of the class, not locals. Ds is replaced on every call, so
                // an rs1 table from an earlier call is not reused.
                Ds = new DataSet();

                // One query fetches the detail rows of both master ids. It joins them to formtype
                // on the particular name for the selected year and limits them to SALESUS81
                // entries. The CST section and the split by master are applied afterwards in
                // memory.
                QryC = "select * from cdetail,formtype where cdetail.particular=formtype.formname and "+" formtype.yearid=@YearId and " +" cmasterid in (@CMasterId,@CMasterIdReturn) and EntryType='SALESUS81'";
                Da = new SqlDataAdapter(QryC, Con);
                // The year and both master ids come from the first row of the two frmPart1New
                // tables. They are passed as parameters rather than written into the SQL text.
                Da.SelectCommand.Parameters.AddWithValue("@YearId", frmPart1New.rsAnnualCombined.Rows[0]["YearId"]);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterId", frmPart1New.rsAnnualCombined.Rows[0]["cmasterid"]);
                Da.SelectCommand.Parameters.AddWithValue("@CMasterIdReturn", frmPart1New.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);
                // Fill opens and closes Con itself when it is closed, and stores the result under
                // the name rs1 in the new DataSet.
                Da.Fill(Ds, "rs1");
                rsEXPCST82BR = Ds.Tables["rs1"];

                // First pass: DataTable.Select keeps the rows of CST section 2 that belong to the
                // annual combined master id. The id is written into the filter text as it stands,
                // which works for a numeric id.
                FoundRowsC = rsEXPCST82BR.Select("CSTSection=2 and CMasterID=" + frmPart1New.rsAnnualCombined.Rows[0]["cmasterid"]);
                // FoundRowsC is only read here. Apart from floating-point rounding, the order of
                // rows does not change the sums.
                for (i = 0; i < FoundRowsC.Length; i++)
                {
                    // A row is skipped only when the annual record's EODType is Exemption and the
                    // row itself is marked Exempted. Because || short-circuits, Exempted is read
                    // and converted only in the Exemption case, so other record types never touch
                    // that column.
                    if (frmPart1New.rsAnnualCombined.Rows[0]["EODType"].ToString() != "Exemption" || System.Convert.ToBoolean(FoundRowsC[i]["Exempted"]) != true)
                    {
                        // BASIC rows add to the totals, and every other SubEntryType subtracts, so
                        // adjustment rows reduce the rate they share. Example: a BASIC row at 4
                        // with net 1000 and tax 40, plus another row at 4 with net 200 and tax 8,
                        // leaves S4CNet at 800 and S4CTax at 32.
                        if (FoundRowsC[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 4)
                            {
                                // Fun.setValue turns the column's text into the double added here.
                                // Because of the ToString call, a null amount reaches it as an
                                // empty string.
                                S4CNet += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S4CTax += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 3)
                            {
                                S3CNet += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S3CTax += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) != 0)
                            {
                                if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 20)
                                {
                                    S20CNet += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S20CTax += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"]) == 12.5)
                                {
                                    S12pt5CNet += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S12pt5CTax += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 10)
                                {
                                    S10CNet += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S10CTax += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 2)
                                {
                                    S2CNet += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S2CTax += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());

                                }
                                else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 1)
                                {
                                    S1CNet += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S1CTax += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 25)
                                {
                                    S25CNet += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S25CTax += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 5)
                                {
                                    S5CNet += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S5CTax += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else
                                {
                                    S0CNet += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S0CTax += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                            }
                        }
                        else
                        {
                            if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 4)
                            {
                                // Subtraction drives a total below zero when the adjustments at a
                                // rate outweigh its BASIC rows. The negative value is written out
                                // unchanged.
                                S4CNet -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S4CTax -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 3)
                            {
                                S3CNet -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S3CTax -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 20)
                            {
                                S20CNet -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S20CTax -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"]) == 12.5)
                            {
                                S12pt5CNet -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S12pt5CTax -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 2)
                            {
                                S2CNet -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S2CTax -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 1)
                            {
                                S1CNet -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S1CTax -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 10)
                            {
                                S10CNet -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S10CTax -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 0)
                            {
                                S0CNet -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S0CTax -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 25)
                            {
                                S25CNet -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S25CTax -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 5)
                            {
                                S5CNet -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S5CTax -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                S0CNet -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S0CTax -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                        }
                    }
                }

                // Second pass: the same in-memory result, filtered for the return record's master
                // id, with the same skip rule keyed on the return record's EODType. If the two
                // master ids are equal, both passes pick up the same rows.
                FoundRowsC = rsEXPCST82BR.Select("CSTSection=2 and CMasterID=" + frmPart1New.rsAnnualCombinedReturn.Rows[0]["cmasterid"]);
                for (i = 0; i < FoundRowsC.Length; i++)
                {
                    if (frmPart1New.rsAnnualCombinedReturn.Rows[0]["EODType"].ToString() != "Exemption" || System.Convert.ToBoolean(FoundRowsC[i]["Exempted"]) != true)
                    {
                        // Follows the first pass's rule of adding BASIC rows and subtracting all
                        // others, but writes into the totals with the 1 suffix.
                        if (FoundRowsC[i]["SubEntryType"].ToString() == "BASIC")
                        {
                            if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 4)
                            {
                                S4CNet1 += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S4CTax1 += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 3)
                            {
                                S3CNet1 += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S3CTax1 += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) != 0)
                            {
                                if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 20)
                                {
                                    S20CNet1 += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S20CTax1 += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"]) == 12.5)
                                {
                                    S12pt5CNet1 += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S12pt5CTax1 += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 10)
                                {
                                    S10CNet1 += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S10CTax1 += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 2)
                                {
                                    S2CNet1 += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S2CTax1 += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 1)
                                {
                                    S1CNet1 += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S1CTax1 += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 25)
                                {
                                    S25CNet1 += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S25CTax1 += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 5)
                                {
                                    S5CNet1 += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S5CTax1 += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                                else
                                {
                                    S0CNet1 += Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                    S0CTax1 += Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                                }
                            }
                        }
                        else
                        {
                            if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 4)
                            {
                                S4CNet1 -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S4CTax1 -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 3)
                            {
                                S3CNet1 -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S3CTax1 -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 20)
                            {
                                S20CNet1 -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S20CTax1 -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"]) == 12.5)
                            {
                                S12pt5CNet1 -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S12pt5CTax1 -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 2)
                            {
                                S2CNet1 -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S2CTax1 -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 1)
                            {
                                S1CNet1 -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S1CTax1 -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 10)
                            {
                                S10CNet1 -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S10CTax1 -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 0)
                            {
                                T0CNet1 -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                T0CTax1 -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 25)
                            {
                                S25CNet1 -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S25CTax1 -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(FoundRowsC[i]["CSTPercentage"].ToString()) == 5)
                            {
                                S5CNet1 -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S5CTax1 -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                            else
                            {
                                S0CNet1 -= Fun.setValue(FoundRowsC[i]["NetSalesAmount"].ToString());
                                S0CTax1 -= Fun.setValue(FoundRowsC[i]["CSTTaxAmount"].ToString());
                            }
                        }
                    }
                }

                // Each output row pairs the two passes. taxable and tax hold the return record's
                // totals, taxable1 and tax1 hold the annual record's, and Diff is annual tax minus
                // return tax. Example: annual tax of 32 at rate 4 against return tax of 30 gives a
                // Diff of 2. A negative Diff means the return shows more tax.
                DataRow dRow = rsAuditDetail.NewRow();
              
                // rate holds the percentage as a number, and ID is a separate sequence that
                // matches rate only for rates 1 to 4.
                dRow["rate"] = 1;
                dRow["taxable"] = S1CNet1;
                dRow["tax"] = S1CTax1;
                dRow["taxable1"] = S1CNet;
                dRow["tax1"] = S1CTax;
                dRow["Diff"] = S1CTax - S1CTax1;
                dRow["Section"] = "CST82";
                dRow["ID"] = 1;
                // Each row is added as soon as it is filled. If a later row fails, the earlier
                // ones stay in rsAuditDetail when the catch runs.
                rsAuditDetail.Rows.Add(dRow);

                dRow = rsAuditDetail.NewRow();
               
                dRow["rate"] = 2;
                dRow["taxable"] = S2CNet1;
                dRow["tax"] = S2CTax1;
                dRow["taxable1"] = S2CNet;
                dRow["tax1"] = S2CTax;
                dRow["Diff"] = S2CTax - S2CTax1;
                dRow["Section"] = "CST82";
                dRow["ID"] = 2;
                rsAuditDetail.Rows.Add(dRow);

                dRow = rsAuditDetail.NewRow();
              
                dRow["rate"] = 3;
                dRow["taxable"] = S3CNet1;
                dRow["tax"] = S3CTax1;
                dRow["taxable1"] = S3CNet;
                dRow["tax1"] = S3CTax;
                dRow["Diff"] = S3CTax - S3CTax1;
                dRow["Section"] = "CST82";
                dRow["ID"] = 3;
                rsAuditDetail.Rows.Add(dRow);

                dRow = rsAuditDetail.NewRow();
               
                dRow["rate"] = 4;
                dRow["taxable"] = S4CNet1;
                dRow["tax"] = S4CTax1;
                dRow["taxable1"] = S4CNet;
                dRow["tax1"] = S4CTax;
                dRow["Diff"] = S4CTax - S4CTax1;
                dRow["Section"] = "CST82";
                dRow["ID"] = 4;
                rsAuditDetail.Rows.Add(dRow);

                // From here ID no longer follows rate: rate 10 takes ID 6, and no row in this
                // section carries ID 5.
                dRow = rsAuditDetail.NewRow();
              
                dRow["rate"] = 10;
                dRow["taxable"] = S10CNet1;
                dRow["tax"] = S10CTax1;
                dRow["taxable1"] = S10CNet;
                dRow["tax1"] = S10CTax;
                dRow["Diff"] = S10CTax - S10CTax1;
                dRow["Section"] = "CST82";
                dRow["ID"] = 6;
                rsAuditDetail.Rows.Add(dRow);

                dRow = rsAuditDetail.NewRow();
               
                // This is the only fractional value written to the rate column in this method.
                dRow["rate"] = 12.5;
                dRow["taxable"] = S12pt5CNet1;
                dRow["tax"] = S12pt5CTax1;
                dRow["taxable1"] = S12pt5CNet;
                dRow["tax1"] = S12pt5CTax;
                dRow["Diff"] = S12pt5CTax - S12pt5CTax1;
                dRow["Section"] = "CST82";
                dRow["ID"] = 7;
                rsAuditDetail.Rows.Add(dRow);

                dRow = rsAuditDetail.NewRow();
              
                dRow["rate"] = 20;
                dRow["taxable"] = S20CNet1;
                dRow["tax"] = S20CTax1;
                dRow["taxable1"] = S20CNet;
                dRow["tax1"] = S20CTax;
                dRow["Diff"] = S20CTax - S20CTax1;
                dRow["Section"] = "CST82";
                dRow["ID"] = 8;
                rsAuditDetail.Rows.Add(dRow);

                // Rates 5 and 25 come after 20, so the rows are appended in ID order rather than
                // in ascending rate order.
                dRow = rsAuditDetail.NewRow();
               
                dRow["rate"] = 5;
                dRow["taxable"] = S5CNet1;
                dRow["tax"] = S5CTax1;
                dRow["taxable1"] = S5CNet;
                dRow["tax1"] = S5CTax;
                dRow["Diff"] = S5CTax - S5CTax1;
                dRow["Section"] = "CST82";
                dRow["ID"] = 9;
                rsAuditDetail.Rows.Add(dRow);

                dRow = rsAuditDetail.NewRow();
              
                dRow["rate"] = 25;
                dRow["taxable"] = S25CNet1;
                dRow["tax"] = S25CTax1;
                dRow["taxable1"] = S25CNet;
                dRow["tax1"] = S25CTax;
                dRow["Diff"] = S25CTax - S25CTax1;
                dRow["Section"] = "CST82";
                dRow["ID"] = 10;
                rsAuditDetail.Rows.Add(dRow);
            }
            catch (Exception ex)
            {
                // The method name and file name passed here tell Fun.RaiseError where the failure
                // happened. This catch does not rethrow.
                Fun.RaiseError(ex, "loadCST82", "LoadAuditDetail.cs");
            }
        }

    }
}
