/*
 * Builds an Excel summary workbook for the company shown on the form, then lets its first five
 * worksheets be locked. MakeSummary works out the output folder and file name into the Dirpath and
 * filename fields, picks a template by the challan type label, and opens a copy of it into the
 * wbSummary field. It then writes a title and period headings on each of the five sheets, based on
 * the filing type. ProtectSheet reads the same wbSummary, so it only has a workbook to lock after
 * MakeSummary has opened one.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Excel = Microsoft.Office.Interop.Excel;

namespace AuditNew
{
    public partial class frmimportFromRem3 : Form
    {
        private void MakeSummary()
        {
            try
            {
                // A drive root such as "C:\" already ends in a backslash and is 3 characters long,
                // so only longer startup paths get one added.
                string sourcePath = Application.StartupPath.Length == 3
                    ? Application.StartupPath
                    : Application.StartupPath + "\\";

                Dirpath = sourcePath + "RemFileSummary\\";

                string strtemp = lblCname.Text;
                string FldrName = "";

                // Builds a folder-safe copy of the company name by dropping spaces and the
                // characters * / : |, so "A B/C" becomes "ABC".
                foreach (char ch in strtemp)
                {
                    string c = ch.ToString();
                    if (c != " " && c != "*" && c != "/" && c != ":" && c != "|")
                        FldrName += c;
                }

                filename =
                    "RemSummmary-" +
                    FldrName + "-" +
                    lblVAT.Text + "-" +
                    lblYear.Text + "-" +
                    cmbFillingtype.Text + ".xls";

                if (!Directory.Exists(Dirpath))
                    Directory.CreateDirectory(Dirpath);

                // Any older summary with the same name is deleted first. If the file is locked,
                // the resulting IOException is reported by the first catch below.
                if (File.Exists(Dirpath + filename))
                    File.Delete(Dirpath + filename);

                Excel.Application excelApp = new Excel.Application();

                string challantype = lblchallantype.Text;
                string templateFile = "";

                // Each pair of challan codes shares one template. Any other code leaves
                // templateFile empty and skips the copy and open below.
                switch (challantype)
                {
                    case "231":
                    case "221":
                        templateFile = "Summary231.xls";
                        break;
                    case "232":
                    case "222":
                        templateFile = "Summary232.xls";
                        break;
                    case "233":
                    case "223":
                        templateFile = "Summary233.xls";
                        break;
                    case "234":
                    case "224":
                        templateFile = "Summary234.xls";
                        break;
                }

                if (templateFile != "")
                {
                    // The template is copied from WordForms to Templates, overwriting any earlier
                    // copy, and the copy is opened, so the file under WordForms is never changed.
                    File.Copy(
                        sourcePath + "WordForms\\" + templateFile,
                        sourcePath + "Templates\\" + templateFile,
                        true
                    );

                    wbSummary = excelApp.Workbooks.Open(
                        sourcePath + "Templates\\" + templateFile,
                        mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv
                    );
                }

                // Hides both Excel and the workbook window, so the sheets are filled without being
                // shown.
                wbSummary.Application.Visible = false;
                wbSummary.Windows[1].Visible = false;

                for (int worksheetIndex = 1; worksheetIndex <= 5; worksheetIndex++)
                {
                    shSummay = (Excel.Worksheet)wbSummary.Worksheets[worksheetIndex];
                    Excel.Range cell = shSummay.Cells;

                    // Row 2, column A on every sheet gets a title of company, VAT number, year and
                    // filing type joined by " - ".
                    cell[2, "A"] =
                        lblCname.Text + " - " +
                        lblVAT.Text + " - " +
                        lblYear.Text + " - " +
                        cmbFillingtype.Text;

                    // lblYear.Text must be at least 9 characters long, with the start year at
                    // positions 0 to 3 and the end year at 5 to 8. For "2019-2020", "Six-monthly"
                    // gives "01/04/2019-30/09/2019" and "01/10/2019-31/03/2020".
                    switch (cmbFillingtype.Text)
                    {
                        case "Six-monthly":
                            shSummay.Cells[4, "B"] = "01/04/" + lblYear.Text.Substring(0, 4) + "-30/09/" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "D"] = "01/10/" + lblYear.Text.Substring(0, 4) + "-31/03/" + lblYear.Text.Substring(5, 4);

                            // A column width of 0 hides the unused period columns F to Y, leaving
                            // only the two half-year headings visible.
                            shSummay.get_Range("F:Y", mv).ColumnWidth = 0;
                            break;

                        case "Quarterly":
                            shSummay.Cells[4, "B"] = "01/04/" + lblYear.Text.Substring(0, 4) + "-30/06/" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "D"] = "01/07/" + lblYear.Text.Substring(0, 4) + "-30/09/" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "F"] = "01/10/" + lblYear.Text.Substring(0, 4) + "-31/12/" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "H"] = "01/01/" + lblYear.Text.Substring(5, 4) + "-31/03/" + lblYear.Text.Substring(5, 4);

                            // Quarterly uses four heading columns (B, D, F, H), so columns J to Y
                            // are hidden.
                            shSummay.get_Range("J:Y", Type.Missing).ColumnWidth = 0;
                            break;

                        // Monthly headings use every other column from B to X, twelve months from
                        // April to March. Nothing is hidden for this case.
                        case "Monthly":
                            shSummay.Cells[4, "B"] = "April-" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "D"] = "May-" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "F"] = "June-" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "H"] = "July-" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "J"] = "Aug-" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "L"] = "Sept-" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "N"] = "Oct-" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "P"] = "Nov-" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "R"] = "Dec-" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "T"] = "Jan-" + lblYear.Text.Substring(5, 4);
                            shSummay.Cells[4, "V"] = "Feb-" + lblYear.Text.Substring(5, 4);
                            shSummay.Cells[4, "X"] = "Mar-" + lblYear.Text.Substring(5, 4);
                            break;
                    }
                }
            }
            catch (IOException)
            {
                // Any IOException in the try block, such as from the delete or copy, is shown as
                // the file being open.
                MessageBox.Show(
                    filename + " file already open. Close it before overwriting.",
                    "File already open",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information
                );
            }
            catch (Exception ex)
            {
                // Other errors are passed to Fun.RaiseError along with the method name and file
                // name.
                Fun.RaiseError(ex, "Makesummary", "frmimportFromRem3.cs");
            }
        }

        private void ProtectSheet()
        {
            try
            {
                // Covers the same sheets 1 to 5 that MakeSummary fills.
                foreach (int index in new[] { 1, 2, 3, 4, 5 })
                {
                    shSummay = (Excel.Worksheet)wbSummary.Worksheets[index];
                    // Each sheet is protected with a fixed password, and all other options are
                    // passed as mv.
                    shSummay.Protect("renbevan", mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                }
            }
            catch (Exception ex)
            {
                Fun.RaiseError(ex, "ProtectSheet", "frmimportFromRem3.cs");
            }
        }
    }
}
