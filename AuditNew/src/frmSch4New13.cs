/*
 * Holds the field part of a Windows Forms form that also implements the Itest interface: text
 * boxes, check boxes, date pickers, a data grid with a context menu, buttons, many labels, and
 * line and rectangle shapes, plus ADO.NET objects and form-level flags. No method is declared in
 * this part, so the controls are created, placed and wired in code outside it. Until that code
 * runs, each reference field is null and each bool is false. Most text boxes come in sets that
 * share a prefix and differ only by an ending such as _r, _a and _diff, or _pr, _pa, _tr, _ta and
 * _diff. Because most fields are public, other classes can read and change these controls
 * directly.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.PowerPacks;
using System.Data.SqlClient;
using System.Data;
using VB = Microsoft.VisualBasic;

namespace AuditNew
{
	public partial class frmSch4New13 : Form, AuditNew.Interfaces.Itest
	{

		#region Fields

		/// <summary>
		/// label1 and panel1 are private, so only code inside this class can reach them. C# names
		/// are case-sensitive: label1 and label6 are separate fields from the public Label2 to
		/// Label5.
		/// </summary>
		private Label label1;
		private Panel panel1;
		/// <summary>
		/// Public GroupBox. As a public field, another class can reach it and any control it holds.
		/// </summary>
		public GroupBox fraMain;
		/// <summary>
		/// First of many three-box sets: one prefix with the endings _diff, _a and _r. Code that
		/// loops over or builds names for a set has to use these exact endings.
		/// </summary>
		public TextBox sch4_9b_h_diff;
		public TextBox sch4_9b_h_a;
		public TextBox sch4_9b_h_r;
		/// <summary>
		/// These numbered endings also belong to the sch4_5a prefix, beside the unnumbered
		/// sch4_5a_a, sch4_5a_r and sch4_5a_diff declared further down. They are distinct fields,
		/// so a change to one of them does not reach the others.
		/// </summary>
		public TextBox sch4_5a_r1;
		public TextBox sch4_5a_diff2;
		public TextBox sch4_5a_r3;
		public TextBox sch4_5a_a2;
		/// <summary>
		/// sch4_4_b_r1 and sch4_4_b_r, declared with the rest of the sch4_4 set, are two separate
		/// boxes.
		/// </summary>
		public TextBox sch4_4_b_r1;
		/// <summary>
		/// The sch4_12e set: letters a to f, each with _r, _a and _diff, giving eighteen boxes. The
		/// declaration order is mixed, but in C# field order has no effect on layout or on the tab
		/// order.
		/// </summary>
		public TextBox sch4_12e_b_diff;
		public TextBox sch4_12e_c_diff;
		public TextBox sch4_12e_d_diff;
		public TextBox sch4_12e_e_diff;
		public TextBox sch4_12e_f_diff;
		public TextBox sch4_12e_a_diff;
		public TextBox sch4_12e_b_a;
		public TextBox sch4_12e_c_a;
		public TextBox sch4_12e_d_a;
		public TextBox sch4_12e_e_a;
		public TextBox sch4_12e_f_a;
		public TextBox sch4_12e_a_a;
		public TextBox sch4_12e_b_r;
		public TextBox sch4_12e_c_r;
		public TextBox sch4_12e_d_r;
		public TextBox sch4_12e_e_r;
		public TextBox sch4_12e_f_r;
		public TextBox sch4_12e_a_r;
		/// <summary>
		/// Public buttons named with a leading underscore and a number. The number is only part of
		/// the name and does not index any array here.
		/// </summary>
		public Button _cmd_56;
		public Button _cmd_55;
		/// <summary>
		/// The sch4_12d set: letters a, b and c, each with five endings (_pr, _pa, _tr, _ta,
		/// _diff), giving fifteen boxes. This five-ending shape differs from the three-ending shape
		/// of the e sets, so code shared between the two kinds must handle both.
		/// </summary>
		public TextBox sch4_12d_a_pr;
		public TextBox sch4_12d_a_pa;
		public TextBox sch4_12d_a_tr;
		public TextBox sch4_12d_c_pr;
		public TextBox sch4_12d_c_pa;
		public TextBox sch4_12d_c_tr;
		public TextBox sch4_12d_b_pr;
		public TextBox sch4_12d_b_pa;
		public TextBox sch4_12d_b_tr;
		public TextBox sch4_12d_a_diff;
		public TextBox sch4_12d_a_ta;
		public TextBox sch4_12d_c_diff;
		public TextBox sch4_12d_c_ta;
		public TextBox sch4_12d_b_diff;
		public TextBox sch4_12d_b_ta;
		/// <summary>
		/// The sch4_11e set has the same shape as sch4_12e: letters a to f times _r, _a and _diff.
		/// </summary>
		public TextBox sch4_11e_b_diff;
		public TextBox sch4_11e_c_diff;
		public TextBox sch4_11e_d_diff;
		public TextBox sch4_11e_e_diff;
		public TextBox sch4_11e_f_diff;
		public TextBox sch4_11e_a_diff;
		public TextBox sch4_11e_b_a;
		public TextBox sch4_11e_c_a;
		public TextBox sch4_11e_d_a;
		public TextBox sch4_11e_e_a;
		public TextBox sch4_11e_f_a;
		public TextBox sch4_11e_a_a;
		public TextBox sch4_11e_b_r;
		public TextBox sch4_11e_c_r;
		public TextBox sch4_11e_d_r;
		public TextBox sch4_11e_e_r;
		public TextBox sch4_11e_f_r;
		public TextBox sch4_11e_a_r;
		/// <summary>
		/// Another public button pair. The numbers in the names are not consecutive and do not
		/// follow declaration order.
		/// </summary>
		public Button _cmd_54;
		public Button _cmd_52;
		/// <summary>
		/// The sch4_11d set has the same fifteen-box shape as sch4_12d.
		/// </summary>
		public TextBox sch4_11d_a_pr;
		public TextBox sch4_11d_a_pa;
		public TextBox sch4_11d_a_tr;
		public TextBox sch4_11d_c_pr;
		public TextBox sch4_11d_c_pa;
		public TextBox sch4_11d_c_tr;
		public TextBox sch4_11d_b_pr;
		public TextBox sch4_11d_b_pa;
		public TextBox sch4_11d_b_tr;
		public TextBox sch4_11d_a_diff;
		public TextBox sch4_11d_a_ta;
		public TextBox sch4_11d_c_diff;
		public TextBox sch4_11d_c_ta;
		public TextBox sch4_11d_b_diff;
		public TextBox sch4_11d_b_ta;
		/// <summary>
		/// The sch4_10e set has the same eighteen-box shape as the other e sets and is declared
		/// here in reverse letter order.
		/// </summary>
		public TextBox sch4_10e_a_r;
		public TextBox sch4_10e_f_r;
		public TextBox sch4_10e_e_r;
		public TextBox sch4_10e_d_r;
		public TextBox sch4_10e_c_r;
		public TextBox sch4_10e_b_r;
		public TextBox sch4_10e_a_a;
		public TextBox sch4_10e_f_a;
		public TextBox sch4_10e_e_a;
		public TextBox sch4_10e_d_a;
		public TextBox sch4_10e_c_a;
		public TextBox sch4_10e_b_a;
		public TextBox sch4_10e_a_diff;
		public TextBox sch4_10e_f_diff;
		public TextBox sch4_10e_e_diff;
		public TextBox sch4_10e_d_diff;
		public TextBox sch4_10e_c_diff;
		public TextBox sch4_10e_b_diff;
		/// <summary>
		/// The sch4_10d set has the same fifteen-box shape as sch4_11d and sch4_12d.
		/// </summary>
		public TextBox sch4_10d_b_ta;
		public TextBox sch4_10d_b_diff;
		public TextBox sch4_10d_c_ta;
		public TextBox sch4_10d_c_diff;
		public TextBox sch4_10d_a_ta;
		public TextBox sch4_10d_a_diff;
		public TextBox sch4_10d_b_tr;
		public TextBox sch4_10d_b_pa;
		public TextBox sch4_10d_b_pr;
		public TextBox sch4_10d_c_tr;
		public TextBox sch4_10d_c_pa;
		public TextBox sch4_10d_c_pr;
		public TextBox sch4_10d_a_tr;
		public TextBox sch4_10d_a_pa;
		public TextBox sch4_10d_a_pr;
		public Button _cmd_53;
		public Button _cmd_51;
		/// <summary>
		/// The g item of sch4_9b, declared apart from letters a to f. The h item, with its numbered
		/// variants h1 to h3 and a1, is declared in other places in the region.
		/// </summary>
		public TextBox sch4_9b_g_r;
		public TextBox sch4_9b_g_a;
		public TextBox sch4_9b_g_diff;
		/// <summary>
		/// The sch4_9c set: letters a to d times _r, _a and _diff, giving twelve boxes.
		/// </summary>
		public TextBox sch4_9c_d_r;
		public TextBox sch4_9c_c_r;
		public TextBox sch4_9c_b_r;
		public TextBox sch4_9c_a_r;
		public TextBox sch4_9c_d_a;
		public TextBox sch4_9c_c_a;
		public TextBox sch4_9c_b_a;
		public TextBox sch4_9c_a_a;
		public TextBox sch4_9c_d_diff;
		public TextBox sch4_9c_c_diff;
		public TextBox sch4_9c_b_diff;
		public TextBox sch4_9c_a_diff;
		/// <summary>
		/// Letters a to f of sch4_9b, each with _r, _a and _diff. Together with g, h, h1, h2, h3
		/// and a1 declared elsewhere, these make up the full sch4_9b family.
		/// </summary>
		public TextBox sch4_9b_a_r;
		public TextBox sch4_9b_f_r;
		public TextBox sch4_9b_e_r;
		public TextBox sch4_9b_d_r;
		public TextBox sch4_9b_c_r;
		public TextBox sch4_9b_b_r;
		public TextBox sch4_9b_a_a;
		public TextBox sch4_9b_f_a;
		public TextBox sch4_9b_e_a;
		public TextBox sch4_9b_d_a;
		public TextBox sch4_9b_c_a;
		public TextBox sch4_9b_b_a;
		public TextBox sch4_9b_a_diff;
		public TextBox sch4_9b_f_diff;
		public TextBox sch4_9b_e_diff;
		public TextBox sch4_9b_d_diff;
		public TextBox sch4_9b_c_diff;
		public TextBox sch4_9b_b_diff;
		/// <summary>
		/// The sch4_9a set: letters a to g times _r, _a and _diff, giving twenty-one boxes.
		/// </summary>
		public TextBox sch4_9a_a_r;
		public TextBox sch4_9a_g_r;
		public TextBox sch4_9a_f_r;
		public TextBox sch4_9a_e_r;
		public TextBox sch4_9a_d_r;
		public TextBox sch4_9a_c_r;
		public TextBox sch4_9a_b_r;
		public TextBox sch4_9a_a_a;
		public TextBox sch4_9a_g_a;
		public TextBox sch4_9a_f_a;
		public TextBox sch4_9a_e_a;
		public TextBox sch4_9a_d_a;
		public TextBox sch4_9a_c_a;
		public TextBox sch4_9a_b_a;
		public TextBox sch4_9a_a_diff;
		public TextBox sch4_9a_g_diff;
		public TextBox sch4_9a_f_diff;
		public TextBox sch4_9a_e_diff;
		public TextBox sch4_9a_d_diff;
		public TextBox sch4_9a_c_diff;
		public TextBox sch4_9a_b_diff;
		/// <summary>
		/// The sch4_8 items use the five-ending shape, but not every item has every ending.
		/// sch4_8a_1 has only _ta and _diff, and sch4_8b_1 has only _tr, _pa and _pr. Check each
		/// name before building field names from a pattern.
		/// </summary>
		public TextBox sch4_8e_ta;
		public TextBox sch4_8e_diff;
		public TextBox sch4_8f_ta;
		public TextBox sch4_8f_diff;
		public TextBox sch4_8d_ta;
		public TextBox sch4_8d_diff;
		public TextBox sch4_8b_2_ta;
		public TextBox sch4_8b_2_diff;
		public TextBox sch4_8c_ta;
		public TextBox sch4_8c_diff;
		public TextBox sch4_8a_ta;
		public TextBox sch4_8a_diff;
		public TextBox sch4_8a_1_ta;
		public TextBox sch4_8a_1_diff;
		/// <summary>
		/// The _tr, _pa and _pr boxes of sch4_8e, 8f, 8d, 8b_2, 8c, 8a and 8b_1. Their _ta and
		/// _diff partners are declared just above.
		/// </summary>
		public TextBox sch4_8e_tr;
		public TextBox sch4_8e_pa;
		public TextBox sch4_8e_pr;
		public TextBox sch4_8f_tr;
		public TextBox sch4_8f_pa;
		public TextBox sch4_8f_pr;
		public TextBox sch4_8d_tr;
		public TextBox sch4_8d_pa;
		public TextBox sch4_8d_pr;
		public TextBox sch4_8b_2_tr;
		public TextBox sch4_8b_2_pa;
		public TextBox sch4_8b_2_pr;
		public TextBox sch4_8c_tr;
		public TextBox sch4_8c_pa;
		public TextBox sch4_8c_pr;
		public TextBox sch4_8a_tr;
		public TextBox sch4_8a_pa;
		public TextBox sch4_8a_pr;
		public TextBox sch4_8b_1_tr;
		public TextBox sch4_8b_1_pa;
		public TextBox sch4_8b_1_pr;
		/// <summary>
		/// A single public button, unlike the buttons declared in pairs elsewhere.
		/// </summary>
		public Button _cmd_50;
		/// <summary>
		/// The sch4_6n set is numbered 1 to 4 instead of lettered, and each number has _r, _a and
		/// _diff.
		/// </summary>
		public TextBox sch4_6n_3_r;
		public TextBox sch4_6n_2_r;
		public TextBox sch4_6n_1_r;
		public TextBox sch4_6n_3_a;
		public TextBox sch4_6n_2_a;
		public TextBox sch4_6n_1_a;
		public TextBox sch4_6n_2_diff;
		public TextBox sch4_6n_1_diff;
		public TextBox sch4_6n_4_diff;
		public TextBox sch4_6n_4_a;
		public TextBox sch4_6n_4_r;
		public TextBox sch4_6n_3_diff;
		/// <summary>
		/// The m and o items of sch4_6 are declared apart from letters a to l below. The n position
		/// is carried by the separately named sch4_6n_1 to sch4_6n_4 set.
		/// </summary>
		public TextBox sch4_6_m_diff;
		public TextBox sch4_6_o_diff;
		public TextBox sch4_6_m_a;
		public TextBox sch4_6_o_a;
		public TextBox sch4_6_m_r;
		public TextBox sch4_6_o_r;
		/// <summary>
		/// Letters a to l of sch4_6, each with _diff, _a and _r: thirty-six boxes declared in three
		/// runs, one run per ending.
		/// </summary>
		public TextBox sch4_6_k_diff;
		public TextBox sch4_6_l_diff;
		public TextBox sch4_6_b_diff;
		public TextBox sch4_6_c_diff;
		public TextBox sch4_6_d_diff;
		public TextBox sch4_6_e_diff;
		public TextBox sch4_6_f_diff;
		public TextBox sch4_6_h_diff;
		public TextBox sch4_6_g_diff;
		public TextBox sch4_6_i_diff;
		public TextBox sch4_6_j_diff;
		public TextBox sch4_6_a_diff;
		public TextBox sch4_6_k_a;
		public TextBox sch4_6_l_a;
		public TextBox sch4_6_b_a;
		public TextBox sch4_6_c_a;
		public TextBox sch4_6_d_a;
		public TextBox sch4_6_e_a;
		public TextBox sch4_6_f_a;
		public TextBox sch4_6_h_a;
		public TextBox sch4_6_g_a;
		public TextBox sch4_6_i_a;
		public TextBox sch4_6_j_a;
		public TextBox sch4_6_a_a;
		public TextBox sch4_6_k_r;
		public TextBox sch4_6_l_r;
		public TextBox sch4_6_b_r;
		public TextBox sch4_6_c_r;
		public TextBox sch4_6_d_r;
		public TextBox sch4_6_e_r;
		public TextBox sch4_6_f_r;
		public TextBox sch4_6_h_r;
		public TextBox sch4_6_g_r;
		public TextBox sch4_6_i_r;
		public TextBox sch4_6_j_r;
		public TextBox sch4_6_a_r;
		/// <summary>
		/// Public button pair declared between the sch4_6 and sch4_5a sets.
		/// </summary>
		public Button _cmd_49;
		public Button _cmd_48;
		/// <summary>
		/// The unnumbered sch4_5a boxes. They are separate fields from sch4_5a_r1, sch4_5a_r3,
		/// sch4_5a_a2 and sch4_5a_diff2.
		/// </summary>
		public TextBox sch4_5a_a;
		public TextBox sch4_5a_r;
		public TextBox sch4_5a_diff;
		/// <summary>
		/// The sch4_4 family covers letters a to m and is spread over this run in mixed order.
		/// Search by full name rather than by position.
		/// </summary>
		public TextBox sch4_4_m_r;
		public TextBox sch4_4_m_diff;
		public TextBox sch4_4_m_a;
		public TextBox sch4_4_k_r;
		public TextBox sch4_4_l_r;
		public TextBox sch4_4_j_diff;
		public TextBox sch4_4_i_diff;
		public TextBox sch4_4_l_diff;
		public TextBox sch4_4_k_diff;
		public TextBox sch4_4_j_a;
		public TextBox sch4_4_i_a;
		public TextBox sch4_4_l_a;
		public TextBox sch4_4_k_a;
		public TextBox sch4_4_j_r;
		public TextBox sch4_4_i_r;
		public TextBox sch4_4_a_r;
		public TextBox sch4_4_g_r;
		public TextBox sch4_4_h_r;
		public TextBox sch4_4_f_diff;
		public TextBox sch4_4_e_diff;
		public TextBox sch4_4_d_diff;
		public TextBox sch4_4_c_diff;
		public TextBox sch4_4_b_diff;
		public TextBox sch4_4_a_diff;
		public TextBox sch4_4_h_diff;
		public TextBox sch4_4_g_diff;
		public TextBox sch4_4_f_a;
		public TextBox sch4_4_e_a;
		public TextBox sch4_4_d_a;
		public TextBox sch4_4_c_a;
		public TextBox sch4_4_b_a;
		public TextBox sch4_4_a_a;
		public TextBox sch4_4_h_a;
		public TextBox sch4_4_g_a;
		public TextBox sch4_4_f_r;
		public TextBox sch4_4_e_r;
		public TextBox sch4_4_d_r;
		public TextBox sch4_4_b_r;
		/// <summary>
		/// A public CheckBox whose name follows the underscore-plus-number style of the buttons and
		/// labels. Its Checked value starts false unless set elsewhere.
		/// </summary>
		public CheckBox _DBChk_33;
		/// <summary>
		/// Four public TextBoxes. A TextBox holds only a string in Text, so any numeric use of
		/// these values elsewhere has to convert the text.
		/// </summary>
		public TextBox schedule4id;
		public TextBox yearid;
		public TextBox customercode;
		public TextBox auditid;
		/// <summary>
		/// ECNo and COENo boxes. sch4_COENo and sch4_COENo1 to sch4_COENo5 are six separate fields,
		/// and some are declared later beside the location boxes.
		/// </summary>
		public TextBox sch4_ECNo;
		public TextBox sch4_ECNo2;
		public TextBox sch4_ECNo3;
		public TextBox sch4_COENo;
		public TextBox sch4_COENo2;
		public TextBox sch4_COENo3;
		/// <summary>
		/// Four public CheckBoxes. Each one's Checked property is read and set independently, and
		/// nothing in this part makes them exclusive of one another.
		/// </summary>
		public CheckBox sch4_exemption;
		public CheckBox sch4_deferment;
		public CheckBox sch4_newunit;
		public CheckBox sch4_expansionunit;
		/// <summary>
		/// Each location box for 10, 11 and 12 is declared next to one COENo box, giving the pairs
		/// (10, COENo1), (11, COENo4) and (12, COENo5).
		/// </summary>
		public TextBox sch4_10_location;
		public TextBox sch4_COENo1;
		public TextBox sch4_11_location;
		public TextBox sch4_COENo4;
		public TextBox sch4_12_location;
		public TextBox sch4_COENo5;
		/// <summary>
		/// Public labels. Label5 to Label2 and label6 differ only in the case of the first letter,
		/// which C# treats as separate identifiers.
		/// </summary>
		public Label Label5;
		public Label Label4;
		public Label Label3;
		public Label Label2;
		public Label label6;
		/// <summary>
		/// Numbered labels sharing the _Label7_ prefix. The numbers skip values and appear out of
		/// order. They are only part of each name and cannot be indexed.
		/// </summary>
		public Label _Label7_1246;
		public Label _Label7_1397;
		public Label _Label7_1396;
		public Label _Label7_1395;
		public Label _Label7_1394;
		public Label _Label7_1393;
		public Label _Label7_1392;
		public Label _Label7_1391;
		public Label _Label7_1390;
		public Label _Label7_1389;
		public Label _Label7_1388;
		public Label _Label7_1387;
		public Label _Label7_1386;
		public Label _Label7_1385;
		public Label _Label7_1384;
		public Label _Label7_1383;
		public Label _Label7_1382;
		public Label _Label7_1381;
		public Label _Label7_1380;
		public Label _Label7_1379;
		public Label _Label7_1378;
		public Label _Label7_1377;
		public Label _Label7_1376;
		public Label _Label7_1375;
		public Label _Label7_1374;
		public Label _Label7_1373;
		public Label _Label7_1372;
		public Label _Label7_1371;
		public Label _Label7_1370;
		public Label _Label7_1369;
		public Label _Label7_1368;
		public Label _Label7_1367;
		public Label _Label7_1366;
		public Label _Label7_1365;
		public Label _Label7_1364;
		public Label _Label7_1363;
		public Label _Label7_1362;
		public Label _Label7_1361;
		public Label _Label7_1360;
		public Label _Label7_1359;
		public Label _Label7_1358;
		public Label _Label7_1357;
		public Label _Label7_1356;
		public Label _Label7_1355;
		public Label _Label7_1354;
		public Label _Label7_1353;
		public Label _Label7_1352;
		public Label _Label7_1351;
		public Label _Label7_1350;
		public Label _Label7_1349;
		public Label _Label7_1348;
		public Label _Label7_1347;
		public Label _Label7_1346;
		public Label _Label7_1345;
		public Label _Label7_1344;
		public Label _Label7_1343;
		public Label _Label7_1342;
		public Label _Label7_1341;
		public Label _Label7_1340;
		public Label _Label7_1339;
		public Label _Label7_1338;
		public Label _Label7_1337;
		public Label _Label7_1336;
		public Label _Label7_1335;
		public Label _Label7_1334;
		public Label _Label7_1333;
		public Label _Label7_1332;
		public Label _Label7_1331;
		public Label _Label7_1330;
		public Label _Label7_1329;
		public Label _Label7_1328;
		public Label _Label7_1327;
		public Label _Label7_1326;
		public Label _Label7_1325;
		public Label _Label7_1324;
		public Label _Label7_1323;
		public Label _Label7_1322;
		public Label _Label7_1321;
		public Label _Label7_1320;
		public Label _Label7_1319;
		public Label _Label7_1318;
		public Label _Label7_1317;
		public Label _Label7_1316;
		public Label _Label7_1307;
		public Label _Label7_1305;
		public Label _Label7_1315;
		public Label _Label7_1314;
		public Label _Label7_1313;
		public Label _Label7_1312;
		public Label _Label7_1311;
		public Label _Label7_1310;
		public Label _Label7_1309;
		public Label _Label7_1308;
		public Label _Label7_1306;
		public Label _Label7_1304;
		public Label _Label7_1303;
		public Label _Label7_1302;
		public Label _Label7_1301;
		public Label _Label7_1300;
		public Label _Label7_1299;
		public Label _Label7_1298;
		public Label _Label7_1297;
		public Label _Label7_1296;
		public Label _Label7_1295;
		public Label _Label7_1294;
		public Label _Label7_1293;
		public Label _Label7_1292;
		public Label _Label7_1291;
		public Label _Label7_1290;
		public Label _Label7_1289;
		public Label _Label7_1288;
		public Label _Label7_1287;
		public Label _Label7_1286;
		public Label _Label7_1285;
		public Label _Label7_1284;
		public Label _Label7_1283;
		public Label _Label7_1282;
		public Label _Label7_1281;
		public Label _Label7_1280;
		public Label _Label7_1279;
		public Label _Label7_1278;
		public Label _Label7_1277;
		public Label _Label7_1276;
		public Label _Label7_1275;
		public Label _Label7_1274;
		public Label _Label7_1273;
		public Label _Label7_1272;
		public Label _Label7_1271;
		public Label _Label7_1270;
		public Label _Label7_1269;
		public Label _Label7_1268;
		public Label _Label7_1267;
		public Label _Label7_1266;
		public Label _Label7_1265;
		public Label _Label7_1264;
		public Label _Label7_1263;
		public Label _Label7_1262;
		public Label _Label7_1261;
		public Label _Label7_1260;
		public Label _Label7_1259;
		public Label _Label7_1258;
		public Label _Label7_1257;
		public Label _Label7_1256;
		public Label _Label7_1255;
		public Label _Label7_1254;
		public Label _Label7_1253;
		public Label _Label7_1252;
		public Label _Label7_1251;
		public Label _Label7_1250;
		public Label _Label7_1249;
		public Label _Label7_1248;
		public Label _Label7_1247;
		public Label _Label7_1245;
		public Label _Label7_1244;
		public Label _Label7_1243;
		public Label _Label7_1242;
		public Label _Label7_1241;
		public Label _Label7_1240;
		public Label _Label7_1239;
		public Label _Label7_1238;
		public Label _Label7_1237;
		public Label _Label7_1236;
		public Label _Label7_1235;
		public Label _Label7_1234;
		public Label _Label7_1233;
		public Label _Label7_1219;
		public Label _Label7_1232;
		public Label _Label7_1227;
		public Label _Label7_1226;
		public Label _Label7_1225;
		public Label _Label7_1224;
		public Label _Label7_1223;
		public Label _Label7_1222;
		public Label _Label7_1221;
		public Label _Label7_1220;
		public Label _Label7_1218;
		public Label _Label7_1217;
		public Label _Label7_1212;
		public Label _Label7_1216;
		public Label _Label7_1215;
		public Label _Label7_1214;
		public Label _Label7_1213;
		public Label _Label7_1211;
		public Label _Label7_1210;
		public Label _Label7_1209;
		public Label _Label7_1208;
		public Label _Label7_1207;
		public Label _Label7_1206;
		public Label _Label7_1205;
		public Label _Label7_1204;
		public Label _Label7_1203;
		public Label _Label7_1202;
		public Label _Label7_1201;
		public Label _Label7_1200;
		public Label _Label7_1199;
		public Label _Label7_1198;
		public Label _Label7_1197;
		public Label _Label7_1196;
		public Label _Label7_1195;
		public Label _Label7_1194;
		public Label _Label7_1193;
		public Label _Label7_1192;
		public Label _Label7_1191;
		public Label _Label7_1190;
		public Label _Label7_1189;
		public Label _Label7_1188;
		public Label _Label7_1183;
		public Label _Label7_1182;
		public Label _Label7_1181;
		public Label _Label7_1180;
		public Label _Label7_1179;
		public Label _Label7_1178;
		public Label _Label7_1177;
		public Label _Label7_1176;
		public Label _Label7_1175;
		public Label _Label7_1174;
		public Label _Label7_1173;
		public Label _Label7_1172;
		public Label _Label7_1171;
		public Label _Label7_1170;
		public Label _Label7_1169;
		public Label _Label7_1168;
		public Label _Label7_1167;
		public Label _Label7_1166;
		public Label _Label7_1165;
		public Label _Label7_1164;
		public Label _Label7_1163;
		public Label _Label7_1162;
		public Label _Label7_1161;
		public Label _Label7_1160;
		public Label _Label7_1159;
		public Label _Label7_1158;
		public Label _Label7_1157;
		public Label _Label7_1156;
		public Label _Label7_1155;
		public Label _Label7_1154;
		public Label _Label7_1153;
		public Label _Label7_1152;
		public Label _Label7_1151;
		public Label _Label7_1150;
		public Label _Label7_1149;
		public Label _Label7_1148;
		public Label _Label7_1147;
		public Label _Label7_1146;
		public Label _Label7_1145;
		public Label _Label7_1144;
		public Label _Label7_1143;
		public Label _Label7_1142;
		public Label _Label7_1141;
		public Label _Label7_1140;
		public Label _Label7_1139;
		public Label _Label7_1138;
		public Label _Label7_1137;
		public Label _Label7_1136;
		public Label _Label7_1135;
		public Label _Label7_1134;
		public Label _Label7_1133;
		public Label _Label7_1132;
		public Label _Label7_1131;
		public Label _Label7_1130;
		public Label _Label7_1129;
		public Label _Label7_1128;
		public Label _Label7_1127;
		public Label _Label7_1126;
		public Label _Label7_1125;
		public Label _Label7_1124;
		public Label _Label7_1123;
		public Label _Label7_1122;
		public Label _Label7_1035;
		public Label _Label7_1034;
		public Label _Label7_1033;
		public Label _Label7_1032;
		public Label _Label7_1031;
		public Label _Label7_1030;
		public Label _Label7_1029;
		public Label _Label7_1028;
		public Label _Label7_1027;
		public Label _Label7_1026;
		public Label _Label7_1025;
		public Label _Label7_1024;
		public Label _Label7_1023;
		public Label _Label7_1022;
		public Label _Label7_1021;
		public Label _Label7_1020;
		public Label _Label7_1019;
		public Label _Label7_1018;
		public Label _Label7_1017;
		public Label _Label7_1013;
		public Label _Label7_1012;
		public Label _Label7_1011;
		public Label _Label7_974;
		public Label _Label7_972;
		public Label _Label7_971;
		public Label _Label7_964;
		public Label _Label7_963;
		public Label _Label7_962;
		public Label _Label7_0;
		/// <summary>
		/// From Microsoft.VisualBasic.PowerPacks. LineShape and RectangleShape are not Controls:
		/// they are drawn only when added to a ShapeContainer's Shapes collection, and the
		/// ShapeContainer is the control placed on the form.
		/// </summary>
		public ShapeContainer ShapeContainer1;
		public LineShape Line13;
		public LineShape Line12;
		public LineShape Line10;
		public LineShape _Line1_497;
		public LineShape Line158;
		public LineShape _Line1_536;
		public LineShape _Line1_535;
		public LineShape _Line1_534;
		public LineShape _Line1_533;
		public LineShape _Line1_532;
		public LineShape Line156;
		public LineShape Line155;
		public LineShape Line154;
		/// <summary>
		/// RectangleShape fields are mixed in among the LineShape fields. Both kinds need a
		/// ShapeContainer to be drawn.
		/// </summary>
		public RectangleShape Shape19;
		public LineShape Line153;
		public LineShape Line152;
		public LineShape Line151;
		public LineShape Line150;
		public RectangleShape Shape18;
		public LineShape _Line1_531;
		public LineShape _Line1_530;
		public LineShape Line149;
		public LineShape Line148;
		public LineShape Line147;
		public LineShape Line146;
		public LineShape Line144;
		public LineShape Line143;
		public LineShape Line142;
		public LineShape Line141;
		public LineShape Line140;
		public LineShape _Line1_528;
		public LineShape _Line1_527;
		public LineShape Line139;
		public RectangleShape Shape17;
		public LineShape Line138;
		public LineShape _Line1_526;
		public LineShape _Line1_525;
		public LineShape _Line1_524;
		public LineShape _Line1_523;
		public LineShape _Line1_522;
		public LineShape _Line1_521;
		public LineShape Line137;
		public LineShape Line136;
		public LineShape Line135;
		public RectangleShape Shape16;
		public LineShape Line134;
		public RectangleShape Shape15;
		public LineShape _Line1_520;
		public LineShape _Line1_519;
		public LineShape Line133;
		public LineShape Line132;
		public LineShape Line131;
		public LineShape Line129;
		public LineShape Line127;
		public LineShape Line126;
		public LineShape Line125;
		public LineShape Line124;
		public LineShape Line123;
		public LineShape Line122;
		public LineShape _Line1_518;
		public LineShape _Line1_511;
		public LineShape _Line1_504;
		public RectangleShape Shape14;
		public RectangleShape Shape13;
		public LineShape Line120;
		public RectangleShape Shape12;
		public LineShape Line119;
		public LineShape Line118;
		public LineShape Line117;
		public LineShape _Line1_517;
		public LineShape _Line1_516;
		public LineShape _Line1_515;
		public LineShape _Line1_514;
		public LineShape _Line1_513;
		public LineShape _Line1_512;
		public LineShape _Line1_510;
		public RectangleShape Shape11;
		public LineShape _Line1_509;
		public LineShape _Line1_508;
		public LineShape _Line1_507;
		public LineShape _Line1_506;
		public LineShape Line115;
		public LineShape Line114;
		public LineShape Line113;
		public LineShape Line112;
		public LineShape Line111;
		public LineShape Line110;
		public LineShape Line107;
		public LineShape Line106;
		public LineShape Line105;
		public LineShape Line104;
		public LineShape _Line1_505;
		public LineShape Line100;
		public LineShape Line98;
		public RectangleShape Shape10;
		public LineShape Line96;
		public LineShape Line94;
		public LineShape Line93;
		public LineShape Line92;
		public LineShape _Line1_503;
		public LineShape _Line1_502;
		public LineShape _Line1_501;
		public LineShape _Line1_500;
		public LineShape _Line1_499;
		public LineShape _Line1_498;
		public LineShape _Line1_495;
		public LineShape _Line1_494;
		public LineShape _Line1_493;
		public LineShape _Line1_492;
		public LineShape _Line1_491;
		public LineShape _Line1_490;
		public LineShape _Line1_489;
		public LineShape _Line1_488;
		public LineShape _Line1_487;
		public LineShape _Line1_486;
		public LineShape _Line1_485;
		public LineShape _Line1_484;
		public LineShape _Line1_481;
		public RectangleShape Shape9;
		public LineShape _Line1_480;
		public LineShape _Line1_479;
		public LineShape _Line1_478;
		public LineShape _Line1_477;
		public LineShape Line91;
		public LineShape Line90;
		public LineShape Line89;
		public LineShape Line88;
		public LineShape Line87;
		public LineShape Line86;
		public LineShape _Line1_476;
		public LineShape _Line1_475;
		public LineShape _Line1_474;
		public LineShape _Line1_473;
		public RectangleShape Shape8;
		public LineShape _Line1_470;
		/// <summary>
		/// Line shapes with _Line2_, _Line66_, _Line72_ and _Line83_ prefixes sit beside the
		/// _Line1_ ones. Like the label numbers, these suffixes are only names.
		/// </summary>
		public LineShape _Line2_132;
		public LineShape _Line2_131;
		public LineShape _Line2_98;
		public LineShape _Line2_97;
		public LineShape _Line1_468;
		public LineShape _Line1_466;
		public LineShape _Line1_465;
		public LineShape _Line1_464;
		public LineShape _Line1_463;
		public LineShape _Line1_462;
		public LineShape _Line1_461;
		public LineShape _Line1_460;
		public LineShape _Line1_459;
		public LineShape _Line1_458;
		public LineShape _Line1_457;
		public LineShape Line85;
		public RectangleShape Shape7;
		public LineShape Line84;
		public LineShape _Line1_456;
		public LineShape _Line1_455;
		public LineShape _Line1_454;
		public RectangleShape Shape6;
		public LineShape _Line1_452;
		public LineShape _Line1_451;
		public LineShape _Line1_450;
		public LineShape _Line1_449;
		public LineShape _Line1_448;
		public LineShape _Line1_447;
		public LineShape _Line1_446;
		public LineShape _Line1_445;
		public LineShape _Line1_409;
		public LineShape _Line1_408;
		public LineShape _Line1_407;
		public LineShape _Line1_401;
		public LineShape _Line1_400;
		public LineShape _Line2_96;
		public LineShape _Line2_67;
		public LineShape _Line2_28;
		public LineShape _Line2_18;
		public RectangleShape Shape5;
		public LineShape _Line66_4;
		public LineShape _Line66_1;
		public LineShape _Line83_3;
		public LineShape _Line83_2;
		public LineShape _Line83_1;
		public LineShape _Line72_1;
		public LineShape _Line83_0;
		public LineShape _Line72_0;
		public LineShape _Line66_0;
		public LineShape Line3;
		public LineShape Line4;
		public LineShape Line5;
		public LineShape Line6;
		public LineShape Line7;
		public LineShape Line8;
		public LineShape Line9;
		/// <summary>
		/// Three private DateTimePicker pairs named with From and To. Each picker's Value is a
		/// separate DateTime, and nothing in this part links one picker of a pair to the other.
		/// </summary>
		private DateTimePicker EODToDate;
		private DateTimePicker EODFromDate;
		private DateTimePicker EODToDate2;
		private DateTimePicker EODFromDate2;
		private DateTimePicker EODFromDate3;
		private DateTimePicker EODToDate3;
		/// <summary>
		/// Private ContextMenuStrip with two private menu items. For the menu to appear, the strip
		/// must be attached to a control and the items added to it in code outside this part.
		/// </summary>
		private ContextMenuStrip Strip;
		private ToolStripMenuItem addNewRowToolStripMenuItem;
		private ToolStripMenuItem deleteRowToolStripMenuItem;
		/// <summary>
		/// A field named Panel of type Panel, separate from panel1. C# allows a member to share its
		/// type's name: in an expression, Panel means this field, and where a type is expected it
		/// means System.Windows.Forms.Panel.
		/// </summary>
		private Panel Panel;
		/// <summary>
		/// Private total text boxes. Like every TextBox here, they hold strings, so any sum written
		/// to them must be converted to text first.
		/// </summary>
		private TextBox txtTotalAmountTotal;
		private TextBox txtInterestTotal1;
		private TextBox txtAmountTotal1;
		private TextBox txtInterestTotal;
		private TextBox txtAmountTotal;
		private Label label20;
		/// <summary>
		/// Private DataGridView, declared near the context-menu items that add and delete rows.
		/// </summary>
		private DataGridView Datagrid;
		private Label label86;
		private Label lblHeding;
		/// <summary>
		/// Private OK and Cancel buttons. Their click handling is not set in this part.
		/// </summary>
		private Button btnCancel;
		private Button btnOk;
		/// <summary>
		/// lineShape1 to lineShape4 and label7 to label12 use lower-case names, unlike the other
		/// shapes and labels. They are still public fields.
		/// </summary>
		public LineShape lineShape1;
		public LineShape lineShape2;
		public Label label10;
		public Label label9;
		public Label label8;
		public Label label7;
		public LineShape lineShape3;
		/// <summary>
		/// The h1 and h2 items of sch4_9b, each with _r, _a and _diff, all public.
		/// </summary>
		public TextBox sch4_9b_h1_r;
		public TextBox sch4_9b_h2_r;
		public TextBox sch4_9b_h1_a;
		public TextBox sch4_9b_h2_a;
		public TextBox sch4_9b_h1_diff;
		public TextBox sch4_9b_h2_diff;
		/// <summary>
		/// sch4_9b_h3 has no ending and is public. sch4_9b_h3_a and sch4_9b_h3_r are private, and
		/// sch4_9b_h3_diff is public, so other classes can reach only some members of this item.
		/// </summary>
		public TextBox sch4_9b_h3;
		private TextBox sch4_9b_h3_a;
		private TextBox sch4_9b_h3_r;
		/// <summary>
		/// The sch4_9b_a1 boxes (_r, _diff, _a) are all private, so only this class can read or set
		/// them.
		/// </summary>
		private TextBox sch4_9b_a1_r;
		public Label label12;
		public Label label11;
		public LineShape lineShape4;
		private TextBox sch4_9b_a1_diff;
		private TextBox sch4_9b_a1_a;
		public TextBox sch4_9b_h3_diff;
		/// <summary>
		/// Three private TextBoxes with default-style names.
		/// </summary>
		private TextBox textBox2;
		private TextBox textBox3;
		private TextBox textBox4;
		/// <summary>
		/// ADO.NET objects kept as fields so that one instance can be shared across this class's
		/// methods. While an SqlDataReader is open, its connection cannot run another command
		/// unless multiple active result sets are enabled, so Dr must be closed before Cmd or Da
		/// reuse that connection.
		/// </summary>
		private System.Data.SqlClient.SqlCommand Cmd;
		private System.Data.SqlClient.SqlDataReader Dr;
		private System.Data.SqlClient.SqlDataAdapter Da;
		/// <summary>
		/// DataSet held at form level. Its tables persist between calls until it is cleared or
		/// replaced.
		/// </summary>
		private System.Data.DataSet Ds;
		/// <summary>
		/// Private flag, false when the form is constructed.
		/// </summary>
		private bool mbSetoffChanged;
		/// <summary>
		/// Private flag, false at construction. It is separate from the public mbIsLoading flag
		/// below.
		/// </summary>
		private bool m_IsLoaded;
		/// <summary>
		/// Public bool, so code outside the form can read or set it, for example after the form
		/// closes.
		/// </summary>
		public bool m_Cancel;
		/// <summary>
		/// Private string, null until assigned. Any code that uses it first must allow for null.
		/// </summary>
		private string mGUID;
		/// <summary>
		/// Public bool flags, all false at construction. Other classes can set them before the form
		/// is shown.
		/// </summary>
		public bool mbAddFlag;
		public bool mbSaveFlag;
		public bool mbShowNavi;
		public bool mbIsLoading;
		/// <summary>
		/// Public bool, false unless set.
		/// </summary>
		public bool bdeleteOld;
		/// <summary>
		/// Public strings, null by default. Any code that reads or parses them before they are set
		/// gets null.
		/// </summary>
		public string strfromdate;
		public string strtodate;
		/// <summary>
		/// Public string, null until assigned by code in or outside this class.
		/// </summary>
		public string StrName;
		/// <summary>
		/// Private Point values. Point is a struct, so both start as (0, 0) rather than null.
		/// </summary>
		private Point dragCursorPoint;
		private Point dragFormPoint;
		#endregion
	}
}
