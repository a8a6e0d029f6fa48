/*
 * Holds audit detail figures as static members of the form: three DataTables and a set of double
 * values, each starting as an empty table or zero. Because they are static, every frmPart1New
 * instance reads and writes the same values, and those values persist across form instances until
 * something reassigns them.
 */
using AuditNew.Interfaces;
using System.Data;
using System.Windows.Forms;
namespace AuditNew
{
    public partial class frmPart1New : Form, Itest
    {
        /// <summary>
        /// Each table starts with no columns or rows; filling or replacing it affects every reader
        /// of the shared field.
        /// </summary>
        public static DataTable rsAnnualCombined = new DataTable();
        public static DataTable rsAnnualCombinedReturn = new DataTable();
        public static DataTable rsAuditDetail = new DataTable();
        /// <summary>
        /// A read before any assignment yields 0, not an error.
        /// </summary>
        public static double sch1_5a_taxAmt = 0d;
        public static double sch1_5a_Purvalue = 0d;
        /// <summary>
        /// The Return-suffixed pair is separate from the pair above, so both sets of values can be
        /// held at once.
        /// </summary>
        public static double sch1_5a_taxAmtReturn = 0d;
        public static double sch1_5a_PurvalueReturn = 0d;
        public static double RetailerRDPurchase2 = 0d;
        public static double RetailerRDPurchase1 = 0d;
        public static double RetailerDeduction = 0d;
        public static double txtMotorGross = 0d;
        public static double txtMotorDeductions = 0d;
        public static double txtBakerNet = 0d;
        public static double txtRetailerBalance1 = 0d;
        public static double txtMedicine_III = 0d;
        public static double txtRetailerGross1 = 0d;
        public static double txtRetailerGross2 = 0d;
        public static double txtRetailerGrossExcluded = 0d;
        public static double txtCatererNet = 0d;
        public static double txtRestaurantNet = 0d;
        public static double NetExemptedPPEC = 0d;
        public static double NTOC = 0d;
        public static double txtsch3_8_pa = 0d;
        public static double txtsch3_8_ta = 0d;
        public static double txtsch3_8_pr = 0d;
        public static double txtsch3_8_tr = 0d;
        public static double sch3_9ba_a = 0d;
        public static double sch3_9ba_r = 0d;
    }
}
