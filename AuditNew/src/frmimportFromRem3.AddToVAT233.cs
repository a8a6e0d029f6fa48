/*
 * Adds one VAT return to running figures the form keeps between calls: one summary row in VAT233,
 * parallel rate arrays for sales and purchases, and the AnnePayment and AnneRAO tables with their
 * write cursors. An .xls file is read through Excel at fixed cells of its second sheet. Any other
 * file is split on pipes into a grid, and the text on its second line chooses between two row
 * layouts. Each path adds its figures onto the stored ones, merges rate lines by matching rate
 * text, appends annexure entries, puts the row back into VAT233, advances coloumno and calls a
 * summary-sheet writer.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.IO;

namespace AuditNew
{
    public partial class frmimportFromRem3
    {
        /// <summary>
        /// Adds one VAT return, from an .xls workbook or a pipe-separated text file, into the
        /// single summary row of VAT233. It merges the return's sales and purchase lines into the
        /// rate arrays and appends its payment and refund-adjustment entries to AnnePayment and
        /// AnneRAO. Every total only grows with each call, so importing the same file twice counts
        /// it twice.
        /// </summary>
        private void addToVAT233(String fileName)
        {
            // columnValue, columnName and forValue are reused by every loop below. In the Excel
            // branch they hold cell addresses built from a fixed column letter and the row
            // counter, such as "F81", "J81" and "V81". In the text branch they hold the field text
            // itself. In the payment and refund loops the same three names move to other columns,
            // so what each one means depends on the loop it is in. lineContent holds the text line
            // being split.
            string ans13no = "", ans13fromDate = "", ans13type1ToDate = "", ans13toDate = "", lineContent = "", columnName, columnValue, forValue;
            // An Excel instance is started on every call, text files included. The finally block
            // quits it on every path, including after an error.
            Microsoft.Office.Interop.Excel.ApplicationClass objExcel = new Microsoft.Office.Interop.Excel.ApplicationClass();
            // objBook is assigned only in the .xls branch. The finally block reaches the workbook
            // through objExcel.Workbooks instead, so it does not depend on this variable having
            // been set.
            Microsoft.Office.Interop.Excel.Workbook objBook;
            Microsoft.Office.Interop.Excel.Worksheet objSheets;
            Microsoft.Office.Interop.Excel.Range range;

            // i is the slot index in every rate merge. In the older text layout it is reused twice
            // more: as the cursor over the payment lines, starting at 131, and as a flat cell
            // counter in the searches for "168" and "176". Each use sets it afresh before the loop
            // that needs it.
            int i;
            System.Data.DataRow drVAT253;
            string b = "";
            // c runs over worksheet row numbers in the Excel branch and over grid line indices in
            // the text branch. In the older layout's payment loop it is a box number from 156 to
            // 167, compared with field 0 of a line. In that layout's refund loop it only counts
            // five passes.
            int c;
            // rate is the key a sales line is matched on in TaxRate1. Slots are compared with
            // string equality, so "20" and "20.0" would fill two separate slots even though the
            // numbers are equal.
            string rate;
            // The totals, rate lines and annexure counts as they were before this file, put back
            // in the catch below when the file fails part-way.
            object[] keptRow = VAT233.Rows.Count == 0 ? null : VAT233.Rows[0].ItemArray;
            // Clone makes a new array holding the same string references. Strings cannot change in
            // place, and Array.Resize below puts a new array into the field rather than growing
            // the old one, so nothing done to the live arrays reaches these copies. All nine
            // arrays have to be non-null at this point, because Clone runs before the try block
            // begins.
            string[][] keptRates = { (string[])TaxRate1.Clone(), (string[])Net1.Clone(), (string[])TaxAmt1.Clone(), (string[])TaxRate2.Clone(), (string[])Net2.Clone(), (string[])TaxAmt2.Clone(), (string[])rate1.Clone(), (string[])Tax1.Clone(), (string[])Amt1.Clone() };
            // Only the two cursors are kept, not the contents of AnnePayment and AnneRAO. Putting
            // a cursor back leaves any entries a failed file wrote above it in place, but the next
            // file starts writing at that same cursor and overwrites them as far as its own
            // entries reach. Example: AnnePaymentCurr is 4, a file writes entries 4 and 5 and then
            // fails; the cursor returns to 4, and the next file's first payment replaces entry 4.
            int keptPayments = AnnePaymentCurr, keptRAO = AnneRAOCurr;

            // Everything up to the end of both branches runs inside this one try. A failure at any
            // step, whether opening the file, reading a cell or converting text, sends control to
            // the catch, which restores the state saved above.
            try
            {
                // VAT233 holds a single running-summary row. The first file gets a fresh row that
                // is not yet in the table. Later files edit Rows[0] in place, so every addition
                // below lands directly in the stored totals, before the table step at the end
                // runs.
                if (VAT233.Rows.Count == 0)
                { 
                    // NewRow builds a row with VAT233's columns that is not yet part of the table.
                    // A column with no default value reads as DBNull, which the guard on every
                    // addition below turns into 0, so the first file's figures are stored as they
                    // are.
                    drVAT253 = VAT233.NewRow();
                }
                else
                {
                    // This is the stored row itself, not a copy, so each assignment below changes
                    // VAT233 at once. The catch can undo these edits only because keptRow captured
                    // the values before any of them were made.
                    drVAT253 = VAT233.Rows[0];
                }
                // EndsWith is case-sensitive and matches only the exact ".xls" suffix. Files named
                // "*.XLS" or "*.xlsx" therefore go to the pipe-separated text branch.
                if (fileName.EndsWith(".xls") == true)
                {
                
                    // missing fills each optional argument of Workbooks.Open.
                    objBook = objExcel.Workbooks.Open(fileName, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing, missing);




                    // Excel sheet collections are 1-based, so index 2 is the second sheet. Every
                    // figure below is read from this sheet at a fixed cell address, so a shift in
                    // the workbook layout moves every figure.
                    objSheets = (Microsoft.Office.Interop.Excel.Worksheet)objBook.Sheets[2];
                    range = objSheets.Cells;

                    drVAT253["6A"] = (drVAT253["6A"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6A"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V27").Value2);
                    drVAT253["6B"] = (drVAT253["6B"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6B"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V28").Value2);
                    drVAT253["6C"] = (drVAT253["6C"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6C"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V29").Value2);
                    drVAT253["6D"] = (drVAT253["6D"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6D"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V30").Value2);
                    drVAT253["6E"] = (drVAT253["6E"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6E"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V31").Value2);
                    drVAT253["6F"] = (drVAT253["6F"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6F"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V32").Value2);
                    drVAT253["6G"] = (drVAT253["6G"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6G"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V33").Value2);
                    drVAT253["6H"] = (drVAT253["6H"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6H"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V34").Value2);
                    drVAT253["6I"] = (drVAT253["6I"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6I"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V35").Value2);
                    drVAT253["6J"] = (drVAT253["6J"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6J"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V36").Value2);
                    // 6J1 and 6J2 come from column P, not from column V like their neighbours.
                    drVAT253["6J1"] = (drVAT253["6J1"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6J1"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("P37").Value2);
                    drVAT253["6J2"] = (drVAT253["6J2"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6J2"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("P38").Value2);
                    drVAT253["6K"] = (drVAT253["6K"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6K"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V39").Value2);
                    drVAT253["6L"] = (drVAT253["6L"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6L"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V40").Value2);
                    drVAT253["6M"] = (drVAT253["6M"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6M"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V41").Value2);
                    drVAT253["6N"] = (drVAT253["6N"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6N"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V42").Value2);
                    drVAT253["6O"] = (drVAT253["6O"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6O"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V43").Value2);
                    drVAT253["6P"] = (drVAT253["6P"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6P"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V44").Value2);
                    // The Excel branch writes column names mostly in upper case, such as "6A", and
                    // the text branch mostly in lower case, such as "6a". DataRow resolves a
                    // column name without regard to case provided no two columns differ only by
                    // case, and that is what lets both branches add into the same column.
                    drVAT253["6q"] = (drVAT253["6q"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6q"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V45").Value2);
                    // Box 7 starts at row 49, leaving a gap of three rows after 6q at row 45.
                    // Later blocks skip rows as well: 8A is at row 67 and 9A at row 75, each three
                    // rows past the block before. A field's row therefore cannot be worked out
                    // from its place in the list.
                    drVAT253["7A"] = (drVAT253["7A"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7A"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V49").Value2);
                    drVAT253["7B"] = (drVAT253["7B"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7B"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V50").Value2);
                    drVAT253["7BA"] = (drVAT253["7BA"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7BA"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V51").Value2);
                    drVAT253["7BB"] = (drVAT253["7BB"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7BB"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V52").Value2);
                    drVAT253["7BC"] = (drVAT253["7BC"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7BC"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V53").Value2);
                    drVAT253["7BD"] = (drVAT253["7BD"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7BD"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V54").Value2);
                    drVAT253["7C"] = (drVAT253["7C"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7C"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V55").Value2);
                    drVAT253["7CA"] = (drVAT253["7CA"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7CA"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V56").Value2);
                    drVAT253["7D"] = (drVAT253["7D"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7D"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V57").Value2);
                    drVAT253["7DA"] = (drVAT253["7DA"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7DA"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V58").Value2);
                    drVAT253["7E"] = (drVAT253["7E"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7E"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V59").Value2);
                    drVAT253["7EA"] = (drVAT253["7EA"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7EA"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V60").Value2);
                    drVAT253["7EB"] = (drVAT253["7EB"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7EB"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V61").Value2);
                    drVAT253["7EC"] = (drVAT253["7EC"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7EC"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V62").Value2);
                    drVAT253["7F"] = (drVAT253["7F"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7F"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V63").Value2);
                    drVAT253["8A"] = (drVAT253["8A"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8A"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V67").Value2);
                    drVAT253["8B"] = (drVAT253["8B"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8B"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V68").Value2);
                    drVAT253["8C"] = (drVAT253["8C"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8C"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V69").Value2);
                    drVAT253["8D"] = (drVAT253["8D"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8D"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V70").Value2);
                    drVAT253["8E"] = (drVAT253["8E"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8E"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V71").Value2);
                    drVAT253["9A"] = (drVAT253["9A"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["9A"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V75").Value2);
                    drVAT253["9B"] = (drVAT253["9B"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["9B"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V76").Value2);
                    drVAT253["9C"] = (drVAT253["9C"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["9C"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V77").Value2);

                    // Sales rows 81 to 86: column F holds the rate, J the net amount and V the
                    // tax. Rows with a blank rate cell are skipped.
                    for(c= 81;c<=86;c++)
                    {
                        // The three addresses share the row number c: F81, J81 and V81 on the
                        // first pass, F86, J86 and V86 on the last.
                        columnValue = "F" + c;
                        columnName="J" + c;
                        forValue = "V" + c;
                        if(objSheets.get_Range(columnValue).Value2 != "")
                        {
                            if (objSheets.get_Range(columnValue).Value2 == "20.00%")
                            {
                                rate = "20";
                            }
                            else if (objSheets.get_Range(columnValue).Value2 == "23.00%")
                            {
                                rate = "23";
                            }
                            else
                            {
                                // The product is turned back into text with Convert.ToString,
                                // which uses the current culture, so the key for a fractional rate
                                // carries that culture's decimal separator.
                                rate = System.Convert.ToString(Convert.ToDouble(objSheets.get_Range(columnValue).Value2 != "" ? objSheets.get_Range(columnValue).Value2 : "0") * 100);
                            }
                            // TaxRate1, Net1 and TaxAmt1 are parallel arrays indexed together. A
                            // rate already present adds into its slot. The first null or empty
                            // slot takes a new rate, after which all three arrays grow by one, so
                            // an empty slot is always left at the end. The loop therefore stops at
                            // a match or at that empty slot and never reaches index Length,
                            // provided the arrays start with at least one empty slot. In a new
                            // slot Net1 and TaxAmt1 are still null, which Convert reads as 0
                            // before adding. Example: TaxRate1 = {"20", null} and a 23% row with
                            // net 1000 and tax 230 fill slot 1 and grow the arrays to length 3.
                            for (i = 0; i <= TaxRate1.Length; i++)
                            {
                                if (TaxRate1[i] != "" && TaxRate1[i] != null)
                                {
                                    if (TaxRate1[i] == rate)
                                    {
                                        TaxRate1[i] = rate;
                                        Net1[i] = System.Convert.ToString(System.Convert.ToDouble(Net1[i]) + System.Convert.ToDouble(objSheets.get_Range(columnName).Value2 != "" ? objSheets.get_Range(columnName).Value2 : "0"));
                                        TaxAmt1[i] = System.Convert.ToString(System.Convert.ToDouble(TaxAmt1[i]) + System.Convert.ToDouble(objSheets.get_Range(forValue).Value2 != "" ? objSheets.get_Range(forValue).Value2 : "0"));
                                        break;
                                    }
                                }
                                else
                                {
                                    // A new rate lands in the first empty slot. Net1[i] and
                                    // TaxAmt1[i] are normally null there, so the additions start
                                    // from 0 and the slot ends up holding this row's own amounts
                                    // as text.
                                    TaxRate1[i] = rate;
                                    Net1[i] = System.Convert.ToString(System.Convert.ToDouble(Net1[i]) + System.Convert.ToDouble(objSheets.get_Range(columnName).Value2 != "" ? objSheets.get_Range(columnName).Value2 : "0"));
                                    TaxAmt1[i] = System.Convert.ToString(System.Convert.ToDouble(TaxAmt1[i]) + System.Convert.ToDouble(objSheets.get_Range(forValue).Value2 != "" ? objSheets.get_Range(forValue).Value2 : "0"));
                                    // Array.Resize puts a new array, one element longer, into each
                                    // field, copying the old elements and leaving null in the last
                                    // place. All three are grown together so that one index keeps
                                    // naming the same rate line in TaxRate1, Net1 and TaxAmt1. The
                                    // break then ends the search for this row.
                                    Array.Resize(ref TaxRate1, TaxRate1.Length + 1);
                                    Array.Resize(ref Net1, Net1.Length + 1);
                                    Array.Resize(ref TaxAmt1, TaxAmt1.Length + 1);
                                    break;
                                }
                            }
                        }
                    }
                        // Row 87 carries the sales totals, with the net in column J and the tax in
                        // column V.
                        drVAT253["10TotalSale"] = (drVAT253["10TotalSale"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["10TotalSale"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("J87").Value2);
                        drVAT253["10TotalTax"] = (drVAT253["10TotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["10TotalTax"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V87").Value2);
                        drVAT253["10A"] = (drVAT253["10A"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["10A"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V89").Value2);
                        // Box 10A is at row 89, and the fields 11a to 11m follow on consecutive
                        // rows 93 to 105, all in column V.
                        drVAT253["11a"] = (drVAT253["11a"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11a"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V93").Value2);
                        drVAT253["11b"] = (drVAT253["11b"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11b"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V94").Value2);
                        drVAT253["11c"] = (drVAT253["11c"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11c"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V95").Value2);
                        drVAT253["11d"] = (drVAT253["11d"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11d"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V96").Value2);
                        drVAT253["11e"] = (drVAT253["11e"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11e"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V97").Value2);
                        drVAT253["11f"] = (drVAT253["11f"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11f"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V98").Value2);
                        drVAT253["11g"] = (drVAT253["11g"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11g"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V99").Value2);
                        drVAT253["11h"] = (drVAT253["11h"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11h"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V100").Value2);
                        drVAT253["11i"] = (drVAT253["11i"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11i"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V101").Value2);
                        drVAT253["11j"] = (drVAT253["11j"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11j"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V102").Value2);
                        drVAT253["11k"] = (drVAT253["11k"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11k"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V103").Value2);
                        drVAT253["11l"] = (drVAT253["11l"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11l"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V104").Value2);
                        drVAT253["11m"] = (drVAT253["11m"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11m"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V105").Value2);
                        for (c = 110; c <= 115; c++)
                        {
                            columnValue = "F" + c;
                            columnName = "J" + c;
                            forValue = "V" + c;
                            // Purchase rows 110 to 115 use the same columns as the sales rows. A
                            // row is taken only when its rate cell is neither empty nor null.
                            if ((objSheets.get_Range(columnValue).Value2 != "") && (objSheets.get_Range(columnValue).Value2 != null))
                            {
                                // Purchase rates go into TaxRate2, Net2 and TaxAmt2, a second set
                                // of parallel arrays kept apart from the sales set. It has the
                                // same trailing empty slot, which stops this loop before it
                                // reaches index Length.
                                for (i = 0; i <= TaxRate2.Length; i++)
                                {
                                    if (TaxRate2[i] != "" && TaxRate2[i] != null)
                                    {
                                        // Here the key is always the cell value times 100, with no
                                        // special case for text percentages. The rate cell must
                                        // therefore hold a number; a text cell such as "20.00%"
                                        // throws FormatException. Example: 0.05 gives the key "5".
                                        if (TaxRate2[i] == System.Convert.ToString(System.Convert.ToDouble(objSheets.get_Range(columnValue).Value2 != "" ? objSheets.get_Range(columnValue).Value2 : "0") * 100))
                                        {
                                            TaxRate2[i] = System.Convert.ToString(System.Convert.ToDouble(objSheets.get_Range(columnValue).Value2 != "" ? objSheets.get_Range(columnValue).Value2 : "0") * 100);
                                            // Matched purchase amounts add into the slot's running
                                            // text, and a null cell adds 0. Example: Net2[1] is
                                            // "800" and J112 holds 200, so Net2[1] becomes "1000".
                                            Net2[i] = System.Convert.ToString(System.Convert.ToDouble(Net2[i]) + System.Convert.ToDouble(objSheets.get_Range(columnName).Value2 != "" ? objSheets.get_Range(columnName).Value2 : "0"));
                                            TaxAmt2[i] = System.Convert.ToString(System.Convert.ToDouble(TaxAmt2[i]) + System.Convert.ToDouble(objSheets.get_Range(forValue).Value2 != "" ? objSheets.get_Range(forValue).Value2 : "0"));

                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // A new purchase rate takes the empty slot, keyed by the
                                        // cell value times 100 as in the match test above. Its
                                        // amounts start from the null slot, read as 0, so the slot
                                        // ends up holding this row's own net and tax.
                                        TaxRate2[i] = System.Convert.ToString(Convert.ToDouble(objSheets.get_Range(columnValue).Value2 != "" ? objSheets.get_Range(columnValue).Value2 : "0") * 100);
                                        Net2[i] = System.Convert.ToString(System.Convert.ToDouble(Net2[i]) + System.Convert.ToDouble(objSheets.get_Range(columnName).Value2 != "" ? objSheets.get_Range(columnName).Value2 : "0"));
                                        TaxAmt2[i] = System.Convert.ToString(System.Convert.ToDouble(TaxAmt2[i]) + System.Convert.ToDouble(objSheets.get_Range(forValue).Value2 != "" ? objSheets.get_Range(forValue).Value2 : "0"));
                                        Array.Resize(ref TaxRate2, TaxRate2.Length + 1);
                                        Array.Resize(ref Net2, Net2.Length + 1);
                                        Array.Resize(ref TaxAmt2, TaxAmt2.Length + 1);
                                        break;
                                    }
                                }


                            }
                        }
                        // Row 116 carries the purchase totals, with the net in column J and the
                        // tax in column V.
                        drVAT253["12TotalPurchase"] = (drVAT253["12TotalPurchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["12TotalPurchase"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("J116").Value2);
                        drVAT253["12TotalTax"] = (drVAT253["12TotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["12TotalTax"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V116").Value2);
                        // Box 13 purchases come from column S and their tax from column Y, rows
                        // 120 to 126. Only 13a to 13c carry a purchase figure; 13d to 13f carry
                        // tax alone.
                        drVAT253["13apurchase"] = (drVAT253["13apurchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13apurchase"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("S120").Value2);
                        drVAT253["13b1purchase"] = (drVAT253["13b1purchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13b1purchase"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("S121").Value2);
                        drVAT253["13b2purchase"] = (drVAT253["13b2purchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13b2purchase"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("S122").Value2);
                        drVAT253["13cpurchase"] = (drVAT253["13cpurchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13cpurchase"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("S123").Value2);
                        drVAT253["13atax"] = (drVAT253["13atax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13atax"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("Y120").Value2);
                        drVAT253["13b1tax"] = (drVAT253["13b1tax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13b1tax"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("Y121").Value2);
                        drVAT253["13b2tax"] = (drVAT253["13b2tax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13b2tax"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("Y122").Value2);
                        drVAT253["13ctax"] = (drVAT253["13ctax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13ctax"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("Y123").Value2);
                        drVAT253["13dtax"] = (drVAT253["13dtax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13dtax"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("Y124").Value2);
                        drVAT253["13etax"] = (drVAT253["13etax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13etax"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("Y125").Value2);
                        drVAT253["13ftax"] = (drVAT253["13ftax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13ftax"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("Y126").Value2);
                        // Box 14 a-lines run on rows 130 to 137. Row 138 is skipped, 14ba to 14bh
                        // follow on rows 139 to 146, 14ca and 14cb are on rows 147 and 148, and
                        // 14da is on row 149.
                        drVAT253["14aa"] = (drVAT253["14aa"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14aa"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V130").Value2);
                        drVAT253["14ab"] = (drVAT253["14ab"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ab"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V131").Value2);
                        drVAT253["14ac"] = (drVAT253["14ac"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ac"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V132").Value2);
                        drVAT253["14ad"] = (drVAT253["14ad"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ad"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V133").Value2);
                        drVAT253["14ae"] = (drVAT253["14ae"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ae"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V134").Value2);
                        drVAT253["14af"] = (drVAT253["14af"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14af"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V135").Value2);
                        drVAT253["14ag"] = (drVAT253["14ag"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ag"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V136").Value2);
                        drVAT253["14ah"] = (drVAT253["14ah"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ah"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V137").Value2);
                        drVAT253["14ba"] = (drVAT253["14ba"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ba"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V139").Value2);
                        drVAT253["14bb"] = (drVAT253["14bb"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bb"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V140").Value2);
                        drVAT253["14bc"] = (drVAT253["14bc"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bc"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V141").Value2);
                        drVAT253["14bd"] = (drVAT253["14bd"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bd"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V142").Value2);
                        drVAT253["14be"] = (drVAT253["14be"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14be"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V143").Value2);
                        drVAT253["14bf"] = (drVAT253["14bf"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bf"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V144").Value2);
                        drVAT253["14bg"] = (drVAT253["14bg"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bg"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V145").Value2);
                        drVAT253["14bh"] = (drVAT253["14bh"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bh"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V146").Value2);
                        drVAT253["14ca"] = (drVAT253["14ca"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ca"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V147").Value2);
                        drVAT253["14cb"] = (drVAT253["14cb"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14cb"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V148").Value2);
                        drVAT253["14da"] = (drVAT253["14da"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14da"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("V149").Value2);

                        // Payment rows 156 to 167: column G decides whether a row is taken, and
                        // column O supplies its second field. Each taken row fills one AnnePayment
                        // column at AnnePaymentCurr, which then advances. AnnePayment therefore
                        // needs room for every payment across all imported files. O and P14 are
                        // read with ToString, so they must be filled whenever G is, because an
                        // empty cell reads as null and throws. Field 6 is not written here.
                        for (c = 156; c <= 167; c++)
                        {
                            // Row c gives the addresses G156 to G167 for the deciding field and
                            // O156 to O167 for the second field.
                            columnName = "G" + c;
                            forValue = "O" + c;

                            if ((objSheets.get_Range(columnName).Value2 != "") && (objSheets.get_Range(columnName).Value2 != null))
                            {
                                // Value2.ToString gives the cell's value as text. A number comes
                                // through in the double's own format, so a cell holding 1500 gives
                                // "1500".
                                AnnePayment[1, AnnePaymentCurr] = objSheets.get_Range(columnName).Value2.ToString();
                                AnnePayment[2, AnnePaymentCurr] = objSheets.get_Range(forValue).Value2.ToString();
                                // Fields 3 and 4 each join three cells with "/", putting "00" for
                                // any empty part. Parts 4, empty and 9 give "4/00/9".
                                AnnePayment[3, AnnePaymentCurr] = (objSheets.get_Range("N19").Value2 != "" ? objSheets.get_Range("N19").Value2 : "00") + "/" + (objSheets.get_Range("P19").Value2 != "" ? objSheets.get_Range("P19").Value2 : "00") + "/" + (objSheets.get_Range("R19").Value2 != "" ? objSheets.get_Range("R19").Value2 : "00");
                                // The cells behind fields 3, 4, 5 and 7 are fixed header cells,
                                // not cells of row c. Every payment entry taken from one workbook
                                // therefore carries the same values in those fields, and the
                                // entries differ only in fields 1 and 2.
                                AnnePayment[4, AnnePaymentCurr] = (objSheets.get_Range("X19").Value2 != "" ? objSheets.get_Range("X19").Value2 : "00") + "/" + (objSheets.get_Range("Z19").Value2 != "" ? objSheets.get_Range("Z19").Value2 : "00") + "/" + (objSheets.get_Range("AB19").Value2 != "" ? objSheets.get_Range("AB19").Value2 : "00");
                                // Field 5 is built only when all parts of row 181 are filled;
                                // otherwise it is stored as an empty string.
                                if (Convert.ToString(objSheets.get_Range("K181").Value2) != "" && Convert.ToString(objSheets.get_Range("P181").Value2) != "" && Convert.ToString(objSheets.get_Range("U181").Value2) != "")
                                {
                                    // Convert.ToString in the test above maps an empty cell's null
                                    // to "", which is what sends a blank K181, P181 or U181 to the
                                    // else branch below.
                                    AnnePayment[5, AnnePaymentCurr] = (objSheets.get_Range("K181").Value2 != "" ? objSheets.get_Range("K181").Value2 : "00") + "/" + (objSheets.get_Range("P181").Value2 != "" ? objSheets.get_Range("P181").Value2 : "00") + "/" + (objSheets.get_Range("U181").Value2 != "" ? objSheets.get_Range("U181").Value2 : "00");
                                }
                                else
                                {
                                    AnnePayment[5, AnnePaymentCurr] = "";
                                }
                                AnnePayment[7, AnnePaymentCurr] = objSheets.get_Range("P14").Value2.ToString();
                                // Fields 8 and 9 tag the entry with "VAT" and with
                                // excelAudit13new.
                                AnnePayment[8, AnnePaymentCurr] = "VAT";
                                AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                                // The cursor moves only for taken rows, so blank payment rows
                                // leave no gaps. Example: with AnnePaymentCurr at 10 and only G156
                                // and G160 filled, entries 10 and 11 are written and the cursor
                                // ends at 12.
                                AnnePaymentCurr++;
                            }
                        }
                        // Box 14e comes from G168, the row just below the twelve payment rows, in
                        // the column that decides which of those rows are taken.
                        drVAT253["14eAmount"] = (drVAT253["14eAmount"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14eAmount"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("G168").Value2);
                        // Refund-adjustment rows 171 to 175: column K decides whether a row is
                        // taken, and columns B, K and U go to fields 3 to 5 of AnneRAO.
                        // AnneRAOCurr advances once per taken row. B and U must be filled whenever
                        // K is, since an empty cell reads as null and ToString throws.
                        for(c = 171; c <= 175; c++)
                        {
                            // Row c gives the addresses B171 to B175, K171 to K175 and U171 to
                            // U175.
                            columnValue = "B" + c;
                            columnName = "K" + c;
                            forValue = "U" + c;
                            if ((objSheets.get_Range(columnName).Value2 != "") && (objSheets.get_Range(columnName).Value2 != null))
                            {
                                // Fields 1 and 2 tag the entry with excelAudit13new and "VATRAO".
                                AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                AnneRAO[3, AnneRAOCurr] = objSheets.get_Range(columnValue).Value2.ToString();
                                AnneRAO[4, AnneRAOCurr] = objSheets.get_Range(columnName).Value2.ToString();
                                AnneRAO[5, AnneRAOCurr] = objSheets.get_Range(forValue).Value2.ToString();
                                // As with payments, only taken rows advance the cursor, so one
                                // workbook adds between zero and five AnneRAO entries.
                                AnneRAOCurr++;
                            }
                        }
                        // Box 14f comes from K176, the row just below the five refund-adjustment
                        // rows, in the same column that decides which of those rows are taken.
                        drVAT253["14fAmount"] = (drVAT253["14fAmount"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14fAmount"]) : 0) + System.Convert.ToDouble(objSheets.get_Range("K176").Value2);
                        // This leaves VAT233 with exactly one row. When the table is empty, the
                        // new row is added. Otherwise ImportRow appends a copy of the edited row
                        // and RemoveAt(0) drops the original, so the copy becomes Rows[0] for the
                        // next file. The order matters: after the import the table briefly holds
                        // two rows, the original at index 0 and the copy at index 1, and removing
                        // index 0 keeps the copy.
                        if (VAT233.Rows.Count == 0)
                            VAT233.Rows.Add(drVAT253);
                        else
                        {
                            VAT233.ImportRow(drVAT253);
                            VAT233.Rows.RemoveAt(0);
                        }
                        // coloumno advances by two for each imported file, and the new value is
                        // handed to the summary-sheet writer.
                        coloumno+=2;
                        // The writer is handed the sheet while its workbook is still open, so this
                        // call has to stay inside the try, ahead of the finally block that closes
                        // the workbook. coloumno is not among the values put back by the catch, so
                        // if this call throws, the advance above remains.
                        addVAT233summarysheet(objSheets, coloumno);
                }
                else
                {
                    // The text file is loaded into a fixed 300 by 14 grid, with line r, field w
                    // going to RData[r, w]. A file longer than 300 lines, or a line with more than
                    // 14 fields, throws IndexOutOfRangeException. Cells never written stay null,
                    // while an empty field between pipes is "". Below, null therefore means the
                    // line or field is absent, and "" means it is present but blank.
                    string[,] RData;
                    RData = new string[300, 14];
                    // FileShare.ReadWrite allows other handles to read and write the file while it
                    // is open here. FileMode.Open makes a missing file throw, and the catch then
                    // reports it.
                    FileStream fsField = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
                    // The reader uses its default encoding, UTF-8, and switches to another
                    // encoding only when the file starts with a byte order mark.
                    StreamReader reader = new StreamReader(fsField);

                    int r = 0;
                    int w = 0;
                    // r counts lines and w counts fields within the current line; w restarts at 0
                    // for each line.
                    while (reader.EndOfStream != true)
                    {
                        // ReadLine drops the line break, so the last field of a line holds no
                        // carriage return or newline character.
                        lineContent = reader.ReadLine();
                        String[] eachReadLine;
                        // Splitting on the single pipe keeps empty fields, so "a||b" gives {"a",
                        // "", "b"}.
                        eachReadLine = lineContent.Split("|".ToCharArray());
                        // Because w restarts here, a short line leaves the grid cells past its
                        // last field untouched, and the null checks below read those cells as
                        // absent fields.
                        w = 0;
                        while (w <= eachReadLine.Length - 1)
                        {
                            RData[r, w] = eachReadLine[w];
                            w++;
                        }
                        r++;
                    }
                    // Closing the FileStream releases the file. The reader that wraps it is not
                    // read again after the loop.
                    fsField.Close();
                    // The second line of the file, at index 1, field 0, must equal one of these
                    // six strings exactly, case and spacing included, for the newer layout to be
                    // used. Any other text, an empty field, or a file with a single line, where
                    // the cell stays null, falls to the older layout in the else.
                    if (RData[1,0] == "Ver 1.5.0" || RData[1,0] == "Ver 1.6.0" || RData[1, 0] == "Ver 1.7.0" || RData[1, 0] == "Ver 1.8.0" || RData[1, 0] == "Ver 1.8.1" || RData[1, 0] == "Ver 1.8.2")
                    {
                        drVAT253["6a"] = (drVAT253["6a"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6a"]) : 0) + System.Convert.ToDouble(RData[30, 4] != "" ? RData[30, 4] : "0");
                        drVAT253["6b"] = (drVAT253["6b"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6b"]) : 0) + System.Convert.ToDouble(RData[31, 4] != "" ? RData[31, 4] : "0");
                        drVAT253["6c"] = (drVAT253["6c"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6c"]) : 0) + System.Convert.ToDouble(RData[32, 4] != "" ? RData[32, 4] : "0");
                        drVAT253["6d"] = (drVAT253["6d"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6d"]) : 0) + System.Convert.ToDouble(RData[33, 4] != "" ? RData[33, 4] : "0");
                        drVAT253["6e"] = (drVAT253["6e"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6e"]) : 0) + System.Convert.ToDouble(RData[34, 4] != "" ? RData[34, 4] : "0");
                        drVAT253["6f"] = (drVAT253["6f"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6f"]) : 0) + System.Convert.ToDouble(RData[35, 4] != "" ? RData[35, 4] : "0");
                        drVAT253["6g"] = (drVAT253["6g"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6g"]) : 0) + System.Convert.ToDouble(RData[36, 4] != "" ? RData[36, 4] : "0");
                        drVAT253["6h"] = (drVAT253["6h"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6h"]) : 0) + System.Convert.ToDouble(RData[37, 4] != "" ? RData[37, 4] : "0");
                        drVAT253["6i"] = (drVAT253["6i"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6i"]) : 0) + System.Convert.ToDouble(RData[38, 4] != "" ? RData[38, 4] : "0");
                        drVAT253["6j"] = (drVAT253["6j"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6j"]) : 0) + System.Convert.ToDouble(RData[39, 4] != "" ? RData[39, 4] : "0");
                        // 6j1 and 6j2 read an empty field as 0, as the fields around them do. The
                        // same holds for 7B, 7C, 7D and 7E, and for their counterparts in the
                        // older layout.
                        drVAT253["6j1"] = (drVAT253["6j1"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6j1"]) : 0) + System.Convert.ToDouble(RData[40, 4] != "" ? RData[40, 4] : "0");
                        drVAT253["6j2"] = (drVAT253["6j2"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6j2"]) : 0) + System.Convert.ToDouble(RData[41, 4] != "" ? RData[41, 4] : "0");
                        drVAT253["6k"] = (drVAT253["6k"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6k"]) : 0) + System.Convert.ToDouble(RData[42, 4] != "" ? RData[42, 4] : "0");
                        drVAT253["6l"] = (drVAT253["6l"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6l"]) : 0) + System.Convert.ToDouble(RData[43, 4] != "" ? RData[43, 4] : "0");
                        drVAT253["6m"] = (drVAT253["6m"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6m"]) : 0) + System.Convert.ToDouble(RData[44, 4] != "" ? RData[44, 4] : "0");
                        drVAT253["6n"] = (drVAT253["6n"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6n"]) : 0) + System.Convert.ToDouble(RData[45, 4] != "" ? RData[45, 4] : "0");
                        drVAT253["6o"] = (drVAT253["6o"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6o"]) : 0) + System.Convert.ToDouble(RData[46, 4] != "" ? RData[46, 4] : "0");
                        drVAT253["6p"] = (drVAT253["6p"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6p"]) : 0) + System.Convert.ToDouble(RData[47, 4] != "" ? RData[47, 4] : "0");
                        drVAT253["6q"] = (drVAT253["6q"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6q"]) : 0) + System.Convert.ToDouble(RData[48, 4] != "" ? RData[48, 4] : "0");
                        drVAT253["7A"] = (drVAT253["7A"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7A"]) : 0) + System.Convert.ToDouble(RData[52, 4] != "" ? RData[52, 4] : "0");
                        drVAT253["7B"] = (drVAT253["7B"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7B"]) : 0) + System.Convert.ToDouble(RData[53, 4] != "" ? RData[53, 4] : "0");
                        drVAT253["7Ba"] = (drVAT253["7Ba"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Ba"]) : 0) + System.Convert.ToDouble(RData[54, 4] != "" ? RData[54, 4] : "0");
                        drVAT253["7Bb"] = (drVAT253["7Bb"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Bb"]) : 0) + System.Convert.ToDouble(RData[55, 4] != "" ? RData[55, 4] : "0");
                        drVAT253["7Bc"] = (drVAT253["7Bc"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Bc"]) : 0) + System.Convert.ToDouble(RData[56, 4] != "" ? RData[56, 4] : "0");
                        drVAT253["7Bd"] = (drVAT253["7Bd"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Bd"]) : 0) + System.Convert.ToDouble(RData[57, 4] != "" ? RData[57, 4] : "0");
                        drVAT253["7C"] = (drVAT253["7C"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7C"]) : 0) + System.Convert.ToDouble(RData[58, 4] != "" ? RData[58, 4] : "0");
                        drVAT253["7Ca"] = (drVAT253["7Ca"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Ca"]) : 0) + System.Convert.ToDouble(RData[59, 4] != "" ? RData[59, 4] : "0");
                        drVAT253["7D"] = (drVAT253["7D"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7D"]) : 0) + System.Convert.ToDouble(RData[60, 4] != "" ? RData[60, 4] : "0");
                        drVAT253["7Da"] = (drVAT253["7Da"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Da"]) : 0) + System.Convert.ToDouble(RData[61, 4] != "" ? RData[61, 4] : "0");
                        drVAT253["7E"] = (drVAT253["7E"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7E"]) : 0) + System.Convert.ToDouble(RData[62, 4] != "" ? RData[62, 4] : "0");
                        drVAT253["7Ea"] = (drVAT253["7Ea"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Ea"]) : 0) + System.Convert.ToDouble(RData[63, 4] != "" ? RData[63, 4] : "0");
                        drVAT253["7Eb"] = (drVAT253["7Eb"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Eb"]) : 0) + System.Convert.ToDouble(RData[64, 4] != "" ? RData[64, 4] : "0");
                        drVAT253["7Ec"] = (drVAT253["7Ec"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Ec"]) : 0) + System.Convert.ToDouble(RData[65, 4] != "" ? RData[65, 4] : "0");
                        drVAT253["7F"] = (drVAT253["7F"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7F"]) : 0) + System.Convert.ToDouble(RData[66, 4] != "" ? RData[66, 4] : "0");
                        drVAT253["8a"] = (drVAT253["8a"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8a"]) : 0) + System.Convert.ToDouble(RData[70, 4] != "" ? RData[70, 4] : "0");
                        drVAT253["8b"] = (drVAT253["8b"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8b"]) : 0) + System.Convert.ToDouble(RData[71, 4] != "" ? RData[71, 4] : "0");
                        drVAT253["8c"] = (drVAT253["8c"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8c"]) : 0) + System.Convert.ToDouble(RData[72, 4] != "" ? RData[72, 4] : "0");
                        drVAT253["8d"] = (drVAT253["8d"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8d"]) : 0) + System.Convert.ToDouble(RData[73, 4] != "" ? RData[73, 4] : "0");
                        drVAT253["8e"] = (drVAT253["8e"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8e"]) : 0) + System.Convert.ToDouble(RData[74, 4] != "" ? RData[74, 4] : "0");
                        drVAT253["9a"] = (drVAT253["9a"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["9a"]) : 0) + System.Convert.ToDouble(RData[78, 4] != "" ? RData[78, 4] : "0");
                        drVAT253["9b"] = (drVAT253["9b"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["9b"]) : 0) + System.Convert.ToDouble(RData[79, 4] != "" ? RData[79, 4] : "0");
                        drVAT253["9c"] = (drVAT253["9c"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["9c"]) : 0) + System.Convert.ToDouble(RData[80, 4] != "" ? RData[80, 4] : "0");
                        for (c = 84; c <= 89; c++)
                        {
                            columnValue = RData[c, 3];
                            columnName = RData[c, 4];
                            forValue = RData[c, 5];
                            if ((columnValue != "") && (columnValue != null))
                            {
                                if (columnValue == "20.00%")
                                {
                                    rate = "20";
                                }
                                else if (columnValue == "23.00%")
                                {
                                    rate = "23";
                                }
                                else
                                {
                                    // This strips the trailing percent sign and keeps the rest as
                                    // typed, so "13.5%" becomes "13.5" and "5.00%" becomes "5.00".
                                    // Only 20.00% and 23.00% are normalised, which lets them share
                                    // the "20" and "23" slots with the Excel branch.
                                    rate = columnValue.Substring(0, columnValue.Length - 1);
                                }
                                // This search stops at i < Length rather than going one past the
                                // end. A rate that found neither a match nor an empty slot would
                                // be passed over, but the empty trailing slot normally ends the
                                // search before that.
                                for (i = 0; i < TaxRate1.Length; i++)
                                {
                                    if (TaxRate1[i] != "" && TaxRate1[i] != null)
                                    {
                                        if (TaxRate1[i] == rate)
                                        {
                                            TaxRate1[i] = rate;
                                            // Text sales amounts go through Convert.ToDouble, so
                                            // the field and the running Net1 and TaxAmt1 value
                                            // may hold decimal text such as "1234.50". A null
                                            // value, from a slot
                                            // not yet used or a field missing from the line,
                                            // counts as 0. An empty field throws.
                                            Net1[i] = System.Convert.ToString(System.Convert.ToDouble(Net1[i]) + System.Convert.ToDouble(columnName));
                                            TaxAmt1[i] = System.Convert.ToString(System.Convert.ToDouble(TaxAmt1[i]) + System.Convert.ToDouble(forValue));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        // The new slot's amounts start from null, read as 0, so
                                        // they end up holding this line's net and tax, converted
                                        // and written back as text.
                                        TaxRate1[i] = rate;
                                        Net1[i] = System.Convert.ToString(System.Convert.ToDouble(Net1[i]) + System.Convert.ToDouble(columnName));
                                        TaxAmt1[i] = System.Convert.ToString(System.Convert.ToDouble(TaxAmt1[i]) + System.Convert.ToDouble(forValue));
                                        Array.Resize(ref TaxRate1, TaxRate1.Length + 1);
                                        Array.Resize(ref Net1, Net1.Length + 1);
                                        Array.Resize(ref TaxAmt1, TaxAmt1.Length + 1);
                                        break;
                                    }
                                }
                            }
                        }
                        drVAT253["10TotalSale"] = (drVAT253["10TotalSale"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["10TotalSale"]) : 0) + System.Convert.ToDouble(RData[90, 3] != "" ? RData[90, 3] : "0");
                        drVAT253["10TotalTax"] = (drVAT253["10TotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["10TotalTax"]) : 0) + System.Convert.ToDouble(RData[90, 4] != "" ? RData[90, 4] : "0");
                        drVAT253["10A"] = (drVAT253["10A"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["10A"]) : 0) + System.Convert.ToDouble(RData[92, 4] != "" ? RData[92, 4] : "0");
                        drVAT253["11a"] = (drVAT253["11a"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11a"]) : 0) + System.Convert.ToDouble(RData[96, 4] != "" ? RData[96, 4] : "0");
                        drVAT253["11b"] = (drVAT253["11b"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11b"]) : 0) + System.Convert.ToDouble(RData[97, 4] != "" ? RData[97, 4] : "0");
                        drVAT253["11c"] = (drVAT253["11c"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11c"]) : 0) + System.Convert.ToDouble(RData[98, 4] != "" ? RData[98, 4] : "0");
                        drVAT253["11d"] = (drVAT253["11d"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11d"]) : 0) + System.Convert.ToDouble(RData[99, 4] != "" ? RData[99, 4] : "0");
                        drVAT253["11e"] = (drVAT253["11e"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11e"]) : 0) + System.Convert.ToDouble(RData[100, 4] != "" ? RData[100, 4] : "0") + System.Convert.ToDouble(RData[101, 4] != "" ? RData[101, 4] : "0");
                        drVAT253["11e1"] = (drVAT253["11e1"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11e1"]) : 0) + System.Convert.ToDouble(RData[101, 4] != "" ? RData[101, 4] : "0");
                        drVAT253["11f"] = (drVAT253["11f"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11f"]) : 0) + System.Convert.ToDouble(RData[102, 4] != "" ? RData[102, 4] : "0");
                        drVAT253["11g"] = (drVAT253["11g"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11g"]) : 0) + System.Convert.ToDouble(RData[103, 4] != "" ? RData[103, 4] : "0");
                        drVAT253["11h"] = (drVAT253["11h"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11h"]) : 0) + System.Convert.ToDouble(RData[104, 4] != "" ? RData[104, 4] : "0");
                        drVAT253["11i"] = (drVAT253["11i"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11i"]) : 0) + System.Convert.ToDouble(RData[105, 4] != "" ? RData[105, 4] : "0");
                        drVAT253["11j"] = (drVAT253["11j"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11j"]) : 0) + System.Convert.ToDouble(RData[106, 4] != "" ? RData[106, 4] : "0");
                        drVAT253["11k"] = (drVAT253["11k"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11k"]) : 0) + System.Convert.ToDouble(RData[107, 4] != "" ? RData[107, 4] : "0");
                        drVAT253["11l"] = (drVAT253["11l"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11l"]) : 0) + System.Convert.ToDouble(RData[108, 4] != "" ? RData[108, 4] : "0");
                        drVAT253["11m"] = (drVAT253["11m"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11m"]) : 0) + System.Convert.ToDouble(RData[109, 4] != "" ? RData[109, 4] : "0");

                        for (c = 114; c <= 118; c++)
                        {
                            columnValue = RData[c, 3];
                            columnName = RData[c, 4];
                            forValue = RData[c, 5];
                            if ((columnValue != "") && (columnValue != null))
                            {
                                // rate1, Tax1 and Amt1 are searched over slots 0 to 19 and are
                                // never resized. A new rate takes the first null or empty slot,
                                // and its two fields are stored as read, not added. Once all
                                // twenty slots hold other rates, a further rate is skipped without
                                // error. Tax1 receives field 4 and Amt1 receives field 5.
                                for (i = 0; i <= 19; i++)
                                {
                                    if ((rate1[i] != "") && (rate1[i] != null))
                                    {
                                        // The key is the field text without its last character, so
                                        // "5.00%" is matched as "5.00".
                                        if (rate1[i] == (columnValue.Substring(0, columnValue.Length - 1)))
                                        {
                                            rate1[i] = columnValue.Substring(0, columnValue.Length - 1);
                                            Tax1[i] = Convert.ToString(Convert.ToDouble(Tax1[i]) + Convert.ToDouble(columnName));
                                            Amt1[i] = Convert.ToString(Convert.ToDouble(Amt1[i]) + Convert.ToDouble(forValue));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        rate1[i] = columnValue.Substring(0, columnValue.Length - 1);
                                        // A new slot keeps the field text itself. A later match
                                        // parses that text and adds to it, so a slot first set to
                                        // "1000.00" and then matched by a line with "250" holds
                                        // "1250".
                                        Tax1[i] = columnName;
                                        Amt1[i] = forValue;
                                        break;
                                    }
                                }
                            }
                        }

                        drVAT253["11ATotalPurchase"] = (drVAT253["11ATotalPurchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11ATotalPurchase"]) : 0) + System.Convert.ToDouble(RData[119, 3] != "" ? RData[119, 3] : "0");
                        drVAT253["11ATotalTax"] = (drVAT253["11ATotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11ATotalTax"]) : 0) + System.Convert.ToDouble(RData[119, 4] != "" ? RData[119, 4] : "0");
                        for (c = 122; c <= 127; c++)
                        {
                            columnValue = RData[c, 3];
                            columnName = RData[c, 4];
                            forValue = RData[c, 5];
                            if ((columnValue != "") && (columnValue != null))
                            {
                                for (i = 0; i < TaxRate2.Length; i++)
                                {
                                    if (TaxRate2[i] != "" && TaxRate2[i] != null)
                                    {
                                        // Purchases are keyed by the field text minus its last
                                        // character, with no special case for 20.00% or 23.00%. A
                                        // purchase line with "20.00%" therefore uses the key
                                        // "20.00", while the Excel branch stores a numeric 20%
                                        // cell as "20", so the two sources fill separate TaxRate2
                                        // slots.
                                        if (TaxRate2[i] == (columnValue.Substring(0, columnValue.Length - 1)))
                                        {
                                            TaxRate2[i] = columnValue.Substring(0, columnValue.Length - 1);
                                            Net2[i] = System.Convert.ToString(System.Convert.ToDouble(Net2[i]) + System.Convert.ToDouble(columnName));
                                            TaxAmt2[i] = System.Convert.ToString(System.Convert.ToDouble(TaxAmt2[i]) + System.Convert.ToDouble(forValue));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        TaxRate2[i] = columnValue.Substring(0, columnValue.Length - 1);
                                        // A new slot stores the two fields exactly as read, not
                                        // added to anything, so the text keeps its own form, for
                                        // example "150.00" rather than "150".
                                        Net2[i] = columnName;
                                        TaxAmt2[i] = forValue;
                                        Array.Resize(ref TaxRate2, TaxRate2.Length + 1);
                                        Array.Resize(ref Net2, Net2.Length + 1);
                                        Array.Resize(ref TaxAmt2, TaxAmt2.Length + 1);
                                        break;
                                    }
                                }


                            }
                        }
                        drVAT253["12TotalPurchase"] = (drVAT253["12TotalPurchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["12TotalPurchase"]) : 0) + System.Convert.ToDouble(RData[128, 3] != "" ? RData[128, 3] : "0");
                        drVAT253["12TotalTax"] = (drVAT253["12TotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["12TotalTax"]) : 0) + System.Convert.ToDouble(RData[128, 4] != "" ? RData[128, 4] : "0");
                        drVAT253["13apurchase"] = (drVAT253["13apurchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13apurchase"]) : 0) + System.Convert.ToDouble(RData[132, 4] != "" ? RData[132, 4] : "0");
                        drVAT253["13b1purchase"] = (drVAT253["13b1purchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13b1purchase"]) : 0) + System.Convert.ToDouble(RData[133, 4] != "" ? RData[133, 4] : "0");
                        drVAT253["13b2purchase"] = (drVAT253["13b2purchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13b2purchase"]) : 0) + System.Convert.ToDouble(RData[134, 4] != "" ? RData[134, 4] : "0");
                        drVAT253["13cpurchase"] = (drVAT253["13cpurchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13cpurchase"]) : 0) + System.Convert.ToDouble(RData[135, 4] != "" ? RData[135, 4] : "0");
                        drVAT253["13atax"] = (drVAT253["13atax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13atax"]) : 0) + System.Convert.ToDouble(RData[132, 5] != "" ? RData[132, 5] : "0");
                        drVAT253["13b1tax"] = (drVAT253["13b1tax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13b1tax"]) : 0) + System.Convert.ToDouble(RData[133, 5] != "" ? RData[133, 5] : "0");
                        drVAT253["13b2tax"] = (drVAT253["13b2tax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13b2tax"]) : 0) + System.Convert.ToDouble(RData[134, 5] != "" ? RData[134, 5] : "0");
                        drVAT253["13ctax"] = (drVAT253["13ctax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13ctax"]) : 0) + System.Convert.ToDouble(RData[135, 5] != "" ? RData[135, 5] : "0");
                        drVAT253["13dtax"] = (drVAT253["13dtax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13dtax"]) : 0) + System.Convert.ToDouble(RData[136, 5] != "" ? RData[136, 5] : "0");
                        drVAT253["13etax"] = (drVAT253["13etax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13etax"]) : 0) + System.Convert.ToDouble(RData[137, 5] != "" ? RData[137, 5] : "0");
                        drVAT253["13ftax"] = (drVAT253["13ftax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13ftax"]) : 0) + System.Convert.ToDouble(RData[138, 5] != "" ? RData[138, 5] : "0");
                        drVAT253["14aa"] = (drVAT253["14aa"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14aa"]) : 0) + System.Convert.ToDouble(RData[142, 4] != "" ? RData[142, 4] : "0");
                        drVAT253["14ab"] = (drVAT253["14ab"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ab"]) : 0) + System.Convert.ToDouble(RData[143, 4] != "" ? RData[143, 4] : "0");
                        drVAT253["14ac"] = (drVAT253["14ac"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ac"]) : 0) + System.Convert.ToDouble(RData[144, 4] != "" ? RData[144, 4] : "0");
                        drVAT253["14ad"] = (drVAT253["14ad"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ad"]) : 0) + System.Convert.ToDouble(RData[145, 4] != "" ? RData[145, 4] : "0");
                        drVAT253["14ae"] = (drVAT253["14ae"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ae"]) : 0) + System.Convert.ToDouble(RData[146, 4] != "" ? RData[146, 4] : "0");
                        drVAT253["14ae1"] = (drVAT253["14ae1"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ae1"]) : 0) + System.Convert.ToDouble(RData[147, 4] != "" ? RData[147, 4] : "0");
                        drVAT253["14af"] = (drVAT253["14af"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14af"]) : 0) + System.Convert.ToDouble(RData[148, 4] != "" ? RData[148, 4] : "0");
                        drVAT253["14ag"] = (drVAT253["14ag"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ag"]) : 0) + System.Convert.ToDouble(RData[149, 4] != "" ? RData[149, 4] : "0");
                        drVAT253["14ah"] = (drVAT253["14ah"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ah"]) : 0) + System.Convert.ToDouble(RData[150, 4] != "" ? RData[150, 4] : "0");
                        drVAT253["14ba"] = (drVAT253["14ba"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ba"]) : 0) + System.Convert.ToDouble(RData[152, 4] != "" ? RData[152, 4] : "0");
                        drVAT253["14bb"] = (drVAT253["14bb"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bb"]) : 0) + System.Convert.ToDouble(RData[153, 4] != "" ? RData[153, 4] : "0");
                        drVAT253["14bc"] = (drVAT253["14bc"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bc"]) : 0) + System.Convert.ToDouble(RData[154, 4] != "" ? RData[154, 4] : "0");
                        drVAT253["14bd"] = (drVAT253["14bd"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bd"]) : 0) + System.Convert.ToDouble(RData[155, 4] != "" ? RData[155, 4] : "0");
                        drVAT253["14be"] = (drVAT253["14be"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14be"]) : 0) + System.Convert.ToDouble(RData[156, 4] != "" ? RData[156, 4] : "0");
                        drVAT253["14bf"] = (drVAT253["14bf"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bf"]) : 0) + System.Convert.ToDouble(RData[157, 4] != "" ? RData[157, 4] : "0");
                        drVAT253["14bf1"] = (drVAT253["14bf1"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bf1"]) : 0) + System.Convert.ToDouble(RData[158, 4] != "" ? RData[158, 4] : "0");
                        drVAT253["14bg"] = (drVAT253["14bg"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bg"]) : 0) + System.Convert.ToDouble(RData[159, 4] != "" ? RData[159, 4] : "0");
                        drVAT253["14bh"] = (drVAT253["14bh"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bh"]) : 0) + System.Convert.ToDouble(RData[160, 4] != "" ? RData[160, 4] : "0");
                        drVAT253["14ca"] = (drVAT253["14ca"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ca"]) : 0) + System.Convert.ToDouble(RData[161, 4] != "" ? RData[161, 4] : "0");
                        drVAT253["14cb"] = (drVAT253["14cb"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14cb"]) : 0) + System.Convert.ToDouble(RData[162, 4] != "" ? RData[162, 4] : "0");
                        drVAT253["14da"] = (drVAT253["14da"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14da"]) : 0) + System.Convert.ToDouble(RData[164, 4] != "" ? RData[164, 4] : "0");
                        for (c = 170; c <= 181; c++)
                        {
                            columnName = RData[c, 2];
                            forValue = RData[c, 3];

                            if ((columnName != "") && (columnName != null))
                            {
                                AnnePayment[1, AnnePaymentCurr] = columnName.ToString();
                                AnnePayment[2, AnnePaymentCurr] = forValue.ToString();
                                AnnePayment[3, AnnePaymentCurr] = RData[22, 4].ToString() + "/" + RData[22, 5].ToString() + "/" + RData[22, 6].ToString();
                                AnnePayment[4, AnnePaymentCurr] = RData[22, 9].ToString() + "/" + RData[22, 10].ToString() + "/" + RData[22, 11].ToString();
                                // This test checks only that the fields are present, not that they
                                // are filled. Present but empty fields still get joined, so three
                                // empty fields give "//".
                                if ((RData[195, 3] != null) && (RData[195, 5] != null) && (RData[195, 7] != null))
                                {
                                    AnnePayment[5, AnnePaymentCurr] = RData[195, 3].ToString() + "/" + RData[195, 5].ToString() + "/" + RData[195, 7].ToString();
                                }
                                else
                                {
                                    AnnePayment[5, AnnePaymentCurr] = "";
                                }
                                AnnePayment[7, AnnePaymentCurr] = RData[17, 3].ToString();
                                AnnePayment[8, AnnePaymentCurr] = "VAT";
                                AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                                AnnePaymentCurr++;
                            }
                        }

                        drVAT253["14eAmount"] = (drVAT253["14eAmount"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14eAmount"]) : 0) + System.Convert.ToDouble(RData[182, 2] != "" ? RData[182, 2] : "0");

                        for (c = 185; c <= 189; c++)
                        {
                            columnValue = RData[c, 1];
                            columnName = RData[c, 2];
                            forValue = RData[c, 3];
                            if ((columnName != "") && (columnName != null))
                            {
                                AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                AnneRAO[3, AnneRAOCurr] = columnValue.ToString();
                                AnneRAO[4, AnneRAOCurr] = columnName.ToString();
                                AnneRAO[5, AnneRAOCurr] = forValue.ToString();
                                AnneRAOCurr++;
                            }
                        }
                        drVAT253["14fAmount"] = (drVAT253["14fAmount"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14fAmount"]) : 0) + System.Convert.ToDouble(RData[190, 2] != "" ? RData[190, 2] : "0");
                        // coloumno is advanced before the table step here and after it in the
                        // older layout. Neither step reads the other, so the net effect is the
                        // same.
                        coloumno += 2;
                        if (VAT233.Rows.Count == 0)
                            VAT233.Rows.Add(drVAT253);
                        else
                        {
                            VAT233.ImportRow(drVAT253);
                            VAT233.Rows.RemoveAt(0);
                        }

                    }
                    else
                    {

                        drVAT253["6a"] = (drVAT253["6a"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6a"]) : 0) + System.Convert.ToDouble(RData[21, 4] != "" ? RData[21, 4] : "0");

                        drVAT253["6b"] = (drVAT253["6b"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6b"]) : 0) + System.Convert.ToDouble(RData[22, 4] != "" ? RData[22, 4] : "0");
                        drVAT253["6c"] = (drVAT253["6c"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6c"]) : 0) + System.Convert.ToDouble(RData[23, 4] != "" ? RData[23, 4] : "0");
                        drVAT253["6d"] = (drVAT253["6d"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6d"]) : 0) + System.Convert.ToDouble(RData[24, 4] != "" ? RData[24, 4] : "0");
                        drVAT253["6e"] = (drVAT253["6e"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6e"]) : 0) + System.Convert.ToDouble(RData[25, 4] != "" ? RData[25, 4] : "0");
                        drVAT253["6f"] = (drVAT253["6f"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6f"]) : 0) + System.Convert.ToDouble(RData[26, 4] != "" ? RData[26, 4] : "0");
                        drVAT253["6g"] = (drVAT253["6g"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6g"]) : 0) + System.Convert.ToDouble(RData[27, 4] != "" ? RData[27, 4] : "0");
                        drVAT253["6h"] = (drVAT253["6h"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6h"]) : 0) + System.Convert.ToDouble(RData[28, 4] != "" ? RData[28, 4] : "0");
                        drVAT253["6i"] = (drVAT253["6i"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6i"]) : 0) + System.Convert.ToDouble(RData[29, 4] != "" ? RData[29, 4] : "0");
                        drVAT253["6j"] = (drVAT253["6j"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6j"]) : 0) + System.Convert.ToDouble(RData[30, 4] != "" ? RData[30, 4] : "0");
                        drVAT253["6j1"] = (drVAT253["6j1"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6j1"]) : 0) + System.Convert.ToDouble(RData[31, 4] != "" ? RData[31, 4] : "0");
                        drVAT253["6j2"] = (drVAT253["6j2"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6j2"]) : 0) + System.Convert.ToDouble(RData[32, 4] != "" ? RData[32, 4] : "0");
                        drVAT253["6k"] = (drVAT253["6k"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6k"]) : 0) + System.Convert.ToDouble(RData[33, 4] != "" ? RData[33, 4] : "0");
                        drVAT253["6l"] = (drVAT253["6l"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6l"]) : 0) + System.Convert.ToDouble(RData[34, 4] != "" ? RData[34, 4] : "0");
                        drVAT253["6m"] = (drVAT253["6m"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6m"]) : 0) + System.Convert.ToDouble(RData[35, 4] != "" ? RData[35, 4] : "0");
                        drVAT253["6n"] = (drVAT253["6n"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6n"]) : 0) + System.Convert.ToDouble(RData[36, 4] != "" ? RData[36, 4] : "0");
                        drVAT253["6o"] = (drVAT253["6o"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6o"]) : 0) + System.Convert.ToDouble(RData[37, 4] != "" ? RData[37, 4] : "0");
                        drVAT253["6p"] = (drVAT253["6p"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6p"]) : 0) + System.Convert.ToDouble(RData[38, 4] != "" ? RData[38, 4] : "0");
                        drVAT253["6q"] = (drVAT253["6q"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["6q"]) : 0) + System.Convert.ToDouble(RData[39, 4] != "" ? RData[39, 4] : "0");
                        drVAT253["7A"] = (drVAT253["7A"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7A"]) : 0) + System.Convert.ToDouble(RData[41, 4] != "" ? RData[41, 4] : "0");
                        drVAT253["7B"] = (drVAT253["7B"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7B"]) : 0) + System.Convert.ToDouble(RData[42, 4] != "" ? RData[42, 4] : "0");
                        drVAT253["7Ba"] = (drVAT253["7Ba"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Ba"]) : 0) + System.Convert.ToDouble(RData[43, 4] != "" ? RData[43, 4] : "0");
                        drVAT253["7Bb"] = (drVAT253["7Bb"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Bb"]) : 0) + System.Convert.ToDouble(RData[44, 4] != "" ? RData[44, 4] : "0");
                        drVAT253["7Bc"] = (drVAT253["7Bc"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Bc"]) : 0) + System.Convert.ToDouble(RData[45, 4] != "" ? RData[45, 4] : "0");
                        drVAT253["7Bd"] = (drVAT253["7Bd"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Bd"]) : 0) + System.Convert.ToDouble(RData[46, 4] != "" ? RData[46, 4] : "0");
                        drVAT253["7C"] = (drVAT253["7C"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7C"]) : 0) + System.Convert.ToDouble(RData[47, 4] != "" ? RData[47, 4] : "0");
                        drVAT253["7Ca"] = (drVAT253["7Ca"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Ca"]) : 0) + System.Convert.ToDouble(RData[48, 4] != "" ? RData[48, 4] : "0");
                        drVAT253["7D"] = (drVAT253["7D"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7D"]) : 0) + System.Convert.ToDouble(RData[49, 4] != "" ? RData[49, 4] : "0");
                        drVAT253["7Da"] = (drVAT253["7Da"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Da"]) : 0) + System.Convert.ToDouble(RData[50, 4] != "" ? RData[50, 4] : "0");
                        drVAT253["7E"] = (drVAT253["7E"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7E"]) : 0) + System.Convert.ToDouble(RData[51, 4] != "" ? RData[51, 4] : "0");
                        drVAT253["7Ea"] = (drVAT253["7Ea"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Ea"]) : 0) + System.Convert.ToDouble(RData[52, 4] != "" ? RData[52, 4] : "0");
                        drVAT253["7Eb"] = (drVAT253["7Eb"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Eb"]) : 0) + System.Convert.ToDouble(RData[53, 4] != "" ? RData[53, 4] : "0");
                        drVAT253["7Ec"] = (drVAT253["7Ec"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7Ec"]) : 0) + System.Convert.ToDouble(RData[54, 4] != "" ? RData[54, 4] : "0");
                        drVAT253["7F"] = (drVAT253["7F"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["7F"]) : 0) + System.Convert.ToDouble(RData[55, 4] != "" ? RData[55, 4] : "0");
                        drVAT253["8a"] = (drVAT253["8a"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8a"]) : 0) + System.Convert.ToDouble(RData[57, 4] != "" ? RData[57, 4] : "0");
                        drVAT253["8b"] = (drVAT253["8b"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8b"]) : 0) + System.Convert.ToDouble(RData[58, 4] != "" ? RData[58, 4] : "0");
                        drVAT253["8c"] = (drVAT253["8c"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8c"]) : 0) + System.Convert.ToDouble(RData[59, 4] != "" ? RData[59, 4] : "0");
                        drVAT253["8d"] = (drVAT253["8d"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8d"]) : 0) + System.Convert.ToDouble(RData[60, 4] != "" ? RData[60, 4] : "0");
                        drVAT253["8e"] = (drVAT253["8e"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["8e"]) : 0) + System.Convert.ToDouble(RData[61, 4] != "" ? RData[61, 4] : "0");
                        drVAT253["9a"] = (drVAT253["9a"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["9a"]) : 0) + System.Convert.ToDouble(RData[62, 4] != "" ? RData[62, 4] : "0");
                        drVAT253["9b"] = (drVAT253["9b"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["9b"]) : 0) + System.Convert.ToDouble(RData[64, 4] != "" ? RData[64, 4] : "0");
                        drVAT253["9c"] = (drVAT253["9c"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["9c"]) : 0) + System.Convert.ToDouble(RData[65, 4] != "" ? RData[65, 4] : "0");
                        for (c = 67; c <= 72; c++)
                        {
                            columnValue = RData[c, 3];
                            columnName = RData[c, 4];
                            forValue = RData[c, 5];
                            if ((columnValue != "") && (columnValue != null))
                            {
                                if (columnValue == "20.00%")
                                {
                                    rate = "20";
                                }
                                else if (columnValue == "23.00%")
                                {
                                    rate = "23";
                                }
                                else
                                {
                                    rate = columnValue.Substring(0, columnValue.Length - 1);
                                }
                                // This is the same parallel-array merge as above. It relies on the
                                // empty slot kept at the end of TaxRate1 to stop before index
                                // Length.
                                for (i = 0; i <= TaxRate1.Length; i++)
                                {
                                    if (TaxRate1[i] != "" && TaxRate1[i] != null)
                                    {
                                        if (TaxRate1[i] == rate)
                                        {
                                            TaxRate1[i] = rate;
                                            Net1[i] = System.Convert.ToString(System.Convert.ToDouble(Net1[i]) + System.Convert.ToDouble(columnName));
                                            TaxAmt1[i] = System.Convert.ToString(System.Convert.ToDouble(TaxAmt1[i]) + System.Convert.ToDouble(forValue));
                                            break;
                                        }
                                    }
                                    else
                                    {
                                        TaxRate1[i] = rate;
                                        Net1[i] = System.Convert.ToString(System.Convert.ToDouble(Net1[i]) + System.Convert.ToDouble(columnName));
                                        TaxAmt1[i] = System.Convert.ToString(System.Convert.ToDouble(TaxAmt1[i]) + System.Convert.ToDouble(forValue));
                                        Array.Resize(ref TaxRate1, TaxRate1.Length + 1);
                                        Array.Resize(ref Net1, Net1.Length + 1);
                                        Array.Resize(ref TaxAmt1, TaxAmt1.Length + 1);
                                        break;
                                    }
                                }
                            }
                        }
                        drVAT253["10TotalSale"] = (drVAT253["10TotalSale"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["10TotalSale"]) : 0) + System.Convert.ToDouble(RData[73, 3] != "" ? RData[73, 3] : "0");
                        drVAT253["10TotalTax"] = (drVAT253["10TotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["10TotalTax"]) : 0) + System.Convert.ToDouble(RData[73, 4] != "" ? RData[73, 4] : "0");
                        drVAT253["10A"] = (drVAT253["10A"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["10A"]) : 0) + System.Convert.ToDouble(RData[74, 4] != "" ? RData[74, 4] : "0");
                        drVAT253["11a"] = (drVAT253["11a"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11a"]) : 0) + System.Convert.ToDouble(RData[76, 4] != "" ? RData[76, 4] : "0");
                        drVAT253["11b"] = (drVAT253["11b"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11b"]) : 0) + System.Convert.ToDouble(RData[77, 4] != "" ? RData[77, 4] : "0");
                        drVAT253["11c"] = (drVAT253["11c"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11c"]) : 0) + System.Convert.ToDouble(RData[78, 4] != "" ? RData[78, 4] : "0");
                        drVAT253["11d"] = (drVAT253["11d"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11d"]) : 0) + System.Convert.ToDouble(RData[79, 4] != "" ? RData[79, 4] : "0");
                        drVAT253["11e"] = (drVAT253["11e"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11e"]) : 0) + System.Convert.ToDouble(RData[80, 4] != "" ? RData[80, 4] : "0");
                        drVAT253["11f"] = (drVAT253["11f"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11f"]) : 0) + System.Convert.ToDouble(RData[81, 4] != "" ? RData[81, 4] : "0");
                        drVAT253["11g"] = (drVAT253["11g"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11g"]) : 0) + System.Convert.ToDouble(RData[82, 4] != "" ? RData[82, 4] : "0");
                        drVAT253["11h"] = (drVAT253["11h"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11h"]) : 0) + System.Convert.ToDouble(RData[83, 4] != "" ? RData[83, 4] : "0");
                        drVAT253["11i"] = (drVAT253["11i"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11i"]) : 0) + System.Convert.ToDouble(RData[84, 4] != "" ? RData[84, 4] : "0");
                        drVAT253["11j"] = (drVAT253["11j"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11j"]) : 0) + System.Convert.ToDouble(RData[85, 4] != "" ? RData[85, 4] : "0");
                        drVAT253["11k"] = (drVAT253["11k"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11k"]) : 0) + System.Convert.ToDouble(RData[87, 4] != "" ? RData[87, 4] : "0");
                        drVAT253["11l"] = (drVAT253["11l"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11l"]) : 0) + System.Convert.ToDouble(RData[88, 4] != "" ? RData[88, 4] : "0");
                        drVAT253["11m"] = (drVAT253["11m"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["11m"]) : 0) + System.Convert.ToDouble(RData[89, 4] != "" ? RData[89, 4] : "0");
                        for (c = 90; c <= 95; c++)
                            {
                                columnValue = RData[c, 3];
                                columnName = RData[c, 4];
                                forValue = RData[c, 5];
                                if ((columnValue != "") && (columnValue != null))
                                {
                                    // This loop also stops at a match or at the empty trailing
                                    // slot, never reaching index Length while that slot exists.
                                    for (i = 0; i <= TaxRate2.Length; i++)
                                    {
                                        if (TaxRate2[i] != "" && TaxRate2[i] != null)
                                        {
                                            if (TaxRate2[i] == (columnValue.Substring(0, columnValue.Length - 1)))
                                            {
                                                TaxRate2[i] = columnValue.Substring(0, columnValue.Length - 1);
                                                Net2[i] = System.Convert.ToString(System.Convert.ToDouble(Net2[i]) + System.Convert.ToDouble(columnName));
                                                TaxAmt2[i] = System.Convert.ToString(System.Convert.ToDouble(TaxAmt2[i]) + System.Convert.ToDouble(forValue));
                                                break;
                                            }
                                        }
                                        else
                                        {
                                            TaxRate2[i] = columnValue.Substring(0, columnValue.Length - 1);
                                            Net2[i] = columnName;
                                            TaxAmt2[i] = forValue;
                                            Array.Resize(ref TaxRate2, TaxRate2.Length + 1);
                                            Array.Resize(ref Net2, Net2.Length + 1);
                                            Array.Resize(ref TaxAmt2, TaxAmt2.Length + 1);
                                            break;
                                        }
                                    }


                                }
                        }
                        drVAT253["12TotalPurchase"] = (drVAT253["12TotalPurchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["12TotalPurchase"]) : 0) + System.Convert.ToDouble(RData[96, 3] != "" ? RData[96, 3] : "0");
                        drVAT253["12TotalTax"] = (drVAT253["12TotalTax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["12TotalTax"]) : 0) + System.Convert.ToDouble(RData[96, 4] != "" ? RData[96, 4] : "0");
                        drVAT253["13apurchase"] = (drVAT253["13apurchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13apurchase"]) : 0) + System.Convert.ToDouble(RData[98, 4] != "" ? RData[98, 4] : "0");
                        drVAT253["13b1purchase"] = (drVAT253["13b1purchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13b1purchase"]) : 0) + System.Convert.ToDouble(RData[99, 4] != "" ? RData[99, 4] : "0");
                        drVAT253["13b2purchase"] = (drVAT253["13b2purchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13b2purchase"]) : 0) + System.Convert.ToDouble(RData[100, 4] != "" ? RData[100, 4] : "0");
                        drVAT253["13cpurchase"] = (drVAT253["13cpurchase"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13cpurchase"]) : 0) + System.Convert.ToDouble(RData[101, 4] != "" ? RData[101, 4] : "0");
                        drVAT253["13atax"] = (drVAT253["13atax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13atax"]) : 0) + System.Convert.ToDouble(RData[98, 5] != "" ? RData[98, 5] : "0");
                        drVAT253["13b1tax"] = (drVAT253["13b1tax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13b1tax"]) : 0) + System.Convert.ToDouble(RData[99, 5] != "" ? RData[99, 5] : "0");
                        drVAT253["13b2tax"] = (drVAT253["13b2tax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13b2tax"]) : 0) + System.Convert.ToDouble(RData[100, 5] != "" ? RData[100, 5] : "0");
                        drVAT253["13ctax"] = (drVAT253["13ctax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13ctax"]) : 0) + System.Convert.ToDouble(RData[101, 5] != "" ? RData[101, 5] : "0");
                        drVAT253["13dtax"] = (drVAT253["13dtax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13dtax"]) : 0) + System.Convert.ToDouble(RData[102, 5] != "" ? RData[102, 5] : "0");
                        drVAT253["13etax"] = (drVAT253["13etax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13etax"]) : 0) + System.Convert.ToDouble(RData[103, 5] != "" ? RData[103, 5] : "0");
                        drVAT253["13ftax"] = (drVAT253["13ftax"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["13ftax"]) : 0) + System.Convert.ToDouble(RData[104, 5] != "" ? RData[104, 5] : "0");
                        drVAT253["14aa"] = (drVAT253["14aa"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14aa"]) : 0) + System.Convert.ToDouble(RData[107, 4] != "" ? RData[107, 4] : "0");
                        drVAT253["14ab"] = (drVAT253["14ab"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ab"]) : 0) + System.Convert.ToDouble(RData[108, 4] != "" ? RData[108, 4] : "0");
                        drVAT253["14ac"] = (drVAT253["14ac"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ac"]) : 0) + System.Convert.ToDouble(RData[109, 4] != "" ? RData[109, 4] : "0");
                        drVAT253["14ad"] = (drVAT253["14ad"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ad"]) : 0) + System.Convert.ToDouble(RData[110, 4] != "" ? RData[110, 4] : "0");
                        drVAT253["14ae"] = (drVAT253["14ae"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ae"]) : 0) + System.Convert.ToDouble(RData[111, 4] != "" ? RData[111, 4] : "0");
                        drVAT253["14af"] = (drVAT253["14af"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14af"]) : 0) + System.Convert.ToDouble(RData[112, 4] != "" ? RData[112, 4] : "0");
                        drVAT253["14ag"] = (drVAT253["14ag"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ag"]) : 0) + System.Convert.ToDouble(RData[113, 4] != "" ? RData[113, 4] : "0");
                        drVAT253["14ah"] = (drVAT253["14ah"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ah"]) : 0) + System.Convert.ToDouble(RData[114, 4] != "" ? RData[114, 4] : "0");
                        drVAT253["14ba"] = (drVAT253["14ba"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ba"]) : 0) + System.Convert.ToDouble(RData[115, 4] != "" ? RData[115, 4] : "0");
                        drVAT253["14bb"] = (drVAT253["14bb"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bb"]) : 0) + System.Convert.ToDouble(RData[116, 4] != "" ? RData[116, 4] : "0");
                        drVAT253["14bc"] = (drVAT253["14bc"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bc"]) : 0) + System.Convert.ToDouble(RData[117, 4] != "" ? RData[117, 4] : "0");
                        drVAT253["14bd"] = (drVAT253["14bd"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bd"]) : 0) + System.Convert.ToDouble(RData[118, 4] != "" ? RData[118, 4] : "0");
                        drVAT253["14be"] = (drVAT253["14be"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14be"]) : 0) + System.Convert.ToDouble(RData[119, 4] != "" ? RData[119, 4] : "0");
                        drVAT253["14bf"] = (drVAT253["14bf"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bf"]) : 0) + System.Convert.ToDouble(RData[120, 4] != "" ? RData[120, 4] : "0");
                        drVAT253["14bg"] = (drVAT253["14bg"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bg"]) : 0) + System.Convert.ToDouble(RData[121, 4] != "" ? RData[121, 4] : "0");
                        drVAT253["14bh"] = (drVAT253["14bh"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14bh"]) : 0) + System.Convert.ToDouble(RData[122, 4] != "" ? RData[122, 4] : "0");
                        drVAT253["14ca"] = (drVAT253["14ca"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14ca"]) : 0) + System.Convert.ToDouble(RData[123, 4] != "" ? RData[123, 4] : "0");
                        drVAT253["14cb"] = (drVAT253["14cb"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14cb"]) : 0) + System.Convert.ToDouble(RData[124, 4] != "" ? RData[124, 4] : "0");
                        drVAT253["14da"] = (drVAT253["14da"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14da"]) : 0) + System.Convert.ToDouble(RData[125, 4] != "" ? RData[125, 4] : "0");
                        // From here on the payment section has no fixed lines. i points at the
                        // next unread line, starting at 131, and each box number c from 156 to 167
                        // is compared with field 0 of that line.
                        i = 131;
                        for (c = 156; c <= 167; c++)
                        {
                            if (System.Convert.ToInt32(RData[i, 0]) == c)
                            {
                                columnName = RData[i, 2];
                                forValue = RData[i, 3];
                                if ((columnName != "") && (columnName != null))
                                {
                                    // Fields are stored here without ToString, so a missing field
                                    // 3 is stored as null instead of throwing.
                                    AnnePayment[1, AnnePaymentCurr] = columnName;
                                    AnnePayment[2, AnnePaymentCurr] = forValue;
                                    AnnePayment[3, AnnePaymentCurr] = RData[16, 4] + "/" + RData[16, 5] + "/" + RData[16, 6];
                                    AnnePayment[4, AnnePaymentCurr] = RData[16, 9] + "/" + RData[16, 10] + "/" + RData[16, 11];
                                    // Field 5 comes from the first cell anywhere in the grid that
                                    // equals "181". foreach walks a rectangular array row by row,
                                    // so position counts cells from [0, 0], and dividing by the 14
                                    // fields per line gives the line. Example: a match at [195, 0]
                                    // has position 195 × 14 = 2730, and 2730 / 14 = 195.
                                    int position = 0;
                                    foreach (var item in RData)
                                        if (item == "181")
                                        {
                                            int row = position / RData.GetLength(1);
                                            // The three fields are compared with "" only, so null
                                            // fields pass the test and are joined as empty text.
                                            if (RData[row, 3] != "" && RData[row, 5] != "" && RData[row, 7] != "")
                                            {
                                                AnnePayment[5, AnnePaymentCurr] = RData[row, 3] + "/" + RData[row, 5] + "/" + RData[row, 7];
                                            }
                                            else
                                            {
                                                AnnePayment[5, AnnePaymentCurr] = "";
                                            }
                                            break;
                                        }
                                        else
                                            position++;
                                    AnnePayment[7, AnnePaymentCurr] = RData[13, 3];
                                    AnnePayment[8, AnnePaymentCurr] = "VAT";
                                    AnnePayment[9, AnnePaymentCurr] = excelAudit13new.ToString();
                                    AnnePaymentCurr++;
                                }
                                // i advances for every matched line, whether or not it was taken,
                                // so a matched line with an empty field 2 is still used up.
                                ++i;
                            }
                        }
                        // Box 14e comes from field 2 of the first line holding a cell "168",
                        // wherever that line lies. With no such cell the loop ends without
                        // breaking, and 14eAmount is left unchanged.
                        i = 0;
                        foreach (var item in RData)
                            if (item == "168")
                            {
                                // Dividing by 14 turns the flat position back into a line, as in
                                // the "181" search, and field 2 of that line is added, with "" and
                                // null both counting as 0.
                                drVAT253["14eAmount"] = (drVAT253["14eAmount"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14eAmount"]) : 0) + System.Convert.ToDouble(RData[i / RData.GetLength(1), 2] != "" ? RData[i / RData.GetLength(1), 2] : "0");
                                break;
                            }
                            else
                                i++;
                        // This is the same search, for "121". r1 becomes a line index, and bb
                        // records that the cell was found. The five lines from there go to
                        // AnneRAO, using fields 1 to 3. Only an empty field 2 is skipped; a null
                        // one, from a short line or a line past the end of the file, is stored as
                        // null.
                        int bb = 0;
                        int r1 = 0;
                        foreach (var item in RData)
                            if (item == "121")
                            {
                                bb = 1;
                                // r1 counted cells, so dividing by 14 gives the line that holds
                                // "121".
                                r1 = r1 / RData.GetLength(1);
                                break;
                            }
                            else
                                r1++;
                        if(bb == 1)
                        {
                            for (c = 171; c <= 175; c++)
                            {
                                columnValue = RData[r1, 1];
                                columnName = RData[r1, 2];
                                forValue = RData[r1, 3];
                                if ((columnName != ""))
                                {
                                    AnneRAO[1, AnneRAOCurr] = excelAudit13new.ToString();
                                    AnneRAO[2, AnneRAOCurr] = "VATRAO";
                                    AnneRAO[3, AnneRAOCurr] = columnValue;
                                    AnneRAO[4, AnneRAOCurr] = columnName;
                                    AnneRAO[5, AnneRAOCurr] = forValue;
                                    AnneRAOCurr++;
                                }
                                r1++;
                            }
                        }
                        // Unlike the searches above, the addition sits outside the loop. With no
                        // "176" cell, i ends at 300 × 14 = 4200, past the grid, and 0 is added.
                        i = 0;
                        foreach (var item in RData)
                            if (item == "176")
                                break;
                            else
                                i++;
                        drVAT253["14fAmount"] = (drVAT253["14fAmount"] != System.DBNull.Value ? System.Convert.ToDouble(drVAT253["14fAmount"]) : 0) + System.Convert.ToDouble(i < RData.Length && RData[i / RData.GetLength(1), 2] != "" ? RData[i / RData.GetLength(1), 2] : "0");
                        if (VAT233.Rows.Count == 0)
                            VAT233.Rows.Add(drVAT253);
                        else
                        {
                            VAT233.ImportRow(drVAT253);
                            VAT233.Rows.RemoveAt(0);
                        }
                        // In this layout coloumno moves after the table step, but it still moves
                        // before the summary-sheet writer reads it.
                        coloumno += 2;
                    }
                    // This runs for both text layouts, after coloumno has been advanced.
                    addVAT233summarysheetText(fileName, coloumno);
                }
            }

            catch (Exception ex)
            {
                // Errors are reported and swallowed, so the caller moves on to its next file.
                // Nothing of the failed file stays: the sums written straight into Rows[0], the
                // rate arrays and the payment and refund counts are put back as they were. On the
                // first file the new row was never added to VAT233.
                if (keptRow != null)
                    VAT233.Rows[0].ItemArray = keptRow;
                // Putting the clones back into the fields undoes both the new values in existing
                // slots and any Array.Resize growth, since each field then points at an array with
                // the contents and length it had on entry.
                TaxRate1 = keptRates[0]; Net1 = keptRates[1]; TaxAmt1 = keptRates[2]; TaxRate2 = keptRates[3]; Net2 = keptRates[4]; TaxAmt2 = keptRates[5]; rate1 = keptRates[6]; Tax1 = keptRates[7]; Amt1 = keptRates[8];
                AnnePaymentCurr = keptPayments; AnneRAOCurr = keptRAO;
                Fun.RaiseError(ex, "addToVAT233", "frmimportFromRem3.cs");
            }
            finally
            {
                // The first workbook is closed without saving. Workbooks.Count is 0 when the text
                // branch ran or when Open failed, and then only Quit runs.
                if (objExcel.Workbooks.Count != 0)
                    objExcel.Workbooks[1].Close(false, missing, missing);
                objExcel.Quit();
            }
        }
    }
}
