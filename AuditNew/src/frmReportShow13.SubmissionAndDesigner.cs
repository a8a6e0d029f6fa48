/*
 * Fills the second worksheet of an open Excel workbook with one audit's annexure submission
 * record, and defines the report form's layout. Annexure_submission relies on xlWorkBook, Con, Ds,
 * AuditID, misValue and Fun already being set on the form. It reads the row from
 * AnnexureSubmnew13, then writes each column to a fixed cell, with amounts first passed through
 * Fun.setValue. The form holds a full-size Crystal Reports viewer and a hidden wait picture that
 * the Load handler places near the middle.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Web.Security;
using System.ServiceProcess;
using System.Runtime;
using Microsoft.VisualBasic;
using System.IO.Compression;
namespace AuditNew
{
    public partial class frmReportShow13 : Form
    {
        public     delegate void CustomPrintDelegate();
 
        private void Annexure_submission()
        {
            try
            {

                // Excel interop collections start at 1, so item 2 is the workbook's second sheet.
                xlWorkSheet = (Microsoft.Office.Interop.Excel.Worksheet)xlWorkBook.Worksheets.get_Item(2);

                Sql = ""; Sql = " select * from AnnexureSubmnew13 where auditid=@auditid";
                Da = new SqlDataAdapter(Sql, Con);
                // A null AuditID is sent as DBNull.Value, because AddWithValue cannot send a C#
                // null.
                Da.SelectCommand.Parameters.AddWithValue("@auditid", (object)AuditID ?? DBNull.Value);
                Da.Fill(Ds, "AnnexureSubmnew13");

                // Only the first row of the table is read. If the query returns no rows, Rows[0]
                // throws, and the catch block reports it.
                xlWorkSheet.get_Range("C2", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["SignatureName"].ToString();
                

                xlWorkSheet.get_Range("P2", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["Signature"].ToString();

                // Rows 12 to 19 each take a VAT amount in column N and a CST amount in column Q.
                // For example, AcceptedAmountVAT3 goes to N14 and AcceptedAmountCST3 goes to Q14.
                xlWorkSheet.get_Range("N12", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountVAT1"].ToString());


                xlWorkSheet.get_Range("Q12", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountCST1"].ToString());


                xlWorkSheet.get_Range("N13", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountVAT2"].ToString());


                xlWorkSheet.get_Range("Q13", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountCST2"].ToString());


                xlWorkSheet.get_Range("N14", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountVAT3"].ToString());


                xlWorkSheet.get_Range("Q14", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountCST3"].ToString());


                xlWorkSheet.get_Range("N15", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountVAT4"].ToString());


                xlWorkSheet.get_Range("Q15", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountCST4"].ToString());


                xlWorkSheet.get_Range("N16", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountVAT5"].ToString());


                xlWorkSheet.get_Range("Q16", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountCST5"].ToString());


                xlWorkSheet.get_Range("N17", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountVAT6"].ToString());


                xlWorkSheet.get_Range("Q17", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountCST6"].ToString());


                xlWorkSheet.get_Range("N18", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountVAT7"].ToString());


                xlWorkSheet.get_Range("Q18", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountCST7"].ToString());


                xlWorkSheet.get_Range("N19", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountVAT8"].ToString());


                xlWorkSheet.get_Range("Q19", misValue).Formula = Fun.setValue(Ds.Tables["AnnexureSubmnew13"].Rows[0]["AcceptedAmountCST8"].ToString());
                // The apostrophe makes Excel keep text that starts with "=" as typed.
                xlWorkSheet.get_Range("B21", misValue).Formula = "'" + Ds.Tables["AnnexureSubmnew13"].Rows[0]["ReasonsAccept"].ToString();

                xlWorkSheet.get_Range("C24", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["VATChallanNo"].ToString();

                xlWorkSheet.get_Range("D24", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["CSTChallanNo"].ToString();

                xlWorkSheet.get_Range("G24", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["VATAmount"].ToString();

                xlWorkSheet.get_Range("K24", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["CSTAmount"].ToString();

                // Empty dates are skipped, so the template's own cell content stays in place
                // rather than being overwritten with blank text.
                if (Ds.Tables["AnnexureSubmnew13"].Rows[0]["VATDate"].ToString() != "")
                xlWorkSheet.get_Range("O24", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["VATDate"].ToString();
                if (Ds.Tables["AnnexureSubmnew13"].Rows[0]["CSTDate"].ToString() != "")
                xlWorkSheet.get_Range("C25", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["CSTDate"].ToString();

                xlWorkSheet.get_Range("D25", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["VATBank"].ToString();

                xlWorkSheet.get_Range("G25", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["CSTBank"].ToString();

                xlWorkSheet.get_Range("K25", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["VATBranch"].ToString();

                xlWorkSheet.get_Range("O25", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["CSTBranch"].ToString();
                if (Ds.Tables["AnnexureSubmnew13"].Rows[0]["PlaceDate"].ToString() != "")
                {
                    // PlaceDate is split into day, month and year across three cells. The text is
                    // parsed with Convert.ToDateTime under the current culture. If it cannot be
                    // parsed, the exception jumps to the catch block, and only the cells written
                    // before this point are filled.
                    xlWorkSheet.get_Range("H28", misValue).Formula = Convert.ToDateTime(Ds.Tables["AnnexureSubmnew13"].Rows[0]["PlaceDate"].ToString()).Day;
                    xlWorkSheet.get_Range("L28", misValue).Formula = Convert.ToDateTime(Ds.Tables["AnnexureSubmnew13"].Rows[0]["PlaceDate"].ToString()).Month;
                    xlWorkSheet.get_Range("P28", misValue).Formula = Convert.ToDateTime(Ds.Tables["AnnexureSubmnew13"].Rows[0]["PlaceDate"].ToString()).Year;
                }

                // The signature name and signature are written twice, once in the header cells
                // C2/P2 and again in the footer cells E29/E30.
                xlWorkSheet.get_Range("E29", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["SignatureName"].ToString();

                xlWorkSheet.get_Range("E30", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["Signature"].ToString();

                xlWorkSheet.get_Range("Q31", misValue).Formula = Ds.Tables["AnnexureSubmnew13"].Rows[0]["Place"].ToString();
            }

            catch (Exception ex)
            {
                // The error is reported rather than rethrown, so the caller continues even when
                // the sheet is only partly filled.
                Fun.RaiseError(ex, "Annexure_Submission", "frmShowReport");

            }
        }

        private void frmReportShow13_Load(object sender, EventArgs e)
        {
            // Integer arithmetic with the designer sizes gives 575 / 2 - 108 = 179 for Top and 850
            // / 2 - 112 = 313 for Left. These values put the box's bottom-right corner at the
            // form's midpoint.
            WaitImageBox.Top = (Height / 2) - WaitImageBox.Height;
            WaitImageBox.Left = (Width / 2) - WaitImageBox.Width;
        }

        protected override void Dispose(bool disposing)
        {
            // This follows the standard Dispose pattern. The container of designer components is
            // released only on an explicit Dispose and not from a finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The viewer fills the whole client area. WaitImageBox is added to Controls first, so it
        /// sits above the viewer in z-order, but it starts hidden. The Load handler is attached
        /// here, so its positioning runs before the form is first shown.
        /// </summary>
        private void InitializeComponent()
        {
            this.crystalReportViewer1 = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
            this.WaitImageBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.WaitImageBox)).BeginInit();
            this.SuspendLayout();
            this.crystalReportViewer1.ActiveViewIndex = -1;
            this.crystalReportViewer1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.crystalReportViewer1.DisplayGroupTree = false;
            this.crystalReportViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.crystalReportViewer1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.crystalReportViewer1.Location = new System.Drawing.Point(0, 0);
            this.crystalReportViewer1.Name = "crystalReportViewer1";
            this.crystalReportViewer1.SelectionFormula = "";
            this.crystalReportViewer1.Size = new System.Drawing.Size(850, 575);
            this.crystalReportViewer1.TabIndex = 0;
            this.crystalReportViewer1.ViewTimeSelectionFormula = "";
            this.WaitImageBox.Location = new System.Drawing.Point(354, 240);
            this.WaitImageBox.Name = "WaitImageBox";
            this.WaitImageBox.Size = new System.Drawing.Size(112, 108);
            this.WaitImageBox.TabIndex = 1;
            this.WaitImageBox.TabStop = false;
            this.WaitImageBox.Visible = false;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(850, 575);
            this.Controls.Add(this.WaitImageBox);
            this.Controls.Add(this.crystalReportViewer1);
            this.Name = "frmReportShow13";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Form - 704";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmReportShow13_Load);
            ((System.ComponentModel.ISupportInitialize)(this.WaitImageBox)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
