/*
 * Makes a second, freshly keyed copy of one dealer's audit rows for a chosen year, table by table,
 * across part 1, part 2, the schedules, the annexures, the submission, places and banks. The user
 * picks a year, which fills the dealer list, then clicks Copy, and btnCopy_Click does all the
 * database work on the one connection the form holds. Every table goes through the same steps:
 * read the source rows by the old audit number, open the target with a where 1=2 select to get its
 * empty schema, let Fun.CopyRS move the rows across, set auditid to the new number, and let a
 * SqlCommandBuilder turn the added rows into inserts. Some tables also get recomputed or default
 * values on the way, and the annexure flags of the new part 1 row are set in memory from which
 * copies produced rows. The command, adapter and data set fields are shared by every step and
 * reassigned each time, so each Update must follow the Fill of its own adapter, with no other
 * adapter assigned in between.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace AuditNew
{
    /// <summary>
    /// This form copies one dealer's audit for one year from the old report tables into the new
    /// ones, under the header's new audit number.
    /// </summary>
    public class frmAuditNewCopy13 : Form
    {

        /// <summary>
        /// One connection, built from the program-wide connection string in frmSplash.dsn1 when the
        /// form is created. btnCopy_Click opens it only when it is closed and leaves it open
        /// afterwards, so a second copy in the same window runs on the connection the first one
        /// opened.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);
        /// <summary>
        /// Helper object used by every method here. FillCombo1 loads the two combo boxes, CopyRS
        /// moves rows from a source table into an empty target table, get_duration_days1 counts the
        /// days between two dd/MM/yyyy strings, and RaiseError reports any exception caught during
        /// the copy.
        /// </summary>
        Function Fun = new Function();
        /// <summary>
        /// Scratch command reused by every query. Each step builds a new SqlCommand on Con and
        /// assigns it here, so its text and parameters belong only to the step that just ran.
        /// </summary>
        SqlCommand cmd;
        /// <summary>
        /// The adapter from the most recent Fill. A SqlCommandBuilder created on it derives its
        /// insert and update commands from that adapter's select. So between filling a target table
        /// and calling Update, no other adapter may be assigned here, or the rows would be written
        /// with another table's commands.
        /// </summary>
        SqlDataAdapter da;
        /// <summary>
        /// Holds only the one-row result of the duplicate-header count at the start of the copy.
        /// </summary>
        DataSet ds;
        /// <summary>
        /// Source rows of the step in progress, read under auditidFrom09. It is replaced at each
        /// table, and its Rows.Count decides whether a schedule or annexure is copied at all.
        /// </summary>
        DataSet rsfrom;
        /// <summary>
        /// Target table of the step in progress. It starts empty from a where 1=2 select with the
        /// target's columns, receives the copied rows, and is the table handed to Update.
        /// </summary>
        DataSet rsto;
        /// <summary>
        /// Short-lived results. It holds the audit numbers read back from Audit13new, and later the
        /// source part 1 fields used to fill defaults into the new part 1 row.
        /// </summary>
        DataSet rstmp;
        /// <summary>
        /// Builder attached to da at each write. Creating it is what lets da.Update produce INSERT
        /// or UPDATE statements. It needs da's select to name one table, and for updates the
        /// table's key must be among the selected columns.
        /// </summary>
        SqlCommandBuilder bld;
        /// <summary>
        /// Annexure E section flags, set true or false inside each section's block and combined
        /// into part1_annE. A section whose source has no rows skips its block and leaves its flag
        /// untouched.
        /// </summary>
        bool flagE1, flagE2, flagE3, flagE4, flagE5, flagE6;

        /// <summary>
        /// Audit number of the inserted header. Every copied row is re-keyed to it, and the new
        /// part 1 row and ds09 are looked up by it. It is a field, so it keeps its value between
        /// clicks.
        /// </summary>
        int auditid09;
        /// <summary>
        /// Audit number of the header being copied from. Every source select appends it to the SQL
        /// text, so a value of 57 makes the filter read where auditid=57.
        /// </summary>
        int auditidFrom09;

        /// <summary>
        /// Pointer position at the last left-button press, in the coordinates of the control that
        /// raised the event. MouseMove measures drag offsets from it.
        /// </summary>
        Point PanelMouseDownLocation;


        /// <summary>
        /// Builds the controls and hooks up their events in InitializeComponent. The field
        /// initializers above run first, so Con and Fun already exist here, but Con is not opened
        /// until a copy starts.
        /// </summary>
        public frmAuditNewCopy13()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills only the year list when the form opens. The dealer list stays empty until a year
        /// is picked, because FillCustomer needs the selected year to build its filter.
        /// </summary>
        private void frmAuditNewCopy13_Load(object sender, EventArgs e)
        {
            fillYear();
           
        }

        /// <summary>
        /// Loads YearIDFrom from YearMaster, showing YearFromTo and keeping YearID as the value.
        /// That YearID comes back through Selected_values and filters every header query in
        /// btnCopy_Click.
        /// </summary>
        private void fillYear()
        {
            // Only years with YearID 4 or more are offered, newest first.
            Fun.FillCombo1(YearIDFrom, "YearMaster", "YearFromTo", "YearID", "where YearID>=4", "order by YearID desc");
        }
        private void FillCustomer()
        {
            // The dealers are those with a header for the chosen year. The year value is put
            // directly into the filter text.
            Fun.FillCombo1(CustomerCode, "Audit13new", "name", "CustomerCode", "where yearid='" + YearIDFrom.Selected_values.ToString() + "'", "order by name");
       
        }
        /// <summary>
        /// Closes the form. Nothing is written unless Copy was clicked, and a finished copy is not
        /// undone by closing.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Runs when the year selection changes. The -1 check skips refilling when no year is
        /// selected, so FillCustomer is called only with a year whose value can go into its filter.
        /// </summary>
        private void YearIDFrom_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (YearIDFrom.Selected_Indexs != -1)
            {
                FillCustomer();

            }
        }
        /// <summary>
        /// Does the whole copy on one click, and the order of its steps matters. The header is
        /// inserted first so its new number can be read back. Part 1 is inserted before ds09 reads
        /// the new part 1 row. Every later table uses auditid09 and auditidFrom09 as set here. An
        /// exception at any step jumps to the catch block, and no later step runs.
        /// </summary>
        private void btnCopy_Click(object sender, EventArgs e)
        {

            // Shows the wait cursor for the long run of queries. It is put back to the default
            // after the try/catch.
            Cursor.Current = Cursors.WaitCursor;
            // Holds the SQL text of each step in turn. The longer selects are built up over many
            // lines by appending to it.
            string strSelect = "";

            // Both combos start at index -1. These checks stop the copy until a year and then a
            // dealer are chosen; each shows its message and leaves before any database work.
            if (YearIDFrom.Selected_Indexs == -1)
            {
                System.Windows.Forms.MessageBox.Show("Please Select From Year", "RenbeVan MAVT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            if (CustomerCode.Selected_Indexs == -1)
            {
                System.Windows.Forms.MessageBox.Show("Please Select From Dealer", "RenbeVan MAVT Computation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }
            try
            {
                // Opening only when closed lets a repeat click run on the connection already left
                // open by an earlier one. Every command below uses this connection and expects it
                // to be open.
                if (Con.State == ConnectionState.Closed) Con.Open();
                // Counts the headers for the chosen dealer and year. Both values go in as
                // parameters, and the result is read as row 0, column 0 of the filled table.
                strSelect = "select count(*) from Audit13new where customercode=@customercode and yearid=@yearid";

                cmd = new SqlCommand(strSelect, Con);
                // Selected_values is turned to a string for each parameter, so AddWithValue sends
                // both values to SQL Server as text.
                cmd.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values.ToString());
                cmd.Parameters.AddWithValue("@yearid", YearIDFrom.Selected_values.ToString());
                ds = new DataSet();
                ds.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(ds, "Audit13new");
                // The dealers listed are those with a header for the year (the old audit), so the
                // copy stops only when a second header, an earlier copy, already exists.
                if (Convert.ToInt32(ds.Tables[0].Rows[0][0])>1)
                {
                    // The message names the year by YearIDFrom.Text, the text shown in the combo,
                    // not by its id.
                    MessageBox.Show("Audit report for " + YearIDFrom.Text+ " already exists", "RenbeVan MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return;
                }
                // A worked case for the check above. A first click finds a count of 1 and goes on.
                // The header inserted below keeps the same yearid and customercode and raises the
                // count to 2. Any later click for that pair then stops at the check.
                strSelect = "SELECT yearid, customercode, name, tinvat, tincst, address, fromdate, todate, caname, cafirmname, challantype, juridiction, mixchallantype, importrem FROM dbo.Audit13new";

                // auditid is not in this column list, so CopyRS carries no audit number into the
                // new header. The number the header gets is read back after the insert.
                strSelect = strSelect + " where customercode=@customercode and yearid=@yearid";
                cmd = new SqlCommand(strSelect, Con);
                cmd.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values.ToString());
                cmd.Parameters.AddWithValue("@yearid", YearIDFrom.Selected_values.ToString());
                rsfrom = new DataSet();
                rsfrom.Clear();
                da = new SqlDataAdapter(cmd);
                // Given the check above, this holds at most one header row, the one that CopyRS
                // moves into the target.
                da.Fill(rsfrom);



                strSelect = "SELECT yearid, customercode, name, tinvat, tincst, address, fromdate, todate, caname, cafirmname, challantype, juridiction, mixchallantype, importrem FROM dbo.Audit13new";
                // The condition 1=2 returns no rows but gives an empty table with the target
                // schema. CopyRS fills that table, and the command builder then turns the rows
                // into INSERTs.
                strSelect = strSelect + " where 1=2";
                cmd = new SqlCommand(strSelect, Con);
                rsto = new DataSet();
                rsto.Clear();
                da = new SqlDataAdapter(cmd);
                // The target select names one table and the same columns as the source. CopyRS and
                // the command builder below both rely on this.
                da.Fill(rsto, "Audit13new");


                // The copied rows are added as new rows, so Update sends them as inserts rather
                // than updates.
                Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                // The builder is created on the adapter that just filled rsto. The INSERT it
                // derives therefore targets Audit13new with the columns listed above.
                bld = new SqlCommandBuilder(da);
                // After this insert the dealer has two headers for the year, the old one and the
                // copy, and the next two queries read both.
                da.Update(rsto.Tables[0]);

              
                // This re-reads the header just inserted by the adapter to learn the number the
                // database assigned to it.
                strSelect = "select auditid from Audit13new where customercode=@customercode and yearid=@yearid";
                cmd = new SqlCommand(strSelect, Con);
                cmd.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values.ToString());
                cmd.Parameters.AddWithValue("@yearid", YearIDFrom.Selected_values.ToString());
                rstmp = new DataSet();
                rstmp.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rstmp);
                if (rstmp.Tables[0].Rows.Count > 0)
                {
                    // auditid09 is the number that every copied table below is keyed to. It stays
                    // at its previous value if no header row is found.
                    auditid09=Convert.ToInt32(rstmp.Tables[0].Rows[rstmp.Tables[0].Rows.Count - 1]["auditid"]);
                }

                // The same query runs again. Here the first returned row is taken as the source
                // audit, while the block above took the last row as the new audit.
                strSelect = "select auditid from Audit13new where customercode=@customercode and yearid=@yearid";
                cmd = new SqlCommand(strSelect, Con);
                cmd.Parameters.AddWithValue("@customercode", CustomerCode.Selected_values.ToString());
                cmd.Parameters.AddWithValue("@yearid", YearIDFrom.Selected_values.ToString());
                rstmp = new DataSet();
                rstmp.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rstmp);
                if (rstmp.Tables[0].Rows.Count > 0)
                {
                    // auditidFrom09 selects the source rows in every old table read below, and it
                    // is built into the SQL text as a number.
                    auditidFrom09 = Convert.ToInt32(rstmp.Tables[0].Rows[0]["auditid"]);
                }



              
                //part1
                strSelect = "SELECT auditid,part1_1a_todatefy,part1_1a_todatefy1,part1_1a_todatefy2,part_1b,part1_1b_todatefy3,part1_1b_todatefy4,part1_1c_todatefy5,part1_1c_todatefy6,part1_2a_2,part1_2a_3,part1_2a_3_d,";
                // The source part 1 row is read from part1new13 by the old number. The list names
                // every column to carry over and leaves out part1id, so the copy does not take the
                // old row's key.
                strSelect = strSelect + " part1_2a_5_ai,part1_2a_5_aii,part1_2a_5_b,part1_1_5_bi,part1_1_5_bii,part1_2b_a,part1_2b_a_r,part1_2b_b,part1_2b_b_r,part1_2b_c,part1_2b_c_r,part1_2b_d,part1_2b_d_r,part1_2b_e,";
                strSelect = strSelect + " part1_2b_e_r,part1_2b_f,part1_2b_f_r,part1_2b_g,part1_2b_g_r,part1_2b_h,part1_2b_h_r,part1_2b_i,part1_2b_i_r,part1_2b_j,part1_2b_j_r,part1_2b_k,part1_2b_k_r,part1_2b_l,part1_2b_l_r,";
                strSelect = strSelect + " part1_2b_m,part1_2b_m_r,part1_2b_n,part1_2b_n_r,part1_2b_oi,part1_2b_oi_r,part1_2b_oii,part1_2b_oii_r,part1_2b_p,part1_2b_p_r,part1_sch1,part1_sch2,part1_sch3,part1_sch4,part1_sch5,";
                strSelect = strSelect + " part1_sch6,part1_tb2_i_r,part1_tb2_i_a,part1_tb2_ii_r,part1_tb2_ii_a,part1_tb2_ii_diff,part1_tb2_iii_r,part1_tb2_iii_a,part1_tb2_iii_diff,part1_tb2_iv_r,part1_tb2_iv_a,part1_tb2_iv_diff,part1_tb2_v_r,";
                strSelect = strSelect + " part1_tb2_v_a,part1_tb2_v_diff,part1_tb2_vi_a_r,part1_tb2_vi_a_a,part1_tb2_vi_a_diff,part1_tb2_vi_b_r,part1_tb2_vi_b_a,part1_tb2_vi_b_diff,part1_tb2_vi_c_r,part1_tb2_vi_c_a,";
                strSelect = strSelect + " part1_tb2_vi_c_diff,part1_tb2_vi_d1_r,part1_tb2_vi_d1_a,part1_tb2_vi_d1_diff,part1_tb2_vi_d2_r,part1_tb2_vi_d2_a,part1_tb2_vi_d2_diff,part1_tb2_vi_d3_r,part1_tb2_vi_d3_a,part1_tb2_vi_d3_diff,";
                strSelect = strSelect + " part1_tb2_vi_d_4,part1_tb2_vi_d4_r,part1_tb2_vi_d4_a,part1_tb2_vi_d4_diff,part1_tb2_vii_r,part1_tb2_vii_a,part1_tb2_vii_diff,part1_tb2_viii_1_r,part1_tb2_viii_1_a,part1_tb2_viii_1_diff,";
                strSelect = strSelect + " part1_tb2_viii_2_r,part1_tb2_viii_2_a,part1_tb2_viii_2_diff,part1_tb2_viii_3_r,part1_tb2_viii_3_a,part1_tb2_viii_3_diff,part1_tb2_viii_4,part1_tb2_viii_4_r,part1_tb2_viii_4_a,part1_tb2_viii_4_diff,";
                strSelect = strSelect + " part1_tb2_ix_r,part1_tb2_ix_a,part1_tb2_ix_diff,part1_tb2_x_r,part1_tb2_x_a,part1_tb2_x_diff,part1_tb2_xi_r,part1_tb2_xi_a,part1_tb2_xi_diff,part1_tb2_xii_r,part1_tb2_xii_a,part1_tb2_xii_diff,";
                strSelect = strSelect + " part1_tb2_xii_b_r,part1_tb2_xii_b_a,part1_tb2_xii_b_diff,part1_tb2_xii_i_r,part1_tb2_xii_i_a,part1_tb2_xii_i_diff,part1_tb2_xii_ii_r,part1_tb2_xii_ii_a,part1_tb2_xii_ii_diff,part1_tb2_xiii_r,part1_tb2_xiii_a,";
                strSelect = strSelect + " part1_tb2_xiii_diff,part1_tb2_xiv_r,part1_tb2_xiv_a,part1_tb2_xiv_diff,part1_tb3_i_r,part1_tb3_i_a,part1_tb3_i_diff,part1_tb3_ii_r,part1_tb3_ii_a,part1_tb3_ii_diff,part1_tb3_iii_r,part1_tb3_iii_a,";
                strSelect = strSelect + " part1_tb3_iii_diff,part1_tb3_iv_r,part1_tb3_iv_a,part1_tb3_iv_diff,part1_tb3_v_a_r,part1_tb3_v_a_a,part1_tb3_v_a_diff,part1_tb3_v_b_r,part1_tb3_v_b_a,part1_tb3_v_b_diff,part1_tb3_v_c_r,";
                strSelect = strSelect + " part1_tb3_v_c_a,part1_tb3_v_c_diff,part1_tb3_vi_1_r,part1_tb3_vi_1_a,part1_tb3_vi_1_diff,part1_tb3_vi_2_r,part1_tb3_vi_2_a,part1_tb3_vi_2_diff,part1_tb3_vi_3_r,part1_tb3_vi_3_a,";
                strSelect = strSelect + " part1_tb3_vi_3_diff,part1_tb3_vi_4,part1_tb3_vi_4_r,part1_tb3_vi_4_a,part1_tb3_vi_4_diff,part1_tb3_vii_r,part1_tb3_vii_a,part1_tb3_vii_diff,part1_tb3_viii_a_r,part1_tb3_viii_a_a,";
                strSelect = strSelect + " part1_tb3_viii_a_diff,part1_tb3_viii_b_r,part1_tb3_viii_b_a,part1_tb3_viii_b_diff,part1_tb3_ix_r,part1_tb3_ix_a,part1_tb3_ix_diff,part1_tb3_x_r,part1_tb3_x_a,part1_tb3_x_diff,part1_tb3_xi_r,";
                strSelect = strSelect + " part1_tb3_xi_a,part1_tb3_xi_diff,TotalCeilingBST_r,TotalCeilingBST_a,TotalCeilingBST_diff,TotalCeilingCST_r,TotalCeilingCST_a,TotalCeilingCST_diff,TotalCeilingAmount_r,TotalCeilingAmount_a,";
                strSelect = strSelect + " TotalCeilingAmount_diff,part1_tb5_1_v,part1_tb5_1_c,part1_tb5_2_v,part1_tb5_2_c,part1_tb5_3_v,part1_tb5_3_c,part1_tb5_4_v,part1_tb5_4_c,part1_tb5_5_v,part1_tb5_5_c,part1_tb5_6_v,";
                strSelect = strSelect + " part1_tb5_6_c,part1_tb5_7_v,part1_tb5_7_c,part1_tb5_8a,part1_tb5_8_a_v,part1_tb5_8_a_c,part1_tb5_8b,part1_tb5_8_b_v,part1_tb5_8_b_c,part1_tb5_9_v,part1_tb5_9_c,part1_tb5_10_v,";
                strSelect = strSelect + " part1_tb5_10_c,part1_tb5_11_v,part1_tb5_11_c,part1_5a,part1_5b,part1_5c,part1_6_i_v,part1_6_i_c,part1_6_ii_v,part1_6_ii_c,part1_6_iii_v,part1_6_iii_c,part1_6_iv_v,part1_6_iv_c,part1_6_v_v,";
                strSelect = strSelect + " part1_6_v_c,part1_6_vi_v,part1_6_vi_c,part1_6_vii_v,part1_6_vii_c,part1_6_viii_v,part1_6_viii_c,part1_chAcc,part1_partnername,part1_memberno,part1_partneradd,part1_1,part1_2,part1_5,part1_6,";
                strSelect = strSelect + " part1_7,part1_17,part1_18,part1_3,part1_8,part1_9,part1_1a,part1_1b,part1_1c,purchase,cafirmname1,CAEmail,chart_phone,trans_yes,trans_no,transID,transDate,signdate,part1_5_has,part1_annA,";
                strSelect = strSelect + " part1_annB,part1_annC,part1_annD,part1_annE,part1_annF,part1_annG,part1_annH,part1_annI,part1_annJ1,part1_annJ2,part1_annJ5,part1_annJ6,part1_annK,part1_tb2_xv_r,part1_tb2_xv_a,";
                strSelect = strSelect + " part1_tb2_xv_diff,part1_5d,part1_5e,part1_2a_1,RegNo From dbo.part1new13 where auditid=" + auditidFrom09;
                // The number is appended as text, and every source select below is built the same
                // way.
                cmd = new SqlCommand(strSelect, Con);
                rsfrom = new DataSet();
                rsfrom.Clear();
                da = new SqlDataAdapter(cmd);
                // Unlike the schedules, part 1 has no row-count check. The Rows[0] accesses below
                // rely on the old audit having a part 1 row; without one they throw, and the copy
                // ends in the catch block.
                da.Fill(rsfrom);

                // The target side repeats the source column list exactly and reads the same
                // part1new13 table, with 1=2 so that only its schema comes back.
                strSelect = "SELECT auditid,part1_1a_todatefy,part1_1a_todatefy1,part1_1a_todatefy2,part_1b,part1_1b_todatefy3,part1_1b_todatefy4,part1_1c_todatefy5,part1_1c_todatefy6,part1_2a_2,part1_2a_3,part1_2a_3_d,";
                strSelect = strSelect + " part1_2a_5_ai,part1_2a_5_aii,part1_2a_5_b,part1_1_5_bi,part1_1_5_bii,part1_2b_a,part1_2b_a_r,part1_2b_b,part1_2b_b_r,part1_2b_c,part1_2b_c_r,part1_2b_d,part1_2b_d_r,part1_2b_e,";
                strSelect = strSelect + " part1_2b_e_r,part1_2b_f,part1_2b_f_r,part1_2b_g,part1_2b_g_r,part1_2b_h,part1_2b_h_r,part1_2b_i,part1_2b_i_r,part1_2b_j,part1_2b_j_r,part1_2b_k,part1_2b_k_r,part1_2b_l,part1_2b_l_r,";
                strSelect = strSelect + " part1_2b_m,part1_2b_m_r,part1_2b_n,part1_2b_n_r,part1_2b_oi,part1_2b_oi_r,part1_2b_oii,part1_2b_oii_r,part1_2b_p,part1_2b_p_r,part1_sch1,part1_sch2,part1_sch3,part1_sch4,part1_sch5,";
                strSelect = strSelect + " part1_sch6,part1_tb2_i_r,part1_tb2_i_a,part1_tb2_ii_r,part1_tb2_ii_a,part1_tb2_ii_diff,part1_tb2_iii_r,part1_tb2_iii_a,part1_tb2_iii_diff,part1_tb2_iv_r,part1_tb2_iv_a,part1_tb2_iv_diff,part1_tb2_v_r,";
                strSelect = strSelect + " part1_tb2_v_a,part1_tb2_v_diff,part1_tb2_vi_a_r,part1_tb2_vi_a_a,part1_tb2_vi_a_diff,part1_tb2_vi_b_r,part1_tb2_vi_b_a,part1_tb2_vi_b_diff,part1_tb2_vi_c_r,part1_tb2_vi_c_a,";
                strSelect = strSelect + " part1_tb2_vi_c_diff,part1_tb2_vi_d1_r,part1_tb2_vi_d1_a,part1_tb2_vi_d1_diff,part1_tb2_vi_d2_r,part1_tb2_vi_d2_a,part1_tb2_vi_d2_diff,part1_tb2_vi_d3_r,part1_tb2_vi_d3_a,part1_tb2_vi_d3_diff,";
                strSelect = strSelect + " part1_tb2_vi_d_4,part1_tb2_vi_d4_r,part1_tb2_vi_d4_a,part1_tb2_vi_d4_diff,part1_tb2_vii_r,part1_tb2_vii_a,part1_tb2_vii_diff,part1_tb2_viii_1_r,part1_tb2_viii_1_a,part1_tb2_viii_1_diff,";
                strSelect = strSelect + " part1_tb2_viii_2_r,part1_tb2_viii_2_a,part1_tb2_viii_2_diff,part1_tb2_viii_3_r,part1_tb2_viii_3_a,part1_tb2_viii_3_diff,part1_tb2_viii_4,part1_tb2_viii_4_r,part1_tb2_viii_4_a,part1_tb2_viii_4_diff,";
                strSelect = strSelect + " part1_tb2_ix_r,part1_tb2_ix_a,part1_tb2_ix_diff,part1_tb2_x_r,part1_tb2_x_a,part1_tb2_x_diff,part1_tb2_xi_r,part1_tb2_xi_a,part1_tb2_xi_diff,part1_tb2_xii_r,part1_tb2_xii_a,part1_tb2_xii_diff,";
                strSelect = strSelect + " part1_tb2_xii_b_r,part1_tb2_xii_b_a,part1_tb2_xii_b_diff,part1_tb2_xii_i_r,part1_tb2_xii_i_a,part1_tb2_xii_i_diff,part1_tb2_xii_ii_r,part1_tb2_xii_ii_a,part1_tb2_xii_ii_diff,part1_tb2_xiii_r,part1_tb2_xiii_a,";
                strSelect = strSelect + " part1_tb2_xiii_diff,part1_tb2_xiv_r,part1_tb2_xiv_a,part1_tb2_xiv_diff,part1_tb3_i_r,part1_tb3_i_a,part1_tb3_i_diff,part1_tb3_ii_r,part1_tb3_ii_a,part1_tb3_ii_diff,part1_tb3_iii_r,part1_tb3_iii_a,";
                strSelect = strSelect + " part1_tb3_iii_diff,part1_tb3_iv_r,part1_tb3_iv_a,part1_tb3_iv_diff,part1_tb3_v_a_r,part1_tb3_v_a_a,part1_tb3_v_a_diff,part1_tb3_v_b_r,part1_tb3_v_b_a,part1_tb3_v_b_diff,part1_tb3_v_c_r,";
                strSelect = strSelect + " part1_tb3_v_c_a,part1_tb3_v_c_diff,part1_tb3_vi_1_r,part1_tb3_vi_1_a,part1_tb3_vi_1_diff,part1_tb3_vi_2_r,part1_tb3_vi_2_a,part1_tb3_vi_2_diff,part1_tb3_vi_3_r,part1_tb3_vi_3_a,";
                strSelect = strSelect + " part1_tb3_vi_3_diff,part1_tb3_vi_4,part1_tb3_vi_4_r,part1_tb3_vi_4_a,part1_tb3_vi_4_diff,part1_tb3_vii_r,part1_tb3_vii_a,part1_tb3_vii_diff,part1_tb3_viii_a_r,part1_tb3_viii_a_a,";
                strSelect = strSelect + " part1_tb3_viii_a_diff,part1_tb3_viii_b_r,part1_tb3_viii_b_a,part1_tb3_viii_b_diff,part1_tb3_ix_r,part1_tb3_ix_a,part1_tb3_ix_diff,part1_tb3_x_r,part1_tb3_x_a,part1_tb3_x_diff,part1_tb3_xi_r,";
                strSelect = strSelect + " part1_tb3_xi_a,part1_tb3_xi_diff,TotalCeilingBST_r,TotalCeilingBST_a,TotalCeilingBST_diff,TotalCeilingCST_r,TotalCeilingCST_a,TotalCeilingCST_diff,TotalCeilingAmount_r,TotalCeilingAmount_a,";
                strSelect = strSelect + " TotalCeilingAmount_diff,part1_tb5_1_v,part1_tb5_1_c,part1_tb5_2_v,part1_tb5_2_c,part1_tb5_3_v,part1_tb5_3_c,part1_tb5_4_v,part1_tb5_4_c,part1_tb5_5_v,part1_tb5_5_c,part1_tb5_6_v,";
                strSelect = strSelect + " part1_tb5_6_c,part1_tb5_7_v,part1_tb5_7_c,part1_tb5_8a,part1_tb5_8_a_v,part1_tb5_8_a_c,part1_tb5_8b,part1_tb5_8_b_v,part1_tb5_8_b_c,part1_tb5_9_v,part1_tb5_9_c,part1_tb5_10_v,";
                strSelect = strSelect + " part1_tb5_10_c,part1_tb5_11_v,part1_tb5_11_c,part1_5a,part1_5b,part1_5c,part1_6_i_v,part1_6_i_c,part1_6_ii_v,part1_6_ii_c,part1_6_iii_v,part1_6_iii_c,part1_6_iv_v,part1_6_iv_c,part1_6_v_v,";
                strSelect = strSelect + " part1_6_v_c,part1_6_vi_v,part1_6_vi_c,part1_6_vii_v,part1_6_vii_c,part1_6_viii_v,part1_6_viii_c,part1_chAcc,part1_partnername,part1_memberno,part1_partneradd,part1_1,part1_2,part1_5,part1_6,";
                strSelect = strSelect + " part1_7,part1_17,part1_18,part1_3,part1_8,part1_9,part1_1a,part1_1b,part1_1c,purchase,cafirmname1,CAEmail,chart_phone,trans_yes,trans_no,transID,transDate,signdate,part1_5_has,part1_annA,";
                strSelect = strSelect + " part1_annB,part1_annC,part1_annD,part1_annE,part1_annF,part1_annG,part1_annH,part1_annI,part1_annJ1,part1_annJ2,part1_annJ5,part1_annJ6,part1_annK,part1_tb2_xv_r,part1_tb2_xv_a,";
                strSelect = strSelect + " part1_tb2_xv_diff,part1_5d,part1_5e,part1_2a_1,RegNo From dbo.part1new13 where 1=2";
                cmd = new SqlCommand(strSelect, Con);
                rsto = new DataSet();
                rsto.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rsto);

                Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                // The part 1 row keeps every source value except the audit number, which is
                // switched to the new header's.
                rsto.Tables[0].Rows[0]["auditid"] = auditid09;
                bld = new SqlCommandBuilder(da);
                // Inserts the part 1 row for the new audit. The queries below look this row up by
                // auditid09.
                da.Update(rsto.Tables[0]);

                // A second pass over part 1. The source row's option and wording fields are read
                // back here and the new row is loaded next, so defaults can be filled in where the
                // source had none.
                strSelect = "select part1_1a, part1_1b, part1_1c, part1_1, part1_3, part1_6, part1_7, cafirmname1, part1_partneradd, CAEmail, part1_memberno, chart_phone";
                strSelect = strSelect + " from part1new13 where auditid=" + auditidFrom09;
                cmd = new SqlCommand(strSelect, Con);
                rstmp = new DataSet();
                rstmp.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rstmp);

                // part1id is selected so the command builder has a key for updating the row just
                // inserted.
                strSelect = "select part1id, signdate, part1_1a, part1_1b, part1_1c, part1_1, part1_3, part1_6, part1_7, cafirmname1, part1_partneradd, CAEmail, part1_memberno, chart_phone";
                strSelect = strSelect + " from part1new13 where auditid=" + auditid09;
                cmd = new SqlCommand(strSelect, Con);
                rsto = new DataSet();
                rsto.Clear();
                da = new SqlDataAdapter(cmd);
                // rsto now holds the new part 1 row. Its values already came from the source, so
                // it is changed in memory and saved with an update, not inserted again.
                da.Fill(rsto);

                // When none of the three part 1 options is set in the source, option 1a is set to
                // 1 so the new report has a choice selected.
                if (rstmp.Tables[0].Rows[0]["part1_1a"] == null && rstmp.Tables[0].Rows[0]["part1_1b"] == null && rstmp.Tables[0].Rows[0]["part1_1c"] == null)
                {
                    rsto.Tables[0].Rows[0]["part1_1a"] = 1;
                }
                // When the source has no part1_1 text, default wording for a single signer is
                // filled into the four related fields.
                if(rstmp.Tables[0].Rows[0]["part1_1"] == null)
                {
                    rsto.Tables[0].Rows[0]["part1_1"] = "me";
                    rsto.Tables[0].Rows[0]["part1_3"] = "me";
                    rsto.Tables[0].Rows[0]["part1_6"] = "I";
                    rsto.Tables[0].Rows[0]["part1_7"] = "my";
                }
                if (rstmp.Tables[0].Rows[0]["cafirmname1"]==null || rstmp.Tables[0].Rows[0]["cafirmname1"]==""  ) rsto.Tables[0].Rows[0]["cafirmname1"] = "";
                if (rstmp.Tables[0].Rows[0]["part1_partneradd"]==null || rstmp.Tables[0].Rows[0]["part1_partneradd"]=="") rsto.Tables[0].Rows[0]["part1_partneradd"] = "";
                if (rstmp.Tables[0].Rows[0]["CAEmail"] == null || rstmp.Tables[0].Rows[0]["CAEmail"] == "") rsto.Tables[0].Rows[0]["CAEmail"] = "";
                if (rstmp.Tables[0].Rows[0]["part1_memberno"] == null || rstmp.Tables[0].Rows[0]["part1_memberno"] == "") rsto.Tables[0].Rows[0]["part1_memberno"] = "";
                if (rstmp.Tables[0].Rows[0]["chart_phone"] == null || rstmp.Tables[0].Rows[0]["chart_phone"] == "") rsto.Tables[0].Rows[0]["chart_phone"] = "";

                // The signing date is reset to today, as dd/MM/yyyy text, rather than copied from
                // the old report.
                rsto.Tables[0].Rows[0]["signdate"] = DateTime.Now.ToString("dd/MM/yyyy");
 

                bld = new SqlCommandBuilder(da);
                // The UpdateCommand is taken explicitly because this adapter changes existing rows
                // instead of inserting them. Its select must include part1id so the builder can
                // key the update.
                da.UpdateCommand = bld.GetUpdateCommand();
                // signdate is assigned above on every run. The first row is therefore always
                // Modified, and Update sends an UPDATE for it through the command set just above.
                da.Update(rsto.Tables[0]);




                //part2
                strSelect = "SELECT auditid, panno, part2_1b_2, ptrno, ptrdate, part2_1c_2a, part2_1c_2a_d, part2_1c_2b, part2_1c_2b_d, pteno, ptedate, part2_1c_5, part2_1c_6,";
                strSelect = strSelect + " part2_1c_7a, part2_1c_7a_d, part2_1c_7b, part2_1c_7b_d, part2_1c_8, part2_1c_9, eligibilitycertno, ecno, part2_1c_12, part2_1c_13, part2_1c_14,";
                strSelect = strSelect + " part2_2a, part2_2b, part2_2c_1, part2_2c_2, part2_2c_3, part2_2c_4, part2_2c_5, part2_2d, part2_2ei, part2_2eii, part2_2fi, part2_2fii, part2_2fiii,";
                strSelect = strSelect + " part2_2fiv, part2_2fv, manufacturer, restaurant, reseller, wholesaler, retailer, bakery, importer, liquor, works_contractor, psi_unit, job_worker,";
                strSelect = strSelect + " franchisee_agent, mandapdecorator, motor_vehicle, secHndMotorVeh, otherG, OtherG_d, part2_2i, part2_3_1, part2_3_2, part2_3_3, part2_3_4,";
                strSelect = strSelect + " part2_3_5, part2_3_6, part2_3_1d, part2_3_2d, part2_3_3d, part2_3_4d, part2_3_5d, part2_3_6d, part2_3_1to, part2_3_2to, part2_3_3to, part2_3_4to,";
                strSelect = strSelect + " part2_3_5to, part2_3_6to, part2_3_1r, part2_3_2r, part2_3_3r, part2_3_4r, part2_3_5r, part2_3_6r, part2_3_1t, part2_3_2t, part2_3_3t, part2_3_4t,";
                strSelect = strSelect + " part2_3_5t , part2_3_6t, Constitution, auditee_email, auditee_phone, part2_2c_s1, part2_2c_s2, part2_2c_s3, part2_2c_s4, part2_2c_s5";
                strSelect = strSelect + " From dbo.part2new where auditid=" + auditidFrom09;
                // Part 2 is read from part2new and written to part2new13 with the same column
                // list. Like part 1 it has no row-count check, so the re-key at Rows[0] needs a
                // part 2 row in the old audit.
                cmd = new SqlCommand(strSelect, Con);
                rsfrom = new DataSet();
                rsfrom.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rsfrom);

                strSelect = "SELECT auditid, panno, part2_1b_2, ptrno, ptrdate, part2_1c_2a, part2_1c_2a_d, part2_1c_2b, part2_1c_2b_d, pteno, ptedate, part2_1c_5, part2_1c_6,";
                strSelect = strSelect + " part2_1c_7a, part2_1c_7a_d, part2_1c_7b, part2_1c_7b_d, part2_1c_8, part2_1c_9, eligibilitycertno, ecno, part2_1c_12, part2_1c_13, part2_1c_14,";
                strSelect = strSelect + " part2_2a, part2_2b, part2_2c_1, part2_2c_2, part2_2c_3, part2_2c_4, part2_2c_5, part2_2d, part2_2ei, part2_2eii, part2_2fi, part2_2fii, part2_2fiii,";
                strSelect = strSelect + " part2_2fiv, part2_2fv, manufacturer, restaurant, reseller, wholesaler, retailer, bakery, importer, liquor, works_contractor, psi_unit, job_worker,";
                strSelect = strSelect + " franchisee_agent, mandapdecorator, motor_vehicle, secHndMotorVeh, otherG, OtherG_d, part2_2i, part2_3_1, part2_3_2, part2_3_3, part2_3_4,";
                strSelect = strSelect + " part2_3_5, part2_3_6, part2_3_1d, part2_3_2d, part2_3_3d, part2_3_4d, part2_3_5d, part2_3_6d, part2_3_1to, part2_3_2to, part2_3_3to, part2_3_4to,";
                strSelect = strSelect + " part2_3_5to, part2_3_6to, part2_3_1r, part2_3_2r, part2_3_3r, part2_3_4r, part2_3_5r, part2_3_6r, part2_3_1t, part2_3_2t, part2_3_3t, part2_3_4t,";
                strSelect = strSelect + " part2_3_5t , part2_3_6t, Constitution, auditee_email, auditee_phone, part2_2c_s1, part2_2c_s2, part2_2c_s3, part2_2c_s4, part2_2c_s5";
                strSelect = strSelect + " from part2new13 where 1=2";
                cmd = new SqlCommand(strSelect, Con);
                rsto = new DataSet();
                rsto.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rsto);
                Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                rsto.Tables[0].Rows[0]["auditid"] = auditid09;
                bld = new SqlCommandBuilder(da);
                // Inserts the part 2 row under the new audit number.
                da.Update(rsto.Tables[0]);

                //schedule1
                strSelect = "SELECT auditid, GTOBooks_1a_r, GTOBooks_1a_a, sch1_1b_r, sch1_1b_a, sch1_1c_r, sch1_1c_a, VATGR_1d_r, VATGR_1d_a, sch1_1e_r, sch1_1e_a,";
                strSelect = strSelect + " salesBT_1f_r, salesBT_1f_a, salesus81_1g_r, salesus81_1g_a, salesus5_1h_r, salesus5_1h_a, sch1_1i_r, sch1_1i_a,";
                strSelect = strSelect + " labourchargesplusnotliable_1j_r, labourchargesplusnotliable_1j_a, sch1_1l_r, sch1_1l_a, sch1_2a_r, sch1_2a_a, sch1_3a_r, sch1_3a_a, sch1_3b_r,";
                strSelect = strSelect + " sch1_3b_a, sch1_3c_r, sch1_3c_a, sch1_3d_r, sch1_3d_a, sch1_3e_r, sch1_3e_a, sch1_3f_r, sch1_3f_a, sch1_3g_r, sch1_3g_a, sch1_3h_r,";
                strSelect = strSelect + " sch1_3h_a, sch1_3i_r, sch1_3i_a, sch1_3j_r, sch1_3j_a, sch1_3k_r, sch1_3k_a, sch1_3l_r, sch1_3l_a, sch1_3m_r, sch1_3m_a, sch1_3n_r,";
                strSelect = strSelect + " sch1_3n_a, sch1_3o_r, sch1_3o_a, sch1_5a_pr, sch1_5a_tr, sch1_5a_pa, sch1_5a_ta, sch1_5b_1pr, sch1_5b_1tr, sch1_5b_1pa, sch1_5b_1ta,";
                strSelect = strSelect + " sch1_5b_2pr, sch1_5b_2tr, sch1_5b_2pa, sch1_5b_2ta, sch1_5c_pr, sch1_5c_tr, sch1_5c_pa, sch1_5c_ta, sch1_5e_pr, sch1_5e_tr, sch1_5e_pa,";
                strSelect = strSelect + " sch1_5e_ta, sch1_6a_a_r, sch1_6a_a_a, sch1_6a_b_r, sch1_6a_b_a, sch1_6a_c_r, sch1_6a_c_a, sch1_6a_d_r, sch1_6a_d_a, sch1_6a_e_r,";
                strSelect = strSelect + " sch1_6a_e_a, sch1_6a_f_4, sch1_6a_f_1_r, sch1_6a_f_1_a, sch1_6a_f_2_r, sch1_6a_f_2_a, sch1_6a_f_3_r, sch1_6a_f_3_a, sch1_6a_f_4_r,";
                strSelect = strSelect + " sch1_6a_f_4_a, sch1_6a_g_r, sch1_6a_g_a, sch1_6b_a_r, sch1_6b_a_a, sch1_6b_b_r, sch1_6b_b_a, sch1_6b_c_r, sch1_6b_c_a, sch1_6b_d_r,";
                strSelect = strSelect + " sch1_6b_d_a, sch1_6b_e_r, sch1_6b_e_a, sch1_6b_f_r, sch1_6b_f_a, sch1_6b_g_r, sch1_6b_g_a, sch1_6c_a_r, sch1_6c_a_a, sch1_6c_b_r,";
                strSelect = strSelect + " sch1_6c_b_a, sch1_6c_c_r, sch1_6c_c_a, sch1_6c_d_r, sch1_6c_d_a, purchase, purchaseEC_r, purchaseEC_a, salesTransit_r, salesTransit_a,";
                strSelect = strSelect + " salesUS3_r, salesUS3_a, medicineSale_r, medicineSale_a, otherDeduction_r, otherDeduction_a, purchaseLabour_r, purchaseLabour_a,";
                strSelect = strSelect + " purchaseTransit_r, purchaseTransit_a, purchaseUS3_r, purchaseUS3_a, sch1_2Taxable, sch1_2Tax, sch1_2Taxable1, sch1_2Tax1, otherDeduction";
                strSelect = strSelect + " From dbo.scheduleInew13 where auditid=" + auditidFrom09;
                cmd = new SqlCommand(strSelect, Con);
                rsfrom = new DataSet();
                rsfrom.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rsfrom);
                // Each schedule is copied only when the source has a row, so an empty schedule
                // inserts nothing in the new tables.
                if (rsfrom.Tables[0].Rows.Count > 0)
                {
                    strSelect = "SELECT auditid, GTOBooks_1a_r, GTOBooks_1a_a, sch1_1b_r, sch1_1b_a, sch1_1c_r, sch1_1c_a, VATGR_1d_r, VATGR_1d_a, sch1_1e_r, sch1_1e_a,";
                    strSelect = strSelect + " salesBT_1f_r, salesBT_1f_a, salesus81_1g_r, salesus81_1g_a, salesus5_1h_r, salesus5_1h_a, sch1_1i_r, sch1_1i_a,";
                    strSelect = strSelect + " labourchargesplusnotliable_1j_r, labourchargesplusnotliable_1j_a, sch1_1l_r, sch1_1l_a, sch1_2a_r, sch1_2a_a, sch1_3a_r, sch1_3a_a, sch1_3b_r,";
                    strSelect = strSelect + " sch1_3b_a, sch1_3c_r, sch1_3c_a, sch1_3d_r, sch1_3d_a, sch1_3e_r, sch1_3e_a, sch1_3f_r, sch1_3f_a, sch1_3g_r, sch1_3g_a, sch1_3h_r,";
                    strSelect = strSelect + " sch1_3h_a, sch1_3i_r, sch1_3i_a, sch1_3j_r, sch1_3j_a, sch1_3k_r, sch1_3k_a, sch1_3l_r, sch1_3l_a, sch1_3m_r, sch1_3m_a, sch1_3n_r,";
                    strSelect = strSelect + " sch1_3n_a, sch1_3o_r, sch1_3o_a, sch1_5a_pr, sch1_5a_tr, sch1_5a_pa, sch1_5a_ta, sch1_5b_1pr, sch1_5b_1tr, sch1_5b_1pa, sch1_5b_1ta,";
                    strSelect = strSelect + " sch1_5b_2pr, sch1_5b_2tr, sch1_5b_2pa, sch1_5b_2ta, sch1_5c_pr, sch1_5c_tr, sch1_5c_pa, sch1_5c_ta, sch1_5e_pr, sch1_5e_tr, sch1_5e_pa,";
                    strSelect = strSelect + " sch1_5e_ta, sch1_6a_a_r, sch1_6a_a_a, sch1_6a_b_r, sch1_6a_b_a, sch1_6a_c_r, sch1_6a_c_a, sch1_6a_d_r, sch1_6a_d_a, sch1_6a_e_r,";
                    strSelect = strSelect + " sch1_6a_e_a, sch1_6a_f_4, sch1_6a_f_1_r, sch1_6a_f_1_a, sch1_6a_f_2_r, sch1_6a_f_2_a, sch1_6a_f_3_r, sch1_6a_f_3_a, sch1_6a_f_4_r,";
                    strSelect = strSelect + " sch1_6a_f_4_a, sch1_6a_g_r, sch1_6a_g_a, sch1_6b_a_r, sch1_6b_a_a, sch1_6b_b_r, sch1_6b_b_a, sch1_6b_c_r, sch1_6b_c_a, sch1_6b_d_r,";
                    strSelect = strSelect + " sch1_6b_d_a, sch1_6b_e_r, sch1_6b_e_a, sch1_6b_f_r, sch1_6b_f_a, sch1_6b_g_r, sch1_6b_g_a, sch1_6c_a_r, sch1_6c_a_a, sch1_6c_b_r,";
                    strSelect = strSelect + " sch1_6c_b_a, sch1_6c_c_r, sch1_6c_c_a, sch1_6c_d_r, sch1_6c_d_a, purchase, purchaseEC_r, purchaseEC_a, salesTransit_r, salesTransit_a,";
                    strSelect = strSelect + " salesUS3_r, salesUS3_a, medicineSale_r, medicineSale_a, otherDeduction_r, otherDeduction_a, purchaseLabour_r, purchaseLabour_a,";
                    strSelect = strSelect + " purchaseTransit_r, purchaseTransit_a, purchaseUS3_r, purchaseUS3_a, sch1_2Taxable, sch1_2Tax, sch1_2Taxable1, sch1_2Tax1, otherDeduction";
                    strSelect = strSelect + " From scheduleInew13 where 1=2";
                    cmd = new SqlCommand(strSelect, Con);
                    rsto = new DataSet();
                    rsto.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsto);
                    Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                    rsto.Tables[0].Rows[0]["auditid"] = auditid09;
                    bld = new SqlCommandBuilder(da);
                    da.Update(rsto.Tables[0]);
                }

                //schedule2
                strSelect = "SELECT auditid, sch2_1_r, sch2_1_a, sch2_2_r, sch2_2_a, sch2_3_r, sch2_3_a, sch2_4a_r, sch2_4a_a, sch2_4b_r, sch2_4b_a, sch2_4c_r, sch2_4c_a,";
                strSelect = strSelect + " sch2_4d_r, sch2_4d_a, sch2_5a_r, sch2_5a_a, sch2_6a_r, sch2_6a_a, sch2_7a_r, sch2_7a_a, sch2_7b_r, sch2_7b_a, sch2_7c_r, sch2_7c_a,";
                strSelect = strSelect + " sch2_8_r, sch2_8_a, sch2_10a_r, sch2_10a_a, sch2_10b_r, sch2_10b_a, sch2_10c_r, sch2_10c_a, sch2_10d_r, sch2_10d_a, sch2_10e_r,";
                strSelect = strSelect + " sch2_10e_a, sch2_10f_r, sch2_10f_a, sch2_10g_r, sch2_10g_a, sch2_10h_r, sch2_10h_a, sch2_10i_r, sch2_10i_a, sch2_10j_r, sch2_10j_a,";
                strSelect = strSelect + " sch2_10k_r, sch2_10k_a, sch2_10l_r, sch2_10l_a, sch2_10m_r, sch2_10m_a, sch2_10n_r, sch2_10n_a, sch2_10o_r, sch2_10o_a, sch2_12a_pr,";
                strSelect = strSelect + " sch2_12a_tr, sch2_12a_pa, sch2_12a_ta, sch2_12b_1_pr, sch2_12b_1_tr, sch2_12b_1_pa, sch2_12b_1_ta, sch2_12b_2_pr, sch2_12b_2_tr,";
                strSelect = strSelect + " sch2_12b_2_pa, sch2_12b_2_ta, sch2_12c_pr, sch2_12c_tr, sch2_12c_pa, sch2_12c_ta, sch2_12d_pr, sch2_12d_tr, sch2_12d_pa, sch2_12d_ta,";
                strSelect = strSelect + " sch2_13a_a_r, sch2_13a_a_a, sch2_13a_b_r, sch2_13a_b_a, sch2_13a_c_r, sch2_13a_c_a, sch2_13a_d_r, sch2_13a_d_a, sch2_13a_e_r,";
                strSelect = strSelect + " sch2_13a_e_a, sch2_13a_f_r, sch2_13a_f_a, sch2_13a_g_r, sch2_13a_g_a, sch2_13b_a_r, sch2_13b_a_a, sch2_13b_b_r, sch2_13b_b_a,";
                strSelect = strSelect + " sch2_13b_c_r, sch2_13b_c_a, sch2_13b_d_r, sch2_13b_d_a, sch2_13b_e_r, sch2_13b_e_a, sch2_13b_f_r, sch2_13b_f_a, sch2_13b_g_r,";
                strSelect = strSelect + " sch2_13b_g_a , sch2_13c_a_r, sch2_13c_a_a, sch2_13c_b_r, sch2_13c_b_a, sch2_13c_c_r, sch2_13c_c_a, sch2_13c_d_r, sch2_13c_d_a";
                strSelect = strSelect + " From dbo.scheduleIInew where auditid=" + auditidFrom09;
                // Schedule II goes from scheduleIInew to scheduleIInew13. The same column list is
                // used on both sides, so a column added later must be added to both lists.
                cmd = new SqlCommand(strSelect, Con);
                rsfrom = new DataSet();
                rsfrom.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rsfrom);
                if (rsfrom.Tables[0].Rows.Count > 0)
                {
                    strSelect = "SELECT auditid, sch2_1_r, sch2_1_a, sch2_2_r, sch2_2_a, sch2_3_r, sch2_3_a, sch2_4a_r, sch2_4a_a, sch2_4b_r, sch2_4b_a, sch2_4c_r, sch2_4c_a,";
                    strSelect = strSelect + " sch2_4d_r, sch2_4d_a, sch2_5a_r, sch2_5a_a, sch2_6a_r, sch2_6a_a, sch2_7a_r, sch2_7a_a, sch2_7b_r, sch2_7b_a, sch2_7c_r, sch2_7c_a,";
                    strSelect = strSelect + " sch2_8_r, sch2_8_a, sch2_10a_r, sch2_10a_a, sch2_10b_r, sch2_10b_a, sch2_10c_r, sch2_10c_a, sch2_10d_r, sch2_10d_a, sch2_10e_r,";
                    strSelect = strSelect + " sch2_10e_a, sch2_10f_r, sch2_10f_a, sch2_10g_r, sch2_10g_a, sch2_10h_r, sch2_10h_a, sch2_10i_r, sch2_10i_a, sch2_10j_r, sch2_10j_a,";
                    strSelect = strSelect + " sch2_10k_r, sch2_10k_a, sch2_10l_r, sch2_10l_a, sch2_10m_r, sch2_10m_a, sch2_10n_r, sch2_10n_a, sch2_10o_r, sch2_10o_a, sch2_12a_pr,";
                    strSelect = strSelect + " sch2_12a_tr, sch2_12a_pa, sch2_12a_ta, sch2_12b_1_pr, sch2_12b_1_tr, sch2_12b_1_pa, sch2_12b_1_ta, sch2_12b_2_pr, sch2_12b_2_tr,";
                    strSelect = strSelect + " sch2_12b_2_pa, sch2_12b_2_ta, sch2_12c_pr, sch2_12c_tr, sch2_12c_pa, sch2_12c_ta, sch2_12d_pr, sch2_12d_tr, sch2_12d_pa, sch2_12d_ta,";
                    strSelect = strSelect + " sch2_13a_a_r, sch2_13a_a_a, sch2_13a_b_r, sch2_13a_b_a, sch2_13a_c_r, sch2_13a_c_a, sch2_13a_d_r, sch2_13a_d_a, sch2_13a_e_r,";
                    strSelect = strSelect + " sch2_13a_e_a, sch2_13a_f_r, sch2_13a_f_a, sch2_13a_g_r, sch2_13a_g_a, sch2_13b_a_r, sch2_13b_a_a, sch2_13b_b_r, sch2_13b_b_a,";
                    strSelect = strSelect + " sch2_13b_c_r, sch2_13b_c_a, sch2_13b_d_r, sch2_13b_d_a, sch2_13b_e_r, sch2_13b_e_a, sch2_13b_f_r, sch2_13b_f_a, sch2_13b_g_r,";
                    strSelect = strSelect + " sch2_13b_g_a , sch2_13c_a_r, sch2_13c_a_a, sch2_13c_b_r, sch2_13c_b_a, sch2_13c_c_r, sch2_13c_c_a, sch2_13c_d_r, sch2_13c_d_a";
                    strSelect = strSelect + " From scheduleIInew13 where 1=2";
                    cmd = new SqlCommand(strSelect, Con);
                    rsto = new DataSet();
                    rsto.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsto);
                    Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                    rsto.Tables[0].Rows[0]["auditid"] = auditid09;
                    bld = new SqlCommandBuilder(da);
                    da.Update(rsto.Tables[0]);
                }


                //schedule3
                strSelect = "SELECT auditid, sch3_1a_r, sch3_1a_a, sch3_1b_r, sch3_1b_a, sch3_1c_r, sch3_1c_a, sch3_1d_r, sch3_1d_a, sch3_1e_r, sch3_1e_a, sch3_1f_r, sch3_1f_a,";
                strSelect = strSelect + " sch3_1g_r, sch3_1g_a, sch3_1h_r, sch3_1h_a, sch3_1i_r, sch3_1i_a, sch3_1j_r, sch3_1j_a, sch3_1k_r, sch3_1k_a, sch3_1l_r, sch3_1l_a, sch3_1m_r,";
                strSelect = strSelect + " sch3_1m_a, sch3_1n_r, sch3_1n_a, sch3_1o_r, sch3_1o_a, sch3_1p_r, sch3_1p_a, sch3_1q_r, sch3_1q_a, sch3_1r_1_r, sch3_1r_1_a, sch3_1r_2_r,";
                strSelect = strSelect + " sch3_1r_2_a, sch3_1r_3_r, sch3_1r_3_a, sch3_1r_4_r, sch3_1r_4_a, sch3_1s_r, sch3_1s_a, sch3_2a_r, sch3_2a_a, sch3_2ba_r, sch3_2ba_a,";
                strSelect = strSelect + " sch3_2bb_r, sch3_2bb_a, sch3_2bc_r, sch3_2bc_a, sch3_2bd_r, sch3_2bd_a, sch3_2ca_r, sch3_2ca_a, sch3_2da_r, sch3_2da_a, sch3_2ea_r,";
                strSelect = strSelect + " sch3_2ea_a, sch3_2eb_r, sch3_2eb_a, sch3_2ec_r, sch3_2ec_a, sch3_2f_r, sch3_2f_a, sch3_3a_r, sch3_3a_a, sch3_3b_r, sch3_3b_a, sch3_3c_r,";
                strSelect = strSelect + " sch3_3c_a, sch3_3d_r, sch3_3d_a, sch3_3e_r, sch3_3e_a, sch3_4a_r, sch3_4a_a, sch3_4b_r, sch3_4b_a, sch3_4c_r, sch3_4c_a, sch3_5a_r,";
                strSelect = strSelect + " sch3_5a_a, sch3_6a_r, sch3_6a_a, sch3_6b_r, sch3_6b_a, sch3_6c_r, sch3_6c_a, sch3_6d_r, sch3_6d_a, sch3_6e_r, sch3_6e_a, sch3_6f_r,";
                strSelect = strSelect + " sch3_6f_a, sch3_6g_r, sch3_6g_a, sch3_6h_r, sch3_6h_a, sch3_6i_r, sch3_6i_a, sch3_6j_r, sch3_6j_a, sch3_6k_r, sch3_6k_a, sch3_6l_r, sch3_6l_a,";
                strSelect = strSelect + " sch3_6m_r, sch3_6m_a, sch3_6n_1_r, sch3_6n_1_a, sch3_6n_2_r, sch3_6n_2_a, sch3_6n_3_r, sch3_6n_3_a, sch3_6o_r, sch3_6o_a, sch3_8ap_r,";
                strSelect = strSelect + " sch3_8at_r, sch3_8ap_a, sch3_8at_a, sch3_8b1p_r, sch3_8b1t_r, sch3_8b1p_a, sch3_8b1t_a, sch3_8b2p_r, sch3_8b2t_r, sch3_8b2p_a, sch3_8b2t_a,";
                strSelect = strSelect + " sch3_8cp_r, sch3_8ct_r, sch3_8cp_a, sch3_8ct_a, sch3_8dp_r, sch3_8dt_r, sch3_8dp_a, sch3_8dt_a, sch3_9aa_r, sch3_9aa_a, sch3_9ab_r,";
                strSelect = strSelect + " sch3_9ab_a, sch3_9ac_r, sch3_9ac_a, sch3_9ad_r, sch3_9ad_a, sch3_9ae_r, sch3_9ae_a, sch3_9af_r, sch3_9af_a, sch3_9ag_r, sch3_9ag_a,";
                strSelect = strSelect + " sch3_9ah_r, sch3_9ah_a, sch3_9ba_r, sch3_9ba_a, sch3_9bb_r, sch3_9bb_a, sch3_9bc_r, sch3_9bc_a, sch3_9bd_r, sch3_9bd_a, sch3_9be_r,";
                strSelect = strSelect + " sch3_9be_a, sch3_9bf_r, sch3_9bf_a, sch3_9bg_r, sch3_9bg_a, sch3_9ca_r, sch3_9ca_a, sch3_9cb_r, sch3_9cb_a, sch3_9cc_r, sch3_9cc_a,";
                strSelect = strSelect + " sch3_9cd_r, sch3_9cd_a, sch3_1r_4, sch3_6n_4, sch3_6n_4_r, sch3_6n_4_a, sch3_9ag1_r, sch3_9ag1_a, sch3_9ag2_r, sch3_9ag2_a, sch3_9ag2";
                strSelect = strSelect + " From dbo.scheduleIIInew where auditid=" + auditidFrom09;
                // Schedule III goes from scheduleIIInew to scheduleIIInew13 the same way. The two
                // lists must stay identical, column for column.
                cmd = new SqlCommand(strSelect, Con);
                rsfrom = new DataSet();
                rsfrom.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rsfrom);
                if (rsfrom.Tables[0].Rows.Count > 0)
                {
                    strSelect = "SELECT auditid, sch3_1a_r, sch3_1a_a, sch3_1b_r, sch3_1b_a, sch3_1c_r, sch3_1c_a, sch3_1d_r, sch3_1d_a, sch3_1e_r, sch3_1e_a, sch3_1f_r, sch3_1f_a,";
                    strSelect = strSelect + " sch3_1g_r, sch3_1g_a, sch3_1h_r, sch3_1h_a, sch3_1i_r, sch3_1i_a, sch3_1j_r, sch3_1j_a, sch3_1k_r, sch3_1k_a, sch3_1l_r, sch3_1l_a, sch3_1m_r,";
                    strSelect = strSelect + " sch3_1m_a, sch3_1n_r, sch3_1n_a, sch3_1o_r, sch3_1o_a, sch3_1p_r, sch3_1p_a, sch3_1q_r, sch3_1q_a, sch3_1r_1_r, sch3_1r_1_a, sch3_1r_2_r,";
                    strSelect = strSelect + " sch3_1r_2_a, sch3_1r_3_r, sch3_1r_3_a, sch3_1r_4_r, sch3_1r_4_a, sch3_1s_r, sch3_1s_a, sch3_2a_r, sch3_2a_a, sch3_2ba_r, sch3_2ba_a,";
                    strSelect = strSelect + " sch3_2bb_r, sch3_2bb_a, sch3_2bc_r, sch3_2bc_a, sch3_2bd_r, sch3_2bd_a, sch3_2ca_r, sch3_2ca_a, sch3_2da_r, sch3_2da_a, sch3_2ea_r,";
                    strSelect = strSelect + " sch3_2ea_a, sch3_2eb_r, sch3_2eb_a, sch3_2ec_r, sch3_2ec_a, sch3_2f_r, sch3_2f_a, sch3_3a_r, sch3_3a_a, sch3_3b_r, sch3_3b_a, sch3_3c_r,";
                    strSelect = strSelect + " sch3_3c_a, sch3_3d_r, sch3_3d_a, sch3_3e_r, sch3_3e_a, sch3_4a_r, sch3_4a_a, sch3_4b_r, sch3_4b_a, sch3_4c_r, sch3_4c_a, sch3_5a_r,";
                    strSelect = strSelect + " sch3_5a_a, sch3_6a_r, sch3_6a_a, sch3_6b_r, sch3_6b_a, sch3_6c_r, sch3_6c_a, sch3_6d_r, sch3_6d_a, sch3_6e_r, sch3_6e_a, sch3_6f_r,";
                    strSelect = strSelect + " sch3_6f_a, sch3_6g_r, sch3_6g_a, sch3_6h_r, sch3_6h_a, sch3_6i_r, sch3_6i_a, sch3_6j_r, sch3_6j_a, sch3_6k_r, sch3_6k_a, sch3_6l_r, sch3_6l_a,";
                    strSelect = strSelect + " sch3_6m_r, sch3_6m_a, sch3_6n_1_r, sch3_6n_1_a, sch3_6n_2_r, sch3_6n_2_a, sch3_6n_3_r, sch3_6n_3_a, sch3_6o_r, sch3_6o_a, sch3_8ap_r,";
                    strSelect = strSelect + " sch3_8at_r, sch3_8ap_a, sch3_8at_a, sch3_8b1p_r, sch3_8b1t_r, sch3_8b1p_a, sch3_8b1t_a, sch3_8b2p_r, sch3_8b2t_r, sch3_8b2p_a, sch3_8b2t_a,";
                    strSelect = strSelect + " sch3_8cp_r, sch3_8ct_r, sch3_8cp_a, sch3_8ct_a, sch3_8dp_r, sch3_8dt_r, sch3_8dp_a, sch3_8dt_a, sch3_9aa_r, sch3_9aa_a, sch3_9ab_r,";
                    strSelect = strSelect + " sch3_9ab_a, sch3_9ac_r, sch3_9ac_a, sch3_9ad_r, sch3_9ad_a, sch3_9ae_r, sch3_9ae_a, sch3_9af_r, sch3_9af_a, sch3_9ag_r, sch3_9ag_a,";
                    strSelect = strSelect + " sch3_9ah_r, sch3_9ah_a, sch3_9ba_r, sch3_9ba_a, sch3_9bb_r, sch3_9bb_a, sch3_9bc_r, sch3_9bc_a, sch3_9bd_r, sch3_9bd_a, sch3_9be_r,";
                    strSelect = strSelect + " sch3_9be_a, sch3_9bf_r, sch3_9bf_a, sch3_9bg_r, sch3_9bg_a, sch3_9ca_r, sch3_9ca_a, sch3_9cb_r, sch3_9cb_a, sch3_9cc_r, sch3_9cc_a,";
                    strSelect = strSelect + " sch3_9cd_r, sch3_9cd_a, sch3_1r_4, sch3_6n_4, sch3_6n_4_r, sch3_6n_4_a, sch3_9ag1_r, sch3_9ag1_a, sch3_9ag2_r, sch3_9ag2_a, sch3_9ag2";
                    strSelect = strSelect + " From scheduleIIInew13 where 1=2";
                    cmd = new SqlCommand(strSelect, Con);
                    rsto = new DataSet();
                    rsto.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsto);
                    Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                    rsto.Tables[0].Rows[0]["auditid"] = auditid09;
                    bld = new SqlCommandBuilder(da);
                    da.Update(rsto.Tables[0]);
                }


                //schedule4
                strSelect = "SELECT auditid, sch4_ECNo, sch4_COENo, sch4_exemption, sch4_deferment, sch4_newunit, sch4_expansionunit, sch4_4_a_r, sch4_4_a_a, sch4_4_b_r,";
                strSelect = strSelect + " sch4_4_b_a, sch4_4_c_r, sch4_4_c_a, sch4_4_d_r, sch4_4_d_a, sch4_4_e_r, sch4_4_e_a, sch4_4_f_r, sch4_4_f_a, sch4_4_g_r, sch4_4_g_a,";
                strSelect = strSelect + " sch4_4_h_r, sch4_4_h_a, sch4_4_i_r, sch4_4_i_a, sch4_4_j_r, sch4_4_j_a, sch4_4_k_r, sch4_4_k_a, sch4_4_l_r, sch4_4_l_a, sch4_4_m_r,";
                strSelect = strSelect + " sch4_4_m_a, sch4_5a_r, sch4_5a_a, sch4_6_a_r, sch4_6_a_a, sch4_6_b_r, sch4_6_b_a, sch4_6_c_r, sch4_6_c_a, sch4_6_d_r, sch4_6_d_a,";
                strSelect = strSelect + " sch4_6_e_r, sch4_6_e_a, sch4_6_f_r, sch4_6_f_a, sch4_6_g_r, sch4_6_g_a, sch4_6_h_r, sch4_6_h_a, sch4_6_i_r, sch4_6_i_a, sch4_6_j_r,";
                strSelect = strSelect + " sch4_6_j_a, sch4_6_k_r, sch4_6_k_a, sch4_6_l_r, sch4_6_l_a, sch4_6_m_r, sch4_6_m_a, sch4_6n_1_r, sch4_6n_1_a, sch4_6n_2_r, sch4_6n_2_a,";
                strSelect = strSelect + " sch4_6n_3_r, sch4_6n_3_a, sch4_6n_4_r, sch4_6n_4_a, sch4_6_o_r, sch4_6_o_a, sch4_8a_pr, sch4_8a_tr, sch4_8a_pa, sch4_8a_ta, sch4_8b_1_pr,";
                strSelect = strSelect + " sch4_8b_1_tr, sch4_8b_1_pa, sch4_8a_1_ta, sch4_8b_2_pr, sch4_8b_2_tr, sch4_8b_2_pa, sch4_8b_2_ta, sch4_8c_pr, sch4_8c_tr, sch4_8c_pa,";
                strSelect = strSelect + " sch4_8c_ta, sch4_8d_pr, sch4_8d_tr, sch4_8d_pa, sch4_8d_ta, sch4_8e_pr, sch4_8e_tr, sch4_8e_pa, sch4_8e_ta, sch4_8f_pr, sch4_8f_tr,";
                strSelect = strSelect + " sch4_8f_pa, sch4_8f_ta, sch4_9a_a_r, sch4_9a_a_a, sch4_9a_b_r, sch4_9a_b_a, sch4_9a_c_r, sch4_9a_c_a, sch4_9a_d_r, sch4_9a_d_a,";
                strSelect = strSelect + " sch4_9a_e_r, sch4_9a_e_a, sch4_9a_f_r, sch4_9a_f_a, sch4_9a_g_r, sch4_9a_g_a, sch4_9b_a_r, sch4_9b_a_a, sch4_9b_5I_r, sch4_9b_5I_a,";
                strSelect = strSelect + " sch4_9b_b_r, sch4_9b_b_a, sch4_9b_c_r, sch4_9b_c_a, sch4_9b_d_r, sch4_9b_d_a, sch4_9b_e_r, sch4_9b_e_a, sch4_9b_f_r, sch4_9b_f_a,";
                strSelect = strSelect + " sch4_9b_g_r, sch4_9b_g_a, sch4_9c_a_r, sch4_9c_a_a, sch4_9c_b_r, sch4_9c_b_a, sch4_9c_c_r, sch4_9c_c_a, sch4_9c_d_r, sch4_9c_d_a,";
                strSelect = strSelect + " EODFromDate, EODToDate, sch4_10_location, sch4_10d_a_pr, sch4_10d_a_tr, sch4_10d_a_pa, sch4_10d_a_ta, sch4_10d_b_pr, sch4_10d_b_tr,";
                strSelect = strSelect + " sch4_10d_b_pa, sch4_10d_b_ta, sch4_10d_c_pr, sch4_10d_c_tr, sch4_10d_c_pa, sch4_10d_c_ta, sch4_10e_a_r, sch4_10e_a_a, sch4_10e_b_r,";
                strSelect = strSelect + " sch4_10e_b_a, sch4_10e_c_r, sch4_10e_c_a, sch4_10e_d_r, sch4_10e_d_a, sch4_10e_e_r, sch4_10e_e_a, sch4_10e_f_r, sch4_10e_f_a,";
                strSelect = strSelect + " sch4_11_location, sch4_11d_a_pr, sch4_11d_a_tr, sch4_11d_a_pa, sch4_11d_a_ta, sch4_11d_b_pr, sch4_11d_b_tr, sch4_11d_b_pa, sch4_11d_b_ta,";
                strSelect = strSelect + " sch4_11d_c_pr, sch4_11d_c_tr, sch4_11d_c_pa, sch4_11d_c_ta, sch4_11e_a_r, sch4_11e_a_a, sch4_11e_b_r, sch4_11e_b_a, sch4_11e_c_r,";
                strSelect = strSelect + " sch4_11e_c_a, sch4_11e_d_r, sch4_11e_d_a, sch4_11e_e_r, sch4_11e_e_a, sch4_11e_f_r, sch4_11e_f_a, sch4_12_location, sch4_12d_a_pr,";      
                strSelect = strSelect + " sch4_12d_a_tr, sch4_12d_a_pa, sch4_12d_a_ta, sch4_12d_b_pr, sch4_12d_b_tr, sch4_12d_b_pa, sch4_12d_b_ta, sch4_12d_c_pr, sch4_12d_c_tr,";
                strSelect = strSelect + " sch4_12d_c_pa, sch4_12d_c_ta, sch4_12e_a_r, sch4_12e_a_a, sch4_12e_b_r, sch4_12e_b_a, sch4_12e_c_r, sch4_12e_c_a, sch4_12e_d_r,";
                strSelect = strSelect + " sch4_12e_d_a, sch4_12e_e_r, sch4_12e_e_a, sch4_12e_f_r, sch4_12e_f_a, sch4_COENo3, sch4_COENo2, sch4_ECNo3, sch4_ECNo2,";
                strSelect = strSelect + " EODFromDate3, EODFromDate2, EODToDate3, EODToDate2";
                strSelect = strSelect + " From dbo.scheduleIVnew where auditid=" + auditidFrom09;
                // Schedule IV goes from scheduleIVnew to scheduleIVnew13. This includes its three
                // location blocks and the second and third sets of certificate numbers and dates.
                cmd = new SqlCommand(strSelect, Con);
                rsfrom = new DataSet();
                rsfrom.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rsfrom);

                if (rsfrom.Tables[0].Rows.Count > 0)
                {
                    strSelect = "SELECT auditid, sch4_ECNo, sch4_COENo, sch4_exemption, sch4_deferment, sch4_newunit, sch4_expansionunit, sch4_4_a_r, sch4_4_a_a, sch4_4_b_r,";
                    strSelect = strSelect + " sch4_4_b_a, sch4_4_c_r, sch4_4_c_a, sch4_4_d_r, sch4_4_d_a, sch4_4_e_r, sch4_4_e_a, sch4_4_f_r, sch4_4_f_a, sch4_4_g_r, sch4_4_g_a,";
                    strSelect = strSelect + " sch4_4_h_r, sch4_4_h_a, sch4_4_i_r, sch4_4_i_a, sch4_4_j_r, sch4_4_j_a, sch4_4_k_r, sch4_4_k_a, sch4_4_l_r, sch4_4_l_a, sch4_4_m_r,";
                    strSelect = strSelect + " sch4_4_m_a, sch4_5a_r, sch4_5a_a, sch4_6_a_r, sch4_6_a_a, sch4_6_b_r, sch4_6_b_a, sch4_6_c_r, sch4_6_c_a, sch4_6_d_r, sch4_6_d_a,";
                    strSelect = strSelect + " sch4_6_e_r, sch4_6_e_a, sch4_6_f_r, sch4_6_f_a, sch4_6_g_r, sch4_6_g_a, sch4_6_h_r, sch4_6_h_a, sch4_6_i_r, sch4_6_i_a, sch4_6_j_r,";
                    strSelect = strSelect + " sch4_6_j_a, sch4_6_k_r, sch4_6_k_a, sch4_6_l_r, sch4_6_l_a, sch4_6_m_r, sch4_6_m_a, sch4_6n_1_r, sch4_6n_1_a, sch4_6n_2_r, sch4_6n_2_a,";
                    strSelect = strSelect + " sch4_6n_3_r, sch4_6n_3_a, sch4_6n_4_r, sch4_6n_4_a, sch4_6_o_r, sch4_6_o_a, sch4_8a_pr, sch4_8a_tr, sch4_8a_pa, sch4_8a_ta, sch4_8b_1_pr,";
                    strSelect = strSelect + " sch4_8b_1_tr, sch4_8b_1_pa, sch4_8a_1_ta, sch4_8b_2_pr, sch4_8b_2_tr, sch4_8b_2_pa, sch4_8b_2_ta, sch4_8c_pr, sch4_8c_tr, sch4_8c_pa,";
                    strSelect = strSelect + " sch4_8c_ta, sch4_8d_pr, sch4_8d_tr, sch4_8d_pa, sch4_8d_ta, sch4_8e_pr, sch4_8e_tr, sch4_8e_pa, sch4_8e_ta, sch4_8f_pr, sch4_8f_tr,";
                    strSelect = strSelect + " sch4_8f_pa, sch4_8f_ta, sch4_9a_a_r, sch4_9a_a_a, sch4_9a_b_r, sch4_9a_b_a, sch4_9a_c_r, sch4_9a_c_a, sch4_9a_d_r, sch4_9a_d_a,";
                    strSelect = strSelect + " sch4_9a_e_r, sch4_9a_e_a, sch4_9a_f_r, sch4_9a_f_a, sch4_9a_g_r, sch4_9a_g_a, sch4_9b_a_r, sch4_9b_a_a, sch4_9b_5I_r, sch4_9b_5I_a,";
                    strSelect = strSelect + " sch4_9b_b_r, sch4_9b_b_a, sch4_9b_c_r, sch4_9b_c_a, sch4_9b_d_r, sch4_9b_d_a, sch4_9b_e_r, sch4_9b_e_a, sch4_9b_f_r, sch4_9b_f_a,";
                    strSelect = strSelect + " sch4_9b_g_r, sch4_9b_g_a, sch4_9c_a_r, sch4_9c_a_a, sch4_9c_b_r, sch4_9c_b_a, sch4_9c_c_r, sch4_9c_c_a, sch4_9c_d_r, sch4_9c_d_a,";
                    strSelect = strSelect + " EODFromDate, EODToDate, sch4_10_location, sch4_10d_a_pr, sch4_10d_a_tr, sch4_10d_a_pa, sch4_10d_a_ta, sch4_10d_b_pr, sch4_10d_b_tr,";
                    strSelect = strSelect + " sch4_10d_b_pa, sch4_10d_b_ta, sch4_10d_c_pr, sch4_10d_c_tr, sch4_10d_c_pa, sch4_10d_c_ta, sch4_10e_a_r, sch4_10e_a_a, sch4_10e_b_r,";
                    strSelect = strSelect + " sch4_10e_b_a, sch4_10e_c_r, sch4_10e_c_a, sch4_10e_d_r, sch4_10e_d_a, sch4_10e_e_r, sch4_10e_e_a, sch4_10e_f_r, sch4_10e_f_a,";
                    strSelect = strSelect + " sch4_11_location, sch4_11d_a_pr, sch4_11d_a_tr, sch4_11d_a_pa, sch4_11d_a_ta, sch4_11d_b_pr, sch4_11d_b_tr, sch4_11d_b_pa, sch4_11d_b_ta,";
                    strSelect = strSelect + " sch4_11d_c_pr, sch4_11d_c_tr, sch4_11d_c_pa, sch4_11d_c_ta, sch4_11e_a_r, sch4_11e_a_a, sch4_11e_b_r, sch4_11e_b_a, sch4_11e_c_r,";
                    strSelect = strSelect + " sch4_11e_c_a, sch4_11e_d_r, sch4_11e_d_a, sch4_11e_e_r, sch4_11e_e_a, sch4_11e_f_r, sch4_11e_f_a, sch4_12_location, sch4_12d_a_pr,";
                    strSelect = strSelect + " sch4_12d_a_tr, sch4_12d_a_pa, sch4_12d_a_ta, sch4_12d_b_pr, sch4_12d_b_tr, sch4_12d_b_pa, sch4_12d_b_ta, sch4_12d_c_pr, sch4_12d_c_tr,";
                    strSelect = strSelect + " sch4_12d_c_pa, sch4_12d_c_ta, sch4_12e_a_r, sch4_12e_a_a, sch4_12e_b_r, sch4_12e_b_a, sch4_12e_c_r, sch4_12e_c_a, sch4_12e_d_r,";
                    strSelect = strSelect + " sch4_12e_d_a, sch4_12e_e_r, sch4_12e_e_a, sch4_12e_f_r, sch4_12e_f_a, sch4_COENo3, sch4_COENo2, sch4_ECNo3, sch4_ECNo2,";
                    strSelect = strSelect + " EODFromDate3, EODFromDate2, EODToDate3, EODToDate2";
                    strSelect = strSelect + " From scheduleIVnew13 where 1=2";
                    cmd = new SqlCommand(strSelect, Con);
                    rsto = new DataSet();
                    rsto.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsto);
                    Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                    rsto.Tables[0].Rows[0]["auditid"] = auditid09;
                    bld = new SqlCommandBuilder(da);
                    da.Update(rsto.Tables[0]);
                }

                //schedule6
                strSelect = "SELECT auditid, sch6_1a_r, sch6_1a_a, sch6_1b_r, sch6_1b_a, sch6_1c_r, sch6_1c_a, sch6_1d_r, sch6_1d_a, sch6_1e_r, sch6_1e_a, sch6_1f_r, sch6_1f_a,";
                strSelect = strSelect + " sch6_1g_r, sch6_1g_a, sch6_1h_r, sch6_1h_a, sch6_1i_r, sch6_1i_a, sch6_2_r, sch6_2_a, sch6_2a_r, sch6_2a_a, sch6_2b_r, sch6_2b_a, sch6_2c_r,";
                strSelect = strSelect + " sch6_2c_a, sch6_3_r, sch6_3_a, sch6_4_r, sch6_4_a, sch6_5_r, sch6_5_a, sch6_6d_r, sch6_6d_a, sch6_7a_r, sch6_7a_a, sch6_7b_r, sch6_7b_a,";
                strSelect = strSelect + " sch6_7c_r, sch6_7c_a, sch6_7d_r, sch6_7d_a, sch6_7f_r, sch6_7f_a, sch6_8a_r, sch6_8a_a, sch6_8b_r, sch6_8b_a,"; 
                strSelect = strSelect + " sch6_8c_r, sch6_8c_a, sch6_8d_1_r, sch6_8d_1_a, sch6_8d_2_r, sch6_8d_2_a, sch6_8e_r, sch6_8e_a, sch6_9_r, sch6_9_a, sch6_10_r, sch6_10_a,";
                strSelect = strSelect + " sch6_RAOno , sch6_2d_r, sch6_2d_a, sch6_cst81r, sch6_cst82r, sch6_cst85r, sch6_cst81a, sch6_cst82a, sch6_cst85a";
                strSelect = strSelect + " From dbo.scheduleVInew where auditid=" + auditidFrom09;
                // Schedule VI goes from scheduleVInew to scheduleVInew13, with the same pattern
                // and the same row-count guard.
                cmd = new SqlCommand(strSelect, Con);
                rsfrom = new DataSet();
                rsfrom.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rsfrom);
                if (rsfrom.Tables[0].Rows.Count > 0)
                {
                    strSelect = "SELECT auditid, sch6_1a_r, sch6_1a_a, sch6_1b_r, sch6_1b_a, sch6_1c_r, sch6_1c_a, sch6_1d_r, sch6_1d_a, sch6_1e_r, sch6_1e_a, sch6_1f_r, sch6_1f_a,";
                    strSelect = strSelect + " sch6_1g_r, sch6_1g_a, sch6_1h_r, sch6_1h_a, sch6_1i_r, sch6_1i_a, sch6_2_r, sch6_2_a, sch6_2a_r, sch6_2a_a, sch6_2b_r, sch6_2b_a, sch6_2c_r,";
                    strSelect = strSelect + " sch6_2c_a, sch6_3_r, sch6_3_a, sch6_4_r, sch6_4_a, sch6_5_r, sch6_5_a, sch6_6d_r, sch6_6d_a, sch6_7a_r, sch6_7a_a, sch6_7b_r, sch6_7b_a,";
                    strSelect = strSelect + " sch6_7c_r, sch6_7c_a, sch6_7d_r, sch6_7d_a, sch6_7f_r, sch6_7f_a, sch6_8a_r, sch6_8a_a, sch6_8b_r, sch6_8b_a,";
                    strSelect = strSelect + " sch6_8c_r, sch6_8c_a, sch6_8d_1_r, sch6_8d_1_a, sch6_8d_2_r, sch6_8d_2_a, sch6_8e_r, sch6_8e_a, sch6_9_r, sch6_9_a, sch6_10_r, sch6_10_a,";
                    strSelect = strSelect + " sch6_RAOno , sch6_2d_r, sch6_2d_a, sch6_cst81r, sch6_cst82r, sch6_cst85r, sch6_cst81a, sch6_cst82a, sch6_cst85a";
                    strSelect = strSelect + " From scheduleVInew13 where 1=2";
                    cmd = new SqlCommand(strSelect, Con);
                    rsto = new DataSet();
                    rsto.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsto);
                    Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                    rsto.Tables[0].Rows[0]["auditid"] = auditid09;
                    bld = new SqlCommandBuilder(da);
                    da.Update(rsto.Tables[0]);
                }

                //schedule13
                strSelect = "SELECT auditid, id, Section, Description, Rate, Taxable, qty, Tax, Tax1, Gross, Diff, Taxable1, SetOff, SetOff1 From dbo.AuditDetails09new";
                strSelect = strSelect + " where auditid=" + auditidFrom09;
                // Schedule 13 detail lines come from AuditDetails09new and go to
                // AuditDetails13new. The source id values are among the copied columns.
                cmd = new SqlCommand(strSelect, Con);
                rsfrom = new DataSet();
                rsfrom.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rsfrom);
                if (rsfrom.Tables[0].Rows.Count > 0)
                {
                    strSelect = "SELECT auditid, id, Section, Description, Rate, Taxable, qty, Tax, Tax1, Gross, Diff, Taxable1, SetOff, SetOff1";
                    strSelect = strSelect + " From dbo.AuditDetails13new where 1=2";
                    cmd = new SqlCommand(strSelect, Con);
                    rsto = new DataSet();
                    rsto.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsto);
                    Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                    // Detail rows can be many per audit, so every row is re-keyed, not only the
                    // first.
                    for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                    {
                        rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                    }
                    bld = new SqlCommandBuilder(da);
                    da.Update(rsto.Tables[0]);
                }

                // This reads the annexure flags of the new part 1 row into ds09, and the annexure
                // blocks below set them. Only the first row is touched, so the part 1 copy above
                // must already have inserted exactly one row for the new audit number.
                strSelect = "SELECT part1_annA, part1_annB, part1_annC, part1_annD, part1_annE, part1_annF, part1_annG, part1_annH, part1_annI, part1_annJ1, part1_annJ2, part1_annJ5, part1_annJ6, part1_annK FROM part1new13 where AuditId=" + Convert.ToInt32(auditid09);
                cmd = new SqlCommand(strSelect, Con);
                DataSet ds09 = new DataSet();
                da = new SqlDataAdapter(cmd);
                // ds09 is filled once here, and the blocks that follow only edit it in memory. An
                // annexure whose source has no rows skips its block, so its flag keeps the value
                // the part 1 copy brought over.
                da.Fill(ds09);

                //annexureA
                strSelect = "SELECT AuditID, FromDate, ToDate, DueDate, ReturnType, FillingDate, PaymentType, TaxPaidAmount, PaymentDate, InterestAmount, InterestPaid";
                strSelect = strSelect + " From dbo.AnnexurePaymentnew where auditid=" + auditidFrom09;
                // Annexure A payments come from AnnexurePaymentnew and go to AnnexurePaymentnew13.
                cmd = new SqlCommand(strSelect, Con);
                rsfrom = new DataSet();
                rsfrom.Clear();
                da = new SqlDataAdapter(cmd);
                da.Fill(rsfrom);

                // Every remaining copy, from annexure B through the banks, sits inside this block.
                // When the old audit has no payment rows, none of those later blocks runs.
                if (rsfrom.Tables[0].Rows.Count > 0)
                {
                    strSelect = "SELECT AuditID, FromDate, ToDate, DueDate, ReturnType, FillingDate, PaymentType, TaxPaidAmount, PaymentDate, InterestAmount, InterestPaid";
                    strSelect = strSelect + " From dbo.AnnexurePaymentnew13 where 1=2";
                    cmd = new SqlCommand(strSelect, Con);
                    rsto = new DataSet();
                    rsto.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsto);
                    Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                    // Each payment row is re-keyed to the new audit number, and its interest is
                    // computed from that row's own dates and amount.
                    for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                    {

                        // Each date cell is turned to text and parsed with Convert.ToDateTime
                        // under the current culture. It is then formatted back as dd/MM/yyyy text
                        // for get_duration_days1, which counts the days from the due date to the
                        // payment date.
                        rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        // Interest is recalculated rather than copied. A row takes the formula
                        // when the payment came after the due date or when any tax was paid;
                        // otherwise its interest is set to zero. DueDate, PaymentDate and
                        // TaxPaidAmount must all convert, or the whole copy stops in the catch
                        // block.
                        if(Fun.get_duration_days1(string.Format("{0:dd/MM/yyyy}",Convert.ToDateTime(rsto.Tables[0].Rows[i]["DueDate"].ToString())),string.Format("{0:dd/MM/yyyy}",Convert.ToDateTime(rsto.Tables[0].Rows[i]["PaymentDate"].ToString())))>0 ||
                            Convert.ToInt32(rsto.Tables[0].Rows[i]["TaxPaidAmount"])>0)
                        {

                            // Late-payment interest is days late times tax paid times 0.15,
                            // divided by 365. For example, 30 days late on 10000 gives 30 * 10000
                            // * 0.15 = 45000, and 45000 / 365 is about 123.29. The rounding is
                            // applied to the product before the division by 365, so the stored
                            // value can still carry a fraction.
                            rsto.Tables[0].Rows[i]["InterestAmount"] = Math.Round(Fun.get_duration_days1(string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(rsto.Tables[0].Rows[i]["DueDate"].ToString())), 
                                                                                                           string.Format("{0:dd/MM/yyyy}", Convert.ToDateTime(rsto.Tables[0].Rows[i]["PaymentDate"].ToString()))) *
                                                                                                           Convert.ToInt32(rsto.Tables[0].Rows[i]["TaxPaidAmount"]) * 0.15) / 365;


                        }
                        else
                        {
                            rsto.Tables[0].Rows[i]["InterestAmount"] = 0;
                        }

                    }
                    bld = new SqlCommandBuilder(da);
                    // The payments are inserted with their recomputed interest. The flags below
                    // are then derived from these same rows.
                    da.Update(rsto.Tables[0]);

                    // Annexure A is flagged whenever at least one copied payment is not of type
                    // CST. If every payment is CST, the flag is 0.
                    DataRow[] rr = rsto.Tables[0].Select("PaymentType<>'CST'");
                    if (rr.Length > 0)
                    {
                        ds09.Tables[0].Rows[0]["part1_annA"] = 1;
                    }
                    else
                    {
                        ds09.Tables[0].Rows[0]["part1_annA"] = 0;
                    }

                    // Annexure B is flagged whenever at least one copied payment is of type CST.
                    // The two flags are set from the same copied rows, so both can be 1.
                    DataRow[] rc = rsto.Tables[0].Select("PaymentType='CST'");
                    if (rc.Length > 0)
                    {
                        ds09.Tables[0].Rows[0]["part1_annB"] = 1;
                    }
                    else
                    {
                        ds09.Tables[0].Rows[0]["part1_annB"] = 0;
                    }


                    //annexureB
                    strSelect = "SELECT AuditID, EntryType, RAODate, Amount, RAONo From dbo.AnnexureRAOnew where auditid=" + auditidFrom09;
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, EntryType, RAODate, Amount, RAONo From dbo.AnnexureRAOnew13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        // Every RAO row is re-keyed, since an audit can carry several of them.
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);

                    }

                    //annexureC
                    strSelect = "SELECT AuditID, EmployerID, CertificateDate, TDSAmount From dbo.AnnexureTDSnew where auditid=" + auditidFrom09;
                    // Annexure C certificate rows go from AnnexureTDSnew to AnnexureTDSnew13. A
                    // copy that inserts rows marks part1_annC in ds09.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, EmployerID, CertificateDate, TDSAmount From dbo.AnnexureTDSnew13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);

                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            ds09.Tables[0].Rows[0]["part1_annC"] = 1;
                        }
                        else
                        {
                            ds09.Tables[0].Rows[0]["part1_annC"] = 0;
                        }

                    }

                    //annexureD
                    strSelect = "SELECT AuditID, ContractorName, TINNo, TDSMadeAmt, TaxToBeDeducted, TaxDeducted, InterestPayable, AmountPaid From dbo.AnnexureDnew where auditid=" + auditidFrom09;
                    // Annexure D contractor rows go from AnnexureDnew to AnnexureDnew13 and mark
                    // part1_annD in ds09 the same way.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, ContractorName, TINNo, TDSMadeAmt, TaxToBeDeducted, TaxDeducted, InterestPayable, AmountPaid From dbo.AnnexureDnew13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);

                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            ds09.Tables[0].Rows[0]["part1_annD"] = 1;
                        }
                        else
                        {
                            ds09.Tables[0].Rows[0]["part1_annD"] = 0;
                        }
                        

                    }
                    //annexureE



                    //section1
                    strSelect = "SELECT AuditID, Taxrate, NetAmount, TaxAmount, GrossAmount From dbo.AnnESection1new where auditid=" + auditidFrom09;
                    // Annexure E section 1 goes from AnnESection1new to AnnESection1new13. flagE1
                    // records the outcome for the combined part1_annE flag.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        // The target adds Quantity and TotalPaid. TotalPaid starts equal to the
                        // copied TaxAmount, and Quantity stays empty.
                        strSelect = "SELECT AuditID, Taxrate, NetAmount, TaxAmount, GrossAmount, Quantity, TotalPaid From dbo.AnnESection1new13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                            // TotalPaid takes the TaxAmount of the same row, so a row with a
                            // TaxAmount of 500 is stored with a TotalPaid of 500.
                            rsto.Tables[0].Rows[i]["TotalPaid"] = rsto.Tables[0].Rows[i]["TaxAmount"];
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);

                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            flagE1 = true;
                        }
                        else
                        {
                            flagE1 = false;
                        }

                    }

                    //section2
                    strSelect = "SELECT AuditID, Setoff, NetAmount, TaxAmount, GrossAmount From dbo.AnnESection2new where auditid=" + auditidFrom09;
                    // Section 2 goes from AnnESection2new to AnnESection2new13. The target adds
                    // Particulars, which is filled from the set-off code further down.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, Setoff, NetAmount, TaxAmount, GrossAmount, Particulars From dbo.AnnESection2new13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        // A source with exactly 11 rows has its first row replaced by a zeroed
                        // "54No" entry before the particulars are set.
                        if (rsto.Tables[0].Rows.Count == 11)
                        {
                            // Traced for an 11-row source: row 0 becomes 54No with zero amounts.
                            // The switch below reads row 0's code and then sets its Particulars to
                            // the 54No wording.
                            rsto.Tables[0].Rows[0]["Setoff"] = "54No";
                            rsto.Tables[0].Rows[0]["NetAmount"] = "0";
                            rsto.Tables[0].Rows[0]["TaxAmount"] = "0";
                            rsto.Tables[0].Rows[0]["GrossAmount"] = "0";
                        }
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                            // The particulars text is looked up from the set-off section code.
                            // Codes not listed leave Particulars empty.
                            switch (Convert.ToString(rsto.Tables[0].Rows[0]["Setoff"]).Trim())
                            {
                                case "54(a)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Passenger Vehicles & Parts";
                                    break;
                                case "54(b)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Motor Spirit";
                                    break;
                                case "54(c)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Crude oil Used For Refining";
                                    break;
                                case "54(d)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Dealer Principally engaged in job work";
                                    break;
                                case "54(e)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Purchases by PSI Dealer";
                                    break;
                                case "54(f)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Intangible Goods [Not eligible]";
                                    break;
                                case "54(g)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Works contract results in immovable property other than plant and machinery";
                                    break;
                                case "54(h)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Errection of immovable property other than plant and machinery";
                                    break;
                                case "54(i)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Liquor Dealer opting for Composition";
                                    break;
                                case "54(j)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Purchases by Mandap Keeper under Composition";
                                    break;
                                case "54(k)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Purchase of Capital Assets by Hotelier which donot pertain to Service of food";
                                    break;
                                case "54No":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Purchases of the taxable goods from registered dealers on which set-off is not claimed";
                                    break;

                            }
                            
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);

                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            flagE2 = true;
                        }
                        else
                        {
                            flagE2 = false;
                        }

                    }

                    //section3
                    strSelect = "SELECT AuditID, Taxrate, NetAmount, TaxAmount, GrossAmount From dbo.AnnESection3new where auditid=" + auditidFrom09;
                    // Section 3 goes from AnnESection3new to AnnESection3new13 with no extra
                    // columns, and it sets flagE3.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, Taxrate, NetAmount, TaxAmount, GrossAmount From dbo.AnnESection3new13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;

                            
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);

                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            flagE3 = true;
                        }
                        else
                        {
                            flagE3 = false;
                        }

                    }

                    //section4
                    strSelect = "SELECT AuditID, SetOffName, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff From dbo.AnnESection4new where auditid=" + auditidFrom09;
                    // Section 4 goes from AnnESection4new to AnnESection4new13. The target adds
                    // Particulars, which is filled from the set-off name below.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, SetOffName, NetAmount, TaxAmount, Total, Reduction, TaxAmtforSetOff, Particulars From dbo.AnnESection4new13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        // A source with exactly 11 rows has its second and third rows rewritten as
                        // zeroed 53(1A) and 53(3)(b) entries.
                        if (rsto.Tables[0].Rows.Count == 11)
                        {

                            // Only rows 1 and 2 change. i = 1 gives 53(1A) and i = 2 gives
                            // 53(3)(b), and both rows get zero in all five amount columns.
                            for (int i = 1; i <= 2; i++)
                            {
                                if (i == 1)
                                {
                                    // DataRow lookup by column name ignores case when no two
                                    // columns differ only by case, so SetoffName here reaches the
                                    // SetOffName column.
                                    rsto.Tables[0].Rows[i]["SetoffName"] = "53(1A)";
                                }
                                else
                                {
                                    rsto.Tables[0].Rows[i]["SetoffName"] = "53(3)(b)";
                                }
                                rsto.Tables[0].Rows[i]["NetAmount"] = "0";
                                rsto.Tables[0].Rows[i]["TaxAmount"] = "0";
                                rsto.Tables[0].Rows[i]["Total"] = "0";
                                rsto.Tables[0].Rows[i]["Reduction"] = "0";
                                rsto.Tables[0].Rows[i]["TaxAmtforSetOff"] = "0";
                            }
                        }     
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                            // The same kind of code-to-wording lookup as in section 2, keyed here
                            // on SetOffName. Codes outside the list leave Particulars empty.
                            switch (Convert.ToString(rsto.Tables[0].Rows[0]["SetOffName"]).Trim())
                            {
                                case "53(1)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Fuel";
                                    break;
                                case "53(1A)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Natural Gas";
                                    break;
                                case "53(2)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Tax Free Goods";
                                    break;
                                case "53(3)":
                                    // The plain 53(3) code is stored as 53(3)(a) in the new
                                    // version.
                                    rsto.Tables[0].Rows[0]["SetoffName"] = "53(3)(a)";
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Branch Transfer";
                                    break;
                                case "53(3)(b)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Branch Transfer (D Schedule Goods)";
                                    break;
                                case "53(4)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "WC Composition";
                                    break;
                                case "53(5)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Business Discontinued";
                                    break;
                                case "53(6)(a)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Restaurent Not corresponding Purchase";
                                    break;
                                case "53(6)(b)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Sales Less than 50% of Gross Receipts";
                                    break;
                                case "53(7)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Liquor MRP";
                                    break;
                                case "53(7)(A)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Office eqipment,furniture or fixtures";
                                    break;
                                case "53(7)(B)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Generation,Transmission or Distribution of Electricity";
                                    break;
                                case "53(10)":
                                    rsto.Tables[0].Rows[0]["Particulars"] = "Processing of textiles";
                                    break;


                            }

                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);

                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            flagE2 = true;
                        }
                        else
                        {
                            flagE2 = false;
                        }

                    }

                    //section5
                    strSelect = "SELECT AuditID, Taxrate, NetAmount, TaxAmount, GrossAmount From dbo.AnnESection5new where auditid=" + auditidFrom09;
                    // Section 5 goes from AnnESection5new to AnnESection5new13 and sets flagE5.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, Taxrate, NetAmount, TaxAmount, GrossAmount From dbo.AnnESection5new13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);

                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            flagE5 = true;
                        }
                        else
                        {
                            flagE5 = false;
                        }

                    }

                    //section6
                    strSelect = "SELECT AuditID, SetoffDealer, SetoffAuditor, Difference, Particulars From dbo.AnnESection6new13 where 1=2";
                    // Section 6 is not copied from any source table. It always gets four new rows
                    // that carry only the new audit number and a fixed Particulars label; every
                    // other column is left unset.
                    cmd = new SqlCommand(strSelect, Con);
                    rsto = new DataSet();
                    rsto.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsto);

                    DataRow toRow;


                    // Each NewRow takes the schema of the empty target table, and Rows.Add marks
                    // the row Added so that the Update below inserts it.
                    toRow = rsto.Tables[0].NewRow();
                    toRow["AuditID"] = auditid09;
                    toRow["Particulars"] = "Gross Input Tax";
                    rsto.Tables[0].Rows.Add(toRow);


                    toRow = rsto.Tables[0].NewRow();
                    toRow["AuditID"] = auditid09;
                    toRow["Particulars"] = "Setoff(ITC) Not Admissible";
                    rsto.Tables[0].Rows.Add(toRow);


                    toRow = rsto.Tables[0].NewRow();
                    toRow["AuditID"] = auditid09;
                    toRow["Particulars"] = "Reduction in Setoff(ITC)";
                    rsto.Tables[0].Rows.Add(toRow);


                    toRow = rsto.Tables[0].NewRow();
                    toRow["AuditID"] = auditid09;
                    toRow["Particulars"] = "Balance Available Setoff(ITC)";
                    rsto.Tables[0].Rows.Add(toRow);
                    bld = new SqlCommandBuilder(da);
                    // Inserts the four rows. The builder derives the INSERT from the
                    // AnnESection6new13 select above.
                    da.Update(rsto.Tables[0]);

                    // Four rows are always added above, so this test is always true and flagE6 is
                    // always set. As a result, part1_annE below is 1 whenever this block runs.
                    if (rsto.Tables[0].Rows.Count > 0)
                    {
                        flagE6 = true;
                    }
                    else
                    {
                        flagE6 = false;
                    }

                    // Annexure E is flagged when any of its sections produced rows. The flags are
                    // form fields, so a value left from an earlier copy in the same window also
                    // counts.
                    if (flagE1 || flagE2 || flagE3 || flagE4 || flagE5 || flagE6)
                    {
                        ds09.Tables[0].Rows[0]["part1_annE"] = 1;
                    }
                    else
                    {
                        ds09.Tables[0].Rows[0]["part1_annE"] = 0;
                    }

                    //section7
                    strSelect = "SELECT AuditID, Reason From dbo.AnnESection7new where auditid=" + auditidFrom09;
                    // Section 7 reasons go from AnnESection7new to AnnESection7new13. No flag
                    // depends on this section.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, Reason From dbo.AnnESection7new13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        rsto.Tables[0].Rows[0]["auditid"] = auditid09;
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);

                    }

                    //annex F
                    strSelect="SELECT AuditID, a1CurYrGP, a1CurYrGross, a1CurYrPer, a1PrvYrGP, a1PrvYrGross, a1PrvYrPer, a2CurYrGP, a2CurYrGross, a2CurYrPer, a2PrvYrGP,";
                    strSelect=strSelect+ " a2PrvYrGross, a2PrvYrPer, b1CurYrGP, b1CurYrGross, b1CurYrPer, b1PrvYrGP, b1PrvYrGross, b1PrvYrPer, b2CurYrGP, b2CurYrGross, b2CurYrPer,";
                    strSelect=strSelect+ " b2PrvYrGP, b2PrvYrGross, b2PrvYrPer, b3CurYrGP, b3CurYrGross, b3CurYrPer, b3PrvYrGP, b3PrvYrGross, b3PrvYrPer, b4CurYrGP, b4CurYrGross,";
                    strSelect=strSelect+ " b4CurYrPer, b4PrvYrGP, b4PrvYrGross, b4PrvYrPer, b5CurYrGP, b5CurYrGross, b5CurYrPer, b5PrvYrGP, b5PrvYrGross, b5PrvYrPer, b6CurYrGP,";
                    strSelect=strSelect+ " b6CurYrGross, b6CurYrPer, b6PrvYrGP, b6PrvYrGross, b6PrvYrPer, b7CurYrGP, b7CurYrGross, b7CurYrPer, b7PrvYrGP, b7PrvYrGross, b7PrvYrPer,";
                    strSelect=strSelect+ " b8CurYrGP, b8CurYrGross, b8CurYrPer, b8PrvYrGP, b8PrvYrGross, b8PrvYrPer, b9CurYrGP, b9CurYrGross, b9CurYrPer, b9PrvYrGP, b9PrvYrGross,";
                    strSelect=strSelect+ " b9PrvYrPer, b10CurYrGP, b10CurYrGross, b10CurYrPer, b10PrvYrGP, b10PrvYrGross, b10PrvYrPer, b11CurYrGP, b11CurYrGross, b11CurYrPer,";
                    strSelect=strSelect+ " b11PrvYrGP, b11PrvYrGross, b11PrvYrPer, b12CurYrGP, b12CurYrGross, b12CurYrPer, b12PrvYrGP, b12PrvYrGross, b12PrvYrPer, b13CurYrPer,";
                    strSelect=strSelect+ " b13PrvYrPer, Other1CurYrGross, Other1PrvYrGross, Other2CurYrGross, Other2PrvYrGross, Other3CurYrGross, Other3PrvYrGross, Other4CurYrGross,";
                    strSelect=strSelect+ " Other4PrvYrGross, Other5CurYrGross, Other5PrvYrGross, Other6CurYrGross, Other6PrvYrGross, Other7CurYrGross, Other7PrvYrGross, Other8CurYrGross,";
                    strSelect=strSelect+ " Other8PrvYrGross, Other9CurYrGross, Other9PrvYrGross, Other10CurYrGross, Other10PrvYrGross, Other11CurYrGross, Other11PrvYrGross,";
                    strSelect=strSelect+ " Other12CurYrGross, Other12PrvYrGross, Other13CurYrGross, Other13PrvYrGross, Other14CurYrGross, Other14PrvYrGross, Other15CurYrGross,";
                    strSelect = strSelect + " Other15PrvYrGross From dbo.AnnexureFnew  where auditid=" + auditidFrom09;
                    // Annexure F goes from AnnexureFnew to AnnexureFnew13 as one row, with the b4
                    // values rearranged below.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);


                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, a1CurYrGP, a1CurYrGross, a1CurYrPer, a1PrvYrGP, a1PrvYrGross, a1PrvYrPer, a2CurYrGP, a2CurYrGross, a2CurYrPer, a2PrvYrGP,";
                        strSelect = strSelect + " a2PrvYrGross, a2PrvYrPer, b1CurYrGP, b1CurYrGross, b1CurYrPer, b1PrvYrGP, b1PrvYrGross, b1PrvYrPer, b2CurYrGP, b2CurYrGross, b2CurYrPer,";
                        strSelect = strSelect + " b2PrvYrGP, b2PrvYrGross, b2PrvYrPer, b3CurYrGP, b3CurYrGross, b3CurYrPer, b3PrvYrGP, b3PrvYrGross, b3PrvYrPer, b4CurYrGP, b4CurYrGross,";
                        strSelect = strSelect + " b4CurYrPer, b4PrvYrGP, b4PrvYrGross, b4PrvYrPer, b5CurYrGP, b5CurYrGross, b5CurYrPer, b5PrvYrGP, b5PrvYrGross, b5PrvYrPer, b6CurYrGP,";
                        strSelect = strSelect + " b6CurYrGross, b6CurYrPer, b6PrvYrGP, b6PrvYrGross, b6PrvYrPer, b7CurYrGP, b7CurYrGross, b7CurYrPer, b7PrvYrGP, b7PrvYrGross, b7PrvYrPer,";
                        strSelect = strSelect + " b8CurYrGP, b8CurYrGross, b8CurYrPer, b8PrvYrGP, b8PrvYrGross, b8PrvYrPer, b9CurYrGP, b9CurYrGross, b9CurYrPer, b9PrvYrGP, b9PrvYrGross,";
                        strSelect = strSelect + " b9PrvYrPer, b10CurYrGP, b10CurYrGross, b10CurYrPer, b10PrvYrGP, b10PrvYrGross, b10PrvYrPer, b11CurYrGP, b11CurYrGross, b11CurYrPer,";
                        strSelect = strSelect + " b11PrvYrGP, b11PrvYrGross, b11PrvYrPer, b12CurYrGP, b12CurYrGross, b12CurYrPer, b12PrvYrGP, b12PrvYrGross, b12PrvYrPer, b13CurYrPer,";
                        strSelect = strSelect + " b13PrvYrPer, Other1CurYrGross, Other1PrvYrGross, Other2CurYrGross, Other2PrvYrGross, Other3CurYrGross, Other3PrvYrGross, Other4CurYrGross,";
                        strSelect = strSelect + " Other4PrvYrGross, Other5CurYrGross, Other5PrvYrGross, Other6CurYrGross, Other6PrvYrGross, Other7CurYrGross, Other7PrvYrGross, Other8CurYrGross,";
                        strSelect = strSelect + " Other8PrvYrGross, Other9CurYrGross, Other9PrvYrGross, Other10CurYrGross, Other10PrvYrGross, Other11CurYrGross, Other11PrvYrGross,";
                        strSelect = strSelect + " Other12CurYrGross, Other12PrvYrGross, Other13CurYrGross, Other13PrvYrGross, Other14CurYrGross, Other14PrvYrGross, Other15CurYrGross,";
                        strSelect = strSelect + " Other15PrvYrGross From dbo.AnnexureFnew13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        // The GP and Gross values of row b4 are swapped between the old and new
                        // layouts, for both the current year and the previous year.
                        rsto.Tables[0].Rows[0]["b4CurYrGP"] = rsfrom.Tables[0].Rows[0]["b4CurYrGross"];
                        rsto.Tables[0].Rows[0]["b4CurYrGross"] = rsfrom.Tables[0].Rows[0]["b4CurYrGP"];
                        rsto.Tables[0].Rows[0]["b4PrvYrGP"] = rsfrom.Tables[0].Rows[0]["b4PrvYrGross"];
                        rsto.Tables[0].Rows[0]["b4PrvYrGross"] = rsfrom.Tables[0].Rows[0]["b4PrvYrGP"];
                        // The audit number is set after the b4 swap. Both edits are to row 0, the
                        // only row this block changes.
                        rsto.Tables[0].Rows[0]["auditid"] = auditid09;
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            ds09.Tables[0].Rows[0]["part1_annF"] = 1;
                        }
                        else
                        {
                            ds09.Tables[0].Rows[0]["part1_annF"] = 0;
                        }

                    }

                    //Annex G
                    strSelect="SELECT AuditID, DealerName, TINRCNo, CertType, State, DeclNo, GrossAmount, DeclAmount from AnnexureGnew where auditid="+auditidFrom09;
                    // Annexure G goes from AnnexureGnew to AnnexureGnew13 with every row re-keyed,
                    // and it marks part1_annG.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, DealerName, TINRCNo, CertType, State, DeclNo, GrossAmount, DeclAmount from AnnexureGnew13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            ds09.Tables[0].Rows[0]["part1_annG"] = 1;
                        }
                        else
                        {
                            ds09.Tables[0].Rows[0]["part1_annG"] = 0;
                        }

                    }

                    //Annex H
                    strSelect = "SELECT AuditID, SupplierID, InvoiceNo, InvoiceDate, TaxableAmount, TaxRate, TaxAmountCo8 from AnnexureHnew where auditid=" + auditidFrom09;
                    // Annexure H goes from AnnexureHnew to AnnexureHnew13 with every row re-keyed,
                    // and it marks part1_annH.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, SupplierID, InvoiceNo, InvoiceDate, TaxableAmount, TaxRate, TaxAmountCo8 from AnnexureHnew13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            ds09.Tables[0].Rows[0]["part1_annH"] = 1;
                        }
                        else
                        {
                            ds09.Tables[0].Rows[0]["part1_annH"] = 0;
                        }

                    }

                    //Annex I
                    strSelect = "SELECT AuditID, SupplierID, CertificateType, InvoiceNo, InvoiceDate, TaxableAmount, TaxAmount, TaxRate, TaxAmountCo8, DifferentialTax from AnnexureInew where auditid=" + auditidFrom09;
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, SupplierID, CertificateType, InvoiceNo, InvoiceDate, TaxableAmount, TaxAmount, TaxRate, TaxAmountCo8, DifferentialTax from AnnexureInew13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            ds09.Tables[0].Rows[0]["part1_annI"] = 1;
                        }
                        else
                        {
                            ds09.Tables[0].Rows[0]["part1_annI"] = 0;
                        }

                    }

                    //Annex J 1
                    strSelect = "SELECT auditid, tinvat, netamount, vatamount, GrossTotal from dbo.annjsection1new where auditid=" + auditidFrom09;
                    // Annexure J section 1 goes from annjsection1new to annjsection1new13. The
                    // target select also names sales, which the source select does not.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT auditid, tinvat, netamount, vatamount, GrossTotal, sales from dbo.annjsection1new13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            ds09.Tables[0].Rows[0]["part1_annJ1"] = 1;
                        }
                        else
                        {
                            ds09.Tables[0].Rows[0]["part1_annJ1"] = 0;
                        }

                    }

                    //Annex J 2
                    strSelect = "SELECT auditid, tinvat, netamount, vatamount, GrossTotal from dbo.annjsection2new where auditid=" + auditidFrom09;
                    // Annexure J section 2 is copied the same way. The target adds purchase, which
                    // the source select does not name.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT auditid, tinvat, netamount, vatamount, GrossTotal, purchase from dbo.annjsection2new13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            ds09.Tables[0].Rows[0]["part1_annJ2"] = 1;
                        }
                        else
                        {
                            ds09.Tables[0].Rows[0]["part1_annJ2"] = 0;
                        }

                    }

                    //Annex J 5
                    strSelect = "SELECT auditid, custname, tinvat, transtype, grosstotal, majorcommd, sales from dbo.annjsection5new where auditid=" + auditidFrom09;
                    // Annexure J section 5 uses one column list on both sides, sales included, and
                    // marks part1_annJ5.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT auditid, custname, tinvat, transtype, grosstotal, majorcommd, sales from dbo.annjsection5new13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            ds09.Tables[0].Rows[0]["part1_annJ5"] = 1;
                        }
                        else
                        {
                            ds09.Tables[0].Rows[0]["part1_annJ5"] = 0;
                        }

                    }

                    //Annex J 6
                    strSelect = "SELECT auditid, suppliername, tinvat, transtype, purchasecost, grosstotal, purchase from dbo.annjsection6new where auditid=" + auditidFrom09;
                    // Annexure J section 6 uses one column list on both sides, purchase included,
                    // and marks part1_annJ6.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT auditid, suppliername, tinvat, transtype, purchasecost, grosstotal, purchase from dbo.annjsection6new13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            ds09.Tables[0].Rows[0]["part1_annJ6"] = 1;
                        }
                        else
                        {
                            ds09.Tables[0].Rows[0]["part1_annJ6"] = 0;
                        }

                    }

                    //Annex J Total
                    strSelect = "SELECT auditid, netamount, vatamount, grossnetamount, annejflag from dbo.annJDetailsnew where auditid=" + auditidFrom09;
                    // The annexure J totals go from annJDetailsnew to annJDetailsnew13. No part 1
                    // flag is set for them.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT auditid, netamount, vatamount, grossnetamount, annejflag from dbo.annJDetailsnew13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                    }

                    //part1-Annex K
                    strSelect = "Select AuditID,Colomn1,Colomn2,Colomn3,Colomn4,Colomn5,Colomn6 from AnnexureKnew where auditid=" + auditidFrom09;
                    // Annexure K goes from AnnexureKnew to AnnexureKnew13. Its columns Colomn1 to
                    // Colomn6 are used under the names they have in the tables.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "Select AuditID,Colomn1,Colomn2,Colomn3,Colomn4,Colomn5,Colomn6 from AnnexureKnew13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                        if (rsto.Tables[0].Rows.Count > 0)
                        {
                            ds09.Tables[0].Rows[0]["part1_annK"] = 1;
                        }
                        else
                        {
                            ds09.Tables[0].Rows[0]["part1_annK"] = 0;
                        }

                    }


                    //Submission
                    strSelect = "SELECT AuditID, SignatureName, Signature, CustomerName1, TINVAT1, CustomerName2, TINVAT2, CAFirmName, Type1, CAName,";
                    strSelect=strSelect+" Type2, TransactionID, Place, TransactionDate, AuditPeriod, MemberShipNo, PlaceDate, ReasonsAccept,";
                    strSelect=strSelect+" VAT1, CST1, AcceptedAmountVAT1, AcceptedAmountCST1,";
                    strSelect=strSelect+" VAT2, CST2, AcceptedAmountVAT2, AcceptedAmountCST2,";
                    strSelect=strSelect+" VAT3, CST3, AcceptedAmountVAT3, AcceptedAmountCST3,";
                    strSelect=strSelect+" VAT4, CST4, AcceptedAmountVAT4, AcceptedAmountCST4,";
                    strSelect=strSelect+" VAT5, CST5, AcceptedAmountVAT5, AcceptedAmountCST5,";
                    strSelect=strSelect+" VAT6, CST6, AcceptedAmountVAT6, AcceptedAmountCST6,";
                    strSelect=strSelect+" VAT7, CST7, AcceptedAmountVAT7, AcceptedAmountCST7,";
                    strSelect=strSelect+" VAT8, CST8, AcceptedAmountVAT8, AcceptedAmountCST8";
                    strSelect = strSelect + " from dbo.AnnexureSubmNew where auditid=" + auditidFrom09;
                    // The submission block goes from AnnexureSubmNew to AnnexureSubmNew13, with
                    // the same columns on both sides and no flag.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "SELECT AuditID, SignatureName, Signature, CustomerName1, TINVAT1, CustomerName2, TINVAT2, CAFirmName, Type1, CAName,";
                        strSelect = strSelect + " Type2, TransactionID, Place, TransactionDate, AuditPeriod, MemberShipNo, PlaceDate, ReasonsAccept, "; 
                        strSelect = strSelect +" VAT1, CST1, AcceptedAmountVAT1, AcceptedAmountCST1,";
                        strSelect = strSelect+" VAT2, CST2, AcceptedAmountVAT2, AcceptedAmountCST2,";
                        strSelect = strSelect+" VAT3, CST3, AcceptedAmountVAT3, AcceptedAmountCST3,";
                        strSelect = strSelect+" VAT4, CST4, AcceptedAmountVAT4, AcceptedAmountCST4,";
                        strSelect = strSelect+" VAT5, CST5, AcceptedAmountVAT5, AcceptedAmountCST5,";
                        strSelect = strSelect+" VAT6, CST6, AcceptedAmountVAT6, AcceptedAmountCST6,";
                        strSelect = strSelect+" VAT7, CST7, AcceptedAmountVAT7, AcceptedAmountCST7,";
                        strSelect = strSelect+" VAT8, CST8, AcceptedAmountVAT8, AcceptedAmountCST8";
                        strSelect = strSelect + " From dbo.AnnexureSubmNew13 where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                    }


                    //part2 Additional Place
                    strSelect = "Select auditid, id, additionalplaces, buildingname, street, city, pincode, district from dbo.additionalplaces13new where auditid=" + auditidFrom09;
                    // Additional places are read from additionalplaces13new and written back to
                    // that same table. The old rows and their copies therefore sit side by side,
                    // told apart only by auditid.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "Select auditid, id, additionalplaces, buildingname, street, city, pincode, district from dbo.additionalplaces13new where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                    }

                    //part2 other places
                    strSelect = "Select auditid, id, section, buildingname, street, city, pincode, district, rcno, rcdate from dbo.OtherPlaces13new where auditid=" + auditidFrom09;
                    // Other places are also read from and written to one table, named
                    // OtherPlaces13new in one select and otherplaces13new in the other.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "Select auditid, id, section, buildingname, street, city, pincode, district, rcno, rcdate from dbo.otherplaces13new where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                    }

                    //part2 banks
                    strSelect = "Select id, auditid, bankname, branch, accountno from dbo.AuditBank13new where auditid=" + auditidFrom09;
                    // Bank accounts, like the places, are read from and written to AuditBank13new.
                    // Each copied account therefore appears once under the old number and once
                    // under the new one.
                    cmd = new SqlCommand(strSelect, Con);
                    rsfrom = new DataSet();
                    rsfrom.Clear();
                    da = new SqlDataAdapter(cmd);
                    da.Fill(rsfrom);

                    if (rsfrom.Tables[0].Rows.Count > 0)
                    {
                        strSelect = "Select id, auditid, bankname, branch, accountno from dbo.auditbank13new where 1=2";
                        cmd = new SqlCommand(strSelect, Con);
                        rsto = new DataSet();
                        rsto.Clear();
                        da = new SqlDataAdapter(cmd);
                        da.Fill(rsto);
                        Fun.CopyRS(rsfrom.Tables[0], rsto.Tables[0]);
                        for (int i = 0; i <= rsto.Tables[0].Rows.Count - 1; i++)
                        {

                            rsto.Tables[0].Rows[i]["auditid"] = auditid09;
                        }
                        bld = new SqlCommandBuilder(da);
                        da.Update(rsto.Tables[0]);
                    }
                    // The success message appears only when the payment annexure had rows, because
                    // all the later copies sit inside that block.
                    MessageBox.Show("New Audit Details Successfully Copied.", "MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                // Any failure is reported here, and the rows already inserted stay in the
                // database.
                Fun.RaiseError(ex, "btnCopy", "frmAuditNewCopy");
            }
            // Puts the cursor back after a finished copy and after a caught error alike.
            Cursor.Current = Cursors.Default;
        }

        /// <summary>
        /// Records where a left-button press happened. The same handler is attached to label1 and
        /// to the form itself; label1 sits at the client origin, so the two coordinate systems
        /// agree.
        /// </summary>
        private void label1_MouseDown(object sender, MouseEventArgs e)
        {
            // The left-button test here and in MouseMove means other buttons neither set the
            // anchor nor drag the window.
            if (e.Button == MouseButtons.Left) PanelMouseDownLocation = e.Location;
        }

        /// <summary>
        /// Moves the form while the left button is held over label1 or over the form.
        /// </summary>
        private void label1_MouseMove(object sender, MouseEventArgs e)
        {
            // A worked case: a press at (40, 10) and a move at (55, 8) shift the form 15 pixels
            // right and 2 pixels up. The form moves under the pointer, so the pointer is again at
            // (40, 10) in the label, and the next offset is measured from the same anchor.
            if (e.Button == MouseButtons.Left)
            {
                // The form is moved by the mouse offset from the point where the button was
                // pressed, which lets the borderless window be dragged by its title label.
                this.Left += e.X - PanelMouseDownLocation.X;
                this.Top += e.Y - PanelMouseDownLocation.Y;
            }
        }

        /// <summary>
        /// Disposes the component container when asked. Since components stays null in this form,
        /// only base.Dispose does any work.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the blue title label and a bordered panel holding the two SIPLCombo boxes, their
        /// labels and the Copy and Cancel buttons, and wires the handlers above. With ControlBox
        /// off and no form Text, Windows draws no caption bar, so label1 docked at the top serves
        /// as the title and the MouseDown and MouseMove pair lets the window be dragged. Both
        /// combos start with Selected_Indexs at -1 and Selected_values null, which is what
        /// btnCopy_Click tests. Only YearIDFrom gets a selection handler, so choosing a dealer
        /// triggers nothing until Copy is clicked.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnCopy = new System.Windows.Forms.Button();
            this.CustomerCode = new SonCombo.SIPLCombo();
            this.YearIDFrom = new SonCombo.SIPLCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.RoyalBlue;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(575, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "Move data of old audit version to new version";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
            this.label1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
            // 
            // panel1
            // 
            this.panel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.btnCancel);
            this.panel1.Controls.Add(this.btnCopy);
            this.panel1.Controls.Add(this.CustomerCode);
            this.panel1.Controls.Add(this.YearIDFrom);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Controls.Add(this.label2);
            this.panel1.Location = new System.Drawing.Point(22, 44);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(528, 150);
            this.panel1.TabIndex = 1;
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(266, 97);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "C&ancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnCopy
            // 
            this.btnCopy.Location = new System.Drawing.Point(185, 97);
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(75, 23);
            this.btnCopy.TabIndex = 3;
            this.btnCopy.Text = "&Copy";
            this.btnCopy.UseVisualStyleBackColor = true;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // CustomerCode
            // 
            this.CustomerCode.BackColor = System.Drawing.Color.White;
            this.CustomerCode.d_text = "";
            this.CustomerCode.FocusColor = System.Drawing.Color.Empty;
            this.CustomerCode.FormattingEnabled = true;
            this.CustomerCode.ItemHasData = false;
            this.CustomerCode.Location = new System.Drawing.Point(122, 58);
            this.CustomerCode.Name = "CustomerCode";
            this.CustomerCode.Required = false;
            this.CustomerCode.Selected_Indexs = -1;
            this.CustomerCode.Selected_Item = null;
            this.CustomerCode.Selected_values = null;
            this.CustomerCode.ShowDropDown = false;
            this.CustomerCode.Size = new System.Drawing.Size(385, 21);
            this.CustomerCode.TabIndex = 2;
            // 
            // YearIDFrom
            // 
            this.YearIDFrom.BackColor = System.Drawing.Color.White;
            this.YearIDFrom.d_text = "";
            this.YearIDFrom.FocusColor = System.Drawing.Color.Empty;
            this.YearIDFrom.FormattingEnabled = true;
            this.YearIDFrom.ItemHasData = false;
            this.YearIDFrom.Location = new System.Drawing.Point(122, 28);
            this.YearIDFrom.Name = "YearIDFrom";
            this.YearIDFrom.Required = false;
            this.YearIDFrom.Selected_Indexs = -1;
            this.YearIDFrom.Selected_Item = null;
            this.YearIDFrom.Selected_values = null;
            this.YearIDFrom.ShowDropDown = false;
            this.YearIDFrom.Size = new System.Drawing.Size(164, 21);
            this.YearIDFrom.TabIndex = 1;
            this.YearIDFrom.SelectedIndexChanged += new System.EventHandler(this.YearIDFrom_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(19, 61);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(97, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "Copy From Dealer :";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(28, 31);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(88, 13);
            this.label2.TabIndex = 0;
            this.label2.Text = "Copy From Year :";
            // 
            // frmAuditNewCopy13
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(575, 217);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "frmAuditNewCopy13";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Load += new System.EventHandler(this.frmAuditNewCopy13_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.label1_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.label1_MouseMove);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        
        /// <summary>
        /// Stays null because InitializeComponent creates no components, so Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Blue header label docked at the top of the form; it also serves as the drag handle for
        /// moving the window.
        /// </summary>
        private Label label1;
        /// <summary>
        /// Bordered panel anchored on all four sides, so it stretches with the form and holds every
        /// input control.
        /// </summary>
        private Panel panel1;
        /// <summary>
        /// Dealer combo, loaded by FillCustomer for the selected year. Its value is the
        /// CustomerCode used in the header queries.
        /// </summary>
        private SonCombo.SIPLCombo CustomerCode;
        /// <summary>
        /// Year combo, loaded once on form load. Its value is the YearID that filters the dealer
        /// list and the header queries.
        /// </summary>
        private SonCombo.SIPLCombo YearIDFrom;
        private Label label3;
        private Label label2;

        /// <summary>
        /// Closes the form through btnCancel_Click.
        /// </summary>
        private Button btnCancel;
        /// <summary>
        /// Starts the copy through btnCopy_Click.
        /// </summary>
        private Button btnCopy;

    }
}
