/*
 * Fills a copy of the FORM-704 template workbook for the audit in AuditID through Excel interop,
 * then saves it in a per-dealer folder under efiling. One joined query loads the audit row into Ds
 * as "Part1", and nearly every cell on sheet 3 (FORM-704 with schedules I, III and V) and sheet 4
 * (FORM-501) is read from that single row. Three list queries add the additional places, the other
 * places and the bank accounts. The schedule and annexure methods then write their own sheets of
 * the same open workbook through the shared fields xlWorkBook, xlWorkSheet, Da, Ds and Range, and
 * the workbook is saved once at the end. Process ids taken before anything starts let the finally
 * block kill only the hidden Excel instances started during the call.
 */
using System;
using System.IO;
using System.Windows.Forms;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using Excel = Microsoft.Office.Interop.Excel;
using System.Collections;

namespace AuditNew
{
    public partial class frmReportShow13 : Form
    {
        /// <summary>
        /// Takes no arguments and returns nothing. It works from the shared members AuditID, Con,
        /// frmSplash.dsn1 and subRptDs, and its results are the saved workbook plus the Excel
        /// window left open for the user.
        /// </summary>
        public void ShowExcelNew()
        {
            // Records the ids of Excel processes that are already running, so the finally block
            // can tell the user's own sessions apart from instances this method starts.
            ArrayList excelBefore = new ArrayList();
            // GetProcessesByName matches the process name without its ".exe" extension, so "EXCEL"
            // finds every running Excel instance.
            foreach (Process localProcess in Process.GetProcessesByName("EXCEL")) excelBefore.Add(localProcess.Id);
            try
            {
                // Range is shared with the place and bank loops below, and each loop sets its own
                // starting row, so this only clears a value left from an earlier call.
                Range = 0;

                // Both joins are inner joins, so the audit row appears only when matching
                // part1new13 and part2new13 rows exist. With no row, every Rows[0] access below
                // throws.
                Sql = " SELECT * from Audit13new INNER JOIN" +
                " part1new13 ON Audit13new.auditid = part1new13.auditid" +
                " INNER JOIN part2new13 ON Audit13new.auditid = part2new13.auditid ";
                // The parameter name @auditid here has to match the name given to AddWithValue
                // below, or the command fails when Fill runs.
                Sql = Sql + " where Audit13new.auditid=@auditid";
                // A new DataSet is created on each call, so the "Part1", "AddPlaces",
                // "OtherPlaces" and "Bank" tables always start empty.
                Ds = new DataSet(); Ds.Reset();
                // A new adapter is built for every query. Each one starts with an empty parameter
                // collection, so adding @auditid again never clashes with an earlier query.
                Da = new SqlDataAdapter(Sql, Con);
                // The audit id is passed as a parameter rather than joined into the SQL text, and
                // each later query does the same.
                Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                // Fill creates the "Part1" table with the columns of all three joined tables. When
                // the same column name appears twice, the adapter gives the later copy a numeric
                // suffix, so Rows[0]["auditid"] reads the first copy.
                Da.Fill(Ds, "Part1");

                string b = "";
                // The SQL text selects every column of the AnnexureSubMnew13 rows for this audit,
                // filtered by the same @auditid parameter.
                b = " SELECT * FROM AnnexureSubMnew13 WHERE auditid = @auditid";

                // This query runs on frmSplash.dsn1 rather than Con. Its result goes into subRptDs
                // and RptDatl for the annexure methods called later.
                RptAdpt = new SqlDataAdapter(b, frmSplash.dsn1);
                // The parameter is added to this adapter's own select command. Nothing from Da
                // carries over to RptAdpt.
                RptAdpt.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                // The rows are stored in subRptDs under the table name "AnnexureSubMnew", and
                // RptDatl is read from that name on the next line, so the two names have to match.
                RptAdpt.Fill(subRptDs, "AnnexureSubMnew");
                // RptDatl holds a reference to the table inside subRptDs rather than a copy.
                // Anything that later changes that table is seen through RptDatl as well.
                RptDatl = subRptDs.Tables["AnnexureSubMnew"];
                
                // The name uses the last two characters of the to-date in dd/MM/yyyy form, which
                // are the two-digit year. A year ending in 14 gives "FORM-704v314_" followed by
                // the VAT TIN and ".xlsb". Rows[0] throws if the audit id matched no row, and the
                // catch below reports it.
                Form704Name = "FORM-704v3"
				+ Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yyyy").Substring(Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yyyy").Length - 2, 2)
				+ "_" + Ds.Tables["Part1"].Rows[0]["tinvat"].ToString()	+ ".xlsb";

                // DelearName first holds the raw dealer name. The loop below rebuilds it as a name
                // that can be used for a folder.
                DelearName = Ds.Tables["Part1"].Rows[0]["name"].ToString();
                // strd, inta and strc are shared members, not locals. strd has to be cleared here,
                // otherwise the name left from a previous call would be put in front of the new
                // one.
                strd = "";
                // This drops the characters * / \ : | ? < > from the dealer name one character at
                // a time, so the name can be used as a folder name.
                for (inta = 0; DelearName.Length > inta; inta++)
                {
                    // Each character is taken as a one-character string, so the tests on the next
                    // line are string comparisons.
                    strc = DelearName.Substring(inta, 1);
                    // For example, the name "A/B: Traders" keeps every character except "/" and
                    // ":", which gives "AB Traders".
                    if (strc != "*" && strc != "/" && strc != "\\" && strc != ":" && strc != "|" && strc != "?" && strc != "<" && strc != ">")
                        strd = strd + strc;
                }
                // The customer code is appended so that dealers with the same cleaned name still
                // get separate folders.
                DelearName = strd + "-" + Ds.Tables["Part1"].Rows[0]["CustomerCode"].ToString();

                // Output goes under the application's own folder, in efiling\ followed by the
                // cleaned dealer name and customer code.
                Dirpath = Application.StartupPath + "\\efiling\\" + DelearName;

                // Both branches leave the "Form 501&704" subfolder in place, whether or not the
                // dealer folder already existed.
                if (Directory.Exists(Dirpath) == false)
                {
                    // Directory.CreateDirectory also creates any missing parent folders, so the
                    // efiling folder under the startup path does not have to exist beforehand.
                    Directory.CreateDirectory(Dirpath);
                    // The subfolder name contains "&", which Windows allows in folder names.
                    // SaveAs later writes into this exact folder.
                    Directory.CreateDirectory(Dirpath + "\\Form 501&704");
                }
                else
                {
                    // When the dealer folder already exists, only the "Form 501&704" subfolder is
                    // created, and only if it is missing.
                    if (Directory.Exists(Dirpath + "\\Form 501&704") == false)
                        Directory.CreateDirectory(Dirpath + "\\Form 501&704");
                }

                // At this point strFile points at the efiling root plus the generated file name.
                // It is used only for the first existence check below.
                strFile = Application.StartupPath + "\\efiling\\" + Form704Name;

                // FileName is the template path. If the template is not in the Templates folder,
                // Workbooks.Open throws, the catch shows the message, and the finally block kills
                // the hidden Excel instance.
                FileName = Application.StartupPath + "\\Templates\\FORM-704v3.xlsb";

                // This first check is against the efiling root, not the dealer folder. Answering
                // Yes deletes that file. Answering No abandons the whole report, and the finally
                // block still runs.
                if (File.Exists(strFile) == true)
                {
                    // If the file is in use by another process, File.Delete throws, and the
                    // exception goes to the catch below instead of the report going ahead.
                    if (MessageBox.Show(Form704Name + "  File already exist would you like to overwrite it.", "Overwrite...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete(strFile);
                    else
						return;
                }

                // strFile is reassigned here, and this per-dealer path is the one SaveAs writes
                // to. An existing file is deleted on Yes so that SaveAs does not meet it.
                strFile = Dirpath + "\\Form 501&704\\" + Form704Name;

                // This second check is against the dealer's own subfolder, which is where the
                // workbook is actually saved.
                if (File.Exists(strFile) == true)
                {
                    // Answering No here also returns before Excel is started, so the finally block
                    // finds no new instance to kill.
                    if (MessageBox.Show(Form704Name + "  File already exist would you like to overwrite it.", "Overwrite...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        File.Delete(strFile);
                    else
						return;
                }

                // Creating the Application object starts a new Excel process, which stays hidden
                // until Visible is set. Its process id is not in excelBefore.
                xlApp = new Excel.Application();

                // The template is opened read-only (third argument true), so it is never changed.
                // The filled copy reaches disk only through SaveAs under strFile.
                xlWorkBook = xlApp.Workbooks.Open(FileName, 0, true, 5, "", "", true, Excel.XlPlatform.xlWindows, "\t", false, false, 0, true, 1, 0);

                // Worksheet indexes are 1-based. Sheet 3 of the template receives FORM-704 and its
                // schedule I, III and V fields.
                xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets.get_Item(3);

                #region FORM-704

                // H4 receives the jurisdiction text unchanged. An empty value writes an empty
                // string.
                xlWorkSheet.get_Range("H4", misValue).Value2 = Ds.Tables["Part1"].Rows[0]["juridiction"].ToString();
				// Convert.ToDateTime throws on an empty string, so a null from-date or to-date
				// ends the report in the catch block. The same holds for signdate further down.
				xlWorkSheet.get_Range("D6", misValue).Value2 = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["fromdate"].ToString()).ToString("dd/MM/yy");
                // In .NET format strings, "/" stands for the current culture's date separator. For
                // example, 31 March 2014 gives "31/03/14", but "31-03-14" under a culture that
                // uses "-".
                xlWorkSheet.get_Range("H6", misValue).Value2 = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                // C7 takes the raw name column, not DelearName, so characters removed for the
                // folder name still appear on the form.
                xlWorkSheet.get_Range("C7", misValue).Value2 = Ds.Tables["Part1"].Rows[0]["name"].ToString();
                // An empty VAT or CST number is written as "N.A." so the cell is never left blank.
                xlWorkSheet.get_Range("H8", misValue).Value2 = Ds.Tables["Part1"].Rows[0]["tinvat"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["tinvat"].ToString() : "N.A.";
                // H9 follows the same rule as H8, using the CST number column.
                xlWorkSheet.get_Range("H9", misValue).Value2 = Ds.Tables["Part1"].Rows[0]["tincst"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["tincst"].ToString() : "N.A.";

                // Bit columns read back as "True" or "False" through ToString, so any other value,
                // including null, takes the blanking branch.
                if (Ds.Tables["Part1"].Rows[0]["part1_1a"].ToString() == "True")
                {
                    // H11 is written through Formula, and its fallback is "N.A" without the
                    // trailing dot used in H8 and H9.
                    xlWorkSheet.get_Range("H11", misValue).Formula = Ds.Tables["Part1"].Rows[0]["cafirmname1"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["cafirmname1"].ToString() : "N.A";

                    // When a financial-year end date is missing, the audit to-date is written in
                    // its place.
                    if (Ds.Tables["Part1"].Rows[0]["part1_1a_todatefy"].ToString() == "")
                        xlWorkSheet.get_Range("H12", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H12", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1a_todatefy"].ToString()).ToString("dd/MM/yy");

                    // Each of the three financial-year dates falls back on its own. For example,
                    // if only part1_1a_todatefy1 is empty, H13 takes the audit to-date, while H12
                    // and H14 keep their own dates.
                    if (Ds.Tables["Part1"].Rows[0]["part1_1a_todatefy1"].ToString() == "")
                        xlWorkSheet.get_Range("H13", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H13", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1a_todatefy1"].ToString()).ToString("dd/MM/yy");
                                        
                    // H14 uses part1_1a_todatefy2 and falls back to the to-date in the same way.
                    if (Ds.Tables["Part1"].Rows[0]["part1_1a_todatefy2"].ToString() == "")
                        xlWorkSheet.get_Range("H14", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H14", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1a_todatefy2"].ToString()).ToString("dd/MM/yy");
                }
                else
                {
                    // The cells are blanked explicitly when this part is not selected, so whatever
                    // the template holds in them does not stay.
                    xlWorkSheet.get_Range("H11", misValue).Value2 = "";
					xlWorkSheet.get_Range("H12", misValue).Value2 = "";
					xlWorkSheet.get_Range("H13", misValue).Value2 = "";
					xlWorkSheet.get_Range("H14", misValue).Value2 = "";    
				}

                // The part1_1b flag controls H15 to H17 in the same way that part1_1a controls H11
                // to H14.
                if (Ds.Tables["Part1"].Rows[0]["part1_1b"].ToString() == "True")
                {
                    // An empty text falls back to "N.A". Elsewhere the fallback is spelled "N.A."
                    // with a trailing dot.
                    xlWorkSheet.get_Range("H15", misValue).Value2 = Ds.Tables["Part1"].Rows[0]["part_1b"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part_1b"].ToString() : "N.A";

                    // These cells are written through Value2 instead of Formula. The text is still
                    // the same dd/MM/yy string.
                    if (Ds.Tables["Part1"].Rows[0]["part1_1b_todatefy3"].ToString() == "")
                        xlWorkSheet.get_Range("H16", misValue).Value2 = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H16", misValue).Value2 = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1b_todatefy3"].ToString()).ToString("dd/MM/yy");

                    // H17 takes part1_1b_todatefy4, or the audit to-date when it is empty.
                    if (Ds.Tables["Part1"].Rows[0]["part1_1b_todatefy4"].ToString() == "")
                        xlWorkSheet.get_Range("H17", misValue).Value2 = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H17", misValue).Value2 = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1b_todatefy4"].ToString()).ToString("dd/MM/yy");
                }
                else
                {
                    // When part 1b is not selected, H15 to H17 are cleared in the same way as H11
                    // to H14.
                    xlWorkSheet.get_Range("H15", misValue).Value2 = "";
                    xlWorkSheet.get_Range("H16", misValue).Value2 = "";
                    xlWorkSheet.get_Range("H17", misValue).Value2 = "";
                }

                // Part 1c has no text cell. Only the two date cells H19 and H20 depend on its
                // flag, and row 18 is not written.
                if (Ds.Tables["Part1"].Rows[0]["part1_1c"].ToString() == "True")
                {
                    // An empty date is written through Value2 and a stored date through Formula.
                    // Both branches write the same dd/MM/yy text.
                    if (Ds.Tables["Part1"].Rows[0]["part1_1c_todatefy5"].ToString() == "")
                        xlWorkSheet.get_Range("H19", misValue).Value2 = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H19", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1c_todatefy5"].ToString()).ToString("dd/MM/yy");

                    if (Ds.Tables["Part1"].Rows[0]["part1_1c_todatefy6"].ToString() == "")
                        xlWorkSheet.get_Range("H20", misValue).Value2 = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["todate"].ToString()).ToString("dd/MM/yy");
                    else
                        xlWorkSheet.get_Range("H20", misValue).Value2 = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["part1_1c_todatefy6"].ToString()).ToString("dd/MM/yy");
                }
                else
                {
                    // H19 and H20 are cleared when part 1c is not selected.
                    xlWorkSheet.get_Range("H19", misValue).Value2 = "";
                    xlWorkSheet.get_Range("H20", misValue).Value2 = "";
                }

                // A string assigned to Formula is entered as if typed. Text beginning with "="
                // becomes a formula, and numeric text becomes a number.
                xlWorkSheet.get_Range("E26", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2a_1"].ToString();

                // Only the exact text "Yes" gives Yes. Anything else, including null, is written
                // as No.
                if (Ds.Tables["Part1"].Rows[0]["part1_2a_2"].ToString() == "Yes")
                    xlWorkSheet.get_Range("E27", misValue).Value2 = "Yes";
                else
                    xlWorkSheet.get_Range("E27", misValue).Value2 = "No";

                // E28 follows the same rule as E27: only the exact text "Yes" gives Yes.
                if (Ds.Tables["Part1"].Rows[0]["part1_2a_3"].ToString() == "Yes")
                    xlWorkSheet.get_Range("E28", misValue).Value2 = "Yes";
                else
                    xlWorkSheet.get_Range("E28", misValue).Value2 = "No";

                // These checkboxes are only ever set to true. A false flag leaves the template's
                // own value in the cell.
                if (Ds.Tables["Part1"].Rows[0]["Part1_sch1"].ToString() == "True")
                    xlWorkSheet.get_Range("D38", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["Part1_sch2"].ToString() == "True")
                    xlWorkSheet.get_Range("F38", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["Part1_sch3"].ToString() == "True")
                    xlWorkSheet.get_Range("H38", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["Part1_sch4"].ToString() == "True")
                    xlWorkSheet.get_Range("J38", misValue).Value2 = true;
                // The Schedule VI box is on the next row, in F39.
                if (Ds.Tables["Part1"].Rows[0]["Part1_sch6"].ToString() == "True")
                    xlWorkSheet.get_Range("F39", misValue).Value2 = true;


                // The annexure boxes run four to a row in columns D, F, H and J, starting at row
                // 41. As with the schedule boxes, a false flag leaves the template cell alone.
                if (Ds.Tables["Part1"].Rows[0]["part1_annA"].ToString() == "True") xlWorkSheet.get_Range("D41", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["part1_annB"].ToString() == "True") xlWorkSheet.get_Range("F41", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["part1_annC"].ToString() == "True") xlWorkSheet.get_Range("H41", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["part1_annD"].ToString() == "True") xlWorkSheet.get_Range("J41", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["part1_annE"].ToString() == "True") xlWorkSheet.get_Range("D42", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["part1_annF"].ToString() == "True") xlWorkSheet.get_Range("F42", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["part1_annG"].ToString() == "True") xlWorkSheet.get_Range("H42", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["part1_annH"].ToString() == "True") xlWorkSheet.get_Range("J42", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["part1_annI"].ToString() == "True") xlWorkSheet.get_Range("D43", misValue).Value2 = true;
                // From J1 onward the layout shifts. J1 and J2 take F43 and H43, and J5, J6 and K
                // take F44, H44 and J44.
                if (Ds.Tables["Part1"].Rows[0]["part1_annJ1"].ToString() == "True") xlWorkSheet.get_Range("F43", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["part1_annJ2"].ToString() == "True") xlWorkSheet.get_Range("H43", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["part1_annJ5"].ToString() == "True") xlWorkSheet.get_Range("F44", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["part1_annJ6"].ToString() == "True") xlWorkSheet.get_Range("H44", misValue).Value2 = true;
                if (Ds.Tables["Part1"].Rows[0]["part1_annK"].ToString() == "True") xlWorkSheet.get_Range("J44", misValue).Value2 = true;

                // An empty value in I30 is written as "All", while I31 and I32 fall back to
                // "N.A.".
                xlWorkSheet.get_Range("I30", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2a_5_ai"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2a_5_ai"].ToString() : "All";
                xlWorkSheet.get_Range("I31", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2a_5_aii"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2a_5_aii"].ToString() : "N.A.";
                xlWorkSheet.get_Range("I32", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_2a_5_b"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2a_5_b"].ToString() : "N.A.";
				#endregion

				#region SCHEDULE I PART 1
				xlWorkSheet.get_Range("B60", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_a_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_a_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B61", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_b_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_b_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B62", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_c_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_c_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B63", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_d_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_d_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B64", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_e_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_e_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B65", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_f_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_f_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B66", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_g_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_g_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B67", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_h_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_h_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B68", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_i_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_i_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B69", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_j_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_j_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B70", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_k_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_k_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B71", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_l_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_l_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B72", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_m_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_m_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B73", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_n_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_n_r"].ToString() : "N.A");
                // The item after n is read from the oi column and written to B74. Item p then
                // takes B75.
                xlWorkSheet.get_Range("B74", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_oi_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_oi_r"].ToString() : "N.A");
                xlWorkSheet.get_Range("B75", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_2b_p_r"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_2b_p_r"].ToString() : "N.A");

                // Raw text is written without conversion. An empty value clears the cell.
                xlWorkSheet.get_Range("E87", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_b_r"].ToString();
                xlWorkSheet.get_Range("E88", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_c_r"].ToString();

                // C89 takes the text column part1_tb2_vi_d_4. E89 and G89 take the sums worked out
                // below.
                xlWorkSheet.get_Range("C89", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d_4"].ToString();

                // l and m are reused for both totals below, first for the _r column and then for
                // the _a column.
                double l = 0;
                string m = "";

                // For example, values of 10, 20, 0 and 5 give l = 35, so E89 receives "35".
                l = Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d1_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d2_r"].ToString()) +
                    Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d3_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d4_r"].ToString());
                // The sum is turned into text with the current culture's number format. A zero
                // total gives "0", which is blanked in the next write.
                m = l + "";

                // A negative total keeps its minus sign. Only a total that turns into exactly "0"
                // is blanked.
                xlWorkSheet.get_Range("E89", misValue).Formula = (m == "0" ? "" : m);

                // The same four items with the _a suffix are added to give the G89 total.
                l = Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d1_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d2_a"].ToString()) +
                    Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d3_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_vi_d4_a"].ToString());
                m = l + "";

                xlWorkSheet.get_Range("G89", misValue).Formula = (m == "0" ? "" : m);

                // The three figures are written with the opposite sign. For example, 100 + 50 + 0
                // = 150 is written as "-150", and a total of -150 is written as 150. A total of
                // exactly zero leaves E91 and C91 untouched.
                if (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_r"].ToString()) > 0)
                {
                    // The total is joined to a leading "-" as text. For example, 150 becomes the
                    // string "-150", which Formula stores as the number -150.
                    xlWorkSheet.get_Range("E91", misValue).Formula = "-" + (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_r"].ToString()));
                    // C91 is cleared whenever E91 gets a non-zero total, whatever its sign.
                    xlWorkSheet.get_Range("C91", misValue).Formula = "";
                }
                else if (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_r"].ToString()) < 0)
                {
                    // In this branch the absolute value is written as a number, not as text. For
                    // example, a total of -40 gives 40.
                    xlWorkSheet.get_Range("E91", misValue).Formula = Math.Abs(Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_r"].ToString()));
                    xlWorkSheet.get_Range("C91", misValue).Formula = "";
                }

                // The same sign flip applies to the amount column. A zero total leaves G91 as it
                // is in the template.
                if (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_a"].ToString()) > 0)
                    xlWorkSheet.get_Range("G91", misValue).Formula = "-" + (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_a"].ToString()));
                else if (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_a"].ToString()) < 0)
                    xlWorkSheet.get_Range("G91", misValue).Formula = Math.Abs(Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_1_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_2_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb2_viii_4_a"].ToString()));

                // E95 and G95 take the stored text unchanged, with no sign change. This is unlike
                // G94 and G96.
                xlWorkSheet.get_Range("E95", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_xv_r"].ToString();
                xlWorkSheet.get_Range("G95", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_xv_a"].ToString();

                // Fun.setValue's result is negated before it is written, so the sheet shows these
                // amounts as deductions.
                xlWorkSheet.get_Range("G94", misValue).Formula = -Fun.setValue(Ds.Tables["Part1"].Rows[0]["part1_tb2_xi_a"].ToString());
                // For example, if Fun.setValue returns 250, G96 receives -250.
                xlWorkSheet.get_Range("G96", misValue).Formula = -Fun.setValue(Ds.Tables["Part1"].Rows[0]["part1_tb2_xii_a"].ToString());

                // E98, E99 and G99 take the stored text unchanged. Nothing is written to G98.
                xlWorkSheet.get_Range("E98", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_xii_i_r"].ToString();
                xlWorkSheet.get_Range("E99", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_xii_ii_r"].ToString();
                xlWorkSheet.get_Range("G99", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb2_xii_ii_a"].ToString();
                #endregion

                #region SCHEDULE-III

                // Schedule III starts at E110 with the raw part1_tb3_v_a_r value. E112 and G112
                // hold computed totals.
                xlWorkSheet.get_Range("E110", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb3_v_a_r"].ToString();
                // The third term is subtracted. For example, 100 + 20 - 30 + 5 = 95.
                xlWorkSheet.get_Range("E112", misValue).Formula = Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_1_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_2_r"].ToString()) + -Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_3_r"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_4_r"].ToString());
				// G112 applies the same add, add, subtract, add pattern to the _a fields. For
				// example, 50 + 0 - 10 + 0 gives 40.
				xlWorkSheet.get_Range("G112", misValue).Formula = Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_1_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_2_a"].ToString()) + -Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_3_a"].ToString()) + Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_4_a"].ToString());
				xlWorkSheet.get_Range("E114", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb3_viii_a_r"].ToString();
                xlWorkSheet.get_Range("E115", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb3_viii_b_r"].ToString();
                xlWorkSheet.get_Range("G115", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_tb3_viii_b_a"].ToString();

                #region SCHEDULE-V

                // Schedule V pairs a _v column in E with a _c column in H, one item per row from
                // 129 to 141. Row 136 is not written.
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

                // Rows 137 and 138 also put a label from part1_tb5_8a or part1_tb5_8b in column B,
                // next to their E and H values.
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

                // Empty remarks are written as "N.A" rather than left blank.
                xlWorkSheet.get_Range("B143", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_5a"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_5a"].ToString() : "N.A";
                xlWorkSheet.get_Range("B144", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_5b"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_5b"].ToString() : "N.A";
                xlWorkSheet.get_Range("B145", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_5c"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_5c"].ToString() : "N.A";
                xlWorkSheet.get_Range("B146", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_5d"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_5d"].ToString() : "N.A";
                xlWorkSheet.get_Range("B147", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part1_5e"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_5e"].ToString() : "N.A";

                // Rows 150 to 157 follow the same E and H pairing for items i to viii of part1_6.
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

                // Rows 160 to 163 put the "a" column in B and the "d" column in E, and each of
                // them falls back to "N.A" on its own.
                xlWorkSheet.get_Range("B160", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_7_1a"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_7_1a"].ToString() : "N.A");
                xlWorkSheet.get_Range("E160", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_7_1d"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_7_1d"].ToString() : "N.A");

                xlWorkSheet.get_Range("B161", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_7_2a"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_7_2a"].ToString() : "N.A");
                xlWorkSheet.get_Range("E161", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_7_2d"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_7_2d"].ToString() : "N.A");

                xlWorkSheet.get_Range("B162", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_7_3a"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_7_3a"].ToString() : "N.A");
                xlWorkSheet.get_Range("E162", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_7_3d"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_7_3d"].ToString() : "N.A");

                xlWorkSheet.get_Range("B163", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_7_4a"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_7_4a"].ToString() : "N.A");
                xlWorkSheet.get_Range("E163", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_7_4d"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_7_4d"].ToString() : "N.A");

                // Each auditor detail falls back to "N.A" when it is empty.
                xlWorkSheet.get_Range("C165", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["caname"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["caname"].ToString() : "N.A");
                // C166 to C171 continue the list of auditor details with the same fallback. The
                // address, email and phone are written as they are stored.
                xlWorkSheet.get_Range("C166", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_memberno"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_memberno"].ToString() : "N.A");
                xlWorkSheet.get_Range("C167", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["cafirmname"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["cafirmname"].ToString() : "N.A");
                xlWorkSheet.get_Range("C168", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["RegNo"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["RegNo"].ToString() : "N.A");
                xlWorkSheet.get_Range("C169", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_partneradd"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part1_partneradd"].ToString() : "N.A");
                xlWorkSheet.get_Range("C170", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["CAEmail"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["CAEmail"].ToString() : "N.A");
                xlWorkSheet.get_Range("C171", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["chart_phone"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["chart_phone"].ToString() : "N.A");
                // C112 gets the raw text only when its value is positive. Zero, a negative value
                // or an unparsable value gives "0".
                if (Fun.Val(Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_4"].ToString()) > 0)
					{
					// The raw text is written, not the parsed number, so the cell gets whatever
					// the column holds once it passes the positive test.
					xlWorkSheet.get_Range("C112", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part1_tb3_vi_4"].ToString());
					}
					else
					{
						xlWorkSheet.get_Range("C112", misValue).Formula = "0";
					}
                // A missing sign date makes Convert.ToDateTime throw, and the report is then not
                // saved.
                xlWorkSheet.get_Range("I164", misValue).Formula = Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["signdate"].ToString()).ToString("dd/MM/yy");
                #endregion

                #endregion

                #region FORM-501

				// From here on, xlWorkSheet points at sheet 4, so every cell address that follows
				// refers to the FORM-501 sheet.
				xlWorkSheet = (Excel.Worksheet)xlWorkBook.Worksheets.get_Item(4);

				// G7 takes the auditee email with no fallback, while G8 below falls back to "N.A"
				// for an empty phone number.
				xlWorkSheet.get_Range("G7", misValue).Formula = Ds.Tables["Part1"].Rows[0]["auditee_email"].ToString();
                xlWorkSheet.get_Range("G8", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["auditee_phone"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["auditee_phone"].ToString() : "N.A");
                xlWorkSheet.get_Range("G9", misValue).Formula = Ds.Tables["Part1"].Rows[0]["panno"].ToString();
                // G10 repeats the raw dealer name that is also written to C7 on sheet 3.
                xlWorkSheet.get_Range("G10", misValue).Formula = Ds.Tables["Part1"].Rows[0]["name"].ToString();
                xlWorkSheet.get_Range("G11", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_1b_2"].ToString();
                xlWorkSheet.get_Range("G12", misValue).Formula = Ds.Tables["Part1"].Rows[0]["address"].ToString();


                // Ordering by ID keeps the additional places in entry order. Their rows go into a
                // new "AddPlaces" table in Ds.
                Da = new SqlDataAdapter("select *  from additionalplaces13new where auditid=@auditid order by ID", Con);
                Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                Da.Fill(Ds, "AddPlaces");
                // Additional places are written from row 15. The Range < 23 test caps the list at
                // 8 rows (15 to 22), so later rows are skipped. Range still advances for every
                // record.
                Range = 15;
                // The loop visits every returned row, even those past the cap, because the cap is
                // checked inside the loop body.
                for (int i = 0; Ds.Tables["AddPlaces"].Rows.Count > i; i++)
                {
                    // Range always equals 15 + i, so Range < 23 fails at i = 8 while i < 9 still
                    // holds. The row test is therefore the one that takes effect.
                    if (Range < 23 && i < 9)
                    {
                        xlWorkSheet.get_Range("B" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["AddPlaces"].Rows[i]["additionalplaces"].ToString();
                        xlWorkSheet.get_Range("C" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["AddPlaces"].Rows[i]["buildingname"].ToString();
                        xlWorkSheet.get_Range("E" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["AddPlaces"].Rows[i]["street"].ToString();
                        xlWorkSheet.get_Range("H" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["AddPlaces"].Rows[i]["city"].ToString();
                        xlWorkSheet.get_Range("I" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["AddPlaces"].Rows[i]["pincode"].ToString();
                        xlWorkSheet.get_Range("J" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["AddPlaces"].Rows[i]["district"].ToString();
                    }
                    // Range advances even when nothing was written, so it keeps matching 15 + i.
                    Range += 1;
                }

                
                // H24 takes the stored text unchanged. The matching date goes into H25 on the next
                // line.
                xlWorkSheet.get_Range("H24", misValue).Formula = Ds.Tables["Part1"].Rows[0]["ptrno"].ToString();
                // An empty date gives an empty cell. Any other value must parse as a date, or the
                // report stops in the catch block.
                xlWorkSheet.get_Range("H25", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["ptrdate"].ToString() != "" ? Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["ptrdate"].ToString()).ToString("dd/MM/yy") : "");
                // A stored "0" stands for no value and gives an empty cell. Any other value is
                // written in upper case.
                if (Ds.Tables["Part1"].Rows[0]["part2_1c_2a"].ToString() == "0")
                    xlWorkSheet.get_Range("H26", misValue).Formula = "";
                else
                    xlWorkSheet.get_Range("H26", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part2_1c_2a"].ToString()).ToUpper();

                // H27 follows the same rule: "0" gives an empty cell and any other value is
                // written in upper case.
                if (Ds.Tables["Part1"].Rows[0]["part2_1c_2b"].ToString() == "0")
                    xlWorkSheet.get_Range("H27", misValue).Formula = "";
                else
                    xlWorkSheet.get_Range("H27", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part2_1c_2b"].ToString()).ToUpper();

                // H28 is written raw, and H29 uses the same empty-or-date rule as H25.
                xlWorkSheet.get_Range("H28", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["pteno"].ToString());
                xlWorkSheet.get_Range("H29", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["ptedate"].ToString() != "" ? Convert.ToDateTime(Ds.Tables["Part1"].Rows[0]["ptedate"].ToString()).ToString("dd/MM/yy") : "");
                // H30 follows the "0"-means-empty rule, with the value in upper case.
                if (Ds.Tables["Part1"].Rows[0]["part2_1c_5"].ToString() == "0")
                    xlWorkSheet.get_Range("H30", misValue).Formula = "";
                else
                    xlWorkSheet.get_Range("H30", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part2_1c_5"].ToString().ToUpper());

                // A null value leaves H31 exactly as it is in the template.
                if (Ds.Tables["Part1"].Rows[0]["part2_1c_6"] == DBNull.Value || Ds.Tables["Part1"].Rows[0]["part2_1c_6"] == null)
                {
                }
                else
                    xlWorkSheet.get_Range("H31", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part2_1c_6"].ToString());
                // H32 and H33 follow the same "0"-means-empty, upper-case rule as H26 and H27.
                if (Ds.Tables["Part1"].Rows[0]["part2_1c_7a"].ToString() == "0")
                    xlWorkSheet.get_Range("H32", misValue).Formula = "";
                else
                    xlWorkSheet.get_Range("H32", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part2_1c_7a"].ToString().ToUpper());

                if (Ds.Tables["Part1"].Rows[0]["part2_1c_7b"].ToString() == "0")
                    xlWorkSheet.get_Range("H33", misValue).Formula = "";
                else
                    xlWorkSheet.get_Range("H33", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part2_1c_7b"].ToString().ToUpper());


                // H34 to H40 take their stored text unchanged. A stored "0" is written as it is
                // here.
                xlWorkSheet.get_Range("H34", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part2_1c_8"].ToString());
                xlWorkSheet.get_Range("H35", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part2_1c_9"].ToString());
                xlWorkSheet.get_Range("H36", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["eligibilitycertno"].ToString());
                xlWorkSheet.get_Range("H37", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["ecno"].ToString());
                xlWorkSheet.get_Range("H38", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part2_1c_12"].ToString());
                xlWorkSheet.get_Range("H39", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part2_1c_13"].ToString());
                xlWorkSheet.get_Range("H40", misValue).Formula = (Ds.Tables["Part1"].Rows[0]["part2_1c_14"].ToString());


                // I42 takes part2_2a raw, just above the list of other places.
                xlWorkSheet.get_Range("I42", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2a"].ToString();
                // Only section '9' places are listed. Ordering by ID keeps the rows in entry
                // order.
                Da = new SqlDataAdapter("select *  from OtherPlaces13new where section='9' and auditid=@auditid order by ID", Con);
                // Only the rows returned by this query go into the "OtherPlaces" table, which is
                // read by the loop below.
                Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                Da.Fill(Ds, "OtherPlaces");
                // Other places start at row 45. Range < 54 allows at most 9 rows (45 to 53), so
                // the record that would reach row 54 does not overwrite C54, which is written just
                // after.
                Range = 45;
                for (int i = 0; Ds.Tables["OtherPlaces"].Rows.Count > i; i++)
                {
                    // Range equals 45 + i, so the row limit stops the writes at i = 9, before i <
                    // 10 has any effect.
                    if (Range < 54 && i < 10)
                    {
                        // Other places use the same column layout as the additional places, except
                        // that column B takes rcno.
                        xlWorkSheet.get_Range("B" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["OtherPlaces"].Rows[i]["rcno"].ToString();
                        xlWorkSheet.get_Range("C" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["OtherPlaces"].Rows[i]["buildingname"].ToString();
                        xlWorkSheet.get_Range("E" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["OtherPlaces"].Rows[i]["street"].ToString();
                        xlWorkSheet.get_Range("H" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["OtherPlaces"].Rows[i]["city"].ToString();
                        xlWorkSheet.get_Range("I" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["OtherPlaces"].Rows[i]["pincode"].ToString();
                        xlWorkSheet.get_Range("J" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["OtherPlaces"].Rows[i]["district"].ToString();
                    }
                    // Range keeps advancing after the cap, but it is never used again to write
                    // this list.
                    Range += 1;
                }
                // C54 is written after the loop, and the loop stops at row 53, so C54 always holds
                // part2_2b.
                xlWorkSheet.get_Range("C54", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2b"].ToString();
                // B56 to B60 hold five text lines, and J56 to J60 below take the matching _s
                // values.
                xlWorkSheet.get_Range("B56", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_1"].ToString();
                xlWorkSheet.get_Range("B57", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_2"].ToString();
                xlWorkSheet.get_Range("B58", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_3"].ToString();
                xlWorkSheet.get_Range("B59", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_4"].ToString();
                xlWorkSheet.get_Range("B60", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_5"].ToString();

                // An empty value gives an empty string either way, so these cells always take the
                // stored text.
                xlWorkSheet.get_Range("J56", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_s1"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part2_2c_s1"].ToString() : "";
                xlWorkSheet.get_Range("J57", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_s2"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part2_2c_s2"].ToString() : "";
                xlWorkSheet.get_Range("J58", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_s3"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part2_2c_s3"].ToString() : "";
                xlWorkSheet.get_Range("J59", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_s4"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part2_2c_s4"].ToString() : "";
                xlWorkSheet.get_Range("J60", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2c_s5"].ToString() != "" ? Ds.Tables["Part1"].Rows[0]["part2_2c_s5"].ToString() : "";

                // G61 to G69 take their stored text unchanged. G64 is not written.
                xlWorkSheet.get_Range("G61", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2d"].ToString();
                xlWorkSheet.get_Range("G62", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2ei"].ToString();
                xlWorkSheet.get_Range("G63", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2eii"].ToString();
                xlWorkSheet.get_Range("G65", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2fi"].ToString();
                xlWorkSheet.get_Range("G66", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2fii"].ToString();
                xlWorkSheet.get_Range("G67", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2fiii"].ToString();
                xlWorkSheet.get_Range("G68", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2fiv"].ToString();
                xlWorkSheet.get_Range("G69", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2fv"].ToString();

                // C75 is written only when the "other" flag is exactly "Yes". Otherwise the
                // template's own content stays.
                if (Ds.Tables["Part1"].Rows[0]["otherG"].ToString() == "Yes")
					xlWorkSheet.get_Range("C75", misValue).Formula = Ds.Tables["Part1"].Rows[0]["OtherG_d"].ToString();

				// Unlike the FORM-704 checkboxes, each business-type box is written both ways.
				// True or false always replaces the template value.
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

                // Row 74 uses only columns C, G and I.
                if (Ds.Tables["Part1"].Rows[0]["mandapdecorator"].ToString() == "True")
                    xlWorkSheet.get_Range("C74", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("C74", misValue).Formula = false; 
                
                if (Ds.Tables["Part1"].Rows[0]["secHndMotorVeh"].ToString() == "True")
                    xlWorkSheet.get_Range("G74", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("G74", misValue).Formula = false;  
                
                if (Ds.Tables["Part1"].Rows[0]["motor_vehicle"].ToString() == "True")
                    xlWorkSheet.get_Range("I74", misValue).Formula = true;
                else
                    xlWorkSheet.get_Range("I74", misValue).Formula = false;
                
                
                // The stored constitution text must match one of these strings exactly to get the
                // sheet's short label. Anything else, including null, becomes "Others " with a
                // trailing space.
                if (Ds.Tables["Part1"].Rows[0]["Constitution"].ToString() == "Proprietry Concern")
                    xlWorkSheet.get_Range("I76", misValue).Formula = "Proprietory";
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
                    xlWorkSheet.get_Range("I76", misValue).Formula = "Co-op.Soc.";
                else
                    xlWorkSheet.get_Range("I76", misValue).Formula = "Others ";  
                

                // I78 takes part2_2i raw, just below the constitution label in I76.
                xlWorkSheet.get_Range("I78", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_2i"].ToString();

                // B81 to B86 hold six rows of text. Columns C, H and J of the same rows are filled
                // below.
                xlWorkSheet.get_Range("B81", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_1"].ToString();
                xlWorkSheet.get_Range("B82", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_2"].ToString();
                xlWorkSheet.get_Range("B83", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_3"].ToString();
                xlWorkSheet.get_Range("B84", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_4"].ToString();
                xlWorkSheet.get_Range("B85", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_5"].ToString();
                xlWorkSheet.get_Range("B86", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_6"].ToString();

                
                // A stored "0" is written as an empty cell. The first row's H and J columns are
                // written as they are, even when the value is "0".
                xlWorkSheet.get_Range("C81", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_1d"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_1d"].ToString() : "";
                xlWorkSheet.get_Range("C82", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_2d"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_2d"].ToString() : "";
                xlWorkSheet.get_Range("C83", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_3d"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_3d"].ToString() : "";
                xlWorkSheet.get_Range("C84", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_4d"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_4d"].ToString() : "";
                xlWorkSheet.get_Range("C85", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_5d"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_5d"].ToString() : "";
                xlWorkSheet.get_Range("C86", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_6d"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_6d"].ToString() : "";

                // H81 is written raw, while H82 to H86 turn a stored "0" into an empty cell.
                xlWorkSheet.get_Range("H81", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_1to"].ToString();
                xlWorkSheet.get_Range("H82", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_2to"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_2to"].ToString() : "";
                xlWorkSheet.get_Range("H83", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_3to"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_3to"].ToString() : "";
                xlWorkSheet.get_Range("H84", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_4to"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_4to"].ToString() : "";
                xlWorkSheet.get_Range("H85", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_5to"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_5to"].ToString() : "";
                xlWorkSheet.get_Range("H86", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_6to"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_6to"].ToString() : "";

                // J81 is also written raw. Only J82 to J86 apply the "0" rule.
                xlWorkSheet.get_Range("J81", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_1t"].ToString();
                xlWorkSheet.get_Range("J82", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_2t"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_2t"].ToString() : "";
                xlWorkSheet.get_Range("J83", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_3t"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_3t"].ToString() : "";
                xlWorkSheet.get_Range("J84", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_4t"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_4t"].ToString() : "";
                xlWorkSheet.get_Range("J85", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_5t"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_5t"].ToString() : "";
                xlWorkSheet.get_Range("J86", misValue).Formula = Ds.Tables["Part1"].Rows[0]["part2_3_6t"].ToString() != "0" ? Ds.Tables["Part1"].Rows[0]["part2_3_6t"].ToString() : "";

                // Bank rows start at 89. The query returns at most 100 rows, so they fill rows 89
                // to 188. Range advances only when a row is written.
                Range = 89;
                // Up to 100 bank rows for this audit are loaded into a new "Bank" table.
                Da = new SqlDataAdapter("select top 100 *  from AuditBank13new where auditid=@auditid", Con);
                Da.SelectCommand.Parameters.AddWithValue("@auditid", AuditID);
                Da.Fill(Ds, "Bank");
                for (int i = 0; Ds.Tables["Bank"].Rows.Count > i; i++)
                {
                    
                    // With at most 100 rows, i never goes past 99 and Range never goes past 188,
                    // so both tests always hold.
                    if (Range < 189 && i < 101)
                    {
                        // Each bank fills one row: bank name in B, branch in C and account number
                        // in I.
                        xlWorkSheet.get_Range("B" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["Bank"].Rows[i]["bankname"].ToString();
                        xlWorkSheet.get_Range("C" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["Bank"].Rows[i]["branch"].ToString();
                        xlWorkSheet.get_Range("I" + System.Convert.ToString(Range), misValue).Formula = Ds.Tables["Bank"].Rows[i]["accountno"].ToString();
                        // Range advances only inside the if block, so it counts the rows actually
                        // written.
                        Range += 1;
                    }
                }

                // The schedule and annexure methods write into the same open workbook after both
                // form sheets are filled. They finish before the single SaveAs, so their output is
                // saved with the rest.
                ScheduleI();
                ScheduleII();
                ScheduleIII();
                ScheduleIV();
                // ScheduleV runs no query. It only writes "NO" into H2 of sheet 9.
                ScheduleV();
                // ScheduleVI reads frmShowFormAuditNew13.sch6 and adds its own tables to the Ds
                // created above. Because Ds is new on each call, those tables start empty.
                ScheduleVI();
                
                // Annexure_A and Annexure_B catch and report their own exceptions through
                // Fun.RaiseError. A failure inside them does not reach the catch here, so the
                // later methods still run and the workbook is still saved.
                Annexure_A();
                // Annexure_B writes sheet 15, the sheet after the one Annexure_A fills.
                Annexure_B();
                Annexure_c();
                Annexure_D(); 
                Annexure_E(); 
                Annexure_F(); 
                Annexure_G(); 
                Annexure_H(); 
                Annexure_I(); 
                Annexure_J1(); 
                Annexure_J2(); 
                Annexure_J5(); 
                Annexure_J6(); 
                Annexure_K(); 
                // Annexure_submission is the last writer before the workbook is saved.
                Annexure_submission();
                #endregion

                // The instance is made visible before saving so that it has a main window. The
                // cleanup in the finally block then leaves it running, and the user is left with
                // the saved workbook open. If this line moved after a failing step, the instance
                // would stay windowless and be killed.
                xlApp.Visible = true;

                // SaveAs uses the per-dealer path set above and passes xlExclusive as the access
                // mode. Every other option keeps Excel's default.
                xlWorkBook.SaveAs(strFile, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value, Excel.XlSaveAsAccessMode.xlExclusive,
                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                        System.Reflection.Missing.Value);

                
            }
            catch (Exception E)
            {
                // Any failure is only reported as its message, and nothing is saved. If the
                // failure comes before the Visible step, the Excel instance started here is still
                // windowless, so the finally block kills it.
                MessageBox.Show(E.Message);
            }
            finally
            {
                // This runs on every exit from the try block, including the early returns when the
                // user declines an overwrite and any exception. It kills only the EXCEL processes
                // with an empty main window title that started while this method ran.
                Process[] process = Process.GetProcessesByName("EXCEL");
                // When no Excel process is running, the cleanup is skipped.
                if (process.Length > 0)
                {
                    Hashtable localHashtable = new Hashtable();
                    // Each process is checked on its own, so the user's sessions and the visible
                    // instance from this call are left running.
                    foreach (Process localProcess in process)
                    {
                        // For example, an Excel window the user had open before the call has its
                        // id in excelBefore and is kept. A hidden instance started here has an
                        // empty window title and is killed. The instance made visible here has a
                        // title and stays.
                        if (!excelBefore.Contains(localProcess.Id) && localProcess.MainWindowTitle.ToString() == "")
                        {
                            // Kill ends the process at once without saving, so anything written
                            // into that hidden instance is lost.
                            localProcess.Kill();
                        }
                    }
                    process = null;
                }
            }            
        }
    }
	}
