using System;
using System.IO;
using System.Windows.Forms;
using System.Data.OleDb;

using Excel = Microsoft.Office.Interop.Excel;



namespace AuditNew
{
    public partial class frmimportFromRem2 : System.Windows.Forms.Form
    {
        /// <summary>
        /// Builds the summary workbook for the current client. It picks a template by
        /// lblchallantype, copies it into Templates and opens it hidden. It then stamps a header
        /// and period captions on each of the first five sheets. The open workbook is left in
        /// wbSummary and is not saved here.
        /// </summary>
        private void MakeSummary()
        {
            try
            {

                string tmpPath;
                // A StartupPath of length 3 is a drive root such as "C:\", which already ends in a
                // backslash. Any other folder lacks the trailing backslash, so one is appended.
                if (System.Windows.Forms.Application.StartupPath.Length == 3)
                { tmpPath = System.Windows.Forms.Application.StartupPath; }
                else
                { tmpPath = System.Windows.Forms.Application.StartupPath + @"\"; }

                Dirpath = tmpPath + "RemFileSummary\\";

                string tmpCliName = "";
                string tmpName = lblCname.Text;
                string tmpName1;

                // Drops spaces and the characters * / : | from the client name so it can sit in a
                // file name, e.g. "A B/C Ltd" becomes "ABCLtd".
                for (int i = 0; i < tmpName.Length; i++)
                {
                    tmpName1 = tmpName.Substring(i, 1);

                    if (tmpName1 != " " && tmpName1 != "*" && tmpName1 != "/" && tmpName1 != ":" && tmpName1 != "|")

                        tmpCliName += tmpName1;
                }


              
                // With client "ABCLtd", VAT "123", year "2010-2011" and type "Monthly" this gives
                // "RemSummmary-ABCLtd-123-2010-2011-Monthly.xls".
                this.filename = "RemSummmary-" + tmpCliName + "-" + lblVAT.Text + "-" + lblYear.Text + "-" + cmbFillingtype.Text + ".xls";


                //***** Make Directory *************************************
                if (Directory.Exists(Dirpath) == false)
                    Directory.CreateDirectory(Dirpath);

                //***** Delete Excel File if Exists *************************
                if (File.Exists(Dirpath + filename))
                    File.Delete(Dirpath + filename);

                //******Define Excel Object
                Excel.ApplicationClass xlApp = new Excel.ApplicationClass();

                // Each pair of type codes shares one template. The WordForms master is copied over
                // any earlier Templates copy (overwrite true) and only that copy is opened, so the
                // master is never changed. mv fills each optional Open argument.
                switch (this.lblchallantype.Text)
                { 

                    case "231":
                    case "221" :

                        File.Copy(tmpPath + "WordForms\\Summary231.xls", tmpPath + "Templates\\Summary231.xls", true);
                        wbSummary = xlApp.Workbooks.Open(tmpPath + "Templates\\Summary231.xls",
                               mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                            break;

                    case "232"  :
                    case "222":

                        File.Copy(tmpPath + "WordForms\\Summary232.xls", tmpPath + "Templates\\Summary232.xls", true);
                        wbSummary = xlApp.Workbooks.Open(tmpPath + "Templates\\Summary232.xls",
                               mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                        break;

                    case "233" :
                    case "223":

                        File.Copy(tmpPath + "WordForms\\Summary233.xls", tmpPath + "Templates\\Summary233.xls", true);
                        wbSummary = xlApp.Workbooks.Open(tmpPath + "Templates\\Summary233.xls",
                               mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                        break;



                    case "234":
                    case "224":

                        File.Copy(tmpPath + "WordForms\\Summary234.xls", tmpPath + "Templates\\Summary234.xls", true);
                        wbSummary = xlApp.Workbooks.Open(tmpPath + "Templates\\Summary234.xls",
                               mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);
                        break;


                }





                // Both the Excel application and the workbook window are hidden, so the sheets are
                // filled without Excel appearing on screen.
                wbSummary.Application.Visible = false;
                wbSummary.Windows[1].Visible = false;

                // Excel worksheet indexes start at 1, so this touches sheets 1 to 5; the template
                // must hold at least five sheets. Row 2, column A of each sheet gets the
                // name-VAT-year-type header.
                for (int i = 1; i <= 5; i++)
                {
                    shSummay = (Excel.Worksheet)wbSummary.Worksheets[i];
                    shSummay.Cells[2, "A"] = lblCname.Text + " - " + lblVAT.Text + " - " + lblYear.Text + " - " + cmbFillingtype.Text;

                    // lblYear.Text is read as two four-digit years split by one character, e.g.
                    // "2010-2011". Substring(0,4) gives 2010 for April to December, and
                    // Substring(5,4) gives 2011 for January to March. A filing type other than the
                    // three cases leaves row 4 as the template has it.
                    switch (cmbFillingtype.Text)
                    {
                        case "Six-monthly":
                            shSummay.Cells[4, "B"] = "01/04/" + lblYear.Text.Substring(0,4) + "-30/09/" + lblYear.Text.Substring(0,4);
                            shSummay.Cells[4, "D"] = "01/10/" + lblYear.Text.Substring(0,4) + "-31/03/" + lblYear.Text.Substring(5,4);
                            // Six-monthly fills only columns B and D, so setting the width of F
                            // through Y to 0 hides the unused period columns.
                            shSummay.get_Range("F:Y", mv).ColumnWidth = 0;
                            break;


                        case "Quarterly":
                            shSummay.Cells[4, "B"] = "01/04/" + lblYear.Text.Substring(0, 4) + "-30/06/" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "D"] = "01/07/" + lblYear.Text.Substring(0, 4) + "-30/09/" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "F"] = "01/10/" + lblYear.Text.Substring(0, 4) + "-31/12/" + lblYear.Text.Substring(0, 4);
                            shSummay.Cells[4, "H"] = "01/01/" + lblYear.Text.Substring(5, 4) + "-31/03/" + lblYear.Text.Substring(5, 4);
                            // Quarterly fills B, D, F and H, so J through Y are hidden.
                            shSummay.get_Range("J:Y", Type.Missing).ColumnWidth = 0;
                            break;

                        case "Monthly":
                            // Monthly uses every second column from B to X, twelve in all, and
                            // hides none.
                            shSummay.Cells[4, "B"] = "April-" + lblYear.Text.Substring(0,4);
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

            catch (System.IO.IOException)
            {
                // An IOException, such as File.Delete meeting the previous output still open in
                // another program, is reported as the file being open, and the method ends without
                // a workbook being filled.
                MessageBox.Show(this.filename + " file already open. Close it before overwriting.", "File already open", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            catch (Exception ex)
            {
                // Any other failure is passed to Fun.RaiseError with the method and file names as
                // context.
                Fun.RaiseError(ex, "Makesummary", "frmimportFromRem2.cs");
            }

        }



        /// <summary>
        /// Locks sheets 1 to 5 of wbSummary with one password, with mv for every remaining optional
        /// Protect argument. MakeSummary must have opened wbSummary first. Because shSummay is
        /// reused, it points at sheet 5 afterwards.
        /// </summary>
        private void ProtectSheet()
        {
            try
            {
                shSummay = (Excel.Worksheet)wbSummary.Worksheets[1];
                shSummay.Protect("<SHEET_PASSWORD>", mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);

                shSummay = (Excel.Worksheet)wbSummary.Worksheets[2];
                shSummay.Protect("<SHEET_PASSWORD>", mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);

                shSummay = (Excel.Worksheet)wbSummary.Worksheets[3];
                shSummay.Protect("<SHEET_PASSWORD>", mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);

                shSummay = (Excel.Worksheet)wbSummary.Worksheets[4];
                shSummay.Protect("<SHEET_PASSWORD>", mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);

                shSummay = (Excel.Worksheet)wbSummary.Worksheets[5];
                shSummay.Protect("<SHEET_PASSWORD>", mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv, mv);


            }

            catch (Exception ex)
            {
                // A failure on any sheet stops the remaining Protect calls, so later sheets stay
                // unprotected, and the error goes to Fun.RaiseError.
                Fun.RaiseError(ex, "ProtectSheet", "frmimportFromRem2.cs");
            }


        }





    }



}
