/*
 * Exports the lines of one regular-return annexure to Excel files for e-filing. The public method
 * first reads the return's dealer and period by frmBrowse.str_id, and from them builds the
 * dealer's folder and the period part of the file name. For each J1 or J2 sub-report of the given
 * report, it queries that table's lines by the same id and passes them, with the header row, to
 * WriteAnnexure. WriteAnnexure lays out and saves one .xls workbook. Amount turns null amounts
 * into zero, both in the cells and in the running totals.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace AuditNew
{
    /// <summary>
    /// e-Filing of the regular-return annexure shown by frmShowAnnexure: for each annexure the report
    /// holds (its RegReturnJ1 / RegReturnJ2 sub-report, opened when the return has such lines), the
    /// return's lines are written into a workbook in the layout of the blank annexure that
    /// frmRegReturnAnn imports (lines from row 7: TIN, net, tax and gross in columns C to F, a
    /// "Gross Total" row last), named as that import expects, under
    /// efiling\&lt;dealer&gt;-&lt;code&gt;\RegReturn704\. An existing file is overwritten only on Yes.
    /// </summary>
    public class eFilings
    {
        public void eFilling_ExcelForm_ReturnRetAnn(ReportDocument rpt)
        {
            try
            {
                // The report's sub-reports read their lines by frmBrowse.str_id.
                string sql = "SELECT Customer.Name, Customer.CustomerCode, Customer.TINVAT, RegReturnAnn.FromDate, RegReturnAnn.ToDate";
                sql += " FROM RegReturnAnn INNER JOIN Customer ON RegReturnAnn.CustomerCode = Customer.CustomerCode AND RegReturnAnn.YearID = Customer.YearID";
                sql += " WHERE RegReturnAnn.ID = @id";
                // The adapter opens and closes the connection itself during Fill, so no explicit
                // Open is needed here.
                SqlDataAdapter da = new SqlDataAdapter(sql, frmSplash.dsn1);
                // A null id is sent as DBNull, and ID = NULL matches no row, so the method stops
                // at the empty-record message.
                da.SelectCommand.Parameters.AddWithValue("@id", (object)frmBrowse.str_id ?? DBNull.Value);
                DataTable head = new DataTable();
                da.Fill(head);
                if (head.Rows.Count == 0)
                {
                    MessageBox.Show("No Record to e-File", "RenbeVan Audit");
                    return;
                }

                // The characters listed are dropped because the dealer name becomes both a folder
                // name and a file name, and Windows rejects them in either.
                string name = "";
                foreach (char c in head.Rows[0]["Name"].ToString())
                    if ("*/\\:|?<>".IndexOf(c) < 0)
                        name += c;
                string dir = Application.StartupPath + "\\efiling\\" + name + "-" + head.Rows[0]["CustomerCode"] + "\\RegReturn704";
                // CreateDirectory also creates missing parent folders and does nothing when the
                // folder already exists.
                Directory.CreateDirectory(dir);
                // Each date is reduced to its day, month and year digits with the separators
                // removed. The two are joined by a hyphen, giving ddMMyyyy-ddMMyyyy in the file
                // name.
                string period = Convert.ToDateTime(head.Rows[0]["FromDate"]).ToString("dd/MM/yyyy").Replace("/", "") + "-"
                    + Convert.ToDateTime(head.Rows[0]["ToDate"]).ToString("dd/MM/yyyy").Replace("/", "");

                // Counts only files actually saved, so no closing message appears when the report
                // has no J1 or J2 sub-report or every overwrite was declined.
                int written = 0;
                foreach (ReportDocument sub in rpt.Subreports)
                {
                    if (sub.Name != "RegReturnJ1" && sub.Name != "RegReturnJ2")
                        continue;
                    string file = dir + "\\" + name + "-" + period + "-" + sub.Name + ".xls";
                    // Declining leaves the existing file untouched and moves on to the other
                    // annexure.
                    if (File.Exists(file) && MessageBox.Show(Path.GetFileName(file) + "  File already exist would you like to overwrite it.", "Overwrite...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                        continue;
                    // sub.Name can only be one of the two table names here, because every other
                    // sub-report was skipped above.
                    da = new SqlDataAdapter("select tinvat, NetAmount, vatamount, GrossTotal from " + sub.Name + " where ID = @id", frmSplash.dsn1);
                    da.SelectCommand.Parameters.AddWithValue("@id", frmBrowse.str_id);
                    DataTable lines = new DataTable();
                    da.Fill(lines);
                    WriteAnnexure(file, sub.Name == "RegReturnJ1" ? "Annexure J1 - Sales" : "Annexure J2 - Purchases", head.Rows[0], lines);
                    written++;
                }
                if (written > 0)
                    MessageBox.Show("e-Filing files saved in " + dir, "RenbeVan Audit");
            }
            catch (Exception ex)
            {
                // Any failure, from the first query to writing a workbook, ends the run with only
                // its message; files written before it stay on disk.
                MessageBox.Show(ex.Message);
            }
        }

        private static void WriteAnnexure(string file, string title, DataRow head, DataTable lines)
        {
            HSSFWorkbook book = new HSSFWorkbook();
            // The first eleven characters of either title, "Annexure J1" or "Annexure J2", become
            // the sheet name.
            ISheet sheet = book.CreateSheet(title.Substring(0, 11));
            sheet.CreateRow(0).CreateCell(0).SetCellValue(title);
            sheet.CreateRow(1).CreateCell(0).SetCellValue(head["Name"].ToString());
            sheet.CreateRow(2).CreateCell(0).SetCellValue("TIN: " + head["TINVAT"]);
            sheet.CreateRow(3).CreateCell(0).SetCellValue("Period: " + Convert.ToDateTime(head["FromDate"]).ToString("dd/MM/yyyy") + " to " + Convert.ToDateTime(head["ToDate"]).ToString("dd/MM/yyyy"));
            string[] titles = { "Sr. No.", "", "TIN", "Net Amount", "Tax Amount", "Gross Total" };
            IRow row = sheet.CreateRow(5);
            for (int c = 0; c < titles.Length; c++)
                row.CreateCell(c).SetCellValue(titles[c]);

            // The totals add the same Amount values written to the cells, so the total row always
            // equals the sum of the columns above it.
            double net = 0, tax = 0, gross = 0;
            // Lines start at row index 6, just under the headings at index 5, so Sr. No. is r - 5:
            // the first line gets 1, the second 2.
            int r = 6;
            foreach (DataRow line in lines.Rows)
            {
                row = sheet.CreateRow(r);
                row.CreateCell(0).SetCellValue(r - 5);
                row.CreateCell(2).SetCellValue(line["tinvat"].ToString());
                row.CreateCell(3).SetCellValue(Amount(line["NetAmount"]));
                row.CreateCell(4).SetCellValue(Amount(line["vatamount"]));
                row.CreateCell(5).SetCellValue(Amount(line["GrossTotal"]));
                net += Amount(line["NetAmount"]);
                tax += Amount(line["vatamount"]);
                gross += Amount(line["GrossTotal"]);
                r++;
            }
            // The total row follows the last line directly; with no lines it lands at index 6 with
            // three zero totals.
            row = sheet.CreateRow(r);
            row.CreateCell(0).SetCellValue("Total");
            row.CreateCell(2).SetCellValue("Gross Total");
            row.CreateCell(3).SetCellValue(net);
            row.CreateCell(4).SetCellValue(tax);
            row.CreateCell(5).SetCellValue(gross);

            // FileMode.Create truncates an existing file, which is how a confirmed overwrite
            // replaces it.
            using (FileStream fs = new FileStream(file, FileMode.Create, FileAccess.Write))
                book.Write(fs);
        }

        /// <summary>
        /// DBNull counts as zero. Any other value must convert to double, or Convert throws and the
        /// caller's catch reports it.
        /// </summary>
        private static double Amount(object value)
        {
            return value == DBNull.Value ? 0 : Convert.ToDouble(value);
        }
    }
}
