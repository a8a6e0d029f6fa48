/*
 * Holds the state of a Windows Forms form that also implements Itest. It keeps one SQL Server
 * command, reader and adapter as fields, a handful of public strings and flags, two Point values,
 * and a large set of controls: text boxes, labels, buttons, a grid with a context menu, and Visual
 * Basic PowerPacks line and rectangle shapes. Most text boxes come in families that share a stem
 * and differ by suffix, such as `_r`, `_a` and `_diff`, with `pa`, `pr`, `ta` and `tr` in the
 * `sch1_5` rows. Because most controls and flags are public fields, any code holding a reference
 * to the form can read or overwrite them directly.
 */
using System.Data.SqlClient;
using AuditNew.Interfaces;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;

namespace AuditNew
{
    public partial class frmSch1 : Form, Itest
    {
        /// <summary>
        /// Cmd, Dr and Da each hold one instance at a time, so assigning a new object replaces the
        /// earlier one rather than keeping both.
        /// </summary>
        SqlCommand Cmd;
        /// <summary>
        /// While a SqlDataReader is open, its connection is busy and cannot run another command
        /// unless multiple active result sets are enabled, so Dr must be closed before Cmd or Da
        /// reuse the same connection.
        /// </summary>
        SqlDataReader Dr;
        SqlDataAdapter Da;
        /// <summary>
        /// The form starts out not loaded, and this flag stays false until some code sets it.
        /// </summary>
        bool m_IsLoaded = false;
        /// <summary>
        /// This starts as an empty string, so code that reads it must treat an empty value as "not
        /// assigned yet".
        /// </summary>
        string mGUID = "";
        /// <summary>
        /// The date is kept as plain text, so nothing checks its format when it is assigned, and
        /// any parsing or validation falls to the code that reads it.
        /// </summary>
        public string strfromdate = "";
        /// <summary>
        /// This has the same text-only rule as strfromdate, so no ordering between the two values
        /// is enforced when they are set.
        /// </summary>
        public string strtodate = "";
        public string StrName = "";
        /// <summary>
        /// All five public flags from here down start false and are public fields, so other code
        /// can change them at any time without a notification.
        /// </summary>
        public bool m_Cancel = false;
        public bool mbSaveFlag = false;
        public bool mbAddFlag = false;
        public bool mbShowNavi = false;
        public bool bdeleteOld = false;
        /// <summary>
        /// This is a free-form string that starts empty, with no structure checked at assignment.
        /// </summary>
        public string Criteria = "";
        /// <summary>
        /// Point is a value type, so this field stores its own copy of the X and Y coordinates, and
        /// it starts at (0, 0) until assigned.
        /// </summary>
        private Point dragCursorPoint;
        /// <summary>
        /// Like dragCursorPoint, this is a copied struct that starts at (0, 0), so later changes to
        /// a control's location are not reflected here unless the field is reassigned.
        /// </summary>
        private Point dragFormPoint;
        private Label label1;
        private Panel panel1;
        public GroupBox fraMain;
        /// <summary>
        /// The stem `sch1_6b_h` has `_a`, `_r` and `_diff` variants, the triplet pattern that most
        /// of the `sch1_` rows below follow.
        /// </summary>
        public TextBox sch1_6b_h_a;
        public TextBox sch1_6b_h_r;
        public TextBox sch1_6b_h_diff;
        /// <summary>
        /// This box has no suffix, but it sits alongside otherDeduction_r, otherDeduction_a,
        /// otherDeduction_diff and otherDeduction_diff1, so any change to one name should be
        /// checked against all five.
        /// </summary>
        public TextBox otherDeduction;
        public TextBox purchase;
        public TextBox sch1_3n_r;
        public TextBox sch1_3n_a;
        public TextBox sch1_3c_a;
        public TextBox sch1_3b_a;
        public TextBox sch1_1l_a;
        public TextBox sch1_1c_a;
        public TextBox sch1_6b_g_a;
        public TextBox sch1_6b_g_r;
        public TextBox sch1_3d_diff;
        public TextBox sch1_3d_a;
        public TextBox sch1_3d_r;
        /// <summary>
        /// The four key-like fields (schedule1id, yearid, customercode and auditid) are text boxes,
        /// so their values are held as strings, and any numeric meaning needs an explicit
        /// conversion.
        /// </summary>
        public TextBox schedule1id;
        public TextBox yearid;
        public TextBox customercode;
        public TextBox auditid;
        /// <summary>
        /// The `sch1_5` rows carry five-part families (`pa`, `pr`, `ta`, `tr` and `diff`) instead
        /// of the three-part `_a`/`_r`/`_diff` pattern.
        /// </summary>
        public TextBox sch1_5b_1pa;
        public TextBox sch1_5b_2pa;
        public TextBox sch1_5c_pa;
        public TextBox sch1_5e_pa;
        public TextBox sch1_5a_pa;
        /// <summary>
        /// _cmd_1 and _cmd_0 are separate Button fields distinguished only by their numeric suffix.
        /// </summary>
        public Button _cmd_1;
        public TextBox sch1_6c_b_diff;
        public TextBox sch1_6c_b_a;
        /// <summary>
        /// These four boxes form two pairs, Taxable with Tax and Taxable1 with Tax1, instead of the
        /// suffix triplets used elsewhere.
        /// </summary>
        public TextBox sch1_2Taxable;
        public TextBox sch1_2Tax;
        public TextBox sch1_2Taxable1;
        public TextBox sch1_2Tax1;
        public TextBox sch1_6c_a_diff;
        public TextBox sch1_6c_a_a;
        public TextBox sch1_6c_b_r;
        public TextBox sch1_6c_a_r;
        public TextBox sch1_6c_d_a;
        public TextBox sch1_6c_d_r;
        public TextBox sch1_6b_g_diff;
        public TextBox sch1_6b_e_diff;
        public TextBox sch1_6c_c_diff;
        public TextBox sch1_6c_d_diff;
        public TextBox sch1_6b_f_diff;
        public TextBox sch1_6c_c_r;
        public TextBox sch1_6c_c_a;
        public TextBox sch1_6b_f_r;
        public TextBox sch1_6b_e_r;
        public TextBox sch1_6b_f_a;
        public TextBox sch1_6b_e_a;
        /// <summary>
        /// The sales and purchase families from here on use whole-word stems, such as salesUS3 and
        /// purchaseEC, with the same `_r`, `_a` and `_diff` suffixes as the `sch1_` rows.
        /// </summary>
        public TextBox salesUS3_r;
        public TextBox medicineSale_r;
        public TextBox salesTransit_r;
        public TextBox purchaseEC_r;
        public TextBox salesUS3_a;
        public TextBox medicineSale_a;
        public TextBox salesTransit_a;
        public TextBox purchaseEC_a;
        public TextBox salesUS3_diff;
        public TextBox medicineSale_diff;
        public TextBox salesTransit_diff;
        public TextBox purchaseEC_diff;
        public TextBox purchaseUS3_r;
        public TextBox purchaseTransit_r;
        public TextBox purchaseLabour_r;
        public TextBox purchaseUS3_a;
        public TextBox purchaseTransit_a;
        public TextBox purchaseLabour_a;
        public TextBox purchaseUS3_diff;
        public TextBox purchaseTransit_diff;
        public TextBox purchaseLabour_diff;
        public Button _cmd_0;
        public TextBox sch1_6b_c_diff;
        public TextBox sch1_6b_d_diff;
        public TextBox sch1_6b_a_diff;
        public TextBox sch1_6b_b_diff;
        public TextBox sch1_6b_c_a;
        public TextBox sch1_6b_d_a;
        public TextBox sch1_6b_a_a;
        public TextBox sch1_6b_b_a;
        public TextBox sch1_6b_c_r;
        public TextBox sch1_6b_d_r;
        public TextBox sch1_6b_a_r;
        public TextBox sch1_6b_b_r;
        public TextBox sch1_6a_c_diff;
        public TextBox sch1_6a_d_diff;
        public TextBox sch1_6a_e_diff;
        public TextBox sch1_6a_f_1_diff;
        public TextBox sch1_6a_g_diff;
        public TextBox sch1_6a_a_diff;
        public TextBox sch1_6a_b_diff;
        public TextBox sch1_6a_c_a;
        public TextBox sch1_6a_d_a;
        public TextBox sch1_6a_e_a;
        public TextBox sch1_6a_f_1_a;
        public TextBox sch1_6a_g_a;
        public TextBox sch1_6a_a_a;
        public TextBox sch1_6a_b_a;
        public TextBox sch1_6a_c_r;
        public TextBox sch1_6a_d_r;
        public TextBox sch1_6a_e_r;
        public TextBox sch1_6a_f_1_r;
        public TextBox sch1_6a_g_r;
        public TextBox sch1_6a_a_r;
        public TextBox sch1_6a_b_r;
        /// <summary>
        /// The `sch1_5` families continue here, and their members are declared out of order, so
        /// searching by stem is more reliable than reading them in declaration order.
        /// </summary>
        public TextBox sch1_5a_tr;
        public TextBox sch1_5a_pr;
        public TextBox sch1_5e_pr;
        public TextBox sch1_5c_pr;
        public TextBox sch1_5b_2pr;
        public TextBox sch1_5b_1pr;
        public TextBox sch1_5b_1ta;
        public TextBox sch1_5a_ta;
        public TextBox sch1_5e_ta;
        public TextBox sch1_5e_tr;
        public TextBox sch1_5c_tr;
        public TextBox sch1_5b_2tr;
        public TextBox sch1_5b_1tr;
        public TextBox sch1_5b_1diff;
        public TextBox sch1_5a_diff;
        public TextBox sch1_5e_diff;
        public TextBox sch1_5c_diff;
        public TextBox sch1_5c_ta;
        public TextBox sch1_5b_2diff;
        public TextBox sch1_5b_2ta;
        public TextBox sch1_3k_diff;
        public TextBox sch1_3l_diff;
        public TextBox sch1_3b_diff;
        public TextBox sch1_3c_diff;
        public TextBox sch1_3e_diff;
        public TextBox sch1_3f_diff;
        public TextBox sch1_3m_diff;
        public TextBox sch1_3n_diff;
        public TextBox sch1_3o_diff;
        public TextBox sch1_3h_diff;
        public TextBox sch1_3g_diff;
        public TextBox sch1_3i_diff;
        public TextBox sch1_3j_diff;
        public TextBox sch1_3a_diff;
        public TextBox sch1_3k_a;
        public TextBox sch1_3l_a;
        public TextBox sch1_3e_a;
        public TextBox sch1_3f_a;
        public TextBox sch1_3m_a;
        public TextBox sch1_3o_a;
        public TextBox sch1_3h_a;
        public TextBox sch1_3g_a;
        public TextBox sch1_3i_a;
        public TextBox sch1_3j_a;
        public TextBox sch1_3a_a;
        public TextBox sch1_3k_r;
        public TextBox sch1_3l_r;
        public TextBox sch1_3b_r;
        public TextBox sch1_3c_r;
        public TextBox sch1_3e_r;
        public TextBox sch1_3f_r;
        public TextBox sch1_3m_r;
        public TextBox sch1_3o_r;
        public TextBox sch1_3h_r;
        public TextBox sch1_3g_r;
        public TextBox sch1_3i_r;
        public TextBox sch1_3j_r;
        public TextBox sch1_3a_r;
        public TextBox sch1_2a_a;
        public TextBox sch1_2a_r;
        public TextBox sch1_2a_diff;
        /// <summary>
        /// Some stems (GTOBooks_1a, salesus81_1g, salesus5_1h, VATGR_1d, salesBT_1f and
        /// labourchargesplusnotliable_1j) embed a row code after a word, and each has `_r`, `_a`
        /// and `_diff` siblings.
        /// </summary>
        public TextBox GTOBooks_1a_r;
        public TextBox sch1_1i_r;
        public TextBox salesus81_1g_r;
        public TextBox salesus5_1h_r;
        public TextBox sch1_1l_diff;
        public TextBox otherDeduction_diff;
        public TextBox labourchargesplusnotliable_1j_diff;
        public TextBox salesBT_1f_diff;
        public TextBox sch1_1e_diff;
        public TextBox VATGR_1d_diff;
        public TextBox sch1_1c_diff;
        public TextBox sch1_1b_diff;
        public TextBox GTOBooks_1a_diff;
        public TextBox salesus5_1h_diff;
        public TextBox salesus81_1g_diff;
        public TextBox sch1_1i_diff;
        /// <summary>
        /// _dbtxt_47 and _dbtxt_46 break the naming pattern, so nothing links them to a row stem.
        /// </summary>
        public TextBox _dbtxt_47;
        public TextBox labourchargesplusnotliable_1j_a;
        public TextBox salesBT_1f_a;
        public TextBox sch1_1e_a;
        public TextBox VATGR_1d_a;
        public TextBox sch1_1b_a;
        public TextBox GTOBooks_1a_a;
        public TextBox salesus5_1h_a;
        public TextBox salesus81_1g_a;
        public TextBox sch1_1i_a;
        public TextBox sch1_1l_r;
        public TextBox _dbtxt_46;
        public TextBox labourchargesplusnotliable_1j_r;
        public TextBox salesBT_1f_r;
        public TextBox sch1_1e_r;
        public TextBox VATGR_1d_r;
        public TextBox sch1_1c_r;
        public TextBox sch1_1b_r;
        /// <summary>
        /// sch1_6a_f_4 has no suffix, yet it also has `_r`, `_a` and `_diff` siblings, giving that
        /// stem four boxes in total.
        /// </summary>
        public TextBox sch1_6a_f_4;
        public TextBox sch1_6a_f_3_r;
        public TextBox sch1_6a_f_3_a;
        public TextBox sch1_6a_f_3_diff;
        public TextBox sch1_6a_f_2_r;
        public TextBox sch1_6a_f_2_a;
        public TextBox sch1_6a_f_2_diff;
        public TextBox sch1_6a_f_4_diff;
        public TextBox sch1_6a_f_4_a;
        public TextBox sch1_6a_f_4_r;
        public TextBox otherDeduction_diff1;
        public TextBox otherDeduction_a;
        public TextBox otherDeduction_r;
        /// <summary>
        /// The `_Label7_` numbers are not contiguous or ordered, so a label's number gives no clue
        /// to its position among the others.
        /// </summary>
        public Label Label19;
        public Label Label18;
        public Label Label17;
        public Label Label16;
        public Label Label15;
        public Label _Label7_885;
        public Label _Label7_674;
        public Label _Label7_211;
        public Label _Label7_447;
        public Label _Label7_0;
        public Label _Label7_868;
        public Label _Label7_872;
        public Label _Label7_875;
        public Label _Label7_876;
        public Label _Label7_877;
        public Label _Label7_878;
        public Label _Label7_882;
        public Label _Label7_883;
        public Label _Label7_865;
        public Label _Label7_864;
        public Label _Label7_861;
        public Label _Label7_860;
        public Label _Label7_579;
        public Label _Label7_248;
        public Label _Label7_183;
        public Label _Label7_179;
        public Label _Label7_178;
        public Label _Label7_177;
        public Label _Label7_176;
        public Label _Label7_175;
        public Label _Label7_174;
        public Label _Label7_173;
        public Label _Label7_172;
        public Label _Label7_171;
        public Label _Label7_170;
        public Label _Label7_169;
        public Label _Label7_168;
        public Label _Label7_167;
        public Label _Label7_166;
        public Label _Label7_165;
        public Label _Label7_164;
        public Label _Label7_187;
        public Label _Label7_185;
        public Label _Label7_188;
        public Label _Label7_190;
        public Label _Label7_192;
        public Label _Label7_194;
        public Label _Label7_196;
        public Label _Label7_198;
        public Label _Label7_162;
        public Label _Label7_161;
        public Label _Label7_160;
        public Label _Label7_151;
        public Label _Label7_150;
        public Label _Label7_149;
        public Label _Label7_143;
        public Label _Label7_142;
        public Label _Label7_140;
        public Label _Label7_139;
        public Label _Label7_133;
        public Label _Label7_134;
        public Label _Label7_136;
        public Label _Label7_138;
        public Label _Label7_152;
        public Label _Label7_130;
        public Label _Label7_129;
        public Label _Label7_128;
        public Label _Label7_127;
        public Label _Label7_126;
        public Label _Label7_125;
        public Label _Label7_124;
        public Label _Label7_123;
        public Label _Label7_122;
        public Label _Label7_121;
        public Label _Label7_115;
        public Label _Label7_113;
        public Label _Label7_111;
        public Label _Label7_110;
        public Label _Label7_109;
        public Label _Label7_108;
        public Label _Label7_107;
        public Label _Label7_106;
        public Label _Label7_105;
        public Label _Label7_104;
        public Label _Label7_103;
        public Label _Label7_94;
        public Label _Label7_93;
        public Label _Label7_92;
        public Label _Label7_91;
        public Label _Label7_89;
        public Label _Label7_88;
        public Label _Label7_87;
        public Label _Label7_86;
        public Label _Label7_85;
        public Label _Label7_84;
        public Label _Label7_83;
        public Label _Label7_82;
        public Label _Label7_81;
        public Label _Label7_112;
        public Label _Label7_114;
        public Label _Label7_116;
        public Label _Label7_118;
        public Label _Label7_120;
        public Label _Label7_117;
        public Label _Label7_119;
        public Label _Label7_79;
        public Label _Label7_78;
        public Label _Label7_77;
        public Label _Label7_90;
        public Label _Label7_95;
        public Label _Label7_38;
        public Label _Label7_54;
        public Label _Label7_53;
        public Label _Label7_52;
        public Label _Label7_51;
        public Label _Label7_50;
        public Label _Label7_49;
        public Label _Label7_48;
        public Label _Label7_29;
        public Label _Label7_28;
        public Label _Label7_27;
        public Label _Label7_3;
        public Label _Label7_4;
        public Label _Label7_5;
        public Label _Label7_6;
        public Label _Label7_7;
        public Label _Label7_8;
        public Label _Label7_9;
        public Label _Label7_10;
        public Label _Label7_11;
        public Label _Label7_12;
        public Label _Label7_13;
        public Label _Label7_14;
        public Label _Label7_15;
        public Label _Label7_16;
        public Label _Label7_17;
        public Label _Label7_18;
        public Label _Label7_19;
        public Label _Label7_20;
        public Label _Label7_21;
        public Label _Label7_22;
        public Label _Label7_23;
        public Label _Label7_24;
        public Label _Label7_25;
        public Label _Label7_26;
        public Label _Label7_1;
        public Label _Label7_2;
        public Label _Label7_30;
        public Label _Label7_32;
        public Label _Label7_33;
        public Label _Label7_34;
        public Label _Label7_35;
        public Label _Label7_36;
        public Label _Label7_37;
        public Label label2;
        public Label label3;
        public Label label4;
        public Label label5;
        public Label label6;
        public Label label7;
        public Label Label8;
        public Label Label9;
        public Label Label10;
        public Label Label11;
        public Label Label12;
        public Label Label13;
        public Label Label14;
        public Label _lbl_17;
        public Label _lbl_16;
        public Label _lbl_15;
        public Label Label55;
        public Label _Label7_31;
        /// <summary>
        /// PowerPacks shapes are drawn only when they belong to a ShapeContainer's Shapes
        /// collection, so each LineShape and RectangleShape below must be added to a container to
        /// appear.
        /// </summary>
        public ShapeContainer ShapeContainer1;
        public LineShape Line22;
        /// <summary>
        /// This is the only RectangleShape field; every other shape field is a LineShape.
        /// </summary>
        public RectangleShape _Shape2_5;
        public LineShape Line23;
        public LineShape Line21;
        public LineShape Line58;
        public LineShape Line56;
        public LineShape Line8;
        public LineShape _Line3_0;
        public LineShape _Line1_356;
        public LineShape _Line1_355;
        public LineShape _Line1_104;
        public LineShape _Line47_0;
        public LineShape _Line48_1;
        public LineShape _Line2_45;
        public LineShape _Line1_83;
        public LineShape _Line1_79;
        public LineShape _Line1_80;
        public LineShape _Line1_81;
        public LineShape _Line1_82;
        public LineShape _Line2_44;
        public LineShape _Line2_43;
        public LineShape _Line2_42;
        public LineShape _Line1_65;
        public LineShape _Line1_72;
        public LineShape _Line1_73;
        public LineShape _Line1_74;
        public LineShape _Line1_75;
        public LineShape _Line1_76;
        public LineShape _Line1_77;
        public LineShape _Line1_78;
        public LineShape _Line2_41;
        public LineShape _Line2_40;
        public LineShape _Line2_39;
        public LineShape _Line2_26;
        public LineShape _Line2_38;
        public LineShape _Line2_37;
        public LineShape _Line2_36;
        public LineShape _Line1_64;
        public LineShape _Line1_62;
        public LineShape _Line1_66;
        public LineShape _Line1_67;
        public LineShape _Line1_68;
        public LineShape _Line1_69;
        public LineShape _Line1_70;
        public LineShape _Line2_35;
        public LineShape _Line1_59;
        public LineShape _Line1_52;
        public LineShape _Line1_53;
        public LineShape _Line1_54;
        public LineShape _Line1_56;
        public LineShape _Line1_51;
        public LineShape _Line1_38;
        public LineShape _Line1_40;
        public LineShape _Line1_41;
        public LineShape _Line1_42;
        public LineShape _Line1_43;
        public LineShape _Line1_44;
        public LineShape _Line2_33;
        public LineShape _Line2_32;
        public LineShape _Line2_31;
        public LineShape _Line1_45;
        public LineShape _Line1_46;
        public LineShape _Line1_47;
        public LineShape _Line1_48;
        public LineShape _Line1_49;
        public LineShape _Line1_50;
        public LineShape _Line2_30;
        public LineShape _Line1_37;
        public LineShape _Line1_39;
        public LineShape _Line1_35;
        public LineShape _Line1_23;
        public LineShape _Line1_22;
        public LineShape _Line1_21;
        public LineShape _Line1_14;
        public LineShape _Line1_13;
        public LineShape _Line1_12;
        public LineShape _Line1_11;
        public LineShape _Line1_10;
        public LineShape _Line1_9;
        public LineShape _Line1_8;
        public LineShape _Line1_7;
        public LineShape _Line1_6;
        public LineShape _Line1_5;
        public LineShape _Line1_4;
        public LineShape _Line2_22;
        public LineShape _Line2_21;
        public LineShape _Line2_20;
        public LineShape _Line2_19;
        public LineShape Line4;
        public LineShape Line5;
        public LineShape Line6;
        public LineShape Line7;
        public LineShape Line9;
        public LineShape Line10;
        public LineShape Line11;
        public LineShape Line12;
        public LineShape Line13;
        public LineShape Line14;
        public LineShape Line15;
        public LineShape Line16;
        public LineShape Line17;
        public LineShape Line18;
        public LineShape Line19;
        public LineShape Line20;
        /// <summary>
        /// The field is named Panel, the same as its type, and C# resolves Panel to the field in
        /// member-access expressions and to the type in declarations.
        /// </summary>
        private Panel Panel;
        /// <summary>
        /// This grid and the fields after it are private, unlike the public controls above, so only
        /// members of frmSch1 can reach them directly.
        /// </summary>
        private DataGridView Datagrid;
        private Label label86;
        private Label lblHeding;
        private Button btnCancel;
        private Button btnOk;
        /// <summary>
        /// The strip holds two menu items, one for adding a row and one for deleting a row,
        /// declared as separate fields.
        /// </summary>
        private ContextMenuStrip Strip;
        private ToolStripMenuItem addNewRowToolStripMenuItem;
        private ToolStripMenuItem deleteRowToolStripMenuItem;
        /// <summary>
        /// The five total boxes from here down differ only by Amount, TotalAmount and Interest
        /// stems and a trailing 1, so each name must be matched exactly.
        /// </summary>
        private TextBox txtAmountTotal;
        private Label label20;
        private TextBox txtTotalAmountTotal;
        private TextBox txtInterestTotal1;
        private TextBox txtAmountTotal1;
        private TextBox txtInterestTotal;
    }
}
