using System.Drawing;
using System.Windows.Forms;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using Microsoft.Office.Interop.Excel;

using sontext;
using ADODB;
using Microsoft.Win32;
using AuditNew.Interfaces;
using Point = System.Drawing.Point;
using static AuditNew.Globals;
using static AuditNew.cgiParam;
using static AuditNew.part1;

using Microsoft.VisualBasic;

namespace AuditNew
{
    public partial class frmPart1New : Form, Itest
    {

        #region Init
        /// <summary>
        /// Data-entry form for part one of the audit report. The constructor only builds the
        /// controls, so any code that reads or fills a field must run after InitializeComponent
        /// returns; before that call every control field is null.
        /// </summary>
        public frmPart1New()
        {
            // Must stay the first statement. Anything placed above it that touches a control would
            // hit a null field.
            InitializeComponent();
        }

        /// <summary>
        /// Every control is created with new before any property is set or any Controls.Add runs.
        /// Any later step may therefore refer to any control, whatever order the settings appear
        /// in. The work is then carried on by InitializeComponentPart2 through
        /// InitializeComponentPart12, called in that order. Their Controls.Add calls continue
        /// fraMain's list, so moving a call between parts changes that list's order.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.fraMain = new System.Windows.Forms.GroupBox();
            this.importrem = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_c_a = new sontext.SIPLtxt();
            this.part1_tb2_vi_c_r = new sontext.SIPLtxt();
            this.part1_tb2_vi_b_r = new sontext.SIPLtxt();
            this.SIPLpart1_tb2_i_diff = new sontext.SIPLtxt();
            this.part1_tb2_i_a = new sontext.SIPLtxt();
            this.part1_tb2_i_r = new sontext.SIPLtxt();
            this.part1_sch6 = new System.Windows.Forms.CheckBox();
            this.part1_annJ4 = new System.Windows.Forms.CheckBox();
            this.part1_annI = new System.Windows.Forms.CheckBox();
            this.part1_annE = new System.Windows.Forms.CheckBox();
            this.part1_annA = new System.Windows.Forms.CheckBox();
            this.name = new System.Windows.Forms.TextBox();
            this.part1_2b_e_r = new System.Windows.Forms.TextBox();
            this.part1_2b_d_r = new System.Windows.Forms.TextBox();
            this.part1_2b_c_r = new System.Windows.Forms.TextBox();
            this.part1_2b_b_r = new System.Windows.Forms.TextBox();
            this.part1_2b_a_r = new System.Windows.Forms.TextBox();
            this.cafirmname1 = new System.Windows.Forms.TextBox();
            this.cafirmname = new System.Windows.Forms.TextBox();
            this.tincst = new System.Windows.Forms.TextBox();
            this.tinvat = new System.Windows.Forms.TextBox();
            this.part1_1a_todatefy = new System.Windows.Forms.DateTimePicker();
            this.transDate = new System.Windows.Forms.DateTimePicker();
            this.signdate = new System.Windows.Forms.DateTimePicker();
            this.part1_1c_todatefy6 = new System.Windows.Forms.DateTimePicker();
            this.part1_1c_todatefy5 = new System.Windows.Forms.DateTimePicker();
            this.part1_1b_todatefy4 = new System.Windows.Forms.DateTimePicker();
            this.part1_1b_todatefy3 = new System.Windows.Forms.DateTimePicker();
            this.part1_1a_todatefy2 = new System.Windows.Forms.DateTimePicker();
            this.part1_1a_todatefy1 = new System.Windows.Forms.DateTimePicker();
            this.todate = new System.Windows.Forms.DateTimePicker();
            this.fromdate = new System.Windows.Forms.DateTimePicker();
            this.RegNo = new System.Windows.Forms.TextBox();
            this.part1_5e = new System.Windows.Forms.TextBox();
            this.part1_5d = new System.Windows.Forms.TextBox();
            this.part1_tb2_xv_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_xv_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_xv_diff = new System.Windows.Forms.TextBox();
            this.part1_annK = new System.Windows.Forms.CheckBox();
            this.part1_annJ6 = new System.Windows.Forms.CheckBox();
            this.part1_annJ5 = new System.Windows.Forms.CheckBox();
            this.part1_annJ3 = new System.Windows.Forms.CheckBox();
            this.part1_annJ2 = new System.Windows.Forms.CheckBox();
            this.part1_annJ1 = new System.Windows.Forms.CheckBox();
            this.part1_annH = new System.Windows.Forms.CheckBox();
            this.part1_annG = new System.Windows.Forms.CheckBox();
            this.part1_annF = new System.Windows.Forms.CheckBox();
            this.part1_annD = new System.Windows.Forms.CheckBox();
            this.part1_annC = new System.Windows.Forms.CheckBox();
            this.part1_annB = new System.Windows.Forms.CheckBox();
            this.part1_2a_1 = new System.Windows.Forms.ComboBox();
            this.cmdSummarySheet = new System.Windows.Forms.Button();
            this.part1_2a_5_b = new System.Windows.Forms.ComboBox();
            this.part1_2a_5_aii = new System.Windows.Forms.ComboBox();
            this.part1_2a_5_ai = new System.Windows.Forms.ComboBox();
            this.Mixchallantype = new System.Windows.Forms.TextBox();
            this.SIPL_DBCmb_10 = new System.Windows.Forms.ComboBox();
            this.juridiction = new System.Windows.Forms.ComboBox();
            this.part1_5_has = new System.Windows.Forms.ComboBox();
            this.transID = new System.Windows.Forms.TextBox();
            this.Frame6 = new System.Windows.Forms.Panel();
            this.trans_yes = new System.Windows.Forms.RadioButton();
            this.trans_no = new System.Windows.Forms.RadioButton();
            this.part1_2a_2 = new System.Windows.Forms.ComboBox();
            this.SIPLcafirmname = new System.Windows.Forms.TextBox();
            this.chart_phone = new System.Windows.Forms.TextBox();
            this.CAEmail = new System.Windows.Forms.TextBox();
            this.part1_tb3_v_c_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_v_c_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_v_c_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_ix_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_ix_a = new System.Windows.Forms.TextBox();
            this.part1_sch4 = new System.Windows.Forms.CheckBox();
            this.part1_sch5 = new System.Windows.Forms.CheckBox();
            this.part1_sch1 = new System.Windows.Forms.CheckBox();
            this.part1_sch2 = new System.Windows.Forms.CheckBox();
            this.part1_sch3 = new System.Windows.Forms.CheckBox();
            this.Frame1 = new System.Windows.Forms.Panel();
            this.part1_encl_1_n = new System.Windows.Forms.RadioButton();
            this.part1_encl_1_y = new System.Windows.Forms.RadioButton();
            this.Frame2 = new System.Windows.Forms.Panel();
            this.part1_encl_2_y = new System.Windows.Forms.RadioButton();
            this.part1_encl_2_n = new System.Windows.Forms.RadioButton();
            this.Frame3 = new System.Windows.Forms.Panel();
            this.part1_encl_3_n = new System.Windows.Forms.RadioButton();
            this.part1_encl_3_y = new System.Windows.Forms.RadioButton();
            this.Frame4 = new System.Windows.Forms.Panel();
            this.part1_encl_4_y = new System.Windows.Forms.RadioButton();
            this.part1_encl_4_n = new System.Windows.Forms.RadioButton();
            this.part1_partnername = new System.Windows.Forms.ComboBox();
            this.part1_1c = new System.Windows.Forms.RadioButton();
            this.part1_1b = new System.Windows.Forms.RadioButton();
            this.part1_1a = new System.Windows.Forms.RadioButton();
            this.caname = new System.Windows.Forms.TextBox();
            this.part1_2a_3_d = new System.Windows.Forms.TextBox();
            this.part1_3 = new System.Windows.Forms.ComboBox();
            this.part1_1_5_bii = new System.Windows.Forms.ComboBox();
            this.part1_1_5_bi = new System.Windows.Forms.ComboBox();
            this.part1_18 = new System.Windows.Forms.ComboBox();
            this.part1_17 = new System.Windows.Forms.ComboBox();
            this.part1_7 = new System.Windows.Forms.ComboBox();
            this.part1_6 = new System.Windows.Forms.ComboBox();
            this.part1_9 = new System.Windows.Forms.ComboBox();
            this.part1_8 = new System.Windows.Forms.ComboBox();
            this.part1_5 = new System.Windows.Forms.ComboBox();
            this.part1_4 = new System.Windows.Forms.ComboBox();
            this.part1_2 = new System.Windows.Forms.ComboBox();
            this.part1_1 = new System.Windows.Forms.ComboBox();
            this.challantype = new System.Windows.Forms.TextBox();
            this.part1_tb3_ii_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_i_diff = new System.Windows.Forms.TextBox();
            this.part1_tb5_8b = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d_4 = new System.Windows.Forms.TextBox();
            this.part1_5a = new System.Windows.Forms.TextBox();
            this.part1_5b = new System.Windows.Forms.TextBox();
            this.part1_5c = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_4 = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_3_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_3_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_3_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_4_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_4_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_4_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_2_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_2_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_2_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d3_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d3_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d3_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d2_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d2_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d2_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d1_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d1_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d1_diff = new System.Windows.Forms.TextBox();
            this.part1_memberno = new System.Windows.Forms.TextBox();
            this.part1_partneradd = new System.Windows.Forms.TextBox();
            this.part1_chAcc = new System.Windows.Forms.ComboBox();
            this.part1_6_viii_c = new System.Windows.Forms.TextBox();
            this.part1_6_vii_c = new System.Windows.Forms.TextBox();
            this.part1_6_vi_c = new System.Windows.Forms.TextBox();
            this.part1_6_v_c = new System.Windows.Forms.TextBox();
            this.part1_6_iv_c = new System.Windows.Forms.TextBox();
            this.part1_6_i_c = new System.Windows.Forms.TextBox();
            this.part1_6_ii_c = new System.Windows.Forms.TextBox();
            this.part1_6_iii_c = new System.Windows.Forms.TextBox();
            this.part1_6_viii_v = new System.Windows.Forms.TextBox();
            this.part1_6_vii_v = new System.Windows.Forms.TextBox();
            this.part1_6_vi_v = new System.Windows.Forms.TextBox();
            this.part1_6_v_v = new System.Windows.Forms.TextBox();
            this.part1_6_iv_v = new System.Windows.Forms.TextBox();
            this.part1_2a_3 = new System.Windows.Forms.ComboBox();
            this.part1_2b_a = new System.Windows.Forms.ComboBox();
            this.part1_2b_b = new System.Windows.Forms.ComboBox();
            this.part1_2b_c = new System.Windows.Forms.ComboBox();
            this.part1_2b_d = new System.Windows.Forms.ComboBox();
            this.part1_2b_e = new System.Windows.Forms.ComboBox();
            this.part1_2b_f = new System.Windows.Forms.ComboBox();
            this.part1_2b_g = new System.Windows.Forms.ComboBox();
            this.part1_2b_h = new System.Windows.Forms.ComboBox();
            this.part1_2b_i = new System.Windows.Forms.ComboBox();
            this.part1_2b_j = new System.Windows.Forms.ComboBox();
            this.part1_2b_k = new System.Windows.Forms.ComboBox();
            this.part1_2b_l = new System.Windows.Forms.ComboBox();
            this.part1_2b_m = new System.Windows.Forms.ComboBox();
            this.part1_2b_n = new System.Windows.Forms.ComboBox();
            this.part1_2b_oi = new System.Windows.Forms.ComboBox();
            this.part1_2b_oii = new System.Windows.Forms.ComboBox();
            this.part1_2b_p = new System.Windows.Forms.ComboBox();
            this.part1id = new System.Windows.Forms.TextBox();
            this.yearid = new System.Windows.Forms.TextBox();
            this.customercode = new System.Windows.Forms.TextBox();
            this.auditid = new System.Windows.Forms.TextBox();
            this.part1_2b_f_r = new System.Windows.Forms.TextBox();
            this.part1_2b_g_r = new System.Windows.Forms.TextBox();
            this.part1_2b_h_r = new System.Windows.Forms.TextBox();
            this.part1_2b_i_r = new System.Windows.Forms.TextBox();
            this.part1_2b_j_r = new System.Windows.Forms.TextBox();
            this.part1_2b_k_r = new System.Windows.Forms.TextBox();
            this.part1_2b_l_r = new System.Windows.Forms.TextBox();
            this.part1_2b_m_r = new System.Windows.Forms.TextBox();
            this.part1_2b_n_r = new System.Windows.Forms.TextBox();
            this.part1_2b_oi_r = new System.Windows.Forms.TextBox();
            this.part1_2b_oii_r = new System.Windows.Forms.TextBox();
            this.part1_2b_p_r = new System.Windows.Forms.TextBox();
            this.part_1b = new System.Windows.Forms.ComboBox();
            this.part1_tb2_ii_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_ii_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_ii_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_iii_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_iii_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_iii_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_b_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_b_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_a_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_a_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_a_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_v_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_v_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_v_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_iv_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_iv_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_iv_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_c_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d4_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d4_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_vi_d4_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_vii_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_vii_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_vii_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_4_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_4_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_4_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_4 = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_3_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_3_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_3_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_2_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_2_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_2_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_1_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_1_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_viii_1_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_ix_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_ix_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_x_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_x_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_x_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_xi_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_xi_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_xi_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_xii_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_xii_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_xii_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_xii_b_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_xii_b_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_xii_b_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_xii_i_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_xii_i_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_xii_i_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_xii_ii_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_xii_ii_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_xii_ii_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_xiii_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_xiii_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_xiii_r = new System.Windows.Forms.TextBox();
            this.part1_tb2_xiv_diff = new System.Windows.Forms.TextBox();
            this.part1_tb2_xiv_a = new System.Windows.Forms.TextBox();
            this.part1_tb2_xiv_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_ii_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_ii_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_iii_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_iii_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_iii_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_iv_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_iv_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_iv_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_v_a_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_v_a_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_v_a_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_v_b_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_v_b_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_v_b_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_1_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_1_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_vi_1_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_vii_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_vii_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_vii_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_viii_a_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_viii_a_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_viii_a_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_viii_b_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_viii_b_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_viii_b_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_ix_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_ix_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_x_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_x_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_x_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_xi_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_xi_a = new System.Windows.Forms.TextBox();
            this.part1_tb3_xi_diff = new System.Windows.Forms.TextBox();
            this.part1_tb3_i_r = new System.Windows.Forms.TextBox();
            this.part1_tb3_i_a = new System.Windows.Forms.TextBox();
            this.part1_tb5_11_c = new System.Windows.Forms.TextBox();
            this.part1_tb5_11_v = new System.Windows.Forms.TextBox();
            this.part1_tb5_10_c = new System.Windows.Forms.TextBox();
            this.part1_tb5_10_v = new System.Windows.Forms.TextBox();
            this.part1_tb5_9_c = new System.Windows.Forms.TextBox();
            this.part1_tb5_9_v = new System.Windows.Forms.TextBox();
            this.part1_tb5_8a = new System.Windows.Forms.TextBox();
            this.part1_tb5_8_b_c = new System.Windows.Forms.TextBox();
            this.part1_tb5_8_b_v = new System.Windows.Forms.TextBox();
            this.part1_tb5_8_a_c = new System.Windows.Forms.TextBox();
            this.part1_tb5_8_a_v = new System.Windows.Forms.TextBox();
            this.part1_tb5_7_c = new System.Windows.Forms.TextBox();
            this.part1_tb5_7_v = new System.Windows.Forms.TextBox();
            this.part1_tb5_6_c = new System.Windows.Forms.TextBox();
            this.part1_tb5_6_v = new System.Windows.Forms.TextBox();
            this.part1_tb5_5_c = new System.Windows.Forms.TextBox();
            this.part1_tb5_5_v = new System.Windows.Forms.TextBox();
            this.part1_tb5_4_c = new System.Windows.Forms.TextBox();
            this.part1_tb5_4_v = new System.Windows.Forms.TextBox();
            this.part1_tb5_3_c = new System.Windows.Forms.TextBox();
            this.part1_tb5_3_v = new System.Windows.Forms.TextBox();
            this.part1_tb5_2_c = new System.Windows.Forms.TextBox();
            this.part1_tb5_2_v = new System.Windows.Forms.TextBox();
            this.part1_tb5_1_c = new System.Windows.Forms.TextBox();
            this.part1_tb5_1_v = new System.Windows.Forms.TextBox();
            this.TotalCeilingAmount_diff = new System.Windows.Forms.TextBox();
            this.TotalCeilingAmount_a = new System.Windows.Forms.TextBox();
            this.TotalCeilingAmount_r = new System.Windows.Forms.TextBox();
            this.TotalCeilingBST_r = new System.Windows.Forms.TextBox();
            this.TotalCeilingBST_a = new System.Windows.Forms.TextBox();
            this.TotalCeilingBST_diff = new System.Windows.Forms.TextBox();
            this.TotalCeilingCST_diff = new System.Windows.Forms.TextBox();
            this.TotalCeilingCST_a = new System.Windows.Forms.TextBox();
            this.TotalCeilingCST_r = new System.Windows.Forms.TextBox();
            this.part1_6_i_v = new System.Windows.Forms.TextBox();
            this.part1_6_ii_v = new System.Windows.Forms.TextBox();
            this.part1_6_iii_v = new System.Windows.Forms.TextBox();
            this.Label39 = new System.Windows.Forms.Label();
            this._Label2_3 = new System.Windows.Forms.Label();
            this._Label2_2 = new System.Windows.Forms.Label();
            this.Label81 = new System.Windows.Forms.Label();
            this._Label20_2 = new System.Windows.Forms.Label();
            this._Label7_14 = new System.Windows.Forms.Label();
            this._Label63_3 = new System.Windows.Forms.Label();
            this.Label64 = new System.Windows.Forms.Label();
            this.Label80 = new System.Windows.Forms.Label();
            this.Label79 = new System.Windows.Forms.Label();
            this.Label78 = new System.Windows.Forms.Label();
            this.Label77 = new System.Windows.Forms.Label();
            this.Label76 = new System.Windows.Forms.Label();
            this.Label75 = new System.Windows.Forms.Label();
            this.Label72 = new System.Windows.Forms.Label();
            this.Label74 = new System.Windows.Forms.Label();
            this.Label73 = new System.Windows.Forms.Label();
            this._Label1_6 = new System.Windows.Forms.Label();
            this._Label1_4 = new System.Windows.Forms.Label();
            this._Label1_3 = new System.Windows.Forms.Label();
            this._Label7_13 = new System.Windows.Forms.Label();
            this.Label71 = new System.Windows.Forms.Label();
            this.Label70 = new System.Windows.Forms.Label();
            this.Label69 = new System.Windows.Forms.Label();
            this.Label68 = new System.Windows.Forms.Label();
            this.Label67 = new System.Windows.Forms.Label();
            this.Label66 = new System.Windows.Forms.Label();
            this._Label30_0 = new System.Windows.Forms.Label();
            this._Label63_2 = new System.Windows.Forms.Label();
            this._Label63_1 = new System.Windows.Forms.Label();
            this._Label63_0 = new System.Windows.Forms.Label();
            this.Label62 = new System.Windows.Forms.Label();
            this.Label61 = new System.Windows.Forms.Label();
            this.Label60 = new System.Windows.Forms.Label();
            this.Label59 = new System.Windows.Forms.Label();
            this.Label58 = new System.Windows.Forms.Label();
            this._Label7_104 = new System.Windows.Forms.Label();
            this._Label7_100 = new System.Windows.Forms.Label();
            this._Label7_98 = new System.Windows.Forms.Label();
            this._Label7_96 = new System.Windows.Forms.Label();
            this._Label7_4 = new System.Windows.Forms.Label();
            this.Label57 = new System.Windows.Forms.Label();
            this.Label56 = new System.Windows.Forms.Label();
            this.Label55 = new System.Windows.Forms.Label();
            this.Label54 = new System.Windows.Forms.Label();
            this.Label53 = new System.Windows.Forms.Label();
            this.Label52 = new System.Windows.Forms.Label();
            this._lbl_17 = new System.Windows.Forms.Label();
            this._lbl_16 = new System.Windows.Forms.Label();
            this._lbl_15 = new System.Windows.Forms.Label();
            this._lbl_470 = new System.Windows.Forms.Label();
            this._Label34_1 = new System.Windows.Forms.Label();
            this.Label51 = new System.Windows.Forms.Label();
            this._Label1_33 = new System.Windows.Forms.Label();
            this._Label1_32 = new System.Windows.Forms.Label();
            this._Label1_31 = new System.Windows.Forms.Label();
            this._Label2_22 = new System.Windows.Forms.Label();
            this._Label1_21 = new System.Windows.Forms.Label();
            this._Label13_1 = new System.Windows.Forms.Label();
            this._Label12_1 = new System.Windows.Forms.Label();
            this._Label9_1 = new System.Windows.Forms.Label();
            this._Label8_1 = new System.Windows.Forms.Label();
            this.Label40 = new System.Windows.Forms.Label();
            this._Label7_103 = new System.Windows.Forms.Label();
            this._Label7_102 = new System.Windows.Forms.Label();
            this._Label7_101 = new System.Windows.Forms.Label();
            this._Label7_99 = new System.Windows.Forms.Label();
            this._Label7_97 = new System.Windows.Forms.Label();
            this._Label7_94 = new System.Windows.Forms.Label();
            this._Label7_93 = new System.Windows.Forms.Label();
            this._Label7_92 = new System.Windows.Forms.Label();
            this._Label7_91 = new System.Windows.Forms.Label();
            this._Label7_90 = new System.Windows.Forms.Label();
            this._Label7_89 = new System.Windows.Forms.Label();
            this._Label7_88 = new System.Windows.Forms.Label();
            this._Label7_87 = new System.Windows.Forms.Label();
            this._Label7_86 = new System.Windows.Forms.Label();
            this._Label7_85 = new System.Windows.Forms.Label();
            this._Label7_84 = new System.Windows.Forms.Label();
            this._Label7_83 = new System.Windows.Forms.Label();
            this._Label7_82 = new System.Windows.Forms.Label();
            this._Label7_81 = new System.Windows.Forms.Label();
            this._Label7_80 = new System.Windows.Forms.Label();
            this._Label7_79 = new System.Windows.Forms.Label();
            this._Label7_78 = new System.Windows.Forms.Label();
            this._Label7_77 = new System.Windows.Forms.Label();
            this._Label7_76 = new System.Windows.Forms.Label();
            this._Label7_75 = new System.Windows.Forms.Label();
            this._Label7_74 = new System.Windows.Forms.Label();
            this._Label7_72 = new System.Windows.Forms.Label();
            this._Label7_71 = new System.Windows.Forms.Label();
            this._Label7_70 = new System.Windows.Forms.Label();
            this._Label7_69 = new System.Windows.Forms.Label();
            this._Label7_68 = new System.Windows.Forms.Label();
            this._Label7_67 = new System.Windows.Forms.Label();
            this._Label7_65 = new System.Windows.Forms.Label();
            this._Label7_64 = new System.Windows.Forms.Label();
            this._Label7_63 = new System.Windows.Forms.Label();
            this._Label7_62 = new System.Windows.Forms.Label();
            this._Label7_61 = new System.Windows.Forms.Label();
            this._Label7_60 = new System.Windows.Forms.Label();
            this._Label7_59 = new System.Windows.Forms.Label();
            this._Label7_58 = new System.Windows.Forms.Label();
            this._Label7_56 = new System.Windows.Forms.Label();
            this._Label7_57 = new System.Windows.Forms.Label();
            this._Label7_55 = new System.Windows.Forms.Label();
            this._Label7_54 = new System.Windows.Forms.Label();
            this._Label7_53 = new System.Windows.Forms.Label();
            this._Label7_52 = new System.Windows.Forms.Label();
            this._Label7_42 = new System.Windows.Forms.Label();
            this._Label7_41 = new System.Windows.Forms.Label();
            this._Label7_40 = new System.Windows.Forms.Label();
            this._Label7_39 = new System.Windows.Forms.Label();
            this._Label7_38 = new System.Windows.Forms.Label();
            this._Label7_37 = new System.Windows.Forms.Label();
            this._Label7_36 = new System.Windows.Forms.Label();
            this._Label7_35 = new System.Windows.Forms.Label();
            this._Label7_34 = new System.Windows.Forms.Label();
            this._Label7_33 = new System.Windows.Forms.Label();
            this._Label7_32 = new System.Windows.Forms.Label();
            this._Label7_31 = new System.Windows.Forms.Label();
            this._Label7_30 = new System.Windows.Forms.Label();
            this._Label7_29 = new System.Windows.Forms.Label();
            this._Label7_28 = new System.Windows.Forms.Label();
            this._Label7_27 = new System.Windows.Forms.Label();
            this._Label7_26 = new System.Windows.Forms.Label();
            this._Label7_25 = new System.Windows.Forms.Label();
            this._Label7_24 = new System.Windows.Forms.Label();
            this._Label7_23 = new System.Windows.Forms.Label();
            this._Label7_22 = new System.Windows.Forms.Label();
            this._Label7_21 = new System.Windows.Forms.Label();
            this._Label7_20 = new System.Windows.Forms.Label();
            this._Label7_19 = new System.Windows.Forms.Label();
            this._Label7_18 = new System.Windows.Forms.Label();
            this._Label7_17 = new System.Windows.Forms.Label();
            this._Label7_16 = new System.Windows.Forms.Label();
            this._Label7_15 = new System.Windows.Forms.Label();
            this._Label7_12 = new System.Windows.Forms.Label();
            this._Label7_11 = new System.Windows.Forms.Label();
            this._Label7_10 = new System.Windows.Forms.Label();
            this._Label7_8 = new System.Windows.Forms.Label();
            this._Label7_7 = new System.Windows.Forms.Label();
            this._Label7_6 = new System.Windows.Forms.Label();
            this._Label7_5 = new System.Windows.Forms.Label();
            this._Label7_3 = new System.Windows.Forms.Label();
            this._Label7_2 = new System.Windows.Forms.Label();
            this._Label7_1 = new System.Windows.Forms.Label();
            this._Label7_0 = new System.Windows.Forms.Label();
            this._Label7_73 = new System.Windows.Forms.Label();
            this._Label2_0 = new System.Windows.Forms.Label();
            this._Label3_0 = new System.Windows.Forms.Label();
            this._lbl_666 = new System.Windows.Forms.Label();
            this._lbl_668 = new System.Windows.Forms.Label();
            this._lbl_667 = new System.Windows.Forms.Label();
            this._lbl_460 = new System.Windows.Forms.Label();
            this._lbl_445 = new System.Windows.Forms.Label();
            this._Label8_0 = new System.Windows.Forms.Label();
            this._lbl_677 = new System.Windows.Forms.Label();
            this._lbl_676 = new System.Windows.Forms.Label();
            this._lbl_0 = new System.Windows.Forms.Label();
            this._lbl_679 = new System.Windows.Forms.Label();
            this._lbl_681 = new System.Windows.Forms.Label();
            this._lbl_683 = new System.Windows.Forms.Label();
            this._lbl_685 = new System.Windows.Forms.Label();
            this._lbl_678 = new System.Windows.Forms.Label();
            this._lbl_687 = new System.Windows.Forms.Label();
            this._lbl_686 = new System.Windows.Forms.Label();
            this._lbl_684 = new System.Windows.Forms.Label();
            this._lbl_682 = new System.Windows.Forms.Label();
            this._lbl_680 = new System.Windows.Forms.Label();
            this._lbl_1 = new System.Windows.Forms.Label();
            this._Label10_0 = new System.Windows.Forms.Label();
            this._Label11_0 = new System.Windows.Forms.Label();
            this._Label12_0 = new System.Windows.Forms.Label();
            this._Label13_0 = new System.Windows.Forms.Label();
            this._lbl_42 = new System.Windows.Forms.Label();
            this._lbl_12 = new System.Windows.Forms.Label();
            this._Label14_0 = new System.Windows.Forms.Label();
            this._Label15_0 = new System.Windows.Forms.Label();
            this._Label16_0 = new System.Windows.Forms.Label();
            this._Label17_0 = new System.Windows.Forms.Label();
            this._Label18_0 = new System.Windows.Forms.Label();
            this._Label19_0 = new System.Windows.Forms.Label();
            this._Label20_0 = new System.Windows.Forms.Label();
            this._Label21_0 = new System.Windows.Forms.Label();
            this._Label22_0 = new System.Windows.Forms.Label();
            this._Label23_0 = new System.Windows.Forms.Label();
            this._Label24_0 = new System.Windows.Forms.Label();
            this._Label25_0 = new System.Windows.Forms.Label();
            this._Label26_0 = new System.Windows.Forms.Label();
            this._Label27_0 = new System.Windows.Forms.Label();
            this._Label28_0 = new System.Windows.Forms.Label();
            this._Label29_0 = new System.Windows.Forms.Label();
            this._Label31_0 = new System.Windows.Forms.Label();
            this._Label32_0 = new System.Windows.Forms.Label();
            this._Label33_0 = new System.Windows.Forms.Label();
            this._Label34_0 = new System.Windows.Forms.Label();
            this._Label7_45 = new System.Windows.Forms.Label();
            this.Label35 = new System.Windows.Forms.Label();
            this.Label36 = new System.Windows.Forms.Label();
            this.Label37 = new System.Windows.Forms.Label();
            this.Label38 = new System.Windows.Forms.Label();
            this.Label41 = new System.Windows.Forms.Label();
            this.Label42 = new System.Windows.Forms.Label();
            this.Label43 = new System.Windows.Forms.Label();
            this.Label44 = new System.Windows.Forms.Label();
            this.Label48 = new System.Windows.Forms.Label();
            this.Label49 = new System.Windows.Forms.Label();
            this._Label23_1 = new System.Windows.Forms.Label();
            this._Label24_1 = new System.Windows.Forms.Label();
            this._Label25_1 = new System.Windows.Forms.Label();
            this._Label26_1 = new System.Windows.Forms.Label();
            this._Label27_1 = new System.Windows.Forms.Label();
            this._Label28_1 = new System.Windows.Forms.Label();
            this._Label29_1 = new System.Windows.Forms.Label();
            this._Label30_1 = new System.Windows.Forms.Label();
            this._Label31_1 = new System.Windows.Forms.Label();
            this._Label32_1 = new System.Windows.Forms.Label();
            this._Label33_1 = new System.Windows.Forms.Label();
            this._lbl_2 = new System.Windows.Forms.Label();
            this._lbl_9 = new System.Windows.Forms.Label();
            this._lbl_8 = new System.Windows.Forms.Label();
            this._lbl_7 = new System.Windows.Forms.Label();
            this._lbl_6 = new System.Windows.Forms.Label();
            this._lbl_5 = new System.Windows.Forms.Label();
            this._lbl_4 = new System.Windows.Forms.Label();
            this._lbl_3 = new System.Windows.Forms.Label();
            this._lbl_10 = new System.Windows.Forms.Label();
            this._lbl_13 = new System.Windows.Forms.Label();
            this._lbl_14 = new System.Windows.Forms.Label();
            this._Label26_2 = new System.Windows.Forms.Label();
            this._Label24_2 = new System.Windows.Forms.Label();
            this._Label23_2 = new System.Windows.Forms.Label();
            this._Label22_1 = new System.Windows.Forms.Label();
            this._Label21_1 = new System.Windows.Forms.Label();
            this._Label20_1 = new System.Windows.Forms.Label();
            this._Label19_1 = new System.Windows.Forms.Label();
            this._Label17_1 = new System.Windows.Forms.Label();
            this._Label14_1 = new System.Windows.Forms.Label();
            this._Label11_1 = new System.Windows.Forms.Label();
            this._Label10_1 = new System.Windows.Forms.Label();
            this._Label3_1 = new System.Windows.Forms.Label();
            this._Label4_1 = new System.Windows.Forms.Label();
            this._Label5_1 = new System.Windows.Forms.Label();
            this._Label6_1 = new System.Windows.Forms.Label();
            this._Label7_95 = new System.Windows.Forms.Label();
            this._lbl_688 = new System.Windows.Forms.Label();
            this._lbl_693 = new System.Windows.Forms.Label();
            this._lbl_694 = new System.Windows.Forms.Label();
            this._lbl_695 = new System.Windows.Forms.Label();
            this._lbl_697 = new System.Windows.Forms.Label();
            this._Label2_37 = new System.Windows.Forms.Label();
            this._Label2_36 = new System.Windows.Forms.Label();
            this._Label2_35 = new System.Windows.Forms.Label();
            this._Label2_34 = new System.Windows.Forms.Label();
            this._Label2_33 = new System.Windows.Forms.Label();
            this._Label1_39 = new System.Windows.Forms.Label();
            this._Label1_38 = new System.Windows.Forms.Label();
            this._Label1_37 = new System.Windows.Forms.Label();
            this._Label1_36 = new System.Windows.Forms.Label();
            this._Label1_35 = new System.Windows.Forms.Label();
            this._Label1_34 = new System.Windows.Forms.Label();
            this._Label2_32 = new System.Windows.Forms.Label();
            this._Label2_31 = new System.Windows.Forms.Label();
            this._Label2_30 = new System.Windows.Forms.Label();
            this._Label2_29 = new System.Windows.Forms.Label();
            this._Label2_28 = new System.Windows.Forms.Label();
            this._Label2_27 = new System.Windows.Forms.Label();
            this._Label2_26 = new System.Windows.Forms.Label();
            this._Label2_25 = new System.Windows.Forms.Label();
            this._Label1_30 = new System.Windows.Forms.Label();
            this._Label1_29 = new System.Windows.Forms.Label();
            this._Label1_28 = new System.Windows.Forms.Label();
            this._Label1_27 = new System.Windows.Forms.Label();
            this._Label1_26 = new System.Windows.Forms.Label();
            this._Label1_25 = new System.Windows.Forms.Label();
            this._Label1_24 = new System.Windows.Forms.Label();
            this._Label1_23 = new System.Windows.Forms.Label();
            this._Label2_24 = new System.Windows.Forms.Label();
            this._Label2_23 = new System.Windows.Forms.Label();
            this._Label1_22 = new System.Windows.Forms.Label();
            this._Label2_21 = new System.Windows.Forms.Label();
            this._Label2_20 = new System.Windows.Forms.Label();
            this._Label2_19 = new System.Windows.Forms.Label();
            this._Label1_20 = new System.Windows.Forms.Label();
            this.Label47 = new System.Windows.Forms.Label();
            this._Label15_1 = new System.Windows.Forms.Label();
            this._Label16_1 = new System.Windows.Forms.Label();
            this._Label18_1 = new System.Windows.Forms.Label();
            this._Label25_2 = new System.Windows.Forms.Label();
            this._lbl_707 = new System.Windows.Forms.Label();
            this._Label1_2 = new System.Windows.Forms.Label();
            this.ShapeContainer1 = new Microsoft.VisualBasic.PowerPacks.ShapeContainer();
            this._Line2_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line40 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line13_4 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line13_3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line13_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line47 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line2_3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line7_5 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line3_2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line13_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line4_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line5_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line22_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line32 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line7_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line7_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line36 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line43 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line4_3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line15_2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line33 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line34 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line24_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line6_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line7_3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line7_2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line6_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line3_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Shape1_0 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this._Line1_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line10_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line16_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line17_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line18_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line19_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line20_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line21_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line23_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line25_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line26_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line27_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line28_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line29_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line30_0 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line31 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line35 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line6_2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line37 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line38 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line39 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line12_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line15_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line16_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line18_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line21_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line10_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line9_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line7_6 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line6_3 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line5_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line1_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line3_4 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line2_4 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line6_6 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line5_6 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line6_5 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line5_5 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line4_4 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line6_4 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line5_4 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Shape2 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.Line11 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Shape3_1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.Shape4 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.Shape5 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this._Line12_2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line14_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line30_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line29_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line17_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line16_2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line13_2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line28_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line27_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line26_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line25_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line24_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line23_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line22_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line21_2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line20_1 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line19_2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line18_2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line46 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line45 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this.Line42 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line6_7 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line5_7 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line4_5 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Line8_2 = new Microsoft.VisualBasic.PowerPacks.LineShape();
            this._Shape3_0 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this._Shape1_1 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this.Shape6 = new Microsoft.VisualBasic.PowerPacks.RectangleShape();
            this._Label7_66 = new System.Windows.Forms.Label();
            this._lbl_11 = new System.Windows.Forms.Label();
            this.Label46 = new System.Windows.Forms.Label();
            this.Label45 = new System.Windows.Forms.Label();
            this.panel1.SuspendLayout();
            this.fraMain.SuspendLayout();
            this.Frame6.SuspendLayout();
            this.Frame1.SuspendLayout();
            this.Frame2.SuspendLayout();
            this.Frame3.SuspendLayout();
            this.Frame4.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(1230, 21);
            this.label1.TabIndex = 1;
            this.label1.Text = "Part I New";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.fraMain);
            this.panel1.Location = new System.Drawing.Point(0, 27);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(752, 548);
            this.panel1.TabIndex = 2;
            // 
            // fraMain
            // 
            this.fraMain.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.fraMain.Controls.Add(this.importrem);
            this.fraMain.Controls.Add(this.part1_tb2_vi_c_a);
            this.fraMain.Controls.Add(this.part1_tb2_vi_c_r);
            this.fraMain.Controls.Add(this.part1_tb2_vi_b_r);
            this.fraMain.Controls.Add(this.SIPLpart1_tb2_i_diff);
            this.fraMain.Controls.Add(this.part1_tb2_i_a);
            this.fraMain.Controls.Add(this.part1_tb2_i_r);
            this.fraMain.Controls.Add(this.part1_sch6);
            this.fraMain.Controls.Add(this.part1_annJ4);
            this.fraMain.Controls.Add(this.part1_annI);
            this.fraMain.Controls.Add(this.part1_annE);
            this.fraMain.Controls.Add(this.part1_annA);
            this.fraMain.Controls.Add(this.name);
            this.fraMain.Controls.Add(this.part1_2b_e_r);
            this.fraMain.Controls.Add(this.part1_2b_d_r);
            this.fraMain.Controls.Add(this.part1_2b_c_r);
            this.fraMain.Controls.Add(this.part1_2b_b_r);
            this.fraMain.Controls.Add(this.part1_2b_a_r);
            this.fraMain.Controls.Add(this.cafirmname1);
            this.fraMain.Controls.Add(this.cafirmname);
            this.fraMain.Controls.Add(this.tincst);
            this.fraMain.Controls.Add(this.tinvat);
            this.fraMain.Controls.Add(this.part1_1a_todatefy);
            this.fraMain.Controls.Add(this.transDate);
            this.fraMain.Controls.Add(this.signdate);
            this.fraMain.Controls.Add(this.part1_1c_todatefy6);
            this.fraMain.Controls.Add(this.part1_1c_todatefy5);
            this.fraMain.Controls.Add(this.part1_1b_todatefy4);
            this.fraMain.Controls.Add(this.part1_1b_todatefy3);
            this.fraMain.Controls.Add(this.part1_1a_todatefy2);
            this.fraMain.Controls.Add(this.part1_1a_todatefy1);
            this.fraMain.Controls.Add(this.todate);
            this.fraMain.Controls.Add(this.fromdate);
            this.fraMain.Controls.Add(this.RegNo);
            this.fraMain.Controls.Add(this.part1_5e);
            this.fraMain.Controls.Add(this.part1_5d);
            this.fraMain.Controls.Add(this.part1_tb2_xv_r);
            this.fraMain.Controls.Add(this.part1_tb2_xv_a);
            this.fraMain.Controls.Add(this.part1_tb2_xv_diff);
            this.fraMain.Controls.Add(this.part1_annK);
            this.fraMain.Controls.Add(this.part1_annJ6);
            this.fraMain.Controls.Add(this.part1_annJ5);
            this.fraMain.Controls.Add(this.part1_annJ3);
            this.fraMain.Controls.Add(this.part1_annJ2);
            this.fraMain.Controls.Add(this.part1_annJ1);
            this.fraMain.Controls.Add(this.part1_annH);
            this.fraMain.Controls.Add(this.part1_annG);
            this.fraMain.Controls.Add(this.part1_annF);
            this.fraMain.Controls.Add(this.part1_annD);
            this.fraMain.Controls.Add(this.part1_annC);
            this.fraMain.Controls.Add(this.part1_annB);
            this.fraMain.Controls.Add(this.part1_2a_1);
            this.fraMain.Controls.Add(this.cmdSummarySheet);
            this.fraMain.Controls.Add(this.part1_2a_5_b);
            this.fraMain.Controls.Add(this.part1_2a_5_aii);
            this.fraMain.Controls.Add(this.part1_2a_5_ai);
            this.fraMain.Controls.Add(this.Mixchallantype);
            this.fraMain.Controls.Add(this.SIPL_DBCmb_10);
            this.fraMain.Controls.Add(this.juridiction);
            this.fraMain.Controls.Add(this.part1_5_has);
            this.fraMain.Controls.Add(this.transID);
            this.fraMain.Controls.Add(this.Frame6);
            this.fraMain.Controls.Add(this.part1_2a_2);
            this.fraMain.Controls.Add(this.SIPLcafirmname);
            this.fraMain.Controls.Add(this.chart_phone);
            this.fraMain.Controls.Add(this.CAEmail);
            this.fraMain.Controls.Add(this.part1_tb3_v_c_r);
            this.fraMain.Controls.Add(this.part1_tb3_v_c_a);
            this.fraMain.Controls.Add(this.part1_tb3_v_c_diff);
            this.fraMain.Controls.Add(this.part1_tb3_ix_a);
            this.fraMain.Controls.Add(this.part1_tb2_ix_a);
            this.fraMain.Controls.Add(this.part1_sch4);
            this.fraMain.Controls.Add(this.part1_sch5);
            this.fraMain.Controls.Add(this.part1_sch1);
            this.fraMain.Controls.Add(this.part1_sch2);
            this.fraMain.Controls.Add(this.part1_sch3);
            this.fraMain.Controls.Add(this.Frame1);
            this.fraMain.Controls.Add(this.Frame2);
            this.fraMain.Controls.Add(this.Frame3);
            this.fraMain.Controls.Add(this.Frame4);
            this.fraMain.Controls.Add(this.part1_partnername);
            this.fraMain.Controls.Add(this.part1_1c);
            this.fraMain.Controls.Add(this.part1_1b);
            this.fraMain.Controls.Add(this.part1_1a);
            this.fraMain.Controls.Add(this.caname);
            this.fraMain.Controls.Add(this.part1_2a_3_d);
            this.fraMain.Controls.Add(this.part1_3);
            this.fraMain.Controls.Add(this.part1_1_5_bii);
            this.fraMain.Controls.Add(this.part1_1_5_bi);
            this.fraMain.Controls.Add(this.part1_18);
            this.fraMain.Controls.Add(this.part1_17);
            this.fraMain.Controls.Add(this.part1_7);
            this.fraMain.Controls.Add(this.part1_6);
            this.fraMain.Controls.Add(this.part1_9);
            this.fraMain.Controls.Add(this.part1_8);
            this.fraMain.Controls.Add(this.part1_5);
            this.fraMain.Controls.Add(this.part1_4);
            this.fraMain.Controls.Add(this.part1_2);
            this.fraMain.Controls.Add(this.part1_1);
            this.fraMain.Controls.Add(this.challantype);
            this.fraMain.Controls.Add(this.part1_tb3_ii_diff);
            this.fraMain.Controls.Add(this.part1_tb3_i_diff);
            this.fraMain.Controls.Add(this.part1_tb5_8b);
            this.fraMain.Controls.Add(this.part1_tb2_vi_d_4);
            this.fraMain.Controls.Add(this.part1_5a);
            this.fraMain.Controls.Add(this.part1_5b);
            this.fraMain.Controls.Add(this.part1_5c);
            this.fraMain.Controls.Add(this.part1_tb3_vi_4);
            this.fraMain.Controls.Add(this.part1_tb3_vi_3_diff);
            this.fraMain.Controls.Add(this.part1_tb3_vi_3_a);
            this.fraMain.Controls.Add(this.part1_tb3_vi_3_r);
            this.fraMain.Controls.Add(this.part1_tb3_vi_4_diff);
            this.fraMain.Controls.Add(this.part1_tb3_vi_4_a);
            this.fraMain.Controls.Add(this.part1_tb3_vi_4_r);
            this.fraMain.Controls.Add(this.part1_tb3_vi_2_diff);
            this.fraMain.Controls.Add(this.part1_tb3_vi_2_a);
            this.fraMain.Controls.Add(this.part1_tb3_vi_2_r);
            this.fraMain.Controls.Add(this.part1_tb2_vi_d3_r);
            this.fraMain.Controls.Add(this.part1_tb2_vi_d3_a);
            this.fraMain.Controls.Add(this.part1_tb2_vi_d3_diff);
            this.fraMain.Controls.Add(this.part1_tb2_vi_d2_r);
            this.fraMain.Controls.Add(this.part1_tb2_vi_d2_a);
            this.fraMain.Controls.Add(this.part1_tb2_vi_d2_diff);
            this.fraMain.Controls.Add(this.part1_tb2_vi_d1_r);
            this.fraMain.Controls.Add(this.part1_tb2_vi_d1_a);
            this.fraMain.Controls.Add(this.part1_tb2_vi_d1_diff);
            this.fraMain.Controls.Add(this.part1_memberno);
            this.fraMain.Controls.Add(this.part1_partneradd);
            this.fraMain.Controls.Add(this.part1_chAcc);
            this.fraMain.Controls.Add(this.part1_6_viii_c);
            this.fraMain.Controls.Add(this.part1_6_vii_c);
            this.fraMain.Controls.Add(this.part1_6_vi_c);
            this.fraMain.Controls.Add(this.part1_6_v_c);
            this.fraMain.Controls.Add(this.part1_6_iv_c);
            this.fraMain.Controls.Add(this.part1_6_i_c);
            this.fraMain.Controls.Add(this.part1_6_ii_c);
            this.fraMain.Controls.Add(this.part1_6_iii_c);
            this.fraMain.Controls.Add(this.part1_6_viii_v);
            this.fraMain.Controls.Add(this.part1_6_vii_v);
            this.fraMain.Controls.Add(this.part1_6_vi_v);
            this.fraMain.Controls.Add(this.part1_6_v_v);
            this.fraMain.Controls.Add(this.part1_6_iv_v);
            this.fraMain.Controls.Add(this.part1_2a_3);
            this.fraMain.Controls.Add(this.part1_2b_a);
            this.fraMain.Controls.Add(this.part1_2b_b);
            this.fraMain.Controls.Add(this.part1_2b_c);
            this.fraMain.Controls.Add(this.part1_2b_d);
            this.fraMain.Controls.Add(this.part1_2b_e);
            this.fraMain.Controls.Add(this.part1_2b_f);
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
            this.InitializeComponentPart9();
            this.InitializeComponentPart10();
            this.InitializeComponentPart11();
            this.InitializeComponentPart12();

        }
        #endregion



        /// <summary>
        /// This caption bar is 1230 wide, while the scrolling panel below it is 752 wide. Resizing
        /// one does not resize the other.
        /// </summary>
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// AutoScroll lets the panel show scroll bars when fraMain is larger than its 548 by 752
        /// area. fraMain is its only child added here, so scrolling moves the whole form body as
        /// one piece.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Public, unlike almost every other control, so code outside the form can reach the group
        /// box and its children. Children added first to its Controls collection sit in front in
        /// the z-order, because index 0 is drawn on top. Reordering the Add calls can change which
        /// control covers another where they overlap.
        /// </summary>
        public  System.Windows.Forms.GroupBox fraMain;
        /// <summary>
        /// First control added to fraMain, so it is frontmost in fraMain's z-order.
        /// </summary>
        private System.Windows.Forms.TextBox importrem;
        /// <summary>
        /// This box and its row partner part1_tb2_vi_c_r are sontext.SIPLtxt, while
        /// part1_tb2_vi_c_diff is a plain TextBox. Code that walks a table row expecting one
        /// control type must allow for both.
        /// </summary>
        private sontext.SIPLtxt part1_tb2_vi_c_a;
        private sontext.SIPLtxt part1_tb2_vi_c_r;
        /// <summary>
        /// Only the _r box of row vi_b is a SIPLtxt. Its _a and _diff partners are TextBox.
        /// </summary>
        private sontext.SIPLtxt part1_tb2_vi_b_r;
        /// <summary>
        /// The difference box for row i carries an extra SIPL prefix in front of the usual
        /// part1_tb2_ pattern. A lookup that builds control names from that pattern, or from the
        /// Name string, will not find it under part1_tb2_i_diff.
        /// </summary>
        private sontext.SIPLtxt SIPLpart1_tb2_i_diff;
        /// <summary>
        /// Row i of the second table is made up entirely of SIPLtxt controls, unlike most rows,
        /// which are TextBox.
        /// </summary>
        private sontext.SIPLtxt part1_tb2_i_a;
        private sontext.SIPLtxt part1_tb2_i_r;
        /// <summary>
        /// A CheckBox holds only true or false, so an unanswered schedule reads the same as an
        /// unticked one.
        /// </summary>
        private System.Windows.Forms.CheckBox part1_sch6;
        private System.Windows.Forms.CheckBox part1_annJ4;
        private System.Windows.Forms.CheckBox part1_annI;
        private System.Windows.Forms.CheckBox part1_annE;
        private System.Windows.Forms.CheckBox part1_annA;
        /// <summary>
        /// Lower-case field holding a TextBox. It is separate from the form's own Name property,
        /// because C# names are case-sensitive. Renaming it to Name would hide Control.Name.
        /// </summary>
        private System.Windows.Forms.TextBox name;
        private System.Windows.Forms.TextBox part1_2b_e_r;
        private System.Windows.Forms.TextBox part1_2b_d_r;
        private System.Windows.Forms.TextBox part1_2b_c_r;
        private System.Windows.Forms.TextBox part1_2b_b_r;
        private System.Windows.Forms.TextBox part1_2b_a_r;
        private System.Windows.Forms.TextBox cafirmname1;
        private System.Windows.Forms.TextBox cafirmname;
        private System.Windows.Forms.TextBox tincst;
        private System.Windows.Forms.TextBox tinvat;
        /// <summary>
        /// A DateTimePicker always holds a DateTime and cannot be blank unless ShowCheckBox is
        /// turned on. Unless a value is assigned, it starts at the date and time the control was
        /// created. Code that saves it cannot tell "not entered" from "today".
        /// </summary>
        private System.Windows.Forms.DateTimePicker part1_1a_todatefy;
        private System.Windows.Forms.DateTimePicker transDate;
        private System.Windows.Forms.DateTimePicker signdate;
        private System.Windows.Forms.DateTimePicker part1_1c_todatefy6;
        private System.Windows.Forms.DateTimePicker part1_1c_todatefy5;
        private System.Windows.Forms.DateTimePicker part1_1b_todatefy4;
        private System.Windows.Forms.DateTimePicker part1_1b_todatefy3;
        private System.Windows.Forms.DateTimePicker part1_1a_todatefy2;
        private System.Windows.Forms.DateTimePicker part1_1a_todatefy1;
        /// <summary>
        /// Same rule as fromdate: Value is never empty. Nothing shown here stops todate from being
        /// earlier than fromdate.
        /// </summary>
        private System.Windows.Forms.DateTimePicker todate;
        /// <summary>
        /// Starts at the creation date and time unless a value is assigned. Nothing shown here ties
        /// it to todate.
        /// </summary>
        private System.Windows.Forms.DateTimePicker fromdate;
        private System.Windows.Forms.TextBox RegNo;
        private System.Windows.Forms.TextBox part1_5e;
        private System.Windows.Forms.TextBox part1_5d;
        private System.Windows.Forms.TextBox part1_tb2_xv_r;
        private System.Windows.Forms.TextBox part1_tb2_xv_a;
        private System.Windows.Forms.TextBox part1_tb2_xv_diff;
        private System.Windows.Forms.CheckBox part1_annK;
        private System.Windows.Forms.CheckBox part1_annJ6;
        private System.Windows.Forms.CheckBox part1_annJ5;
        private System.Windows.Forms.CheckBox part1_annJ3;
        private System.Windows.Forms.CheckBox part1_annJ2;
        private System.Windows.Forms.CheckBox part1_annJ1;
        private System.Windows.Forms.CheckBox part1_annH;
        private System.Windows.Forms.CheckBox part1_annG;
        private System.Windows.Forms.CheckBox part1_annF;
        private System.Windows.Forms.CheckBox part1_annD;
        private System.Windows.Forms.CheckBox part1_annC;
        private System.Windows.Forms.CheckBox part1_annB;
        private System.Windows.Forms.ComboBox part1_2a_1;
        private System.Windows.Forms.Button cmdSummarySheet;
        private System.Windows.Forms.ComboBox part1_2a_5_b;
        private System.Windows.Forms.ComboBox part1_2a_5_aii;
        private System.Windows.Forms.ComboBox part1_2a_5_ai;
        private System.Windows.Forms.TextBox Mixchallantype;
        private System.Windows.Forms.ComboBox SIPL_DBCmb_10;
        private System.Windows.Forms.ComboBox juridiction;
        private System.Windows.Forms.ComboBox part1_5_has;
        private System.Windows.Forms.TextBox transID;
        /// <summary>
        /// Public container panel. RadioButtons with the default AutoCheck are mutually exclusive
        /// only with other RadioButtons in the same container. Which panel trans_yes and trans_no
        /// are added to therefore decides whether they exclude each other.
        /// </summary>
        public System.Windows.Forms.Panel Frame6;
        /// <summary>
        /// A pair of RadioButtons gives three states: neither, yes or no. Neither is checked until
        /// one is set or clicked.
        /// </summary>
        private System.Windows.Forms.RadioButton trans_yes;
        private System.Windows.Forms.RadioButton trans_no;
        private System.Windows.Forms.ComboBox part1_2a_2;
        private System.Windows.Forms.TextBox SIPLcafirmname;
        private System.Windows.Forms.TextBox chart_phone;
        private System.Windows.Forms.TextBox CAEmail;
        private System.Windows.Forms.TextBox part1_tb3_v_c_r;
        private System.Windows.Forms.TextBox part1_tb3_v_c_a;
        private System.Windows.Forms.TextBox part1_tb3_v_c_diff;
        /// <summary>
        /// The _a box of row ix in the third table is declared apart from part1_tb3_ix_r and
        /// part1_tb3_ix_diff. All three still belong to the same row.
        /// </summary>
        private System.Windows.Forms.TextBox part1_tb3_ix_a;
        /// <summary>
        /// The _a box of row ix in the second table is declared apart from part1_tb2_ix_r and
        /// part1_tb2_ix_diff. All three still belong to the same row.
        /// </summary>
        private System.Windows.Forms.TextBox part1_tb2_ix_a;
        private System.Windows.Forms.CheckBox part1_sch4;
        private System.Windows.Forms.CheckBox part1_sch5;
        private System.Windows.Forms.CheckBox part1_sch1;
        private System.Windows.Forms.CheckBox part1_sch2;
        private System.Windows.Forms.CheckBox part1_sch3;
        /// <summary>
        /// Frame1 to Frame4 are public panels, each with its own yes and no pair declared after it.
        /// Keeping each pair inside its own panel is what stops one enclosure's answer from
        /// clearing another's.
        /// </summary>
        public System.Windows.Forms.Panel Frame1;
        private System.Windows.Forms.RadioButton part1_encl_1_n;
        private System.Windows.Forms.RadioButton part1_encl_1_y;
        public System.Windows.Forms.Panel Frame2;
        private System.Windows.Forms.RadioButton part1_encl_2_y;
        private System.Windows.Forms.RadioButton part1_encl_2_n;
        public System.Windows.Forms.Panel Frame3;
        private System.Windows.Forms.RadioButton part1_encl_3_n;
        private System.Windows.Forms.RadioButton part1_encl_3_y;
        public System.Windows.Forms.Panel Frame4;
        private System.Windows.Forms.RadioButton part1_encl_4_y;
        private System.Windows.Forms.RadioButton part1_encl_4_n;
        private System.Windows.Forms.ComboBox part1_partnername;
        /// <summary>
        /// part1_1a, part1_1b and part1_1c are added straight to fraMain, not to a Frame panel.
        /// They exclude each other, and also any other RadioButton placed directly in fraMain.
        /// </summary>
        private System.Windows.Forms.RadioButton part1_1c;
        private System.Windows.Forms.RadioButton part1_1b;
        private System.Windows.Forms.RadioButton part1_1a;
        private System.Windows.Forms.TextBox caname;
        private System.Windows.Forms.TextBox part1_2a_3_d;
        private System.Windows.Forms.ComboBox part1_3;
        /// <summary>
        /// These two combo boxes use a part1_1_5_ prefix, which is unlike the part1_5_ and
        /// part1_2a_5_ controls. Name-based lookups must use the spelling as it stands.
        /// </summary>
        private System.Windows.Forms.ComboBox part1_1_5_bii;
        private System.Windows.Forms.ComboBox part1_1_5_bi;
        private System.Windows.Forms.ComboBox part1_18;
        private System.Windows.Forms.ComboBox part1_17;
        private System.Windows.Forms.ComboBox part1_7;
        private System.Windows.Forms.ComboBox part1_6;
        private System.Windows.Forms.ComboBox part1_9;
        private System.Windows.Forms.ComboBox part1_8;
        private System.Windows.Forms.ComboBox part1_5;
        private System.Windows.Forms.ComboBox part1_4;
        private System.Windows.Forms.ComboBox part1_2;
        private System.Windows.Forms.ComboBox part1_1;
        private System.Windows.Forms.TextBox challantype;
        private System.Windows.Forms.TextBox part1_tb3_ii_diff;
        private System.Windows.Forms.TextBox part1_tb3_i_diff;
        private System.Windows.Forms.TextBox part1_tb5_8b;
        /// <summary>
        /// Standalone box whose name differs from the row-d4 triple part1_tb2_vi_d4_r, _a and _diff
        /// only by an underscore. These are different controls.
        /// </summary>
        private System.Windows.Forms.TextBox part1_tb2_vi_d_4;
        private System.Windows.Forms.TextBox part1_5a;
        private System.Windows.Forms.TextBox part1_5b;
        private System.Windows.Forms.TextBox part1_5c;
        /// <summary>
        /// Standalone box, separate from the part1_tb3_vi_4_r, _a and _diff triple that shares its
        /// prefix.
        /// </summary>
        private System.Windows.Forms.TextBox part1_tb3_vi_4;
        private System.Windows.Forms.TextBox part1_tb3_vi_3_diff;
        private System.Windows.Forms.TextBox part1_tb3_vi_3_a;
        private System.Windows.Forms.TextBox part1_tb3_vi_3_r;
        private System.Windows.Forms.TextBox part1_tb3_vi_4_diff;
        private System.Windows.Forms.TextBox part1_tb3_vi_4_a;
        private System.Windows.Forms.TextBox part1_tb3_vi_4_r;
        private System.Windows.Forms.TextBox part1_tb3_vi_2_diff;
        private System.Windows.Forms.TextBox part1_tb3_vi_2_a;
        private System.Windows.Forms.TextBox part1_tb3_vi_2_r;
        private System.Windows.Forms.TextBox part1_tb2_vi_d3_r;
        private System.Windows.Forms.TextBox part1_tb2_vi_d3_a;
        private System.Windows.Forms.TextBox part1_tb2_vi_d3_diff;
        private System.Windows.Forms.TextBox part1_tb2_vi_d2_r;
        private System.Windows.Forms.TextBox part1_tb2_vi_d2_a;
        private System.Windows.Forms.TextBox part1_tb2_vi_d2_diff;
        private System.Windows.Forms.TextBox part1_tb2_vi_d1_r;
        private System.Windows.Forms.TextBox part1_tb2_vi_d1_a;
        private System.Windows.Forms.TextBox part1_tb2_vi_d1_diff;
        private System.Windows.Forms.TextBox part1_memberno;
        private System.Windows.Forms.TextBox part1_partneradd;
        private System.Windows.Forms.ComboBox part1_chAcc;
        /// <summary>
        /// Rows of section 6 come in _v and _c pairs. The _c boxes for all eight rows are declared
        /// here. The _v boxes for rows i to iii are declared further down, next to the ceiling
        /// totals.
        /// </summary>
        private System.Windows.Forms.TextBox part1_6_viii_c;
        private System.Windows.Forms.TextBox part1_6_vii_c;
        private System.Windows.Forms.TextBox part1_6_vi_c;
        private System.Windows.Forms.TextBox part1_6_v_c;
        private System.Windows.Forms.TextBox part1_6_iv_c;
        private System.Windows.Forms.TextBox part1_6_i_c;
        private System.Windows.Forms.TextBox part1_6_ii_c;
        private System.Windows.Forms.TextBox part1_6_iii_c;
        /// <summary>
        /// Only rows iv to viii have their _v box here. Code that lists every _v box must also take
        /// part1_6_i_v, part1_6_ii_v and part1_6_iii_v.
        /// </summary>
        private System.Windows.Forms.TextBox part1_6_viii_v;
        private System.Windows.Forms.TextBox part1_6_vii_v;
        private System.Windows.Forms.TextBox part1_6_vi_v;
        private System.Windows.Forms.TextBox part1_6_v_v;
        private System.Windows.Forms.TextBox part1_6_iv_v;
        private System.Windows.Forms.ComboBox part1_2a_3;
        /// <summary>
        /// Each 2b combo box from a to p, including oi and oii, has a TextBox partner with the same
        /// name plus _r. Partners a to e are declared near the top, and f to p are declared further
        /// down.
        /// </summary>
        private System.Windows.Forms.ComboBox part1_2b_a;
        private System.Windows.Forms.ComboBox part1_2b_b;
        private System.Windows.Forms.ComboBox part1_2b_c;
        private System.Windows.Forms.ComboBox part1_2b_d;
        private System.Windows.Forms.ComboBox part1_2b_e;
        private System.Windows.Forms.ComboBox part1_2b_f;
        private System.Windows.Forms.ComboBox part1_2b_g;
        private System.Windows.Forms.ComboBox part1_2b_h;
        private System.Windows.Forms.ComboBox part1_2b_i;
        private System.Windows.Forms.ComboBox part1_2b_j;
        private System.Windows.Forms.ComboBox part1_2b_k;
        private System.Windows.Forms.ComboBox part1_2b_l;
        private System.Windows.Forms.ComboBox part1_2b_m;
        private System.Windows.Forms.ComboBox part1_2b_n;
        private System.Windows.Forms.ComboBox part1_2b_oi;
        private System.Windows.Forms.ComboBox part1_2b_oii;
        private System.Windows.Forms.ComboBox part1_2b_p;
        /// <summary>
        /// Identifiers kept in TextBoxes, so their values are strings. Empty or non-numeric text
        /// has to be handled before any numeric use.
        /// </summary>
        private System.Windows.Forms.TextBox part1id;
        private System.Windows.Forms.TextBox yearid;
        private System.Windows.Forms.TextBox customercode;
        private System.Windows.Forms.TextBox auditid;
        /// <summary>
        /// Partner boxes for 2b rows f to p. Adding a 2b row means adding both the combo box and
        /// its _r box.
        /// </summary>
        private System.Windows.Forms.TextBox part1_2b_f_r;
        private System.Windows.Forms.TextBox part1_2b_g_r;
        private System.Windows.Forms.TextBox part1_2b_h_r;
        private System.Windows.Forms.TextBox part1_2b_i_r;
        private System.Windows.Forms.TextBox part1_2b_j_r;
        private System.Windows.Forms.TextBox part1_2b_k_r;
        private System.Windows.Forms.TextBox part1_2b_l_r;
        private System.Windows.Forms.TextBox part1_2b_m_r;
        private System.Windows.Forms.TextBox part1_2b_n_r;
        private System.Windows.Forms.TextBox part1_2b_oi_r;
        private System.Windows.Forms.TextBox part1_2b_oii_r;
        private System.Windows.Forms.TextBox part1_2b_p_r;
        /// <summary>
        /// The name is part_1b, without the 1 that follows "part" in every sibling. It is a
        /// different control from the RadioButton part1_1b.
        /// </summary>
        private System.Windows.Forms.ComboBox part_1b;
        private System.Windows.Forms.TextBox part1_tb2_ii_diff;
        private System.Windows.Forms.TextBox part1_tb2_ii_a;
        private System.Windows.Forms.TextBox part1_tb2_ii_r;
        private System.Windows.Forms.TextBox part1_tb2_iii_r;
        private System.Windows.Forms.TextBox part1_tb2_iii_a;
        private System.Windows.Forms.TextBox part1_tb2_iii_diff;
        private System.Windows.Forms.TextBox part1_tb2_vi_b_diff;
        private System.Windows.Forms.TextBox part1_tb2_vi_b_a;
        private System.Windows.Forms.TextBox part1_tb2_vi_a_diff;
        private System.Windows.Forms.TextBox part1_tb2_vi_a_a;
        private System.Windows.Forms.TextBox part1_tb2_vi_a_r;
        private System.Windows.Forms.TextBox part1_tb2_v_diff;
        private System.Windows.Forms.TextBox part1_tb2_v_a;
        private System.Windows.Forms.TextBox part1_tb2_v_r;
        private System.Windows.Forms.TextBox part1_tb2_iv_diff;
        private System.Windows.Forms.TextBox part1_tb2_iv_a;
        private System.Windows.Forms.TextBox part1_tb2_iv_r;
        /// <summary>
        /// The only TextBox in row vi_c. Its _r and _a partners are SIPLtxt.
        /// </summary>
        private System.Windows.Forms.TextBox part1_tb2_vi_c_diff;
        private System.Windows.Forms.TextBox part1_tb2_vi_d4_diff;
        private System.Windows.Forms.TextBox part1_tb2_vi_d4_a;
        private System.Windows.Forms.TextBox part1_tb2_vi_d4_r;
        private System.Windows.Forms.TextBox part1_tb2_vii_diff;
        private System.Windows.Forms.TextBox part1_tb2_vii_a;
        private System.Windows.Forms.TextBox part1_tb2_vii_r;
        private System.Windows.Forms.TextBox part1_tb2_viii_4_diff;
        private System.Windows.Forms.TextBox part1_tb2_viii_4_a;
        private System.Windows.Forms.TextBox part1_tb2_viii_4_r;
        /// <summary>
        /// Standalone box, separate from the part1_tb2_viii_4 _r, _a and _diff triple despite the
        /// shared prefix.
        /// </summary>
        private System.Windows.Forms.TextBox part1_tb2_viii_4;
        private System.Windows.Forms.TextBox part1_tb2_viii_3_diff;
        private System.Windows.Forms.TextBox part1_tb2_viii_3_a;
        private System.Windows.Forms.TextBox part1_tb2_viii_3_r;
        private System.Windows.Forms.TextBox part1_tb2_viii_2_diff;
        private System.Windows.Forms.TextBox part1_tb2_viii_2_a;
        private System.Windows.Forms.TextBox part1_tb2_viii_2_r;
        private System.Windows.Forms.TextBox part1_tb2_viii_1_diff;
        private System.Windows.Forms.TextBox part1_tb2_viii_1_a;
        private System.Windows.Forms.TextBox part1_tb2_viii_1_r;
        private System.Windows.Forms.TextBox part1_tb2_ix_diff;
        private System.Windows.Forms.TextBox part1_tb2_ix_r;
        private System.Windows.Forms.TextBox part1_tb2_x_diff;
        private System.Windows.Forms.TextBox part1_tb2_x_a;
        private System.Windows.Forms.TextBox part1_tb2_x_r;
        private System.Windows.Forms.TextBox part1_tb2_xi_diff;
        private System.Windows.Forms.TextBox part1_tb2_xi_a;
        private System.Windows.Forms.TextBox part1_tb2_xi_r;
        private System.Windows.Forms.TextBox part1_tb2_xii_diff;
        private System.Windows.Forms.TextBox part1_tb2_xii_a;
        private System.Windows.Forms.TextBox part1_tb2_xii_r;
        private System.Windows.Forms.TextBox part1_tb2_xii_b_diff;
        private System.Windows.Forms.TextBox part1_tb2_xii_b_a;
        private System.Windows.Forms.TextBox part1_tb2_xii_b_r;
        private System.Windows.Forms.TextBox part1_tb2_xii_i_diff;
        private System.Windows.Forms.TextBox part1_tb2_xii_i_a;
        private System.Windows.Forms.TextBox part1_tb2_xii_i_r;
        private System.Windows.Forms.TextBox part1_tb2_xii_ii_diff;
        private System.Windows.Forms.TextBox part1_tb2_xii_ii_a;
        private System.Windows.Forms.TextBox part1_tb2_xii_ii_r;
        private System.Windows.Forms.TextBox part1_tb2_xiii_diff;
        private System.Windows.Forms.TextBox part1_tb2_xiii_a;
        private System.Windows.Forms.TextBox part1_tb2_xiii_r;
        private System.Windows.Forms.TextBox part1_tb2_xiv_diff;
        private System.Windows.Forms.TextBox part1_tb2_xiv_a;
        private System.Windows.Forms.TextBox part1_tb2_xiv_r;
        private System.Windows.Forms.TextBox part1_tb3_ii_r;
        private System.Windows.Forms.TextBox part1_tb3_ii_a;
        private System.Windows.Forms.TextBox part1_tb3_iii_r;
        private System.Windows.Forms.TextBox part1_tb3_iii_a;
        private System.Windows.Forms.TextBox part1_tb3_iii_diff;
        private System.Windows.Forms.TextBox part1_tb3_iv_r;
        private System.Windows.Forms.TextBox part1_tb3_iv_a;
        private System.Windows.Forms.TextBox part1_tb3_iv_diff;
        private System.Windows.Forms.TextBox part1_tb3_v_a_r;
        private System.Windows.Forms.TextBox part1_tb3_v_a_a;
        private System.Windows.Forms.TextBox part1_tb3_v_a_diff;
        private System.Windows.Forms.TextBox part1_tb3_v_b_r;
        private System.Windows.Forms.TextBox part1_tb3_v_b_a;
        private System.Windows.Forms.TextBox part1_tb3_v_b_diff;
        private System.Windows.Forms.TextBox part1_tb3_vi_1_r;
        private System.Windows.Forms.TextBox part1_tb3_vi_1_a;
        private System.Windows.Forms.TextBox part1_tb3_vi_1_diff;
        private System.Windows.Forms.TextBox part1_tb3_vii_r;
        private System.Windows.Forms.TextBox part1_tb3_vii_a;
        private System.Windows.Forms.TextBox part1_tb3_vii_diff;
        private System.Windows.Forms.TextBox part1_tb3_viii_a_r;
        private System.Windows.Forms.TextBox part1_tb3_viii_a_a;
        private System.Windows.Forms.TextBox part1_tb3_viii_a_diff;
        private System.Windows.Forms.TextBox part1_tb3_viii_b_r;
        private System.Windows.Forms.TextBox part1_tb3_viii_b_a;
        private System.Windows.Forms.TextBox part1_tb3_viii_b_diff;
        private System.Windows.Forms.TextBox part1_tb3_ix_r;
        private System.Windows.Forms.TextBox part1_tb3_ix_diff;
        private System.Windows.Forms.TextBox part1_tb3_x_r;
        private System.Windows.Forms.TextBox part1_tb3_x_a;
        private System.Windows.Forms.TextBox part1_tb3_x_diff;
        private System.Windows.Forms.TextBox part1_tb3_xi_r;
        private System.Windows.Forms.TextBox part1_tb3_xi_a;
        private System.Windows.Forms.TextBox part1_tb3_xi_diff;
        private System.Windows.Forms.TextBox part1_tb3_i_r;
        private System.Windows.Forms.TextBox part1_tb3_i_a;
        private System.Windows.Forms.TextBox part1_tb5_11_c;
        private System.Windows.Forms.TextBox part1_tb5_11_v;
        private System.Windows.Forms.TextBox part1_tb5_10_c;
        private System.Windows.Forms.TextBox part1_tb5_10_v;
        private System.Windows.Forms.TextBox part1_tb5_9_c;
        private System.Windows.Forms.TextBox part1_tb5_9_v;
        /// <summary>
        /// part1_tb5_8a and part1_tb5_8b are standalone boxes. They are separate from the _v and _c
        /// pairs named part1_tb5_8_a_ and part1_tb5_8_b_.
        /// </summary>
        private System.Windows.Forms.TextBox part1_tb5_8a;
        private System.Windows.Forms.TextBox part1_tb5_8_b_c;
        private System.Windows.Forms.TextBox part1_tb5_8_b_v;
        private System.Windows.Forms.TextBox part1_tb5_8_a_c;
        private System.Windows.Forms.TextBox part1_tb5_8_a_v;
        private System.Windows.Forms.TextBox part1_tb5_7_c;
        private System.Windows.Forms.TextBox part1_tb5_7_v;
        private System.Windows.Forms.TextBox part1_tb5_6_c;
        private System.Windows.Forms.TextBox part1_tb5_6_v;
        private System.Windows.Forms.TextBox part1_tb5_5_c;
        private System.Windows.Forms.TextBox part1_tb5_5_v;
        private System.Windows.Forms.TextBox part1_tb5_4_c;
        private System.Windows.Forms.TextBox part1_tb5_4_v;
        private System.Windows.Forms.TextBox part1_tb5_3_c;
        private System.Windows.Forms.TextBox part1_tb5_3_v;
        private System.Windows.Forms.TextBox part1_tb5_2_c;
        private System.Windows.Forms.TextBox part1_tb5_2_v;
        private System.Windows.Forms.TextBox part1_tb5_1_c;
        private System.Windows.Forms.TextBox part1_tb5_1_v;
        /// <summary>
        /// The three ceiling totals follow the same _r, _a and _diff triple layout as the tables,
        /// but their names do not start with part1_.
        /// </summary>
        private System.Windows.Forms.TextBox TotalCeilingAmount_diff;
        private System.Windows.Forms.TextBox TotalCeilingAmount_a;
        private System.Windows.Forms.TextBox TotalCeilingAmount_r;
        private System.Windows.Forms.TextBox TotalCeilingBST_r;
        private System.Windows.Forms.TextBox TotalCeilingBST_a;
        private System.Windows.Forms.TextBox TotalCeilingBST_diff;
        private System.Windows.Forms.TextBox TotalCeilingCST_diff;
        private System.Windows.Forms.TextBox TotalCeilingCST_a;
        private System.Windows.Forms.TextBox TotalCeilingCST_r;
        /// <summary>
        /// The _v boxes for section 6 rows i to iii. They pair with part1_6_i_c, part1_6_ii_c and
        /// part1_6_iii_c declared above.
        /// </summary>
        private System.Windows.Forms.TextBox part1_6_i_v;
        private System.Windows.Forms.TextBox part1_6_ii_v;
        private System.Windows.Forms.TextBox part1_6_iii_v;
        /// <summary>
        /// Captions only. These labels hold no values, and the order in which they are declared
        /// does not affect layout.
        /// </summary>
        private System.Windows.Forms.Label Label39;
        private System.Windows.Forms.Label _Label2_3;
        private System.Windows.Forms.Label _Label2_2;
        private System.Windows.Forms.Label Label81;
        private System.Windows.Forms.Label _Label20_2;
        private System.Windows.Forms.Label _Label7_14;
        private System.Windows.Forms.Label _Label63_3;
        private System.Windows.Forms.Label Label64;
        private System.Windows.Forms.Label Label80;
        private System.Windows.Forms.Label Label79;
        private System.Windows.Forms.Label Label78;
        private System.Windows.Forms.Label Label77;
        private System.Windows.Forms.Label Label76;
        private System.Windows.Forms.Label Label75;
        private System.Windows.Forms.Label Label72;
        private System.Windows.Forms.Label Label74;
        private System.Windows.Forms.Label Label73;
        private System.Windows.Forms.Label _Label1_6;
        private System.Windows.Forms.Label _Label1_4;
        private System.Windows.Forms.Label _Label1_3;
        private System.Windows.Forms.Label _Label7_13;
        private System.Windows.Forms.Label Label71;
        private System.Windows.Forms.Label Label70;
        private System.Windows.Forms.Label Label69;
        private System.Windows.Forms.Label Label68;
        private System.Windows.Forms.Label Label67;
        private System.Windows.Forms.Label Label66;
        private System.Windows.Forms.Label _Label30_0;
        private System.Windows.Forms.Label _Label63_2;
        private System.Windows.Forms.Label _Label63_1;
        private System.Windows.Forms.Label _Label63_0;
        private System.Windows.Forms.Label Label62;
        private System.Windows.Forms.Label Label61;
        private System.Windows.Forms.Label Label60;
        private System.Windows.Forms.Label Label59;
        private System.Windows.Forms.Label Label58;
        private System.Windows.Forms.Label _Label7_104;
        private System.Windows.Forms.Label _Label7_100;
        private System.Windows.Forms.Label _Label7_98;
        private System.Windows.Forms.Label _Label7_96;
        private System.Windows.Forms.Label _Label7_4;
        private System.Windows.Forms.Label Label57;
        private System.Windows.Forms.Label Label56;
        private System.Windows.Forms.Label Label55;
        private System.Windows.Forms.Label Label54;
        private System.Windows.Forms.Label Label53;
        private System.Windows.Forms.Label Label52;
        private System.Windows.Forms.Label _lbl_17;
        private System.Windows.Forms.Label _lbl_16;
        private System.Windows.Forms.Label _lbl_15;
        private System.Windows.Forms.Label _lbl_470;
        private System.Windows.Forms.Label _Label34_1;
        private System.Windows.Forms.Label Label51;
        private System.Windows.Forms.Label _Label1_33;
        private System.Windows.Forms.Label _Label1_32;
        private System.Windows.Forms.Label _Label1_31;
        private System.Windows.Forms.Label _Label2_22;
        private System.Windows.Forms.Label _Label1_21;
        private System.Windows.Forms.Label _Label13_1;
        private System.Windows.Forms.Label _Label12_1;
        private System.Windows.Forms.Label _Label9_1;
        private System.Windows.Forms.Label _Label8_1;
        private System.Windows.Forms.Label Label40;
        private System.Windows.Forms.Label _Label7_103;
        private System.Windows.Forms.Label _Label7_102;
        private System.Windows.Forms.Label _Label7_101;
        private System.Windows.Forms.Label _Label7_99;
        private System.Windows.Forms.Label _Label7_97;
        private System.Windows.Forms.Label _Label7_94;
        private System.Windows.Forms.Label _Label7_93;
        private System.Windows.Forms.Label _Label7_92;
        private System.Windows.Forms.Label _Label7_91;
        private System.Windows.Forms.Label _Label7_90;
        private System.Windows.Forms.Label _Label7_89;
        private System.Windows.Forms.Label _Label7_88;
        private System.Windows.Forms.Label _Label7_87;
        private System.Windows.Forms.Label _Label7_86;
        private System.Windows.Forms.Label _Label7_85;
        private System.Windows.Forms.Label _Label7_84;
        private System.Windows.Forms.Label _Label7_83;
        private System.Windows.Forms.Label _Label7_82;
        private System.Windows.Forms.Label _Label7_81;
        private System.Windows.Forms.Label _Label7_80;
        private System.Windows.Forms.Label _Label7_79;
        private System.Windows.Forms.Label _Label7_78;
        private System.Windows.Forms.Label _Label7_77;
        private System.Windows.Forms.Label _Label7_76;
        private System.Windows.Forms.Label _Label7_75;
        private System.Windows.Forms.Label _Label7_74;
        private System.Windows.Forms.Label _Label7_72;
        private System.Windows.Forms.Label _Label7_71;
        private System.Windows.Forms.Label _Label7_70;
        private System.Windows.Forms.Label _Label7_69;
        private System.Windows.Forms.Label _Label7_68;
        private System.Windows.Forms.Label _Label7_67;
        private System.Windows.Forms.Label _Label7_65;
        private System.Windows.Forms.Label _Label7_64;
        private System.Windows.Forms.Label _Label7_63;
        private System.Windows.Forms.Label _Label7_62;
        private System.Windows.Forms.Label _Label7_61;
        private System.Windows.Forms.Label _Label7_60;
        private System.Windows.Forms.Label _Label7_59;
        private System.Windows.Forms.Label _Label7_58;
        private System.Windows.Forms.Label _Label7_56;
        private System.Windows.Forms.Label _Label7_57;
        private System.Windows.Forms.Label _Label7_55;
        private System.Windows.Forms.Label _Label7_54;
        private System.Windows.Forms.Label _Label7_53;
        private System.Windows.Forms.Label _Label7_52;
        private System.Windows.Forms.Label _Label7_42;
        private System.Windows.Forms.Label _Label7_41;
        private System.Windows.Forms.Label _Label7_40;
        private System.Windows.Forms.Label _Label7_39;
        private System.Windows.Forms.Label _Label7_38;
        private System.Windows.Forms.Label _Label7_37;
        private System.Windows.Forms.Label _Label7_36;
        private System.Windows.Forms.Label _Label7_35;
        private System.Windows.Forms.Label _Label7_34;
        private System.Windows.Forms.Label _Label7_33;
        private System.Windows.Forms.Label _Label7_32;
        private System.Windows.Forms.Label _Label7_31;
        private System.Windows.Forms.Label _Label7_30;
        private System.Windows.Forms.Label _Label7_29;
        private System.Windows.Forms.Label _Label7_28;
        private System.Windows.Forms.Label _Label7_27;
        private System.Windows.Forms.Label _Label7_26;
        private System.Windows.Forms.Label _Label7_25;
        private System.Windows.Forms.Label _Label7_24;
        private System.Windows.Forms.Label _Label7_23;
        private System.Windows.Forms.Label _Label7_22;
        private System.Windows.Forms.Label _Label7_21;
        private System.Windows.Forms.Label _Label7_20;
        private System.Windows.Forms.Label _Label7_19;
        private System.Windows.Forms.Label _Label7_18;
        private System.Windows.Forms.Label _Label7_17;
        private System.Windows.Forms.Label _Label7_16;
        private System.Windows.Forms.Label _Label7_15;
        private System.Windows.Forms.Label _Label7_12;
        private System.Windows.Forms.Label _Label7_11;
        private System.Windows.Forms.Label _Label7_10;
        private System.Windows.Forms.Label _Label7_8;
        private System.Windows.Forms.Label _Label7_7;
        private System.Windows.Forms.Label _Label7_6;
        private System.Windows.Forms.Label _Label7_5;
        private System.Windows.Forms.Label _Label7_3;
        private System.Windows.Forms.Label _Label7_2;
        private System.Windows.Forms.Label _Label7_1;
        private System.Windows.Forms.Label _Label7_0;
        private System.Windows.Forms.Label _Label7_73;
        private System.Windows.Forms.Label _Label2_0;
        private System.Windows.Forms.Label _Label3_0;
        private System.Windows.Forms.Label _lbl_666;
        private System.Windows.Forms.Label _lbl_668;
        private System.Windows.Forms.Label _lbl_667;
        private System.Windows.Forms.Label _lbl_460;
        private System.Windows.Forms.Label _lbl_445;
        private System.Windows.Forms.Label _Label8_0;
        private System.Windows.Forms.Label _lbl_677;
        private System.Windows.Forms.Label _lbl_676;
        private System.Windows.Forms.Label _lbl_0;
        private System.Windows.Forms.Label _lbl_679;
        private System.Windows.Forms.Label _lbl_681;
        private System.Windows.Forms.Label _lbl_683;
        private System.Windows.Forms.Label _lbl_685;
        private System.Windows.Forms.Label _lbl_678;
        private System.Windows.Forms.Label _lbl_687;
        private System.Windows.Forms.Label _lbl_686;
        private System.Windows.Forms.Label _lbl_684;
        private System.Windows.Forms.Label _lbl_682;
        private System.Windows.Forms.Label _lbl_680;
        private System.Windows.Forms.Label _lbl_1;
        private System.Windows.Forms.Label _Label10_0;
        private System.Windows.Forms.Label _Label11_0;
        private System.Windows.Forms.Label _Label12_0;
        private System.Windows.Forms.Label _Label13_0;
        private System.Windows.Forms.Label _lbl_42;
        private System.Windows.Forms.Label _lbl_12;
        private System.Windows.Forms.Label _Label14_0;
        private System.Windows.Forms.Label _Label15_0;
        private System.Windows.Forms.Label _Label16_0;
        private System.Windows.Forms.Label _Label17_0;
        private System.Windows.Forms.Label _Label18_0;
        private System.Windows.Forms.Label _Label19_0;
        private System.Windows.Forms.Label _Label20_0;
        private System.Windows.Forms.Label _Label21_0;
        private System.Windows.Forms.Label _Label22_0;
        private System.Windows.Forms.Label _Label23_0;
        private System.Windows.Forms.Label _Label24_0;
        private System.Windows.Forms.Label _Label25_0;
        private System.Windows.Forms.Label _Label26_0;
        private System.Windows.Forms.Label _Label27_0;
        private System.Windows.Forms.Label _Label28_0;
        private System.Windows.Forms.Label _Label29_0;
        private System.Windows.Forms.Label _Label31_0;
        private System.Windows.Forms.Label _Label32_0;
        private System.Windows.Forms.Label _Label33_0;
        private System.Windows.Forms.Label _Label34_0;
        private System.Windows.Forms.Label _Label7_45;
        private System.Windows.Forms.Label Label35;
        private System.Windows.Forms.Label Label36;
        private System.Windows.Forms.Label Label37;
        private System.Windows.Forms.Label Label38;
        private System.Windows.Forms.Label Label41;
        private System.Windows.Forms.Label Label42;
        private System.Windows.Forms.Label Label43;
        private System.Windows.Forms.Label Label44;
        private System.Windows.Forms.Label Label48;
        private System.Windows.Forms.Label Label49;
        private System.Windows.Forms.Label _Label23_1;
        private System.Windows.Forms.Label _Label24_1;
        private System.Windows.Forms.Label _Label25_1;
        private System.Windows.Forms.Label _Label26_1;
        private System.Windows.Forms.Label _Label27_1;
        private System.Windows.Forms.Label _Label28_1;
        private System.Windows.Forms.Label _Label29_1;
        private System.Windows.Forms.Label _Label30_1;
        private System.Windows.Forms.Label _Label31_1;
        private System.Windows.Forms.Label _Label32_1;
        private System.Windows.Forms.Label _Label33_1;
        private System.Windows.Forms.Label _lbl_2;
        private System.Windows.Forms.Label _lbl_9;
        private System.Windows.Forms.Label _lbl_8;
        private System.Windows.Forms.Label _lbl_7;
        private System.Windows.Forms.Label _lbl_6;
        private System.Windows.Forms.Label _lbl_5;
        private System.Windows.Forms.Label _lbl_4;
        private System.Windows.Forms.Label _lbl_3;
        private System.Windows.Forms.Label _lbl_10;
        private System.Windows.Forms.Label _lbl_13;
        private System.Windows.Forms.Label _lbl_14;
        private System.Windows.Forms.Label _Label26_2;
        private System.Windows.Forms.Label _Label24_2;
        private System.Windows.Forms.Label _Label23_2;
        private System.Windows.Forms.Label _Label22_1;
        private System.Windows.Forms.Label _Label21_1;
        private System.Windows.Forms.Label _Label20_1;
        private System.Windows.Forms.Label _Label19_1;
        private System.Windows.Forms.Label _Label17_1;
        private System.Windows.Forms.Label _Label14_1;
        private System.Windows.Forms.Label _Label11_1;
        private System.Windows.Forms.Label _Label10_1;
        private System.Windows.Forms.Label _Label3_1;
        private System.Windows.Forms.Label _Label4_1;
        private System.Windows.Forms.Label _Label5_1;
        private System.Windows.Forms.Label _Label6_1;
        private System.Windows.Forms.Label _Label7_95;
        private System.Windows.Forms.Label _lbl_688;
        private System.Windows.Forms.Label _lbl_693;
        private System.Windows.Forms.Label _lbl_694;
        private System.Windows.Forms.Label _lbl_695;
        private System.Windows.Forms.Label _lbl_697;
        private System.Windows.Forms.Label _Label2_37;
        private System.Windows.Forms.Label _Label2_36;
        private System.Windows.Forms.Label _Label2_35;
        private System.Windows.Forms.Label _Label2_34;
        private System.Windows.Forms.Label _Label2_33;
        private System.Windows.Forms.Label _Label1_39;
        private System.Windows.Forms.Label _Label1_38;
        private System.Windows.Forms.Label _Label1_37;
        private System.Windows.Forms.Label _Label1_36;
        private System.Windows.Forms.Label _Label1_35;
        private System.Windows.Forms.Label _Label1_34;
        private System.Windows.Forms.Label _Label2_32;
        private System.Windows.Forms.Label _Label2_31;
        private System.Windows.Forms.Label _Label2_30;
        private System.Windows.Forms.Label _Label2_29;
        private System.Windows.Forms.Label _Label2_28;
        private System.Windows.Forms.Label _Label2_27;
        private System.Windows.Forms.Label _Label2_26;
        private System.Windows.Forms.Label _Label2_25;
        private System.Windows.Forms.Label _Label1_30;
        private System.Windows.Forms.Label _Label1_29;
        private System.Windows.Forms.Label _Label1_28;
        private System.Windows.Forms.Label _Label1_27;
        private System.Windows.Forms.Label _Label1_26;
        private System.Windows.Forms.Label _Label1_25;
        private System.Windows.Forms.Label _Label1_24;
        private System.Windows.Forms.Label _Label1_23;
        private System.Windows.Forms.Label _Label2_24;
        private System.Windows.Forms.Label _Label2_23;
        private System.Windows.Forms.Label _Label1_22;
        private System.Windows.Forms.Label _Label2_21;
        private System.Windows.Forms.Label _Label2_20;
        private System.Windows.Forms.Label _Label2_19;
        private System.Windows.Forms.Label _Label1_20;
        private System.Windows.Forms.Label Label47;
        private System.Windows.Forms.Label _Label15_1;
        private System.Windows.Forms.Label _Label16_1;
        private System.Windows.Forms.Label _Label18_1;
        private System.Windows.Forms.Label _Label25_2;
        private System.Windows.Forms.Label _lbl_707;
        private System.Windows.Forms.Label _Label1_2;
        /// <summary>
        /// PowerPacks LineShape and RectangleShape objects are drawn only when they are held in a
        /// ShapeContainer's Shapes collection. Removing the container removes every table rule and
        /// box outline with it.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.ShapeContainer ShapeContainer1;
        /// <summary>
        /// Drawn lines and rectangles take no input and hold no data. Moving a table's text boxes
        /// without moving the matching shapes leaves the grid out of line with the fields.
        /// </summary>
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line2_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line40;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line13_4;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line13_3;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line13_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line47;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line2_3;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line7_5;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line3_2;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line13_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line4_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line5_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line22_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line32;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line7_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line7_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line36;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line43;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line4_3;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line15_2;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line33;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line34;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line24_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line6_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line7_3;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line7_2;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line6_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line3_0;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape _Shape1_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line1_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line10_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line16_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line17_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line18_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line19_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line20_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line21_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line23_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line25_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line26_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line27_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line28_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line29_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line30_0;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line31;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line35;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line6_2;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line37;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line38;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line39;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line12_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line15_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line16_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line18_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line21_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line10_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line9_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line7_6;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line6_3;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line5_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line1_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line3_4;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line2_4;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line6_6;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line5_6;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line6_5;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line5_5;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line4_4;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line6_4;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line5_4;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape Shape2;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line11;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape _Shape3_1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape Shape4;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape Shape5;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line12_2;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line14_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line30_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line29_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line17_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line16_2;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line13_2;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line28_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line27_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line26_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line25_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line24_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line23_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line22_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line21_2;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line20_1;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line19_2;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line18_2;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line46;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line45;
        private Microsoft.VisualBasic.PowerPacks.LineShape Line42;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line6_7;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line5_7;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line4_5;
        private Microsoft.VisualBasic.PowerPacks.LineShape _Line8_2;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape _Shape3_0;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape _Shape1_1;
        private Microsoft.VisualBasic.PowerPacks.RectangleShape Shape6;
        /// <summary>
        /// Declared after the shapes, but it is an ordinary Label like the others. The order of
        /// declarations has no effect on how controls are placed.
        /// </summary>
        private System.Windows.Forms.Label _Label7_66;
        private System.Windows.Forms.Label _lbl_11;
        private System.Windows.Forms.Label Label46;
        private System.Windows.Forms.Label Label45;
    }
}
