/*
 * Sets up and tears down the import form. Load lays out the five return tables, Cancel closes the
 * form, and FormClosing lets go of any summary workbook still held. makeVAT231 shows how a layout
 * is built: it adds named Int32 columns that later steps read and write by name. The make methods
 * add columns to tables created once per form instance, so they can run only once per instance.
 */
using System;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmimportFromRem2 : Form
    {
        /// <summary>
        /// Lays out the return tables once, before any file is added.
        /// </summary>
        private void frmimportFromRem2_Load(object sender, EventArgs e)
        {
            // All five tables need their columns before any file is added, because every row value
            // is addressed by column name. A second run of these calls would hit duplicate column
            // names, and each make method would report that through Fun.RaiseError.
            makeVAT231();
            makeVAT232();
            makeVAT233();
            makeVAT234();
            makeCST();
        }

        private void btncancel_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so cancelling also goes through the workbook release
            // below.
            this.Close();
        }

        /// <summary>
        /// A summary workbook left open by an import that did not finish is let go unsaved.
        /// </summary>
        private void frmimportFromRem2_FormClosing(object sender, FormClosingEventArgs e)
        {
            // wbSummary is non-null only while a summary workbook is held, so closing the form
            // with none open does nothing here.
            if (wbSummary != null)
            {
                // false as SaveChanges closes without saving, so edits made by an import that did
                // not finish are dropped. The two mv arguments fill the optional file-name and
                // routing parameters.
                wbSummary.Close(false, mv, mv);
                // Clearing the field drops this form's last reference, so the same workbook object
                // is not closed a second time.
                wbSummary = null;
                // A forced collection finalizes the runtime wrapper that is now unreachable, and
                // that is when its COM reference to the workbook is released.
                GC.Collect();
            }
        }

        /// <summary>
        /// Adds the VAT231 column layout: the return's boxes that addToVAT231 sums and
        /// SaveToVAT231 writes, Int32 as in the other return tables.
        /// </summary>
        private void makeVAT231()
        {
            try
            {
                // These names are keys. The add and save steps index the row by the same strings,
                // so renaming a column here means renaming it wherever the row is read or written.
                VAT231.Columns.Add("5a", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("5b", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("5c", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("5d", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("5e", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("5e1", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("5e2", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("5f", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("5g", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("5h", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("5i", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("5j", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("6Taxtotal", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("6TaxAmttotal", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("6A", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7a", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7b", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7c", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7d", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7e", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7e1", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7f", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7g", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7h", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7i", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7j", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7k", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("7l", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("9aPurchase", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("9bPurchase", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("9b1Purchase", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("9cPurchase", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("9aTaxamt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("9bTaxamt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("9b1Taxamt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("9cTaxamt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("9dTaxamt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("9eTaxamt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("9f", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10AaAmt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10AbAmt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10AcAmt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10AdAmt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10AeAmt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10Ae1Amt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10AfAmt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10BaAmt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10BbAmt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10BcAmt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10BdAmt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10BeAmt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10BfAmt", System.Type.GetType("System.Int32"));
                VAT231.Columns.Add("10CaAmt", System.Type.GetType("System.Int32"));
            }
            catch (Exception ex)
            {
                // If an Add throws, the method stops at that column and reports it. The columns
                // added before it remain, and the later ones are never added.
                Fun.RaiseError(ex, "makeVAT231", "frmimportFromRem2.cs");
            }
        }
    }
}
