using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Data;
using System.Drawing;

namespace AuditNew
{
	public partial class frmSch4New : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		private void InitializeComponentPart9()
		{
			// 
			// _Label7_1350
			// 
			this._Label7_1350.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1350.Size = new System.Drawing.Size(737, 16);
			this._Label7_1350.TabIndex = 573;
			// 
			// _Label7_1349
			// 
			this._Label7_1349.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1349.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1349.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1349.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1349.Location = new System.Drawing.Point(32, 3347);
			this._Label7_1349.Name = "_Label7_1349";
			this._Label7_1349.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1349.Size = new System.Drawing.Size(17, 17);
			this._Label7_1349.TabIndex = 572;
			this._Label7_1349.Text = "a)";
			this._Label7_1349.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1348
			// 
			this._Label7_1348.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1348.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1348.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1348.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1348.Location = new System.Drawing.Point(72, 3347);
			this._Label7_1348.Name = "_Label7_1348";
			this._Label7_1348.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1348.Size = new System.Drawing.Size(329, 17);
			this._Label7_1348.TabIndex = 571;
			this._Label7_1348.Text = "Sanctioned monetary ceiling";
			// 
			// _Label7_1347
			// 
			this._Label7_1347.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1347.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1347.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1347.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1347.Location = new System.Drawing.Point(72, 3460);
			this._Label7_1347.Name = "_Label7_1347";
			this._Label7_1347.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1347.Size = new System.Drawing.Size(341, 28);
			this._Label7_1347.TabIndex = 570;
			this._Label7_1347.Text = "Less:- Benefit of Luxury Tax claimed for TIS- 99 under Luxury Tax Act, 1987 for th" +
                "is period.";
			// 
			// _Label7_1346
			// 
			this._Label7_1346.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1346.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1346.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1346.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1346.Location = new System.Drawing.Point(72, 3494);
			this._Label7_1346.Name = "_Label7_1346";
			this._Label7_1346.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1346.Size = new System.Drawing.Size(342, 28);
			this._Label7_1346.TabIndex = 569;
			this._Label7_1346.Text = "Closing balance of the monitory ceiling at the end of the period for which schedu" +
                "le is filed. [( b) - (c+d+e)]";
			// 
			// _Label7_1345
			// 
			this._Label7_1345.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1345.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1345.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1345.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1345.Location = new System.Drawing.Point(32, 3494);
			this._Label7_1345.Name = "_Label7_1345";
			this._Label7_1345.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1345.Size = new System.Drawing.Size(17, 17);
			this._Label7_1345.TabIndex = 568;
			this._Label7_1345.Text = "f)";
			this._Label7_1345.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1344
			// 
			this._Label7_1344.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1344.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1344.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1344.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1344.Location = new System.Drawing.Point(32, 3460);
			this._Label7_1344.Name = "_Label7_1344";
			this._Label7_1344.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1344.Size = new System.Drawing.Size(17, 17);
			this._Label7_1344.TabIndex = 567;
			this._Label7_1344.Text = "e)";
			this._Label7_1344.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1343
			// 
			this._Label7_1343.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1343.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1343.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1343.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1343.Location = new System.Drawing.Point(32, 3435);
			this._Label7_1343.Name = "_Label7_1343";
			this._Label7_1343.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1343.Size = new System.Drawing.Size(17, 17);
			this._Label7_1343.TabIndex = 566;
			this._Label7_1343.Text = "d)";
			this._Label7_1343.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1342
			// 
			this._Label7_1342.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1342.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1342.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1342.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1342.Location = new System.Drawing.Point(32, 3404);
			this._Label7_1342.Name = "_Label7_1342";
			this._Label7_1342.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1342.Size = new System.Drawing.Size(17, 17);
			this._Label7_1342.TabIndex = 565;
			this._Label7_1342.Text = "c)";
			this._Label7_1342.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1341
			// 
			this._Label7_1341.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1341.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1341.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1341.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1341.Location = new System.Drawing.Point(32, 3371);
			this._Label7_1341.Name = "_Label7_1341";
			this._Label7_1341.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1341.Size = new System.Drawing.Size(17, 17);
			this._Label7_1341.TabIndex = 564;
			this._Label7_1341.Text = "b)";
			this._Label7_1341.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1340
			// 
			this._Label7_1340.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1340.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1340.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1340.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1340.Location = new System.Drawing.Point(72, 3435);
			this._Label7_1340.Name = "_Label7_1340";
			this._Label7_1340.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1340.Size = new System.Drawing.Size(337, 17);
			this._Label7_1340.TabIndex = 563;
			this._Label7_1340.Text = "Less: Amount of Refund claimed as per Rule 79 (2)";
			// 
			// _Label7_1339
			// 
			this._Label7_1339.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1339.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1339.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1339.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1339.Location = new System.Drawing.Point(72, 3403);
			this._Label7_1339.Name = "_Label7_1339";
			this._Label7_1339.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1339.Size = new System.Drawing.Size(337, 28);
			this._Label7_1339.TabIndex = 562;
			this._Label7_1339.Text = "Less: Amount of CQB / Tax deferment for the period of this schedule as per Box 11" +
                " C or 11-D (c), as the case may be";
			// 
			// _Label7_1338
			// 
			this._Label7_1338.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1338.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1338.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1338.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1338.Location = new System.Drawing.Point(72, 3371);
			this._Label7_1338.Name = "_Label7_1338";
			this._Label7_1338.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1338.Size = new System.Drawing.Size(342, 28);
			this._Label7_1338.TabIndex = 561;
			this._Label7_1338.Text = "Opening balance of the monitory ceiling at the beginning of the period for which" +
                " the schedule is filed";
			// 
			// _Label7_1337
			// 
			this._Label7_1337.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1337.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1337.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1337.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1337.Location = new System.Drawing.Point(20, 2992);
			this._Label7_1337.Name = "_Label7_1337";
			this._Label7_1337.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1337.Size = new System.Drawing.Size(50, 17);
			this._Label7_1337.TabIndex = 560;
			this._Label7_1337.Text = "COE No.";
			// 
			// _Label7_1336
			// 
			this._Label7_1336.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1336.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1336.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1336.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1336.Location = new System.Drawing.Point(461, 2990);
			this._Label7_1336.Name = "_Label7_1336";
			this._Label7_1336.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1336.Size = new System.Drawing.Size(38, 17);
			this._Label7_1336.TabIndex = 559;
			this._Label7_1336.Text = "FROM";
			// 
			// _Label7_1335
			// 
			this._Label7_1335.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1335.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1335.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1335.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1335.Location = new System.Drawing.Point(368, 2992);
			this._Label7_1335.Name = "_Label7_1335";
			this._Label7_1335.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1335.Size = new System.Drawing.Size(81, 17);
			this._Label7_1335.TabIndex = 558;
			this._Label7_1335.Text = "Eligibility Period";
			// 
			// _Label7_1334
			// 
			this._Label7_1334.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1334.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1334.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1334.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1334.Location = new System.Drawing.Point(24, 2968);
			this._Label7_1334.Name = "_Label7_1334";
			this._Label7_1334.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1334.Size = new System.Drawing.Size(681, 17);
			this._Label7_1334.TabIndex = 557;
			this._Label7_1334.Text = "11) Details of benefits availed under the Package Scheme of Incentives (Details to" +
                " be given separately for each EC)";
			// 
			// _Label7_1333
			// 
			this._Label7_1333.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1333.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1333.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1333.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1333.Location = new System.Drawing.Point(620, 2992);
			this._Label7_1333.Name = "_Label7_1333";
			this._Label7_1333.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1333.Size = new System.Drawing.Size(26, 17);
			this._Label7_1333.TabIndex = 556;
			this._Label7_1333.Text = "TO";
			// 
			// _Label7_1332
			// 
			this._Label7_1332.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1332.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1332.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1332.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1332.Location = new System.Drawing.Point(24, 3016);
			this._Label7_1332.Name = "_Label7_1332";
			this._Label7_1332.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1332.Size = new System.Drawing.Size(169, 17);
			this._Label7_1332.TabIndex = 555;
			this._Label7_1332.Text = "LOCATION OF THE UNIT";
			// 
			// _Label7_1331
			// 
			this._Label7_1331.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1331.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1331.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1331.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1331.Location = new System.Drawing.Point(24, 3064);
			this._Label7_1331.Name = "_Label7_1331";
			this._Label7_1331.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1331.Size = new System.Drawing.Size(457, 17);
			this._Label7_1331.TabIndex = 554;
			this._Label7_1331.Text = "11B) Calculation of Cumulative Quantum of Benefits (CQB) Under-rule 78(2)(b)";
			// 
			// _Label7_1330
			// 
			this._Label7_1330.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1330.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1330.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1330.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1330.Location = new System.Drawing.Point(24, 3039);
			this._Label7_1330.Name = "_Label7_1330";
			this._Label7_1330.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1330.Size = new System.Drawing.Size(481, 17);
			this._Label7_1330.TabIndex = 553;
			this._Label7_1330.Text = "11A) Calculation of Cumulative Quantum of Benefits (CQB) Under-rule 78(2)(a)";
			// 
			// _Label7_1329
			// 
			this._Label7_1329.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1329.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1329.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1329.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1329.Location = new System.Drawing.Point(72, 3226);
			this._Label7_1329.Name = "_Label7_1329";
			this._Label7_1329.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1329.Size = new System.Drawing.Size(129, 17);
			this._Label7_1329.TabIndex = 552;
			this._Label7_1329.Text = "Amount of CST Payable";
			// 
			// _Label7_1328
			// 
			this._Label7_1328.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1328.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1328.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1328.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1328.Location = new System.Drawing.Point(32, 3226);
			this._Label7_1328.Name = "_Label7_1328";
			this._Label7_1328.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1328.Size = new System.Drawing.Size(17, 17);
			this._Label7_1328.TabIndex = 551;
			this._Label7_1328.Text = "b)";
			this._Label7_1328.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1327
			// 
			this._Label7_1327.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1327.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1327.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1327.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1327.Location = new System.Drawing.Point(32, 3254);
			this._Label7_1327.Name = "_Label7_1327";
			this._Label7_1327.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1327.Size = new System.Drawing.Size(17, 17);
			this._Label7_1327.TabIndex = 550;
			this._Label7_1327.Text = "c)";
			this._Label7_1327.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1326
			// 
			this._Label7_1326.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1326.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1326.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1326.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1326.Location = new System.Drawing.Point(372, 3140);
			this._Label7_1326.Name = "_Label7_1326";
			this._Label7_1326.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1326.Size = new System.Drawing.Size(79, 51);
			this._Label7_1326.TabIndex = 549;
			this._Label7_1326.Text = "Amount (Rs.) (Deferrable)";
			this._Label7_1326.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1325
			// 
			this._Label7_1325.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1325.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1325.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1325.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1325.Location = new System.Drawing.Point(252, 3140);
			this._Label7_1325.Name = "_Label7_1325";
			this._Label7_1325.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1325.Size = new System.Drawing.Size(104, 52);
			this._Label7_1325.TabIndex = 548;
			this._Label7_1325.Text = "Turnover of Sales of Eligible Goods liable to Tax (Rs.)";
			this._Label7_1325.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1324
			// 
			this._Label7_1324.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1324.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1324.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1324.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1324.Location = new System.Drawing.Point(32, 3197);
			this._Label7_1324.Name = "_Label7_1324";
			this._Label7_1324.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1324.Size = new System.Drawing.Size(17, 17);
			this._Label7_1324.TabIndex = 547;
			this._Label7_1324.Text = "a)";
			this._Label7_1324.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1323
			// 
			this._Label7_1323.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1323.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1323.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1323.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1323.Location = new System.Drawing.Point(21, 3144);
			this._Label7_1323.Name = "_Label7_1323";
			this._Label7_1323.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1323.Size = new System.Drawing.Size(42, 17);
			this._Label7_1323.TabIndex = 546;
			this._Label7_1323.Text = "Sr. No.";
			// 
			// _Label7_1322
			// 
			this._Label7_1322.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1322.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1322.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1322.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1322.Location = new System.Drawing.Point(120, 3144);
			this._Label7_1322.Name = "_Label7_1322";
			this._Label7_1322.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1322.Size = new System.Drawing.Size(65, 17);
			this._Label7_1322.TabIndex = 545;
			this._Label7_1322.Text = "Particulars";
			// 
			// _Label7_1321
			// 
			this._Label7_1321.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1321.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1321.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1321.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1321.Location = new System.Drawing.Point(304, 3117);
			this._Label7_1321.Name = "_Label7_1321";
			this._Label7_1321.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1321.Size = new System.Drawing.Size(129, 17);
			this._Label7_1321.TabIndex = 544;
			this._Label7_1321.Text = "As per Returns (Rs.)";
			// 
			// _Label7_1320
			// 
			this._Label7_1320.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1320.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1320.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1320.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1320.Location = new System.Drawing.Point(536, 3117);
			this._Label7_1320.Name = "_Label7_1320";
			this._Label7_1320.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1320.Size = new System.Drawing.Size(105, 17);
			this._Label7_1320.TabIndex = 543;
			this._Label7_1320.Text = "As per Audit (Rs.)";
			// 
			// _Label7_1319
			// 
			this._Label7_1319.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1319.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1319.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1319.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1319.Location = new System.Drawing.Point(680, 3140);
			this._Label7_1319.Name = "_Label7_1319";
			this._Label7_1319.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1319.Size = new System.Drawing.Size(89, 49);
			this._Label7_1319.TabIndex = 542;
			this._Label7_1319.Text = "Difference in Deferrable Tax Amount";
			this._Label7_1319.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1318
			// 
			this._Label7_1318.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1318.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1318.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1318.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1318.Location = new System.Drawing.Point(24, 3088);
			this._Label7_1318.Name = "_Label7_1318";
			this._Label7_1318.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1318.Size = new System.Drawing.Size(481, 17);
			this._Label7_1318.TabIndex = 541;
			this._Label7_1318.Text = "11D) Calculation of Deferment of Benefits Under-rule 81.";
			// 
			// _Label7_1317
			// 
			this._Label7_1317.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1317.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1317.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1317.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1317.Location = new System.Drawing.Point(581, 3140);
			this._Label7_1317.Name = "_Label7_1317";
			this._Label7_1317.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1317.Size = new System.Drawing.Size(81, 52);
			this._Label7_1317.TabIndex = 540;
			this._Label7_1317.Text = "Amount (Rs.) (Deferrable)";
			this._Label7_1317.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1316
			// 
			this._Label7_1316.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1316.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1316.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1316.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1316.Location = new System.Drawing.Point(469, 3140);
			this._Label7_1316.Name = "_Label7_1316";
			this._Label7_1316.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1316.Size = new System.Drawing.Size(97, 52);
			this._Label7_1316.TabIndex = 539;
			this._Label7_1316.Text = "Turnover of Sales of Eligible Goods liable to Tax (Rs.)";
			this._Label7_1316.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1307
			// 
			this._Label7_1307.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1307.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1307.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1307.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1307.Location = new System.Drawing.Point(72, 3197);
			this._Label7_1307.Name = "_Label7_1307";
			this._Label7_1307.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1307.Size = new System.Drawing.Size(161, 17);
			this._Label7_1307.TabIndex = 538;
			this._Label7_1307.Text = "Amount of MVAT Payable";
			// 
			// _Label7_1305
			// 
			this._Label7_1305.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1305.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1305.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1305.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1305.Location = new System.Drawing.Point(72, 3254);
			this._Label7_1305.Name = "_Label7_1305";
			this._Label7_1305.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1305.Size = new System.Drawing.Size(161, 17);
			this._Label7_1305.TabIndex = 537;
			this._Label7_1305.Text = "Total Amount of Tax Deffered";
			// 
			// _Label7_1315
			// 
			this._Label7_1315.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1315.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1315.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1315.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1315.Location = new System.Drawing.Point(69, 2803);
			this._Label7_1315.Name = "_Label7_1315";
			this._Label7_1315.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1315.Size = new System.Drawing.Size(345, 29);
			this._Label7_1315.TabIndex = 536;
			this._Label7_1315.Text = "Opening balance of the monitory ceiling at the beginning of the period for which" +
                " the schedule is filed";
			// 
			// _Label7_1314
			// 
			this._Label7_1314.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1314.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1314.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1314.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1314.Location = new System.Drawing.Point(72, 2835);
			this._Label7_1314.Name = "_Label7_1314";
			this._Label7_1314.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1314.Size = new System.Drawing.Size(337, 28);
			this._Label7_1314.TabIndex = 535;
			this._Label7_1314.Text = "Less: Amount of CQB / Tax deferment for the period of this schedule as per Box 10" +
                " C or 10-D (c), as the case may be";
			// 
			// _Label7_1313
			// 
			this._Label7_1313.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1313.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1313.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1313.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1313.Location = new System.Drawing.Point(72, 2867);
			this._Label7_1313.Name = "_Label7_1313";
			this._Label7_1313.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1313.Size = new System.Drawing.Size(337, 17);
			this._Label7_1313.TabIndex = 534;
			this._Label7_1313.Text = "Less: Amount of Refund claimed as per Rule 79 (2)";
			// 
			// _Label7_1312
			// 
			this._Label7_1312.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1312.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1312.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1312.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1312.Location = new System.Drawing.Point(32, 2803);
			this._Label7_1312.Name = "_Label7_1312";
			this._Label7_1312.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1312.Size = new System.Drawing.Size(17, 17);
			this._Label7_1312.TabIndex = 533;
			this._Label7_1312.Text = "b)";
			this._Label7_1312.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1311
			// 
			this._Label7_1311.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1311.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1311.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1311.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1311.Location = new System.Drawing.Point(32, 2836);
			this._Label7_1311.Name = "_Label7_1311";
			this._Label7_1311.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1311.Size = new System.Drawing.Size(17, 17);
			this._Label7_1311.TabIndex = 532;
			this._Label7_1311.Text = "c)";
			this._Label7_1311.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1310
			// 
			this._Label7_1310.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1310.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1310.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1310.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1310.Location = new System.Drawing.Point(32, 2867);
			this._Label7_1310.Name = "_Label7_1310";
			this._Label7_1310.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1310.Size = new System.Drawing.Size(17, 17);
			this._Label7_1310.TabIndex = 531;
			this._Label7_1310.Text = "d)";
			this._Label7_1310.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1309
			// 
			this._Label7_1309.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1309.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1309.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1309.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1309.Location = new System.Drawing.Point(32, 2892);
			this._Label7_1309.Name = "_Label7_1309";
			this._Label7_1309.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1309.Size = new System.Drawing.Size(17, 17);
			this._Label7_1309.TabIndex = 530;
			this._Label7_1309.Text = "e)";
			this._Label7_1309.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1308
			// 
			this._Label7_1308.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1308.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1308.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1308.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1308.Location = new System.Drawing.Point(32, 2927);
			this._Label7_1308.Name = "_Label7_1308";
			this._Label7_1308.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1308.Size = new System.Drawing.Size(17, 17);
			this._Label7_1308.TabIndex = 529;
			this._Label7_1308.Text = "f)";
			this._Label7_1308.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1306
			// 
			this._Label7_1306.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1306.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1306.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1306.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1306.Location = new System.Drawing.Point(72, 2924);
			this._Label7_1306.Name = "_Label7_1306";
			this._Label7_1306.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1306.Size = new System.Drawing.Size(344, 28);
			this._Label7_1306.TabIndex = 528;
			this._Label7_1306.Text = "Closing balance of the monitory ceiling at the end of the period for which return" +
                " is filed. [( b) - (c+d+e)]";
			// 
			// _Label7_1304
			// 
			this._Label7_1304.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1304.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1304.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1304.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1304.Location = new System.Drawing.Point(71, 2892);
			this._Label7_1304.Name = "_Label7_1304";
			this._Label7_1304.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1304.Size = new System.Drawing.Size(345, 28);
			this._Label7_1304.TabIndex = 527;
			this._Label7_1304.Text = "Less:- Benefit of Luxury Tax claimed for TIS- 99 under Luxury Tax Act, 1987 for th" +
                "is period.";
			// 
			// _Label7_1303
			// 
			this._Label7_1303.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1303.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1303.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1303.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1303.Location = new System.Drawing.Point(76, 2779);
			this._Label7_1303.Name = "_Label7_1303";
			this._Label7_1303.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1303.Size = new System.Drawing.Size(329, 17);
			this._Label7_1303.TabIndex = 526;
			this._Label7_1303.Text = "Sanctioned monetary ceiling";
			// 
			// _Label7_1302
			// 
			this._Label7_1302.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1302.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1302.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1302.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1302.Location = new System.Drawing.Point(32, 2779);
			this._Label7_1302.Name = "_Label7_1302";
			this._Label7_1302.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1302.Size = new System.Drawing.Size(17, 17);
			this._Label7_1302.TabIndex = 525;
			this._Label7_1302.Text = "a)";
			this._Label7_1302.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1301
			// 
			this._Label7_1301.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1301.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1301.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1301.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1301.Location = new System.Drawing.Point(24, 2726);
			this._Label7_1301.Name = "_Label7_1301";
			this._Label7_1301.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1301.Size = new System.Drawing.Size(297, 17);
			this._Label7_1301.TabIndex = 524;
			this._Label7_1301.Text = "10E) Status of CQB u/r 78 / Tax deferment u/r 81";
			// 
			// _Label7_1300
			// 
			this._Label7_1300.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1300.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1300.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1300.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1300.Location = new System.Drawing.Point(678, 2753);
			this._Label7_1300.Name = "_Label7_1300";
			this._Label7_1300.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1300.Size = new System.Drawing.Size(86, 17);
			this._Label7_1300.TabIndex = 523;
			this._Label7_1300.Text = "Difference";
			// 
			// _Label7_1299
			// 
			this._Label7_1299.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1299.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1299.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1299.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1299.Location = new System.Drawing.Point(546, 2750);
			this._Label7_1299.Name = "_Label7_1299";
			this._Label7_1299.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1299.Size = new System.Drawing.Size(97, 24);
			this._Label7_1299.TabIndex = 522;
			this._Label7_1299.Text = "As per Audit (Rs.)";
			this._Label7_1299.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1298
			// 
			this._Label7_1298.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1298.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1298.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1298.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1298.Location = new System.Drawing.Point(425, 2749);
			this._Label7_1298.Name = "_Label7_1298";
			this._Label7_1298.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1298.Size = new System.Drawing.Size(105, 25);
			this._Label7_1298.TabIndex = 521;
			this._Label7_1298.Text = "As per Returns (Rs.)";
			this._Label7_1298.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1297
			// 
			this._Label7_1297.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1297.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1297.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1297.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1297.Location = new System.Drawing.Point(168, 2753);
			this._Label7_1297.Name = "_Label7_1297";
			this._Label7_1297.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1297.Size = new System.Drawing.Size(65, 17);
			this._Label7_1297.TabIndex = 520;
			this._Label7_1297.Text = "Particulars";
			// 
			// _Label7_1296
			// 
			this._Label7_1296.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1296.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1296.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1296.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1296.Location = new System.Drawing.Point(20, 2753);
			this._Label7_1296.Name = "_Label7_1296";
			this._Label7_1296.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1296.Size = new System.Drawing.Size(43, 17);
			this._Label7_1296.TabIndex = 519;
			this._Label7_1296.Text = "Sr. No.";
			// 
			// _Label7_1295
			// 
			this._Label7_1295.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1295.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1295.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1295.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1295.Location = new System.Drawing.Point(72, 2692);
			this._Label7_1295.Name = "_Label7_1295";
			this._Label7_1295.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1295.Size = new System.Drawing.Size(161, 17);
			this._Label7_1295.TabIndex = 518;
			this._Label7_1295.Text = "Total Amount of Tax Deffered";
			// 
			// _Label7_1294
			// 
			this._Label7_1294.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1294.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1294.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1294.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1294.Location = new System.Drawing.Point(72, 2643);
			this._Label7_1294.Name = "_Label7_1294";
			this._Label7_1294.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1294.Size = new System.Drawing.Size(161, 17);
			this._Label7_1294.TabIndex = 517;
			this._Label7_1294.Text = "Amount of MVAT Payable";
			// 
			// _Label7_1293
			// 
			this._Label7_1293.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1293.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1293.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1293.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1293.Location = new System.Drawing.Point(469, 2586);
			this._Label7_1293.Name = "_Label7_1293";
			this._Label7_1293.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1293.Size = new System.Drawing.Size(97, 53);
			this._Label7_1293.TabIndex = 516;
			this._Label7_1293.Text = "Turnover of Sales of Eligible Goods liable to Tax (Rs.)";
			this._Label7_1293.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1292
			// 
			this._Label7_1292.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1292.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1292.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1292.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1292.Location = new System.Drawing.Point(582, 2586);
			this._Label7_1292.Name = "_Label7_1292";
			this._Label7_1292.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1292.Size = new System.Drawing.Size(82, 40);
			this._Label7_1292.TabIndex = 515;
			this._Label7_1292.Text = "Amount (Rs.) (Deferrable)";
			this._Label7_1292.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1291
			// 
			this._Label7_1291.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1291.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1291.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1291.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1291.Location = new System.Drawing.Point(24, 2536);
			this._Label7_1291.Name = "_Label7_1291";
			this._Label7_1291.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1291.Size = new System.Drawing.Size(481, 17);
			this._Label7_1291.TabIndex = 514;
			this._Label7_1291.Text = "10D) Calculation of Deferment of Benefits Under-rule 81.";
			// 
			// _Label7_1290
			// 
			this._Label7_1290.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1290.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1290.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1290.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1290.Location = new System.Drawing.Point(680, 2584);
			this._Label7_1290.Name = "_Label7_1290";
			this._Label7_1290.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1290.Size = new System.Drawing.Size(89, 50);
			this._Label7_1290.TabIndex = 513;
			this._Label7_1290.Text = "Difference in Deferrable Tax Amount";
			this._Label7_1290.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1289
			// 
			this._Label7_1289.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1289.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1289.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1289.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1289.Location = new System.Drawing.Point(536, 2557);
			this._Label7_1289.Name = "_Label7_1289";
			this._Label7_1289.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1289.Size = new System.Drawing.Size(105, 17);
			this._Label7_1289.TabIndex = 512;
			this._Label7_1289.Text = "As per Audit (Rs.)";
			// 
			// _Label7_1288
			// 
			this._Label7_1288.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1288.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1288.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1288.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1288.Location = new System.Drawing.Point(304, 2557);
			this._Label7_1288.Name = "_Label7_1288";
			this._Label7_1288.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1288.Size = new System.Drawing.Size(129, 17);
			this._Label7_1288.TabIndex = 511;
			this._Label7_1288.Text = "As per Returns (Rs.)";
			// 
			// _Label7_1287
			// 
			this._Label7_1287.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1287.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1287.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1287.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1287.Location = new System.Drawing.Point(120, 2568);
			this._Label7_1287.Name = "_Label7_1287";
			this._Label7_1287.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1287.Size = new System.Drawing.Size(65, 17);
			this._Label7_1287.TabIndex = 510;
			this._Label7_1287.Text = "Particulars";
			// 
			// _Label7_1286
			// 
			this._Label7_1286.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1286.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1286.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1286.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1286.Location = new System.Drawing.Point(20, 2568);
			this._Label7_1286.Name = "_Label7_1286";
			this._Label7_1286.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1286.Size = new System.Drawing.Size(42, 17);
			this._Label7_1286.TabIndex = 509;
			this._Label7_1286.Text = "Sr. No.";
			// 
			// _Label7_1285
			// 
			this._Label7_1285.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1285.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1285.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1285.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1285.Location = new System.Drawing.Point(32, 2644);
			this._Label7_1285.Name = "_Label7_1285";
			this._Label7_1285.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1285.Size = new System.Drawing.Size(17, 17);
			this._Label7_1285.TabIndex = 508;
			this._Label7_1285.Text = "a)";
			this._Label7_1285.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1284
			// 
			this._Label7_1284.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1284.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1284.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1284.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1284.Location = new System.Drawing.Point(253, 2586);
			this._Label7_1284.Name = "_Label7_1284";
			this._Label7_1284.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1284.Size = new System.Drawing.Size(101, 53);
			this._Label7_1284.TabIndex = 507;
			this._Label7_1284.Text = "Turnover of Sales of Eligible Goods liable to Tax (Rs.)";
			this._Label7_1284.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1283
			// 
			this._Label7_1283.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1283.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1283.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1283.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1283.Location = new System.Drawing.Point(370, 2586);
			this._Label7_1283.Name = "_Label7_1283";
			this._Label7_1283.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1283.Size = new System.Drawing.Size(84, 47);
			this._Label7_1283.TabIndex = 506;
			this._Label7_1283.Text = "Amount (Rs.) (Deferrable)";
			this._Label7_1283.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1282
			// 
			this._Label7_1282.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1282.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1282.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1282.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1282.Location = new System.Drawing.Point(32, 2692);
			this._Label7_1282.Name = "_Label7_1282";
			this._Label7_1282.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1282.Size = new System.Drawing.Size(17, 17);
			this._Label7_1282.TabIndex = 505;
			this._Label7_1282.Text = "c)";
			this._Label7_1282.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1281
			// 
			this._Label7_1281.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1281.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1281.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1281.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1281.Location = new System.Drawing.Point(32, 2667);
			this._Label7_1281.Name = "_Label7_1281";
			this._Label7_1281.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1281.Size = new System.Drawing.Size(17, 17);
			this._Label7_1281.TabIndex = 504;
			this._Label7_1281.Text = "b)";
			this._Label7_1281.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			// 
			// _Label7_1280
			// 
			this._Label7_1280.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1280.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1280.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1280.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1280.Location = new System.Drawing.Point(72, 2667);
			this._Label7_1280.Name = "_Label7_1280";
			this._Label7_1280.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1280.Size = new System.Drawing.Size(121, 17);
			this._Label7_1280.TabIndex = 503;
			this._Label7_1280.Text = "Amount of CST Payable";
			// 
			// _Label7_1279
			// 
			this._Label7_1279.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1279.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1279.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1279.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1279.Location = new System.Drawing.Point(24, 2487);
			this._Label7_1279.Name = "_Label7_1279";
			this._Label7_1279.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1279.Size = new System.Drawing.Size(481, 17);
			this._Label7_1279.TabIndex = 502;
			this._Label7_1279.Text = "10A) Calculation of Cumulative Quantum of Benefits (CQB) Under-rule 78(2)(a)";
			// 
			// _Label7_1278
			// 
			this._Label7_1278.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1278.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1278.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1278.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1278.Location = new System.Drawing.Point(24, 2512);
			this._Label7_1278.Name = "_Label7_1278";
			this._Label7_1278.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1278.Size = new System.Drawing.Size(457, 17);
			this._Label7_1278.TabIndex = 501;
			this._Label7_1278.Text = "10B) Calculation of Cumulative Quantum of Benefits (CQB) Under-rule 78(2)(b)";
			// 
			// _Label7_1277
			// 
			this._Label7_1277.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1277.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1277.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1277.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1277.Location = new System.Drawing.Point(24, 2464);
			this._Label7_1277.Name = "_Label7_1277";
			this._Label7_1277.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1277.Size = new System.Drawing.Size(169, 17);
			this._Label7_1277.TabIndex = 500;
			this._Label7_1277.Text = "LOCATION OF THE UNIT";
			// 
			// _Label7_1276
			// 
			this._Label7_1276.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1276.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1276.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1276.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1276.Location = new System.Drawing.Point(619, 2440);
			this._Label7_1276.Name = "_Label7_1276";
			this._Label7_1276.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1276.Size = new System.Drawing.Size(27, 17);
			this._Label7_1276.TabIndex = 499;
			this._Label7_1276.Text = "TO";
			// 
			// _Label7_1275
			// 
			this._Label7_1275.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1275.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1275.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, (byte)0);
			this._Label7_1275.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1275.Location = new System.Drawing.Point(24, 2420);
			this._Label7_1275.Name = "_Label7_1275";
			this._Label7_1275.RightToLeft = System.Windows.Forms.RightToLeft.No;
		}
	}
}
