/*
 * Sorts one customer's yearly sales into rate-wise sales and tax totals, then adds
 * composition-scheme figures. LoadScheduleIII_5Old first walks rstemp once. It adds each BASIC
 * row's net sales and VAT to accumulators chosen by the row's VAT percentage, and subtracts each
 * RETURN row. It then adds the SalesWC balance and tax columns from row 0 of
 * frmPart1.rsAnnualCombined to those accumulators. Next it queries CMaster/CDetail once per half
 * for retailer composition sales and purchases, and scans rstemp again for baker, motor dealer and
 * caterer composition sales. Results leave through class fields, so Con, Ds, iCustomerCode and
 * iYearId must be set before the call.
 */
namespace AuditNew
{
    partial class LoadAuditDetail
    {
        #region LoadScheduleIII_5Old

        /// <summary>
        /// Reads rstemp twice: first for rows of the four taxable entry types, then for
        /// SALESCOMPOSITION rows. Every row it reaches needs non-null VATPercentage, subEntryType
        /// and amount columns, because the Convert calls throw on DBNull. frmPart1.rsAnnualCombined
        /// must hold at least one row, since Rows[0] is read directly. The method writes
        /// txtRetailerGross1, txtRestaurantNet, txtCatererNet, txtMotorDeductions and
        /// txtMedicine_III. It leaves RetailerRDPurchase1, RetailerRDPurchase2, txtRetailerGross2
        /// and txtBakerNet at zero.
        /// </summary>
        private void LoadScheduleIII_5Old(System.Data.DataTable rsAuditDetail, System.Data.DataTable rstemp)
        {
            // The same array is reassigned for each of the later selections (four from rstemp and
            // rsRetailer across both halves). Each loop must finish before the next Select
            // replaces it.
            System.Data.DataRow[] dr;
            // Accumulators grouped by VAT percentage. Each rate has a sales amount and a tax
            // amount. Most rates also have a third total fed from SalesTaxSF. The suffixes in the
            // names do not match the rate that feeds them (for example, VAT5P5Per_472 collects the
            // 2 percent rows), so trace the branches below rather than the names.
            double txtRate0Per_355 = 0, txtRate0Per_356 = 0, Sales4PerPlus1_1 = 0, VAT1PerPlus01_359 = 0, VAT1PerPlus01_363 = 0,
                txtRate1Point5Per_357 = 0, VAT2p55Per_3622 = 0, VAT1PerPlus01_364 = 0,
                VAT5P5Per_472 = 0, VAT5P5Per_473 = 0, VAT5P5Per_474 = 0, VAT2P5Per_471 = 0, VAT2P5Per_462 = 0,
                VAT5P5Per_478 = 0, VAT5P5Per_479 = 0, VAT5P5Per_480 = 0, VAT8per_369 = 0, VAT4PerPlus01_370 = 0, VAT1PerPlus01_371 = 0,
                VAT5P5Per_482 = 0, VAT5P5Per_483 = 0, txtRate8Per_358 = 0, VAT4PerPlus01_360 = 0, VAT4PerPlus01_361 = 0,
                VAT12P5Per_464 = 0, VAT12P5Per_474 = 0, Txt71 = 0, Txt72 = 0, VAT5P5Per_473r2 = 0,
                VAT5P5Per_472r1 = 0, VAT5P5Per_473r3 = 0, VAT12P5Per_461 = 0, VAT12P5Per_462 = 0, VAT12P5Per_367 = 0;
            double SalesTotal = 0, TaxTotal = 0;
            // Only these four entry types feed the rate buckets. SALESCOMPOSITION rows are picked
            // up separately further down, and every other entry type is ignored by this method.
            dr = rstemp.Select("entrytype='SALESMEDICINE1ST' or EntryType='SALESMS' or EntryType='SALESEC' or EntryType='SALESTAXABLE'");
            // SalesTaxSF is declared outside the loop and is only assigned in the non-Exemption
            // branch. In Exemption mode it therefore stays at 0 for every row, and the third
            // per-rate totals receive nothing from the loop.
            double SalesAmount = 0, SalesTax = 0, SalesTaxSF = 0;
            // An int index lets this loop reach dr.Length for any number of rows.
            for (int ii = 0; ii < dr.Length; ii++)
            {
                // EODType comes from the same combined row on every pass, so one run either treats
                // all rows under the Exemption rule or none of them.
                if (frmPart1.rsAnnualCombined.Rows[0]["EODType"].ToString() == "Exemption")
                {
                    // In Exemption mode, rows not flagged Exempted keep their full amounts.
                    // Convert.ToBoolean throws InvalidCastException if Exempted is DBNull.
                    if (!System.Convert.ToBoolean(dr[ii]["Exempted"]))
                    {
                        SalesAmount = Fun.setValue(dr[ii]["NetSalesAmount"].ToString());
                        SalesTax = Fun.setValue(dr[ii]["VatTaxAmount"].ToString());
                    }
                    else
                    {
                        // Exempted rows lose PercentageEOD percent of their amount. The cut is
                        // rounded first, then the result is rounded again. Example: NetSalesAmount
                        // 1001 with PercentageEOD 25 gives a cut of Math.Round(250.25) = 250, so
                        // SalesAmount is 751. Math.Round without a mode rounds halves to even, so
                        // a cut of 12.5 becomes 12.
                        SalesAmount = System.Math.Round(Fun.setValue(dr[ii]["NetSalesAmount"].ToString()) - System.Math.Round(Fun.setValue(dr[ii]["NetSalesAmount"].ToString()) * (Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                        // The VAT amount is reduced by the same percentage with the same two-step
                        // rounding. It is computed separately from the sales amount, so the two
                        // rounded figures need not keep their exact original ratio.
                        SalesTax = System.Math.Round(Fun.setValue(dr[ii]["VatTaxAmount"].ToString()) - System.Math.Round(Fun.setValue(dr[ii]["VatTaxAmount"].ToString()) * (Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["PercentageEOD"].ToString()) / 100)));
                    }
                }
                else
                {
                    // Outside Exemption mode, amounts are taken unchanged from the row.
                    SalesAmount = Fun.setValue(dr[ii]["NetSalesAmount"].ToString());
                    SalesTax = Fun.setValue(dr[ii]["VatTaxAmount"].ToString());
                    // SalesTaxSF takes the larger of the computed VAT and the tax actually
                    // collected. Example: VATTaxamount 120 with TaxCollected 150 gives 150, while
                    // 150 against 120 gives 150 too. When they are equal, TaxCollected is used,
                    // which is the same value.
                    if (Fun.setValue(dr[ii]["VATTaxamount"].ToString()) > Fun.setValue(dr[ii]["TaxCollected"].ToString()))
                    {
                        SalesTaxSF = Fun.setValue(dr[ii]["VATTaxamount"].ToString());
                    }
                    else
                    {
                        SalesTaxSF = Fun.setValue(dr[ii]["TaxCollected"].ToString());
                    }
                }
                // Only BASIC adds and only RETURN subtracts; a row with any other subEntryType
                // changes no bucket. Column names here differ in case from the rest of the code.
                // DataRow's string indexer finds a column case-insensitively when no exact match
                // exists, so "VATPErcentage" and "subEntryTYpe" reach the same columns.
                if (dr[ii]["subEntryTYpe"].ToString() == "BASIC")
                {
                    // Rates are matched by exact double equality against the fixed list 0, 1, 1.5,
                    // 2, 3, 4, 5, 6, 8, 10, 12.5, 15 and 20. The string is parsed with the current
                    // culture, so the decimal separator must match it.
                    if (System.Convert.ToDouble(dr[ii]["VATPercentage"].ToString()) == 0)
                    {
                        txtRate0Per_355 = txtRate0Per_355 + SalesAmount;
                        txtRate0Per_356 = txtRate0Per_356 + SalesTax;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPercentage"].ToString()) == 1)
                    {
                        Sales4PerPlus1_1 = Sales4PerPlus1_1 + SalesAmount;
                        VAT1PerPlus01_359 = VAT1PerPlus01_359 + SalesTax;
                        VAT1PerPlus01_363 = VAT1PerPlus01_363 + SalesTaxSF;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPErcentage"].ToString()) == 1.50)
                    {
                        txtRate1Point5Per_357 = txtRate1Point5Per_357 + SalesAmount;
                        VAT2p55Per_3622 = VAT2p55Per_3622 + SalesTax;
                        VAT1PerPlus01_364 = VAT1PerPlus01_364 + SalesTaxSF;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPercentage"].ToString()) == 2)
                    {
                        // For the 2 percent rate, both tax totals receive SalesTax, and SalesTaxSF
                        // is not used.
                        VAT5P5Per_472 = VAT5P5Per_472 + SalesAmount;
                        VAT5P5Per_473 = VAT5P5Per_473 + SalesTax;
                        VAT5P5Per_474 = VAT5P5Per_474 + SalesTax;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPercentage"].ToString()) == 3)
                    {
                        // The 3, 6, 10 and 15 percent rates keep only sales and tax totals;
                        // SalesTaxSF is not collected for them.
                        VAT2P5Per_471 = VAT2P5Per_471 + SalesAmount;
                        VAT2P5Per_462 = VAT2P5Per_462 + SalesTax;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPercentage"].ToString()) == 4)
                    {
                        VAT5P5Per_478 = VAT5P5Per_478 + SalesAmount;
                        VAT5P5Per_479 = VAT5P5Per_479 + SalesTax;
                        VAT5P5Per_480 = VAT5P5Per_480 + SalesTaxSF;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPercentage"].ToString()) == 5)
                    {
                        VAT8per_369 = VAT8per_369 + SalesAmount;
                        VAT4PerPlus01_370 = VAT4PerPlus01_370 + SalesTax;
                        VAT1PerPlus01_371 = VAT1PerPlus01_371 + SalesTaxSF;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPercentage"].ToString()) == 6)
                    {
                        VAT5P5Per_482 = VAT5P5Per_482 + SalesAmount;
                        VAT5P5Per_483 = VAT5P5Per_483 + SalesTax;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPercentage"].ToString()) == 8)
                    {
                        txtRate8Per_358 = txtRate8Per_358 + SalesAmount;
                        VAT4PerPlus01_360 = VAT4PerPlus01_360 + SalesTax;
                        VAT4PerPlus01_361 = VAT4PerPlus01_361 + SalesTaxSF;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPercentage"].ToString()) == 10)
                    {
                        VAT12P5Per_464 = VAT12P5Per_464 + SalesAmount;
                        VAT12P5Per_474 = VAT12P5Per_474 + SalesTax;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPErcentage"].ToString()) == 12.50)
                    {
                        Txt71 = Txt71 + SalesAmount;
                        Txt72 = Txt72 + SalesTax;
                        VAT5P5Per_473r2 = VAT5P5Per_473r2 + SalesTaxSF;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPercentage"].ToString()) == 15)
                    {
                        VAT5P5Per_472r1 = VAT5P5Per_472r1 + SalesAmount;
                        VAT5P5Per_473r3 = VAT5P5Per_473r3 + SalesTax;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPercentage"].ToString()) == 20)
                    {
                        VAT12P5Per_461 = VAT12P5Per_461 + SalesAmount;
                        VAT12P5Per_462 = VAT12P5Per_462 + SalesTax;
                        VAT12P5Per_367 = VAT12P5Per_367 + SalesTaxSF;
                    }
                    else
                    {
                        // Any rate not in the list is counted with the zero-rate sales and tax.
                        // Example: a 7 percent row adds its amount to txtRate0Per_355 and its VAT
                        // to txtRate0Per_356.
                        txtRate0Per_355 = txtRate0Per_355 + SalesAmount;
                        txtRate0Per_356 = txtRate0Per_356 + SalesTax;
                    }

                }
                else if (dr[ii]["subEntryTYpe"].ToString() == "RETURN")
                {
                    // Returns reverse the BASIC additions bucket for bucket, using the same
                    // SalesAmount, SalesTax and SalesTaxSF worked out above for this row.
                    if (System.Convert.ToDouble(dr[ii]["VATPercentage"].ToString()) == 0)
                    {
                        txtRate0Per_355 = txtRate0Per_355 - SalesAmount;
                        txtRate0Per_356 = txtRate0Per_356 - SalesTax;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPErcentage"]) == 1)
                    {
                        Sales4PerPlus1_1 = Sales4PerPlus1_1 - SalesAmount;
                        VAT1PerPlus01_359 = VAT1PerPlus01_359 - SalesTax;
                        VAT1PerPlus01_363 = VAT1PerPlus01_363 - SalesTaxSF;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPErcentage"]) == 1.50)
                    {
                        txtRate1Point5Per_357 = txtRate1Point5Per_357 - SalesAmount;
                        VAT2p55Per_3622 = VAT2p55Per_3622 - SalesTax;
                        VAT1PerPlus01_364 = VAT1PerPlus01_364 - SalesTaxSF;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPErcentage"]) == 2)
                    {

                        VAT5P5Per_472 = VAT5P5Per_472 - SalesAmount;
                        VAT5P5Per_473 = VAT5P5Per_473 - SalesTax;
                        VAT5P5Per_474 = VAT5P5Per_474 - SalesTax;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPErcentage"]) == 3)
                    {
                        VAT2P5Per_471 = VAT2P5Per_471 - SalesAmount;
                        VAT2P5Per_462 = VAT2P5Per_462 - SalesTax;

                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPErcentage"]) == 4)
                    {
                        VAT5P5Per_478 = VAT5P5Per_478 - SalesAmount;
                        VAT5P5Per_479 = VAT5P5Per_479 - SalesTax;
                        VAT5P5Per_480 = VAT5P5Per_480 - SalesTaxSF;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPErcentage"]) == 5)
                    {
                        VAT8per_369 = VAT8per_369 - SalesAmount;
                        VAT4PerPlus01_370 = VAT4PerPlus01_370 - SalesTax;
                        VAT1PerPlus01_371 = VAT1PerPlus01_371 - SalesTaxSF;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPErcentage"]) == 6)
                    {
                        VAT5P5Per_482 = VAT5P5Per_482 - SalesAmount;
                        VAT5P5Per_483 = VAT5P5Per_483 - SalesTax;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPErcentage"]) == 8)
                    {
                        txtRate8Per_358 = txtRate8Per_358 - SalesAmount;
                        VAT4PerPlus01_360 = VAT4PerPlus01_360 - SalesTax;
                        VAT4PerPlus01_361 = VAT4PerPlus01_361 - SalesTaxSF;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPErcentage"]) == 10)
                    {
                        VAT12P5Per_464 = VAT12P5Per_464 - SalesAmount;
                        VAT12P5Per_474 = VAT12P5Per_474 - SalesTax;
                    }
                    else if (System.Convert.ToDouble(dr[ii]["VATPErcentage"]) == 12.50)
                    {
                        Txt71 = Txt71 - SalesAmount;
                        Txt72 = Txt72 - SalesTax;
                        VAT5P5Per_473r2 = VAT5P5Per_473r2 - SalesTaxSF;
                    }
                    else if (System.Convert.ToInt16(dr[ii]["VATPErcentage"]) == 15)
                    {
                        VAT5P5Per_472r1 = VAT5P5Per_472r1 - SalesAmount;
                        VAT5P5Per_473r3 = VAT5P5Per_473r3 - SalesTax;
                    }
                    else if (System.Convert.ToInt16(dr[ii]["VATPErcentage"]) == 20)
                    {
                        VAT12P5Per_461 = VAT12P5Per_461 - SalesAmount;
                        VAT12P5Per_462 = VAT12P5Per_462 - SalesTax;
                        VAT12P5Per_367 = VAT12P5Per_367 - SalesTaxSF;
                    }
                    else
                    {
                        // As with BASIC rows, a return at an unlisted rate is taken off the
                        // zero-rate totals.
                        txtRate0Per_355 = txtRate0Per_355 - SalesAmount;
                        txtRate0Per_356 = txtRate0Per_356 - SalesTax;
                    }
                }
            }
            // After the row loop, fixed SalesWC columns from the combined row are added to the
            // rate buckets. These additions are not reduced by PercentageEOD, whatever EODType is.
            Sales4PerPlus1_1 = Sales4PerPlus1_1 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance41Percent"].ToString());
            VAT1PerPlus01_359 = VAT1PerPlus01_359 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax41Percent"].ToString());

            // Two SalesWC balance columns feed the 1.5 percent sales total, and the matching two
            // tax columns feed its tax total on the next line.
            txtRate1Point5Per_357 = txtRate1Point5Per_357 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance515Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance315Percent"].ToString());
            VAT2p55Per_3622 = VAT2p55Per_3622 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax515Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax315Percent"].ToString());

            // The 2 percent bucket takes one balance and one tax column. Unlike the row loop, only
            // VAT5P5Per_473 gets the tax here, and VAT5P5Per_474 is left unchanged.
            VAT5P5Per_472 = VAT5P5Per_472 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance42Percent"].ToString());
            VAT5P5Per_473 = VAT5P5Per_473 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax42Percent"].ToString());

            VAT2P5Per_471 = VAT2P5Per_471 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance43Percent"].ToString());
            VAT2P5Per_462 = VAT2P5Per_462 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax43Percent"].ToString());

            // Four balance columns and four tax columns are added to the 4 percent sales and tax
            // totals.
            VAT5P5Per_478 = VAT5P5Per_478 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance14Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance24Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance44Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance54Percent"].ToString());
            VAT5P5Per_479 = VAT5P5Per_479 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax24Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax44Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax54Percent"].ToString());

            // The 4 percent SalesTaxSF total takes only three of the four tax columns;
            // SalesWCTax44Percent is left out of it.
            VAT5P5Per_480 = VAT5P5Per_480 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax14Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax24Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax54Percent"].ToString());

            // The 5 percent bucket takes three balance columns. The next two lines add the same
            // three tax columns to both its tax total and its SalesTaxSF total.
            VAT8per_369 = VAT8per_369 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance35Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance15Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance25Percent"].ToString());
            VAT4PerPlus01_370 = VAT4PerPlus01_370 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax25Percent"].ToString());
            VAT1PerPlus01_371 = VAT1PerPlus01_371 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax35Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax15Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax25Percent"].ToString());

            // The 12.5 percent bucket takes two balance columns and two tax columns. The same two
            // tax columns are also added to its SalesTaxSF total.
            Txt71 = Txt71 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance1125Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance2125Percent"].ToString());
            Txt72 = Txt72 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax2125Percent"].ToString());
            VAT5P5Per_473r2 = VAT5P5Per_473r2 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax1125Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax2125Percent"].ToString());

            // The 8 percent bucket takes two balance and two tax columns. Its SalesTaxSF total on
            // the following line takes only SalesWCTax38Percent.
            txtRate8Per_358 = txtRate8Per_358 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance48Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCBalance38Percent"].ToString());
            VAT4PerPlus01_360 = VAT4PerPlus01_360 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax48Percent"].ToString()) + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax38Percent"].ToString());
            VAT4PerPlus01_361 = VAT4PerPlus01_361 + Fun.setValue(frmPart1.rsAnnualCombined.Rows[0]["SalesWCTax38Percent"].ToString());

            // Locals for the retailer passes. RetailerGross, txtMedi12_5 and txtMedi20 are reused
            // for the second half after being reset.
            System.Data.DataTable rsRetailer = new System.Data.DataTable();
            double RetailerGross = 0, txtMedi12_5 = 0, txtMedi20 = 0, RetailerDeduction1 = 0, RetailerDeduction2 = 0, MotorDealerSales = 0;

            // These class fields are cleared before the retailer and composition passes, so totals
            // from an earlier call cannot carry into this one.
            RetailerRDPurchase1 = 0;
            txtRetailerGross1 = 0;
            RetailerDeduction1 = 0;
            RetailerRDPurchase2 = 0;
            txtRetailerGross2 = 0;
            RetailerDeduction2 = 0;
            txtBakerNet = 0;
            txtRestaurantNet = 0;
            txtCatererNet = 0;
            txtMotorDeductions = 0;
            // Selects retailer composition sales and registered-dealer purchase rows for the first
            // half of this customer and year. CMaster.Half and RetailerDeduction are joined onto
            // every CDetail column.
            Sql = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN    dbo.CDetail ON    dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=" + iCustomerCode + " and yearid=" + iYearId + " and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=1 and str(consider)=1";
            Da = new System.Data.SqlClient.SqlDataAdapter(Sql, Con);
            // If Ds already holds a table named rsRetailer, Fill adds these rows to it rather than
            // replacing it. The later Select calls therefore filter on columns instead of trusting
            // that the table holds only this query's rows.
            Da.Fill(Ds, "rsRetailer");
            rsRetailer = Ds.Tables["rsRetailer"];
            // With no rows, both first-half totals stay at the zeros set above.
            if (rsRetailer.Rows.Count > 0)
            {

                // Composition sales rows are grouped into an excluded-goods deduction, a zero-rate
                // gross, a 4 percent total and a combined 12.5/20 percent total.
                dr = rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");
                for (int i = 0; i <= dr.Length - 1; i++)
                {
                    if (dr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (dr[i]["CompType"].ToString() == "Retailer")
                        {
                            // "Goods Excluded" is tested before any rate, so such a row goes to
                            // RetailerDeduction1 whatever its VAT percentage. Rows at any other
                            // unlisted rate are dropped.
                            if (dr[i]["CompSubType"].ToString() == "Goods Excluded")
                            {
                                RetailerDeduction1 = RetailerDeduction1 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 0)
                            {
                                RetailerGross = RetailerGross + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                            {
                                txtMedi12_5 = txtMedi12_5 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 12.50 || System.Convert.ToInt16(dr[i]["VatPercentage"]) == 20)
                            {
                                // The 20 percent test uses Convert.ToInt16, so a rate that rounds
                                // to 20 also counts, while 12.5 must match exactly.
                                txtMedi20 = txtMedi20 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                        }
                    }
                    else
                    {
                        // Here any SubEntryType other than BASIC subtracts, not only RETURN.
                        if (dr[i]["CompType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "Goods Excluded")
                            {
                                RetailerDeduction1 = RetailerDeduction1 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 0)
                            {
                                RetailerGross = RetailerGross - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                            {
                                txtMedi12_5 = txtMedi12_5 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 12.50 || System.Convert.ToInt16(dr[i]["VatPercentage"]) == 20)
                            {
                                txtMedi20 = txtMedi20 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                        }
                    }
                }

                // The Half filter keeps only this half's purchase rows even when the table holds
                // rows from earlier fills.
                dr = rsRetailer.Select("Half=1 and Entrytype='PURCHASERDCOMPOSITION'");
                for (int i = 0; i <= dr.Length - 1; i++)
                {
                    if (dr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (dr[i]["RetailerType"].ToString() == "Retailer")
                        {
                            // Because && binds tighter than ||, "TF Goods" and "RD" rows qualify
                            // at any rate, while "URD" rows qualify only at VAT 0. Convert.ToInt16
                            // rounds first, so 0.4 counts as 0.
                            if (dr[i]["CompSubType"].ToString() == "TF Goods" || dr[i]["CompSubType"].ToString() == "RD" || dr[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(dr[i]["VAtPercentage"]) == 0)
                            {
                                RetailerRDPurchase1 = RetailerRDPurchase1 + Fun.setValue(dr[i]["GROSSPURCHASEAMOUNT"].ToString());
                            }
                        }
                        else
                        {
                            // When RetailerType is not "Retailer", every such row counts at its
                            // net purchase amount, with no subtype or rate test.
                            RetailerRDPurchase1 = RetailerRDPurchase1 + Fun.setValue(dr[i]["NETPURCHASEAMOUNT"].ToString());
                        }
                    }
                    else
                    {
                        if (dr[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "TF Goods" || dr[i]["CompSubType"].ToString() == "RD" || dr[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(dr[i]["VAtPercentage"]) == 0)
                            {
                                RetailerRDPurchase1 = RetailerRDPurchase1 - Fun.setValue(dr[i]["GROSSPURCHASEAMOUNT"].ToString());
                            }
                        }
                        else
                        {
                            RetailerRDPurchase1 = RetailerRDPurchase1 - Fun.setValue(dr[i]["NETPURCHASEAMOUNT"].ToString());
                        }
                    }
                }

                // The first-half gross is the sum of all four groups, with the deduction added in.
                // Example: zero-rate 5000, 4 percent 2000, 12.5/20 percent 1000 and deduction 500
                // give 8500.
                txtRetailerGross1 = RetailerGross + txtMedi12_5 + txtMedi20 + RetailerDeduction1;
            }

            // Cleared so the second half starts from zero. RetailerDeduction2 is still zero from
            // its own reset above.
            RetailerGross = 0;
            txtMedi12_5 = 0;
            txtMedi20 = 0;

            // Runs the same query for the second half. Its rows go through the same Fill into the
            // rsRetailer table.
            Sql = "SELECT CDetail.*, CMaster.Half,RetailerDeduction FROM dbo.CMaster INNER JOIN    dbo.CDetail ON    dbo.CMaster.CMasterID = dbo.CDetail.CMasterID where cmaster.customercode=" + iCustomerCode + " and yearid=" + iYearId + " and (Entrytype='SALESCOMPOSITION' or EntryType='PURCHASERDCOMPOSITION')  and comptype='Retailer' and half=2 and str(consider)=1";
            Da = new System.Data.SqlClient.SqlDataAdapter(Sql, Con);
            Da.Fill(Ds, "rsRetailer");
            rsRetailer = Ds.Tables["rsRetailer"];
            if (rsRetailer.Rows.Count > 0)
            {
                // The same grouping as the first half. Here the excluded-goods amounts go to
                // RetailerDeduction2.
                dr = rsRetailer.Select("Entrytype='SALESCOMPOSITION' ");
                for (int i = 0; i <= dr.Length - 1; i++)
                {
                    if (dr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (dr[i]["CompType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "Goods Excluded")
                            {
                                RetailerDeduction2 = RetailerDeduction2 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 0)
                            {
                                RetailerGross = RetailerGross + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                            {
                                txtMedi12_5 = txtMedi12_5 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 12.50 || System.Convert.ToInt16(dr[i]["VatPercentage"]) == 20)
                            {
                                txtMedi20 = txtMedi20 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                        }
                    }
                    else
                    {
                        if (dr[i]["CompType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "Goods Excluded")
                            {
                                RetailerDeduction2 = RetailerDeduction2 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 0)
                            {
                                RetailerGross = RetailerGross - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 4)
                            {
                                txtMedi12_5 = txtMedi12_5 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                            else if (System.Convert.ToDouble(dr[i]["VatPercentage"]) == 12.50 || System.Convert.ToInt16(dr[i]["VatPercentage"]) == 20)
                            {
                                txtMedi20 = txtMedi20 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                            }
                        }
                    }
                }

                // Only second-half purchase rows are taken, using the same subtype and precedence
                // rules as the first-half loop.
                dr = rsRetailer.Select("Half=2 and Entrytype='PURCHASERDCOMPOSITION'");
                for (int i = 0; i <= dr.Length - 1; i++)
                {
                    if (dr[i]["SubEntryType"].ToString() == "BASIC")
                    {
                        if (dr[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "TF Goods" || dr[i]["CompSubType"].ToString() == "RD" || dr[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(dr[i]["VAtPercentage"]) == 0)
                            {
                                RetailerRDPurchase2 = RetailerRDPurchase2 + Fun.setValue(dr[i]["GROSSPURCHASEAMOUNT"].ToString());
                            }
                        }
                        else
                        {
                            RetailerRDPurchase2 = RetailerRDPurchase2 + Fun.setValue(dr[i]["NETPURCHASEAMOUNT"].ToString());
                        }
                    }
                    else
                    {
                        if (dr[i]["RetailerType"].ToString() == "Retailer")
                        {
                            if (dr[i]["CompSubType"].ToString() == "TF Goods" || dr[i]["CompSubType"].ToString() == "RD" || dr[i]["CompSubType"].ToString() == "URD" && System.Convert.ToInt16(dr[i]["VAtPercentage"]) == 0)
                            {
                                RetailerRDPurchase2 = RetailerRDPurchase2 - Fun.setValue(dr[i]["GROSSPURCHASEAMOUNT"].ToString());
                            }
                        }
                        else
                        {
                            RetailerRDPurchase2 = RetailerRDPurchase2 - Fun.setValue(dr[i]["NETPURCHASEAMOUNT"].ToString());
                        }
                    }
                }
            }
            // Composition nets are cleared again before the rstemp scan, so only this scan fills
            // them.
            MotorDealerSales = 0;
            txtRestaurantNet = 0;
            txtCatererNet = 0;
            txtBakerNet = 0;

            // Scans rstemp's composition sales by CompType. Non-BASIC rows subtract what BASIC
            // rows add.
            dr = rstemp.Select("EntryType='SALESCOMPOSITION'");
            for (int i = 0; i <= dr.Length - 1; i++)
            {
                if (dr[i]["SubEntryType"].ToString() == "BASIC")
                {
                    // Baker sales go to txtBakerNet. At 4 or 6 percent they also go to that rate's
                    // sales bucket, but no tax bucket is touched.
                    if (dr[i]["CompType"].ToString() == "Baker")
                    {
                        txtBakerNet = txtBakerNet + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 4)
                        {
                            VAT5P5Per_478 = VAT5P5Per_478 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }
                        else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 6)
                        {
                            VAT5P5Per_482 = VAT5P5Per_482 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }
                    }
                    else if (dr[i]["CompType"].ToString() == "Motor Dealer")
                    {
                        // Motor dealer sales only build MotorDealerSales, which is turned into
                        // txtMotorDeductions after the loop.
                        MotorDealerSales = MotorDealerSales + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                    }
                    else if (dr[i]["CompType"].ToString() == "Hotelier/Caterer")
                    {
                        // This exact CompType string goes to txtRestaurantNet. It also adds to the
                        // 8 or 10 percent sales buckets, and is kept apart from the plain
                        // "Caterer" type below.
                        txtRestaurantNet = txtRestaurantNet + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 8)
                        {
                            txtRate8Per_358 = txtRate8Per_358 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }
                        else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 10)
                        {
                            VAT12P5Per_464 = VAT12P5Per_464 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }

                    }
                    else if (dr[i]["CompType"].ToString() == "Caterer")
                    {
                        // Caterer sales go to txtCatererNet and, at 6, 8 or 10 percent, to the
                        // matching sales bucket. Any other CompType is skipped.
                        txtCatererNet = txtCatererNet + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 6)
                        {
                            VAT5P5Per_482 = VAT5P5Per_482 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }
                        else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 8)
                        {
                            txtRate8Per_358 = txtRate8Per_358 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }
                        else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 10)
                        {
                            VAT12P5Per_464 = VAT12P5Per_464 + Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }

                    }
                }
                else
                {
                    // The non-BASIC branch mirrors the additions above with subtractions, for the
                    // same CompType and rate cases.
                    if (dr[i]["CompType"].ToString() == "Baker")
                    {
                        txtBakerNet = txtBakerNet - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 4)
                        {
                            VAT5P5Per_478 = VAT5P5Per_478 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }
                        else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 6)
                        {
                            VAT5P5Per_482 = VAT5P5Per_482 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }
                    }
                    else if (dr[i]["CompType"].ToString() == "Motor Dealer")
                    {
                        MotorDealerSales = MotorDealerSales - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                    }
                    else if (dr[i]["CompType"].ToString() == "Hotelier/Caterer")
                    {
                        txtRestaurantNet = txtRestaurantNet - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 8)
                        {
                            txtRate8Per_358 = txtRate8Per_358 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }
                        else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 10)
                        {
                            VAT12P5Per_464 = VAT12P5Per_464 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }

                    }
                    else if (dr[i]["CompType"].ToString() == "Caterer")
                    {
                        txtCatererNet = txtCatererNet - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 6)
                        {
                            VAT5P5Per_482 = VAT5P5Per_482 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }
                        else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 8)
                        {
                            txtRate8Per_358 = txtRate8Per_358 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }
                        else if (System.Convert.ToInt16(dr[i]["VatPercentage"]) == 10)
                        {
                            VAT12P5Per_464 = VAT12P5Per_464 - Fun.setValue(dr[i]["NetSalesAmount"].ToString());
                        }

                    }
                }

            }
            // 85 percent of motor dealer sales, rounded half to even. Example: 1234 gives 104890 /
            // 100 = 1048.9, which rounds to 1049.
            txtMotorDeductions = System.Math.Round((MotorDealerSales * 85 / 100));
            // Added on top of whatever txtMedicine_III already holds, because this method never
            // resets it.
            txtMedicine_III = txtMedicine_III + txtMotorDeductions;

            // These fields are zeroed after use, so callers see them as 0. txtRetailerGross1,
            // txtRestaurantNet, txtCatererNet and txtMotorDeductions keep their computed values.
            RetailerRDPurchase1 = 0;
            RetailerRDPurchase2 = 0;
            txtRetailerGross2 = 0;
            txtBakerNet = 0;
            // Sums the thirteen rate sales totals, including the composition amounts added to the
            // 4, 6, 8 and 10 percent buckets. Example: 1000 at zero rate plus 4000 at 4 percent
            // gives 5000.
            SalesTotal = Sales4PerPlus1_1 + txtRate1Point5Per_357 + VAT5P5Per_472 + VAT2P5Per_471 + VAT5P5Per_478 + VAT8per_369 + VAT5P5Per_482
                + txtRate8Per_358 + VAT12P5Per_464 + Txt71 + VAT5P5Per_472r1 + VAT12P5Per_461 + txtRate0Per_355;
            // Sums the matching thirteen tax totals. The SalesTaxSF totals and VAT5P5Per_474 are
            // not part of this sum.
            TaxTotal = VAT1PerPlus01_359 + VAT2p55Per_3622 + VAT5P5Per_473 + VAT2P5Per_462 + VAT5P5Per_479 + VAT4PerPlus01_370 + VAT5P5Per_483
                + VAT4PerPlus01_360 + VAT12P5Per_474 + Txt72 + VAT5P5Per_473r3 + VAT12P5Per_462 + txtRate0Per_356;
        }
        #endregion LoadScheduleIII_5Old
    }
}
