/*
 * Exports one audit, chosen by AuditID, into a copy of an Excel template and saves it under the
 * dealer's folder inside efiling. ShowExcelNew first reads a single joined record into the table
 * Part1 of Ds. From that record it builds the output file name and the folder, and it asks before
 * replacing an existing file. It then opens the template read-only and writes cell values into the
 * third and fourth worksheets. Three more queries add the place and bank lists, reusing the form
 * field Range as the running sheet row. Annexure_A runs on the still-open workbook before SaveAs,
 * and any exception stops the export and is shown in a message box.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.SqlClient;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Runtime.InteropServices;
using System.Data.SqlTypes;

namespace AuditNew
{
    public partial class frmReportShow : Form
    {
        /// <summary>
        /// Before the call, Con must hold a SqlConnection the adapters can use, and AuditID must
        /// name the audit. Ds, Da, Range, strFile, strc, strd, inta and the Excel objects are all
        /// form fields. Each call therefore replaces whatever an earlier call left in them, and
        /// nothing here depends on their old values except where they are reset below.
        /// </summary>
        public void ShowExcelNew()
        {

            // The try wraps every step from the first query to SaveAs. The first failure skips all
            // remaining cells, Annexure_A and the save, so no partly filled file is written to
            // disk.
            try
            {

                // Range is shared with the row loops further down, so it is reset to 0 at the
                // start of each run.
                Range = 0;

                // The inner joins return a row only when the audit has matching rows in
                // Audit13new, part1new13 and part2new. If any of the three is missing, Rows[0]
                // below throws, and the catch at the end shows the message.
                Sql = " SELECT * from Audit13new INNER JOIN part1new13 ON Audit13new.auditid = part1new13.auditid INNER JOIN part2new ON Audit13new.auditid = part2new.auditid ";
               
                    // The filter is a single audit id, so the joins normally give one row. If a
                    // joined table held several rows for that id, the query would return one row
                    // for each combination of matches, and the code below reads only the first.
                    Sql = Sql + " where Audit13new.auditid=@auditid";

                
                // Every table this method reads goes into this one DataSet under its own name:
                // Part1 here, then AddPlaces, OtherPlaces and Bank. Filling twice under the same
                // name would add the new rows to the existing table instead of making a new one,
                // so the names must stay distinct.
                Ds = new DataSet();
                // Reset clears any tables left from a previous fill, so each Fill adds its named
                // table to an empty set.
                Ds.Reset();
                // Fill opens Con when it is closed and returns it to that state afterwards, so the
                // connection is not opened or closed here.
                Da = new SqlDataAdapter(Sql, Con);
                // The audit id is passed as a parameter and never concatenated into the SQL text.
                Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                // SELECT * over three joined tables gives columns with the same name, such as
                // auditid. In the filled table these get numbered copies. Each field below is read
                // by its name from Rows[0] of Part1.
                Da.Fill(Ds, "Part1");

                // The name takes the last two characters of todate formatted as dd/MM/yyyy, which
                // is the two-digit year, followed by the VAT TIN. For example, todate 31/03/2014
                // and tinvat 27123456789V give "Form-704-New14_27123456789V.xls". todate must
                // parse as a date, or the whole export stops here.
                Form704Name = "Form-704-New" + Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yyyy").Substring(Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yyyy").Length - 2, 2) + "_" + Ds.Tables["Part1"].Rows[0]["tinvat"].ToString() + ".xls";

                // DelearName first holds the raw dealer name. The loop below rebuilds it into
                // strd, and it is then overwritten with the cleaned name plus the customer code.
                DelearName = Ds.Tables["Part1"].Rows[0]["name"].ToString();
                // strd, strc and inta are form fields, so strd has to be emptied here. Otherwise a
                // name from a previous export would be prefixed to this one.
                strd = "";
                // Drops the characters * / \ : | ? < > from the dealer name so it can be used as a
                // folder name. For example, "A/B Traders" becomes "AB Traders".
                for (inta = 0; DelearName.Length > inta; inta++)
                {
                    // Substring(inta, 1) takes one character as a string, so it can be compared
                    // with the one-character string literals in the test below.
                    strc = DelearName.Substring(inta, 1);
                    // Spaces, dots and every other character pass through unchanged. A name made
                    // only of removed characters leaves strd empty, so the folder name then starts
                    // with "-".
                    if (strc != "*" && strc != "/" && strc != @"\" && strc != ":" && strc != "|" && strc != "?" && strc != "<" && strc != ">")
                        strd = strd + strc;
                }

                // The customer code is appended so two dealers with the same cleaned name still
                // get separate folders. For example, "AB Traders" with code C001 gives "AB
                // Traders-C001".
                DelearName = strd + "-" + Ds.Tables["Part1"].Rows[0]["CustomerCode"].ToString();

                // The dealer folder sits under efiling in the program's startup folder. For
                // example, the cleaned name "AB Traders-C001" gives the folder efiling\AB
                // Traders-C001 under that startup folder.
                Dirpath = Application.StartupPath + "\\efiling\\" + DelearName;

                // CreateDirectory also creates any missing parent folders, including efiling. Both
                // branches end with the "Form 501&704" subfolder present.
                if (!Directory.Exists(Dirpath))
                {
                    // A new dealer gets its folder and the Form 501&704 subfolder in two calls,
                    // one after the other.
                    Directory.CreateDirectory(Dirpath);
                    // The literal "\\Form 501&704" is repeated in the existence check below and in
                    // strFile. All three must match, or SaveAs would point at a folder that was
                    // never created.
                    Directory.CreateDirectory(Dirpath + "\\Form 501&704");
                }
                else
                {
                    // A dealer folder that already exists keeps its contents. Only a missing
                    // subfolder is added.
                    if (!Directory.Exists(Dirpath + "\\Form 501&704"))
                        Directory.CreateDirectory(Dirpath + "\\Form 501&704");
                }

                // The first existence check looks for a file of the same name directly under
                // efiling. Saying Yes deletes it there. Saying No returns before Excel is started.
                strFile = Application.StartupPath + "\\efiling\\" + Form704Name;

                // The template path is fixed relative to the startup folder. A missing template is
                // noticed only when Workbooks.Open throws, which is after both overwrite prompts
                // have run.
                FileName = Application.StartupPath + "\\Templates\\FORM-704-New.xls";
                if (File.Exists(strFile))
                {
                    // The prompt names only the file, not its folder. The two prompts below
                    // therefore look the same to the user even though they refer to different
                    // paths.
                    if (MessageBox.Show(Form704Name + "  File already exist would you like to overwrite it.", "Overwrite...",   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete(strFile);
                    else
                        return;
                }
 				// strFile is reassigned here, and this dealer-folder path is the one SaveAs uses.
 				// Declining the second prompt also returns before Excel is started.
 				strFile = Dirpath + "\\Form 501&704\\" + Form704Name;
                // A Yes answer deletes the file at once, before any cell is written. If a later
                // step throws, this path is left with no file at all.
                if (File.Exists(strFile))
                {
                    if (MessageBox.Show(Form704Name + "  File already exist would you like to overwrite it.", "Overwrite...",   MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete(strFile);
                    else
                        return;
                }
                // Each call starts a new Excel instance through COM and stores it in xlApp. This
                // replaces any reference from an earlier call.
                xlApp = new Excel.Application();
                // The template is opened read-only (third argument true), so the template itself
                // is never changed. The filled copy is written only through SaveAs to strFile.
                xlWorkBook = xlApp.Workbooks.Open(FileName, 0, true, 5, "",
                  "", true, Excel.XlPlatform.xlWindows, "\t",
                    false, false, 0, true, 1, 0);

                // Worksheet indexes are 1-based, so this is the third sheet of the template.
                xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets.get_Item(3);

                // Assigning a string to Formula stores it as cell content. Text that starts with
                // "=" is taken by Excel as a formula, and every database value below is written
                // this same way.
                xlWorkSheet.get_Range("H4", misValue).Formula = Ds.Tables["Part1"].Rows[0]["juridiction"].ToString();
                // Dates are written as dd/MM/yy text, not as Excel date values. For example,
                // 2013-04-01 becomes "01/04/13".
                xlWorkSheet.get_Range("D6", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["fromdate"].ToString()).ToString("dd/MM/yy");
                // todate was already parsed once when the file name was built. Parsing it again
                // here cannot be the first failure for that column.
                xlWorkSheet.get_Range("H6", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                // C7 here and G10 on the fourth sheet both get the dealer name as stored, not the
                // folder-safe version built above.
                xlWorkSheet.get_Range("C7", misValue).Formula = Ds.Tables["Part1"].Rows[0]["name"].ToString();
                // H8 takes tinvat, the same value that ends the file name. H9 takes tincst as
                // stored.
                xlWorkSheet.get_Range("H8", misValue).Formula = Ds.Tables["Part1"].Rows[0]["tinvat"].ToString();
                xlWorkSheet.get_Range("H9", misValue).Formula = Ds.Tables["Part1"].Rows[0]["tincst"].ToString();
                // A bit column converts to the string "True" or "False", so this test is true only
                // for a set flag. A null converts to "", which counts as not set.
                if (Ds.Tables["Part1"].Rows[0]["part1_1a"].ToString() == "True")
                {
                    // An empty firm name is shown as "N.A".
                    xlWorkSheet.get_Range("H11", misValue).Formula = Ds.Tables["Part1"].Rows[0]["cafirmname1"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["cafirmname1"].ToString() : "N.A";
                    // When the year-end date is empty, the audit's todate is written instead. A
                    // non-empty value must parse as a date.
                    if (Ds.Tables["Part1"].Rows[0]["part1_1a_todatefy"].ToString() == "")
                        xlWorkSheet.get_Range("H12", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H12", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1a_todatefy"].ToString()).ToString("dd/MM/yy");

                    // H13 follows the same rule as H12, using part1_1a_todatefy1. H14 below uses
                    // part1_1a_todatefy2.
                    if (Ds.Tables["Part1"].Rows[0]["part1_1a_todatefy1"].ToString() == "")
                        xlWorkSheet.get_Range("H13", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H13", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1a_todatefy1"].ToString()).ToString("dd/MM/yy");

                    if (Ds.Tables["Part1"].Rows[0]["part1_1a_todatefy2"].ToString() == "")
                        xlWorkSheet.get_Range("H14", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H14", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1a_todatefy2"].ToString()).ToString("dd/MM/yy");
                }
                else
                {
                    // When the flag is not set, the cells are cleared, so the template's
                    // placeholder values never reach the saved file.
                    xlWorkSheet.get_Range("H11", misValue).Formula = "";
                    xlWorkSheet.get_Range("H12", misValue).Formula = "";
                    xlWorkSheet.get_Range("H13", misValue).Formula = "";
                    xlWorkSheet.get_Range("H14", misValue).Formula = "";
                }

                // part1_1b controls H15 to H17 in the same way part1_1a controls H11 to H14.
                if (Ds.Tables["Part1"].Rows[0]["part1_1b"].ToString() == "True")
                {
                    // An empty value is shown as "N.A". The two dates below fall back to todate
                    // when empty, as in the block above.
                    xlWorkSheet.get_Range("H15", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part_1b"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part_1b"].ToString() : "N.A";
                    // H16 and H17 use part1_1b_todatefy3 and part1_1b_todatefy4. The numbering
                    // continues from the part1_1a dates.
                    if (Ds.Tables["Part1"].Rows[0]["part1_1b_todatefy3"].ToString() == "")
                        xlWorkSheet.get_Range("H16", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H16", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1b_todatefy3"].ToString()).ToString("dd/MM/yy");

                    if (Ds.Tables["Part1"].Rows[0]["part1_1b_todatefy4"].ToString() == "")
                        xlWorkSheet.get_Range("H17", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H17", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1b_todatefy4"].ToString()).ToString("dd/MM/yy");
                }
                else
                {
                    xlWorkSheet.get_Range("H15", misValue).Formula = "";
                    xlWorkSheet.get_Range("H16", misValue).Formula = "";
                    xlWorkSheet.get_Range("H17", misValue).Formula = "";
                }

                // part1_1c controls only H19 and H20. It has no text cell like H11 or H15.
                if (Ds.Tables["Part1"].Rows[0]["part1_1c"].ToString() == "True")
                {
                    // Same fallback as above: an empty date takes the audit's todate.
                    if (Ds.Tables["Part1"].Rows[0]["part1_1c_todatefy5"].ToString() == "")
                        xlWorkSheet.get_Range("H19", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H19", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1c_todatefy5"].ToString()).ToString("dd/MM/yy");

                    if (Ds.Tables["Part1"].Rows[0]["part1_1c_todatefy6"].ToString() == "")
                        xlWorkSheet.get_Range("H20", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H20", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1c_todatefy6"].ToString()).ToString("dd/MM/yy");
                }
                else
                {
                    xlWorkSheet.get_Range("H19", misValue).Formula = "";
                    xlWorkSheet.get_Range("H20", misValue).Formula = "";
                }

                // E26 is copied as stored with no default, unlike the Yes/No cells that follow.
                xlWorkSheet.get_Range("E26", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2a_1"].ToString();

                // Only the exact text "Yes" prints Yes. Anything else, including empty or "yes",
                // prints No.
                if (Ds.Tables["Part1"].Rows[0]["part1_2a_2"].ToString() == "Yes")
                    xlWorkSheet.get_Range("E27", misValue).Formula = "Yes";
                else
                    xlWorkSheet.get_Range("E27", misValue).Formula = "No";

                // E28 uses the same exact "Yes" test as E27, on part1_2a_3.
                if (Ds.Tables["Part1"].Rows[0]["part1_2a_3"].ToString() == "Yes")
                    xlWorkSheet.get_Range("E28", misValue).Formula = "Yes";
                else
                    xlWorkSheet.get_Range("E28", misValue).Formula = "No";
                

                // These check cells are only ever set to true. A flag that is not set leaves
                // whatever the template already holds in that cell.
                if (Ds.Tables["Part1"].Rows[0]["Part1_sch1"].ToString() == "True")
                    xlWorkSheet.get_Range("D38", misValue).Formula = true;

                // Schedule flags sch1 to sch4 fill row 38 at D, F, H and J. sch6 goes to F39.
                if (Ds.Tables["Part1"].Rows[0]["Part1_sch2"].ToString() == "True")
                    xlWorkSheet.get_Range("F38", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["Part1_sch3"].ToString() == "True")
                    xlWorkSheet.get_Range("H38", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["Part1_sch4"].ToString() == "True")
                    xlWorkSheet.get_Range("J38", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["Part1_sch6"].ToString() == "True")
                    xlWorkSheet.get_Range("F39", misValue).Formula = true;

                // The annexure flags fill columns D, F, H and J across rows 41 to 44, four to a
                // row, in field order from annA through annJ1 to annJ6 and annK. For example, annE
                // is the first cell of row 42 and annK is the last cell of row 44.
                if (Ds.Tables["Part1"].Rows[0]["part1_annA"].ToString() == "True")
                    xlWorkSheet.get_Range("D41", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annB"].ToString() == "True")
                    xlWorkSheet.get_Range("F41", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annC"].ToString() == "True")
                    xlWorkSheet.get_Range("H41", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annD"].ToString() == "True")
                    xlWorkSheet.get_Range("J41", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annE"].ToString() == "True")
                    xlWorkSheet.get_Range("D42", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annF"].ToString() == "True")
                    xlWorkSheet.get_Range("F42", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annG"].ToString() == "True")
                    xlWorkSheet.get_Range("H42", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annH"].ToString() == "True")
                    xlWorkSheet.get_Range("J42", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annI"].ToString() == "True")
                    xlWorkSheet.get_Range("D43", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annJ1"].ToString() == "True")
                    xlWorkSheet.get_Range("F43", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annJ2"].ToString() == "True")
                    xlWorkSheet.get_Range("H43", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annJ3"].ToString() == "True")
                    xlWorkSheet.get_Range("J43", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annJ4"].ToString() == "True")
                    xlWorkSheet.get_Range("D44", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annJ5"].ToString() == "True")
                    xlWorkSheet.get_Range("F44", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annJ6"].ToString() == "True")
                    xlWorkSheet.get_Range("H44", misValue).Formula = true;

                if (Ds.Tables["Part1"].Rows[0]["part1_annK"].ToString() == "True")
                    xlWorkSheet.get_Range("J44", misValue).Formula = true;

                // Empty falls back to "All". The two cells below fall back to "Not Applicable".
                xlWorkSheet.get_Range("I30", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2a_5_ai"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2a_5_ai"].ToString() : "All";

                xlWorkSheet.get_Range("I31", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2a_5_aii"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2a_5_aii"].ToString() : "Not Applicable";
                xlWorkSheet.get_Range("I32", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2a_5_b"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2a_5_b"].ToString() : "Not Applicable";

                // Each empty remark is shown as "N.A".
                xlWorkSheet.get_Range("B60", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_a_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_a_r"].ToString() : "N.A";
                // The remark rows follow field order, from part1_2b_a_r at B60 to part1_2b_p_r at
                // B75. part1_2b_oi_r sits at B74.
                xlWorkSheet.get_Range("B61", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_b_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_b_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B62", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_c_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_c_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B63", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_d_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_d_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B64", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_e_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_e_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B65", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_f_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_f_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B66", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_g_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_g_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B67", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_h_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_h_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B68", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_i_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_i_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B69", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_j_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_j_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B70", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_k_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_k_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B71", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_l_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_l_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B72", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_m_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_m_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B73", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_n_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_n_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B74", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_oi_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_oi_r"].ToString() : "N.A";
                xlWorkSheet.get_Range("B75", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2b_p_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_p_r"].ToString() : "N.A";

                // E87 and E88 are copied as stored. Only E89 and G89 below are computed totals.
                xlWorkSheet.get_Range("E87", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_b_r"].ToString();
                xlWorkSheet.get_Range("E88", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_c_r"].ToString();
                // Fun.Val converts each text value before summing, so the cell gets one total. For
                // example, 100 + 200 + 0 + 50 = 350.
                xlWorkSheet.get_Range("E89", misValue).Formula = Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d1_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d2_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d3_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d4_r"].ToString());
                // G89 is the same four-term sum over the _a columns. For example, 10 + 0 + 5 + 0 =
                // 15.
                xlWorkSheet.get_Range("G89", misValue).Formula = Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d1_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d2_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d3_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d4_a"].ToString());
                // A positive total is written as text with a leading "-", so it shows as negative.
                // For example, 500 becomes "-500". A negative total is written as its absolute
                // value, so -300 becomes 300. A total of exactly 0 matches neither branch, so E91
                // and C91 keep their template content.
                if (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_r"].ToString()) > 0)
                {
                    // The sum is in parentheses, so it is computed before the "-" is joined.
                    // Without them the string concatenation would join each value as text, and
                    // 100, 200 and 0 would give "-1002000" instead of "-300".
                    xlWorkSheet.get_Range("E91", misValue).Formula = "-" + (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_r"].ToString())
                        + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_r"].ToString())
                        + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_r"].ToString()));
                    // C91 is blanked in both non-zero branches, so it keeps its template content
                    // only when the total is zero.
                    xlWorkSheet.get_Range("C91", misValue).Formula ="";
                }
                else if (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_r"].ToString())
                        + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_r"].ToString())
                        + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_r"].ToString()) < 0)
                {
                    // Math.Abs drops the sign. For example, -120 + 20 + 0 = -100 is written as
                    // 100.
                    xlWorkSheet.get_Range("E91", misValue).Formula = Math.Abs(Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_r"].ToString())
                        + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_r"].ToString())
                        + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_r"].ToString()));
                    xlWorkSheet.get_Range("C91", misValue).Formula ="";
                }
                // Same sign flip for the amount column. With a zero total, G91 is left as the
                // template has it. C91 is not touched here.
                if (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_a"].ToString()) > 0)
                {
                    // As with E91, the parentheses make the "-" apply to the whole total, not only
                    // to the first term.
                    xlWorkSheet.get_Range("G91", misValue).Formula = "-" + (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_a"].ToString())
                       + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_a"].ToString())
                       + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_a"].ToString()));
                }
                else if (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_a"].ToString()) < 0)
                {
                    // A negative amount total such as -40 is written as 40.
                    xlWorkSheet.get_Range("G91", misValue).Formula = Math.Abs(Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_a"].ToString())
                       + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_a"].ToString())
                       + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_a"].ToString()));
                   
                }
                // In this block, fields ending in _r go to column E and fields ending in _a go to
                // column G, each copied as stored.
                xlWorkSheet.get_Range("E95", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_xv_r"].ToString();
                xlWorkSheet.get_Range("G95", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_xv_a"].ToString();
                xlWorkSheet.get_Range("G94", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_xi_a"].ToString();
                xlWorkSheet.get_Range("G96", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_xii_a"].ToString();
                xlWorkSheet.get_Range("E98", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_xii_i_r"].ToString();
                xlWorkSheet.get_Range("E99", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_xii_ii_r"].ToString();
                xlWorkSheet.get_Range("G99", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_xii_ii_a"].ToString();

                // E110 takes part1_tb3_v_a_r and has no amount cell beside it.
                xlWorkSheet.get_Range("E110", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb3_v_a_r"].ToString();
                // The third term is subtracted: d1 + d2 - d3 + d4. For example, 100 + 50 - 30 + 20
                // = 140. The "+ -" form is kept to show that one term is negative.
                xlWorkSheet.get_Range("E112", misValue).Formula = Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_1_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_2_r"].ToString()) +
                                                                   -Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_3_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_4_r"].ToString());
                // Same formula as E112, applied to the amount columns.
                xlWorkSheet.get_Range("G112", misValue).Formula = Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_1_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_2_a"].ToString()) +
                                                                   -Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_3_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_4_a"].ToString());
                // E114 has no amount cell. E115 and G115 pair the _r and _a fields of the same
                // item.
                xlWorkSheet.get_Range("E114", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb3_viii_a_r"].ToString();
                xlWorkSheet.get_Range("E115", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb3_viii_b_r"].ToString();
                xlWorkSheet.get_Range("G115", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb3_viii_b_a"].ToString();
                // In this table each row pairs a _v field in column E with a _c field in column H,
                // from row 129 to row 141. Row 136 is not written.
                xlWorkSheet.get_Range("E129", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_1_v"].ToString();
                xlWorkSheet.get_Range("H129", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_1_c"].ToString();

                xlWorkSheet.get_Range("E130", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_2_v"].ToString();
                xlWorkSheet.get_Range("H130", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_2_c"].ToString();
                xlWorkSheet.get_Range("E131", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_3_v"].ToString();
                xlWorkSheet.get_Range("H131", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_3_c"].ToString();
                xlWorkSheet.get_Range("E132", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_4_v"].ToString();
                xlWorkSheet.get_Range("H132", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_4_c"].ToString();
                xlWorkSheet.get_Range("E133", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_5_v"].ToString();
                xlWorkSheet.get_Range("H133", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_5_c"].ToString();
                xlWorkSheet.get_Range("E134", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_6_v"].ToString();
                xlWorkSheet.get_Range("H134", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_6_c"].ToString();
                xlWorkSheet.get_Range("E135", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_7_v"].ToString();
                xlWorkSheet.get_Range("H135", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_7_c"].ToString();
                // Rows 137 and 138 also put their own label text, part1_tb5_8a and part1_tb5_8b,
                // in column B.
                xlWorkSheet.get_Range("B137", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_8a"].ToString();
                xlWorkSheet.get_Range("E137", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_8_a_v"].ToString();
                xlWorkSheet.get_Range("H137", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_8_a_c"].ToString();
                xlWorkSheet.get_Range("B138", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_8b"].ToString();
                xlWorkSheet.get_Range("E138", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_8_b_v"].ToString();
                xlWorkSheet.get_Range("H138", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_8_b_c"].ToString();
                xlWorkSheet.get_Range("E139", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_9_v"].ToString();
                xlWorkSheet.get_Range("H139", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_9_c"].ToString();
                xlWorkSheet.get_Range("E140", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_10_v"].ToString();
                xlWorkSheet.get_Range("H140", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_10_c"].ToString();
                xlWorkSheet.get_Range("E141", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_11_v"].ToString();
                xlWorkSheet.get_Range("H141", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb5_11_c"].ToString();

                // Each empty remark is shown as "N.A".
                xlWorkSheet.get_Range("B143", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_5a"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_5a"].ToString() : "N.A";
                xlWorkSheet.get_Range("B144", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_5b"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_5b"].ToString() : "N.A";
                xlWorkSheet.get_Range("B145", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_5c"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_5c"].ToString() : "N.A";
                xlWorkSheet.get_Range("B146", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_5d"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_5d"].ToString() : "N.A";
                xlWorkSheet.get_Range("B147", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_5e"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_5e"].ToString() : "N.A";
                // The same E/H pairing of _v and _c fields fills rows 150 to 157, from part1_6_i
                // to part1_6_viii.
                xlWorkSheet.get_Range("E150", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_i_v"].ToString();
                xlWorkSheet.get_Range("H150", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_i_c"].ToString();
                xlWorkSheet.get_Range("E151", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_ii_v"].ToString();
                xlWorkSheet.get_Range("H151", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_ii_c"].ToString();
                xlWorkSheet.get_Range("E152", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_iii_v"].ToString();
                xlWorkSheet.get_Range("H152", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_iii_c"].ToString();
                xlWorkSheet.get_Range("E153", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_iv_v"].ToString();
                xlWorkSheet.get_Range("H153", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_iv_c"].ToString();
                xlWorkSheet.get_Range("E154", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_v_v"].ToString();
                xlWorkSheet.get_Range("H154", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_v_c"].ToString();
                xlWorkSheet.get_Range("E155", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_vi_v"].ToString();
                xlWorkSheet.get_Range("H155", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_vi_c"].ToString();
                xlWorkSheet.get_Range("E156", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_vii_v"].ToString();
                xlWorkSheet.get_Range("H156", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_vii_c"].ToString();
                xlWorkSheet.get_Range("E157", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_viii_v"].ToString();
                xlWorkSheet.get_Range("H157", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_6_viii_c"].ToString();
                // C159 to C165 take caname, part1_memberno, cafirmname, RegNo, part1_partneradd,
                // CAEmail and chart_phone. They are written in two groups on either side of the
                // C89, C112 and I158 steps.
                xlWorkSheet.get_Range("C159", misValue).Formula = Ds.Tables["Part1"].Rows[0]["caname"].ToString();
                xlWorkSheet.get_Range("C160", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_memberno"].ToString();
                // Empty partner address, email and phone are shown as "N.A".
                xlWorkSheet.get_Range("C163", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_partneradd"].ToString()!=""?Ds.Tables["Part1"].Rows[0]["part1_partneradd"].ToString():"N.A";
                xlWorkSheet.get_Range("C164", misValue).Formula = Ds.Tables["Part1"].Rows[0]["CAEmail"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["CAEmail"].ToString() : "N.A";
                xlWorkSheet.get_Range("C165", misValue).Formula = Ds.Tables["Part1"].Rows[0]["chart_phone"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["chart_phone"].ToString() : "N.A";
                // Clears the template content of C89 after E89 and G89 are filled.
                xlWorkSheet.get_Range("C89", misValue).Formula = "";
                
                // C112 is cleared only when part1_tb3_vi_1_r is zero or positive. When it is
                // negative, the template content stays.
                if (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_1_r"].ToString()) >= 0)
                    xlWorkSheet.get_Range("C112", misValue).Formula = "";
                // signdate is parsed without an empty check, so a missing sign date ends the
                // export in the catch.
                xlWorkSheet.get_Range("I158", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["signdate"].ToString()).ToString("dd/MM/yy");
                // cafirmname here is a different column from cafirmname1, which fills H11.
                xlWorkSheet.get_Range("C161", misValue).Formula = Ds.Tables["Part1"].Rows[0]["cafirmname"].ToString();
                xlWorkSheet.get_Range("C162", misValue).Formula = Ds.Tables["Part1"].Rows[0]["RegNo"].ToString();
                // A set flag prints "Yes". Unset or null prints "No".
                if (Ds.Tables["Part1"].Rows[0]["part1_encl_1_y"].ToString() == "True")
                    xlWorkSheet.get_Range("I167", misValue).Formula = "Yes";
                else
                    xlWorkSheet.get_Range("I167", misValue).Formula = "No";

                // Enclosures 1 to 4 map to I167 through I170, with the same "True" test each time.
                if (Ds.Tables["Part1"].Rows[0]["part1_encl_2_y"].ToString() == "True")
                    xlWorkSheet.get_Range("I168", misValue).Formula = "Yes";
                else
                    xlWorkSheet.get_Range("I168", misValue).Formula = "No";

                if (Ds.Tables["Part1"].Rows[0]["part1_encl_3_y"].ToString() == "True")
                    xlWorkSheet.get_Range("I169", misValue).Formula = "Yes";
                else
                    xlWorkSheet.get_Range("I169", misValue).Formula = "No";

                if (Ds.Tables["Part1"].Rows[0]["part1_encl_4_y"].ToString() == "True")
                    xlWorkSheet.get_Range("I170", misValue).Formula = "Yes";
                else
                    xlWorkSheet.get_Range("I170", misValue).Formula = "No";


                // WorkSheet-2
                xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets.get_Item(4);

                // The next block fills the fourth worksheet.
                xlWorkSheet.get_Range("G7", misValue).Formula = Ds.Tables["Part1"].Rows[0]["auditee_email"].ToString();
                // An empty phone number is shown as "N.A".
                xlWorkSheet.get_Range("G8", misValue).Formula = Ds.Tables["Part1"].Rows[0]["auditee_phone"].ToString()!="" ? Ds.Tables["Part1"].Rows[0]["auditee_phone"].ToString() :"N.A";
                // G9 to G12 are copied as stored. The name in G10 is the same value written to C7
                // on the third sheet.
                xlWorkSheet.get_Range("G9", misValue).Formula = Ds.Tables["Part1"].Rows[0]["panno"].ToString();
                xlWorkSheet.get_Range("G10", misValue).Formula = Ds.Tables["Part1"].Rows[0]["name"].ToString();
                xlWorkSheet.get_Range("G11", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1b_2"].ToString();

                xlWorkSheet.get_Range("G12", misValue).Formula = Ds.Tables["Part1"].Rows[0]["address"].ToString();
                // Ordered by ID so places appear in the order they were entered.
                Da = new SqlDataAdapter("select *  from additionalplaces13new where auditid=@auditid order by ID", Con);
                // Each new SqlDataAdapter has its own command, so the @auditid parameter must be
                // added again for every query.
                Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                // Filling under the name AddPlaces adds a second table to Ds. Part1 stays
                // available for the cells written after the loop.
                Da.Fill(Ds, "AddPlaces");
                // Places go into rows 15 through 22. Range < 23 allows at most 8 rows, so the a <
                // 9 test never limits first. Rows past the eighth are read but not written.
                Range = 15;
                // The loop uses a local a, not the field inta used by the name cleaner, so the two
                // counters do not affect each other.
                for (int a = 0; Ds.Tables["AddPlaces"].Rows.Count > a; a++)
                {
                    // For example, with ten places, indexes 0 to 7 go to rows 15 to 22. At index 8
                    // Range is 23, so indexes 8 and 9 are skipped.
                    if (Range < 23 && a < 9)
                    {
                        xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = Ds.Tables["AddPlaces"].Rows[a]["additionalplaces"].ToString();
                        xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["AddPlaces"].Rows[a]["buildingname"].ToString();
                        xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["AddPlaces"].Rows[a]["street"].ToString();
                        xlWorkSheet.get_Range("H" + Convert.ToString(Range), misValue).Formula = Ds.Tables["AddPlaces"].Rows[a]["city"].ToString();
                        xlWorkSheet.get_Range("I" + Convert.ToString(Range), misValue).Formula = Ds.Tables["AddPlaces"].Rows[a]["pincode"].ToString();
                        xlWorkSheet.get_Range("J" + Convert.ToString(Range), misValue).Formula = Ds.Tables["AddPlaces"].Rows[a]["district"].ToString();
                    }
                    // Range advances even for rows that are not written, which keeps the bound
                    // check above in step with the row index.
                    Range = Range + 1;
                }

                // From H24 to H40, each row of this sheet takes one field, in row order.
                xlWorkSheet.get_Range("H24", misValue).Formula = Ds.Tables["Part1"].Rows[0]["ptrno"].ToString();
                // An empty PTR date leaves the cell blank. Otherwise the value must parse as a
                // date.
                xlWorkSheet.get_Range("H25", misValue).Formula = Ds.Tables["Part1"].Rows[0]["ptrdate"].ToString() != "" ? Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["ptrdate"].ToString()).ToString("dd/MM/yy") : "";
                // ToUpper follows the current culture's casing rules, as do the other ToUpper
                // calls on this sheet.
                xlWorkSheet.get_Range("H26", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1c_2a"].ToString().ToUpper();
                xlWorkSheet.get_Range("H27", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1c_2b"].ToString().ToUpper();
                // H28 and H29 pair pteno with ptedate in the same way H24 and H25 pair ptrno with
                // ptrdate.
                xlWorkSheet.get_Range("H28", misValue).Formula = Ds.Tables["Part1"].Rows[0]["pteno"].ToString();
                // Same rule as the PTR date: empty gives blank, otherwise it must parse.
                xlWorkSheet.get_Range("H29", misValue).Formula = Ds.Tables["Part1"].Rows[0]["ptedate"].ToString() != "" ? Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["ptedate"].ToString()).ToString("dd/MM/yy") : "";
                xlWorkSheet.get_Range("H30", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1c_5"].ToString();
                xlWorkSheet.get_Range("H31", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1c_6"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part2_1c_6"].ToString() : "";
                xlWorkSheet.get_Range("H32", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1c_7a"].ToString().ToUpper();
                xlWorkSheet.get_Range("H33", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1c_7b"].ToString().ToUpper();
                xlWorkSheet.get_Range("H34", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1c_8"].ToString();
                xlWorkSheet.get_Range("H35", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1c_9"].ToString();
                xlWorkSheet.get_Range("H36", misValue).Formula = Ds.Tables["Part1"].Rows[0]["eligibilitycertno"].ToString();
                xlWorkSheet.get_Range("H37", misValue).Formula = Ds.Tables["Part1"].Rows[0]["ecno"].ToString();
                xlWorkSheet.get_Range("H38", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1c_12"].ToString();
                xlWorkSheet.get_Range("H39", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1c_13"].ToString();
                xlWorkSheet.get_Range("H40", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1c_14"].ToString();

                // I42 is copied as stored, just above the place table that starts at row 45.
                xlWorkSheet.get_Range("I42", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2a"].ToString();

                // Only places with section '9' are listed here, in ID order.
                Da = new SqlDataAdapter("select *  from OtherPlaces13new where section='9' and auditid=@auditid order by ID", Con);
                // The literal '9' is part of the SQL text. Only auditid is passed as a parameter.
                Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                Da.Fill(Ds, "OtherPlaces");
                // These places go into rows 45 through 53. Range < 54 allows at most 9 rows, so a
                // < 10 never limits first. Row 54 is written separately just below.
                Range = 45;
                // With twelve places, indexes 0 to 8 fill rows 45 to 53, and indexes 9 to 11 are
                // skipped.
                for (int a = 0; Ds.Tables["OtherPlaces"].Rows.Count > a; a++)
                {
                    if (Range < 54 && a < 10)
                    {
                        // The first column here takes rcno, where the additional places loop used
                        // additionalplaces. The other five columns read the same field names.
                        xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = Ds.Tables["OtherPlaces"].Rows[a]["rcno"].ToString();
                        xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["OtherPlaces"].Rows[a]["buildingname"].ToString();
                        xlWorkSheet.get_Range("E" + Convert.ToString(Range), misValue).Formula = Ds.Tables["OtherPlaces"].Rows[a]["street"].ToString();
                        xlWorkSheet.get_Range("H" + Convert.ToString(Range), misValue).Formula = Ds.Tables["OtherPlaces"].Rows[a]["city"].ToString();
                        xlWorkSheet.get_Range("I" + Convert.ToString(Range), misValue).Formula = Ds.Tables["OtherPlaces"].Rows[a]["pincode"].ToString();
                        xlWorkSheet.get_Range("J" + Convert.ToString(Range), misValue).Formula = Ds.Tables["OtherPlaces"].Rows[a]["district"].ToString();
                    }
                    // As in the first place loop, Range moves on for every row, whether it was
                    // written or not.
                    Range = Range + 1;
                }

                // The loop stops writing when Range reaches 54, so a place can never overwrite
                // C54.
                xlWorkSheet.get_Range("C54", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2b"].ToString();
                // B56 to B60 take part2_2c_1 to part2_2c_5. J56 to J60 below take the matching _s
                // fields on the same rows.
                xlWorkSheet.get_Range("B56", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_1"].ToString();
                xlWorkSheet.get_Range("B57", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_2"].ToString();
                xlWorkSheet.get_Range("B58", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_3"].ToString();
                xlWorkSheet.get_Range("B59", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_4"].ToString();
                xlWorkSheet.get_Range("B60", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_5"].ToString();
                // An empty value yields "", the same as writing the value directly.
                xlWorkSheet.get_Range("J56", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_s1"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part2_2c_s1"].ToString() : "";
                xlWorkSheet.get_Range("J57", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_s2"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part2_2c_s2"].ToString() : "";
                xlWorkSheet.get_Range("J58", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_s3"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part2_2c_s3"].ToString() : "";
                xlWorkSheet.get_Range("J59", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_s4"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part2_2c_s4"].ToString() : "";
                xlWorkSheet.get_Range("J60", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_s5"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part2_2c_s5"].ToString() : "";
                // G61 to G69 take part2_2d, part2_2ei and part2_2eii, then part2_2fi to part2_2fv.
                // G64 is not written.
                xlWorkSheet.get_Range("G61", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2d"].ToString();
                xlWorkSheet.get_Range("G62", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2ei"].ToString();
                xlWorkSheet.get_Range("G63", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2eii"].ToString();
                xlWorkSheet.get_Range("G65", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2fi"].ToString();
                xlWorkSheet.get_Range("G66", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2fii"].ToString();
                xlWorkSheet.get_Range("G67", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2fiii"].ToString();
                xlWorkSheet.get_Range("G68", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2fiv"].ToString();
                xlWorkSheet.get_Range("G69", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2fv"].ToString();
                // Unlike the flags on the third sheet, every business type here is written as true
                // or false, so the template's defaults are always overwritten.
                if (Ds.Tables["Part1"].Rows[0]["manufacturer"].ToString() == "True")
                    xlWorkSheet.get_Range("C71", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("C71", misValue).Formula = false;

                if (Ds.Tables["Part1"].Rows[0]["restaurant"].ToString() == "True")
                    xlWorkSheet.get_Range("G71", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("G71", misValue).Formula = false;

                if (Ds.Tables["Part1"].Rows[0]["reseller"].ToString() == "True")
                    xlWorkSheet.get_Range("I71", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("I71", misValue).Formula = false;

                if (Ds.Tables["Part1"].Rows[0]["wholesaler"].ToString() == "True")
                    xlWorkSheet.get_Range("K71", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("K71", misValue).Formula = false;
                // Row 2
                if (Ds.Tables["Part1"].Rows[0]["retailer"].ToString() == "True")
                    xlWorkSheet.get_Range("C72", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("C72", misValue).Formula = false;

                if (Ds.Tables["Part1"].Rows[0]["bakery"].ToString() == "True")
                    xlWorkSheet.get_Range("G72", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("G72", misValue).Formula = false;

                if (Ds.Tables["Part1"].Rows[0]["importer"].ToString() == "True")
                    xlWorkSheet.get_Range("I72", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("I72", misValue).Formula = false;
                if (Ds.Tables["Part1"].Rows[0]["liquor"].ToString() == "True")
                    xlWorkSheet.get_Range("K72", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("K72", misValue).Formula = false;
                // Row 3
                if (Ds.Tables["Part1"].Rows[0]["works_contractor"].ToString() == "True")
                    xlWorkSheet.get_Range("C73", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("C73", misValue).Formula = false;

                if (Ds.Tables["Part1"].Rows[0]["psi_unit"].ToString() == "True")
                    xlWorkSheet.get_Range("G73", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("G73", misValue).Formula = false;

                if (Ds.Tables["Part1"].Rows[0]["job_worker"].ToString() == "True")
                    xlWorkSheet.get_Range("I73", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("I73", misValue).Formula = false;

                if (Ds.Tables["Part1"].Rows[0]["franchisee_agent"].ToString() == "True")
                    xlWorkSheet.get_Range("K73", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("K73", misValue).Formula = false;
                // Row-4
                if (Ds.Tables["Part1"].Rows[0]["mandapdecorator"].ToString() == "True")
                    xlWorkSheet.get_Range("C74", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("C74", misValue).Formula = false;

                if (Ds.Tables["Part1"].Rows[0]["secHndMotorVeh"].ToString() == "True")
                    xlWorkSheet.get_Range("G74", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("G74", misValue).Formula = false;

                // motor_vehicle is the last flag and goes to I74. K74 is not written.
                if (Ds.Tables["Part1"].Rows[0]["motor_vehicle"].ToString() == "True")
                    xlWorkSheet.get_Range("I74", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("I74", misValue).Formula = false;

                // Only these exact Constitution strings map to a label, and the spelling must
                // match the stored value. Any other value, including empty, prints "Others " with
                // a trailing space.
                if (Ds.Tables["Part1"].Rows[0]["Constitution"].ToString() == "Proprietry Concern")
                    xlWorkSheet.get_Range("I76", misValue).Formula = "Proprietor";
                else if (Ds.Tables["Part1"].Rows[0]["Constitution"].ToString() == "Partnership")
                    xlWorkSheet.get_Range("I76", misValue).Formula = "Partnership";
                else if (Ds.Tables["Part1"].Rows[0]["Constitution"].ToString() == "Pvt. Ltd. Company")
                    xlWorkSheet.get_Range("I76", misValue).Formula = "Pvt. Ltd.Co.";
                else if (Ds.Tables["Part1"].Rows[0]["Constitution"].ToString() == "A.O.P. ( Trust)")
                    xlWorkSheet.get_Range("I76", misValue).Formula = "Trust";
                else if (Ds.Tables["Part1"].Rows[0]["Constitution"].ToString() == "Public Ltd. Company")
                    xlWorkSheet.get_Range("I76", misValue).Formula = "Public Ltd Co";
                else if (Ds.Tables["Part1"].Rows[0]["Constitution"].ToString() == "H.U.F")
                    xlWorkSheet.get_Range("I76", misValue).Formula = "HUF";
                else if (Ds.Tables["Part1"].Rows[0]["Constitution"].ToString() == "Co-Oprative Society")
                    xlWorkSheet.get_Range("I76", misValue).Formula = "Co-operative Society";
                else
                    xlWorkSheet.get_Range("I76", misValue).Formula = "Others ";
                // I78 is copied as stored, right after the I76 label.
                xlWorkSheet.get_Range("I78", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2i"].ToString();
                // Rows 81 to 86 pair a value in column B with a description in column C, for items
                // 1 to 6.
                xlWorkSheet.get_Range("B81", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_1"].ToString();
                xlWorkSheet.get_Range("B82", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_2"].ToString();
                xlWorkSheet.get_Range("B83", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_3"].ToString();
                xlWorkSheet.get_Range("B84", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_4"].ToString();
                xlWorkSheet.get_Range("B85", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_5"].ToString();
                xlWorkSheet.get_Range("B86", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_6"].ToString();
                xlWorkSheet.get_Range("C81", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_1d"].ToString();
                xlWorkSheet.get_Range("C82", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_2d"].ToString();
                xlWorkSheet.get_Range("C83", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_3d"].ToString();
                xlWorkSheet.get_Range("C84", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_4d"].ToString();
                xlWorkSheet.get_Range("C85", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_5d"].ToString();
                xlWorkSheet.get_Range("C86", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_6d"].ToString();
                // H81 and J81 print whatever is stored, including "0".
                xlWorkSheet.get_Range("H81", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_1to"].ToString();
                // A stored "0" prints as blank. Only rows 82 to 86 do this; row 81 (H81 and J81)
                // prints 0 as it is.
                xlWorkSheet.get_Range("H82", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_2to"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_2to"].ToString() : "";
                xlWorkSheet.get_Range("H83", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_3to"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_3to"].ToString() : "";
                xlWorkSheet.get_Range("H84", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_4to"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_4to"].ToString() : "";
                xlWorkSheet.get_Range("H85", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_5to"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_5to"].ToString() : "";
                xlWorkSheet.get_Range("H86", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_6to"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_6to"].ToString() : "";
                xlWorkSheet.get_Range("J81", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_1t"].ToString();
                // Same rule: a stored "0" prints as blank for rows 82 to 86.
                xlWorkSheet.get_Range("J82", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_2t"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_2t"].ToString() : "";
                xlWorkSheet.get_Range("J83", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_3t"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_3t"].ToString() : "";
                xlWorkSheet.get_Range("J84", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_4t"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_4t"].ToString() : "";
                xlWorkSheet.get_Range("J85", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_5t"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_5t"].ToString() : "";
                xlWorkSheet.get_Range("J86", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_6t"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_6t"].ToString() : "";
                // Range still holds the last value from the second place loop, so it must be set
                // to the first bank row here.
                Range = 89;
                // No ORDER BY is given, so bank rows come in whatever order the server returns
                // them. At most 100 rows are read.
                Da = new SqlDataAdapter("select top 100 *  from AuditBank13new where auditid=@auditid", Con);
                // This is again a fresh adapter, so the parameter is added anew.
                Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                Da.Fill(Ds, "Bank");
                // For example, three accounts fill rows 89, 90 and 91, with the bank name in B,
                // the branch in C and the account number in I.
                for (int a = 0; Ds.Tables["Bank"].Rows.Count > a; a++)
                {
                    // Bank rows start at row 89. Range < 189 allows rows 89 to 188, which is 100
                    // rows, matching the top 100 above. So every fetched account is written.
                    if (Range < 189 && a < 101)
                    {
                        xlWorkSheet.get_Range("B" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Bank"].Rows[a]["bankname"].ToString();
                        xlWorkSheet.get_Range("C" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Bank"].Rows[a]["branch"].ToString();
                        xlWorkSheet.get_Range("I" + Convert.ToString(Range), misValue).Formula = Ds.Tables["Bank"].Rows[a]["accountno"].ToString();
                        // Range advances only for written rows, unlike the place loops.
                        Range = Range + 1;
                    }
                }
                // Annexure_A is called while the workbook is still open, before SaveAs. Anything
                // it writes to the open workbook goes into the same saved file.
                Annexure_A();
                // Excel is made visible before saving. The instance stays open for the user after
                // the export.
                xlApp.Visible = true;
                // Saves the filled copy to the dealer's Form 501&704 folder under the name built
                // above. xlExclusive opens the saved file in exclusive access mode.
                xlWorkBook.SaveAs(strFile, Type.Missing, Type.Missing,
						Type.Missing, Type.Missing, Type.Missing,
                        Excel.XlSaveAsAccessMode.xlExclusive, Type.Missing, Type.Missing,
										   Type.Missing, Type.Missing, Type.Missing);

            }
            catch (Exception ex)
            {
                // Every failure ends here: no audit row, a date that does not parse, a COM error
                // or a save failure. Only the message is shown. An Excel instance already started
                // is not closed by this handler.
                MessageBox.Show(ex.Message);
            }

        }
    }
}
