namespace AuditNew
{
    public partial class frmSch4New13 : System.Windows.Forms.Form, Interfaces.Itest
    {
        private void InitializeComponentPart11()
        {
            _Label7_1215.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1215.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1215.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1215.Location = new System.Drawing.Point(32, 1659);
            _Label7_1215.Name = "_Label7_1215";
            _Label7_1215.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1215.Size = new System.Drawing.Size(17, 17);
            _Label7_1215.TabIndex = 441;
            _Label7_1215.Text = "d)";
            _Label7_1215.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1214
            // 
            _Label7_1214.BackColor = System.Drawing.Color.Transparent;
            _Label7_1214.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1214.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1214.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1214.Location = new System.Drawing.Point(32, 1511);
            _Label7_1214.Name = "_Label7_1214";
            _Label7_1214.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1214.Size = new System.Drawing.Size(17, 17);
            _Label7_1214.TabIndex = 440;
            _Label7_1214.Text = "b)";
            _Label7_1214.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1213
            // 
            _Label7_1213.BackColor = System.Drawing.Color.Transparent;
            _Label7_1213.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1213.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1213.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1213.Location = new System.Drawing.Point(32, 1616);
            _Label7_1213.Name = "_Label7_1213";
            _Label7_1213.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1213.Size = new System.Drawing.Size(17, 17);
            _Label7_1213.TabIndex = 439;
            _Label7_1213.Text = "c)";
            _Label7_1213.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1211
            // 
            _Label7_1211.BackColor = System.Drawing.Color.Transparent;
            _Label7_1211.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1211.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1211.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1211.Location = new System.Drawing.Point(64, 1503);
            _Label7_1211.Name = "_Label7_1211";
            _Label7_1211.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1211.Size = new System.Drawing.Size(185, 52);
            _Label7_1211.TabIndex = 438;
            _Label7_1211.Text = "Less: - Reduction in the amount of set off u/r 53 (1) of the corresponding purchas" +
                "e price of (Schedule B,C, D   && E) the goods";
            // 
            // Label7_1210
            // 
            _Label7_1210.BackColor = System.Drawing.Color.Transparent;
            _Label7_1210.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1210.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1210.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1210.Location = new System.Drawing.Point(62, 1460);
            _Label7_1210.Name = "_Label7_1210";
            _Label7_1210.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1210.Size = new System.Drawing.Size(186, 39);
            _Label7_1210.TabIndex = 437;
            _Label7_1210.Text = "Within the State purchases of taxable goods eligible for set-off as per Box 7 abo" +
                "ve";
            // 
            // Label7_1209
            // 
            _Label7_1209.BackColor = System.Drawing.Color.Transparent;
            _Label7_1209.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1209.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1209.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1209.Location = new System.Drawing.Point(30, 1464);
            _Label7_1209.Name = "_Label7_1209";
            _Label7_1209.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1209.Size = new System.Drawing.Size(17, 17);
            _Label7_1209.TabIndex = 436;
            _Label7_1209.Text = "a)";
            _Label7_1209.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1208
            // 
            _Label7_1208.BackColor = System.Drawing.Color.Transparent;
            _Label7_1208.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1208.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1208.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1208.Location = new System.Drawing.Point(19, 1440);
            _Label7_1208.Name = "_Label7_1208";
            _Label7_1208.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1208.Size = new System.Drawing.Size(41, 17);
            _Label7_1208.TabIndex = 435;
            _Label7_1208.Text = "Sr. No.";
            // 
            // Label7_1207
            // 
            _Label7_1207.BackColor = System.Drawing.Color.Transparent;
            _Label7_1207.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1207.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1207.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1207.Location = new System.Drawing.Point(120, 1440);
            _Label7_1207.Name = "_Label7_1207";
            _Label7_1207.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1207.Size = new System.Drawing.Size(65, 17);
            _Label7_1207.TabIndex = 434;
            _Label7_1207.Text = "Particulars";
            // 
            // Label7_1206
            // 
            _Label7_1206.BackColor = System.Drawing.Color.Transparent;
            _Label7_1206.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1206.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1206.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1206.Location = new System.Drawing.Point(304, 1440);
            _Label7_1206.Name = "_Label7_1206";
            _Label7_1206.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1206.Size = new System.Drawing.Size(129, 17);
            _Label7_1206.TabIndex = 433;
            _Label7_1206.Text = "As per Returns (Rs.)";
            // 
            // Label7_1205
            // 
            _Label7_1205.BackColor = System.Drawing.Color.Transparent;
            _Label7_1205.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1205.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1205.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1205.Location = new System.Drawing.Point(536, 1440);
            _Label7_1205.Name = "_Label7_1205";
            _Label7_1205.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1205.Size = new System.Drawing.Size(105, 17);
            _Label7_1205.TabIndex = 432;
            _Label7_1205.Text = "As per Audit (Rs.)";
            // 
            // Label7_1204
            // 
            _Label7_1204.BackColor = System.Drawing.Color.Transparent;
            _Label7_1204.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1204.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1204.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1204.Location = new System.Drawing.Point(688, 1440);
            _Label7_1204.Name = "_Label7_1204";
            _Label7_1204.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1204.Size = new System.Drawing.Size(65, 17);
            _Label7_1204.TabIndex = 431;
            _Label7_1204.Text = "Difference";
            // 
            // Label7_1203
            // 
            _Label7_1203.BackColor = System.Drawing.Color.Transparent;
            _Label7_1203.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1203.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1203.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1203.Location = new System.Drawing.Point(16, 1416);
            _Label7_1203.Name = "_Label7_1203";
            _Label7_1203.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1203.Size = new System.Drawing.Size(17, 17);
            _Label7_1203.TabIndex = 430;
            _Label7_1203.Text = "8)";
            _Label7_1203.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1202
            // 
            _Label7_1202.AutoSize = true;
            _Label7_1202.BackColor = System.Drawing.Color.Transparent;
            _Label7_1202.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1202.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1202.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1202.Location = new System.Drawing.Point(40, 1416);
            _Label7_1202.Name = "_Label7_1202";
            _Label7_1202.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1202.Size = new System.Drawing.Size(218, 13);
            _Label7_1202.TabIndex = 429;
            _Label7_1202.Text = "Computation of Refund/Set-off claim.";
            // 
            // Label7_1201
            // 
            _Label7_1201.BackColor = System.Drawing.Color.Transparent;
            _Label7_1201.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1201.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1201.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1201.Location = new System.Drawing.Point(184, 1306);
            _Label7_1201.Name = "_Label7_1201";
            _Label7_1201.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1201.Size = new System.Drawing.Size(185, 17);
            _Label7_1201.TabIndex = 428;
            _Label7_1201.Text = "3. Purchase U/s 3";
            // 
            // Label7_1200
            // 
            _Label7_1200.BackColor = System.Drawing.Color.Transparent;
            _Label7_1200.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1200.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1200.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1200.Location = new System.Drawing.Point(184, 1285);
            _Label7_1200.Name = "_Label7_1200";
            _Label7_1200.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1200.Size = new System.Drawing.Size(137, 17);
            _Label7_1200.TabIndex = 427;
            _Label7_1200.Text = "2. Purchase Transit";
            // 
            // Label7_1199
            // 
            _Label7_1199.BackColor = System.Drawing.Color.Transparent;
            _Label7_1199.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1199.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1199.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1199.Location = new System.Drawing.Point(184, 1264);
            _Label7_1199.Name = "_Label7_1199";
            _Label7_1199.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1199.Size = new System.Drawing.Size(145, 17);
            _Label7_1199.TabIndex = 426;
            _Label7_1199.Text = "1. Purchase Labour";
            // 
            // Label7_1198
            // 
            _Label7_1198.BackColor = System.Drawing.Color.Transparent;
            _Label7_1198.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1198.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1198.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1198.Location = new System.Drawing.Point(32, 1360);
            _Label7_1198.Name = "_Label7_1198";
            _Label7_1198.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1198.Size = new System.Drawing.Size(17, 17);
            _Label7_1198.TabIndex = 425;
            _Label7_1198.Text = "o)";
            _Label7_1198.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1197
            // 
            _Label7_1197.BackColor = System.Drawing.Color.Transparent;
            _Label7_1197.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1197.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1197.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1197.Location = new System.Drawing.Point(16, 1400);
            _Label7_1197.Name = "_Label7_1197";
            _Label7_1197.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1197.Size = new System.Drawing.Size(17, 17);
            _Label7_1197.TabIndex = 424;
            _Label7_1197.Text = "7)";
            _Label7_1197.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1196
            // 
            _Label7_1196.AutoSize = true;
            _Label7_1196.BackColor = System.Drawing.Color.Transparent;
            _Label7_1196.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1196.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1196.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1196.Location = new System.Drawing.Point(40, 1400);
            _Label7_1196.Name = "_Label7_1196";
            _Label7_1196.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1196.Size = new System.Drawing.Size(443, 13);
            _Label7_1196.TabIndex = 423;
            _Label7_1196.Text = "Tax rate wise break-up of Purchases eligible for set-off as per Box 6(o) above";
            // 
            // Label7_1195
            // 
            _Label7_1195.BackColor = System.Drawing.Color.Transparent;
            _Label7_1195.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1195.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1195.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1195.Location = new System.Drawing.Point(80, 1355);
            _Label7_1195.Name = "_Label7_1195";
            _Label7_1195.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1195.Size = new System.Drawing.Size(310, 28);
            _Label7_1195.TabIndex = 422;
            _Label7_1195.Text = "Balance: Within the State purchases of taxable goods eligible for set-off (c) – (" +
                "d+e+f+g+h+i+j+k+l+m+n)";
            // 
            // Label7_1194
            // 
            _Label7_1194.BackColor = System.Drawing.Color.Transparent;
            _Label7_1194.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1194.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1194.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1194.Location = new System.Drawing.Point(69, 1250);
            _Label7_1194.Name = "_Label7_1194";
            _Label7_1194.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1194.Size = new System.Drawing.Size(348, 14);
            _Label7_1194.TabIndex = 421;
            _Label7_1194.Text = "Less:-Other allowable deductions /reductions, if any.(Please Specify)";
            // 
            // Label7_1193
            // 
            _Label7_1193.BackColor = System.Drawing.Color.Transparent;
            _Label7_1193.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1193.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1193.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1193.Location = new System.Drawing.Point(32, 1250);
            _Label7_1193.Name = "_Label7_1193";
            _Label7_1193.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1193.Size = new System.Drawing.Size(17, 17);
            _Label7_1193.TabIndex = 420;
            _Label7_1193.Text = "n)";
            _Label7_1193.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1192
            // 
            _Label7_1192.BackColor = System.Drawing.Color.Transparent;
            _Label7_1192.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1192.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1192.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1192.Location = new System.Drawing.Point(19, 854);
            _Label7_1192.Name = "_Label7_1192";
            _Label7_1192.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1192.Size = new System.Drawing.Size(45, 17);
            _Label7_1192.TabIndex = 419;
            _Label7_1192.Text = "Sr. No.";
            // 
            // Label7_1191
            // 
            _Label7_1191.BackColor = System.Drawing.Color.Transparent;
            _Label7_1191.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1191.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1191.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1191.Location = new System.Drawing.Point(169, 854);
            _Label7_1191.Name = "_Label7_1191";
            _Label7_1191.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1191.Size = new System.Drawing.Size(94, 17);
            _Label7_1191.TabIndex = 418;
            _Label7_1191.Text = "Particulars";
            // 
            // Label7_1190
            // 
            _Label7_1190.BackColor = System.Drawing.Color.Transparent;
            _Label7_1190.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1190.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1190.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1190.Location = new System.Drawing.Point(419, 854);
            _Label7_1190.Name = "_Label7_1190";
            _Label7_1190.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1190.Size = new System.Drawing.Size(122, 17);
            _Label7_1190.TabIndex = 417;
            _Label7_1190.Text = "As per Returns (Rs.)";
            _Label7_1190.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1189
            // 
            _Label7_1189.BackColor = System.Drawing.Color.Transparent;
            _Label7_1189.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1189.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1189.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1189.Location = new System.Drawing.Point(552, 854);
            _Label7_1189.Name = "_Label7_1189";
            _Label7_1189.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1189.Size = new System.Drawing.Size(105, 17);
            _Label7_1189.TabIndex = 416;
            _Label7_1189.Text = "As per Audit (Rs.)";
            // 
            // Label7_1188
            // 
            _Label7_1188.BackColor = System.Drawing.Color.Transparent;
            _Label7_1188.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1188.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1188.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1188.Location = new System.Drawing.Point(680, 854);
            _Label7_1188.Name = "_Label7_1188";
            _Label7_1188.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1188.Size = new System.Drawing.Size(65, 17);
            _Label7_1188.TabIndex = 415;
            _Label7_1188.Text = "Difference";
            _Label7_1188.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1183
            // 
            _Label7_1183.BackColor = System.Drawing.Color.Transparent;
            _Label7_1183.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1183.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1183.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1183.Location = new System.Drawing.Point(32, 835);
            _Label7_1183.Name = "_Label7_1183";
            _Label7_1183.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1183.Size = new System.Drawing.Size(305, 17);
            _Label7_1183.TabIndex = 414;
            _Label7_1183.Text = "6)       Computation of purchases eligible for set-off";
            // 
            // Label7_1182
            // 
            _Label7_1182.BackColor = System.Drawing.Color.Transparent;
            _Label7_1182.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1182.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1182.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1182.Location = new System.Drawing.Point(32, 876);
            _Label7_1182.Name = "_Label7_1182";
            _Label7_1182.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1182.Size = new System.Drawing.Size(17, 17);
            _Label7_1182.TabIndex = 413;
            _Label7_1182.Text = "a)";
            _Label7_1182.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1181
            // 
            _Label7_1181.BackColor = System.Drawing.Color.Transparent;
            _Label7_1181.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1181.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1181.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1181.Location = new System.Drawing.Point(70, 875);
            _Label7_1181.Name = "_Label7_1181";
            _Label7_1181.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1181.Size = new System.Drawing.Size(347, 29);
            _Label7_1181.TabIndex = 412;
            _Label7_1181.Text = "Total turnover of purchases including taxes, value of branch transfer / consignme" +
                "nt transfers received and Labour / job work charges";
            // 
            // Label7_1180
            // 
            _Label7_1180.BackColor = System.Drawing.Color.Transparent;
            _Label7_1180.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1180.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1180.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1180.Location = new System.Drawing.Point(32, 1187);
            _Label7_1180.Name = "_Label7_1180";
            _Label7_1180.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1180.Size = new System.Drawing.Size(17, 17);
            _Label7_1180.TabIndex = 411;
            _Label7_1180.Text = "l)";
            _Label7_1180.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1179
            // 
            _Label7_1179.BackColor = System.Drawing.Color.Transparent;
            _Label7_1179.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1179.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1179.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1179.Location = new System.Drawing.Point(32, 1220);
            _Label7_1179.Name = "_Label7_1179";
            _Label7_1179.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1179.Size = new System.Drawing.Size(17, 17);
            _Label7_1179.TabIndex = 410;
            _Label7_1179.Text = "m)";
            _Label7_1179.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1178
            // 
            _Label7_1178.BackColor = System.Drawing.Color.Transparent;
            _Label7_1178.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1178.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1178.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1178.Location = new System.Drawing.Point(72, 1220);
            _Label7_1178.Name = "_Label7_1178";
            _Label7_1178.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1178.Size = new System.Drawing.Size(323, 27);
            _Label7_1178.TabIndex = 409;
            _Label7_1178.Text = "Less:-Within the State purchases of taxfree goods specified in Schedule \"A\"";
            // 
            // Label7_1177
            // 
            _Label7_1177.BackColor = System.Drawing.Color.Transparent;
            _Label7_1177.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1177.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1177.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1177.Location = new System.Drawing.Point(72, 1187);
            _Label7_1177.Name = "_Label7_1177";
            _Label7_1177.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1177.Size = new System.Drawing.Size(325, 28);
            _Label7_1177.TabIndex = 408;
            _Label7_1177.Text = "Less:-Within the State purchases of taxable goods which are fully exempted from t" +
                "ax u/s 8 [other than u/s 8(1)] and 41(4)";
            // 
            // Label7_1176
            // 
            _Label7_1176.BackColor = System.Drawing.Color.Transparent;
            _Label7_1176.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1176.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1176.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1176.Location = new System.Drawing.Point(32, 1066);
            _Label7_1176.Name = "_Label7_1176";
            _Label7_1176.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1176.Size = new System.Drawing.Size(17, 17);
            _Label7_1176.TabIndex = 407;
            _Label7_1176.Text = "h)";
            _Label7_1176.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1175
            // 
            _Label7_1175.BackColor = System.Drawing.Color.Transparent;
            _Label7_1175.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1175.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1175.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1175.Location = new System.Drawing.Point(72, 1066);
            _Label7_1175.Name = "_Label7_1175";
            _Label7_1175.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1175.Size = new System.Drawing.Size(289, 17);
            _Label7_1175.TabIndex = 406;
            _Label7_1175.Text = "Less:-Inter-State branch / consignment transfers received";
            // 
            // Label7_1174
            // 
            _Label7_1174.BackColor = System.Drawing.Color.Transparent;
            _Label7_1174.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1174.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1174.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1174.Location = new System.Drawing.Point(71, 1090);
            _Label7_1174.Name = "_Label7_1174";
            _Label7_1174.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1174.Size = new System.Drawing.Size(330, 29);
            _Label7_1174.TabIndex = 405;
            _Label7_1174.Text = "Less:-Within the State Branch Transfers / Consignment Transfers received where tax" +
                " is to be paid by an Agent";
            // 
            // Label7_1173
            // 
            _Label7_1173.BackColor = System.Drawing.Color.Transparent;
            _Label7_1173.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1173.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1173.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1173.Location = new System.Drawing.Point(72, 1124);
            _Label7_1173.Name = "_Label7_1173";
            _Label7_1173.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1173.Size = new System.Drawing.Size(332, 27);
            _Label7_1173.TabIndex = 404;
            _Label7_1173.Text = "Less:-Within the State purchases of taxable goods from un-registered dealers (exc" +
                "luding purchases liable for purchase tax)";
            // 
            // Label7_1172
            // 
            _Label7_1172.BackColor = System.Drawing.Color.Transparent;
            _Label7_1172.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1172.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1172.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1172.Location = new System.Drawing.Point(72, 1155);
            _Label7_1172.Name = "_Label7_1172";
            _Label7_1172.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1172.Size = new System.Drawing.Size(337, 29);
            _Label7_1172.TabIndex = 403;
            _Label7_1172.Text = "Less:-Purchases of the taxable goods from registered dealers under MVAT Act, 2002" +
                " and which are not eligible for set-off";
            // 
            // Label7_1171
            // 
            _Label7_1171.BackColor = System.Drawing.Color.Transparent;
            _Label7_1171.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1171.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1171.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1171.Location = new System.Drawing.Point(32, 1092);
            _Label7_1171.Name = "_Label7_1171";
            _Label7_1171.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1171.Size = new System.Drawing.Size(17, 17);
            _Label7_1171.TabIndex = 402;
            _Label7_1171.Text = "i)";
            _Label7_1171.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1170
            // 
            _Label7_1170.BackColor = System.Drawing.Color.Transparent;
            _Label7_1170.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1170.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1170.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1170.Location = new System.Drawing.Point(32, 1124);
            _Label7_1170.Name = "_Label7_1170";
            _Label7_1170.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1170.Size = new System.Drawing.Size(17, 17);
            _Label7_1170.TabIndex = 401;
            _Label7_1170.Text = "j)";
            _Label7_1170.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1169
            // 
            _Label7_1169.BackColor = System.Drawing.Color.Transparent;
            _Label7_1169.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1169.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1169.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1169.Location = new System.Drawing.Point(32, 1155);
            _Label7_1169.Name = "_Label7_1169";
            _Label7_1169.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1169.Size = new System.Drawing.Size(17, 17);
            _Label7_1169.TabIndex = 400;
            _Label7_1169.Text = "k)";
            _Label7_1169.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1168
            // 
            _Label7_1168.BackColor = System.Drawing.Color.Transparent;
            _Label7_1168.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1168.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1168.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1168.Location = new System.Drawing.Point(72, 987);
            _Label7_1168.Name = "_Label7_1168";
            _Label7_1168.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1168.Size = new System.Drawing.Size(225, 17);
            _Label7_1168.TabIndex = 399;
            _Label7_1168.Text = "Less:-Imports (Direct imports)";
            // 
            // Label7_1167
            // 
            _Label7_1167.BackColor = System.Drawing.Color.Transparent;
            _Label7_1167.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1167.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1167.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1167.Location = new System.Drawing.Point(72, 1039);
            _Label7_1167.Name = "_Label7_1167";
            _Label7_1167.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1167.Size = new System.Drawing.Size(244, 17);
            _Label7_1167.TabIndex = 398;
            _Label7_1167.Text = "Less:-Inter-State purchases";
            // 
            // Label7_1166
            // 
            _Label7_1166.BackColor = System.Drawing.Color.Transparent;
            _Label7_1166.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1166.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1166.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1166.Location = new System.Drawing.Point(72, 1014);
            _Label7_1166.Name = "_Label7_1166";
            _Label7_1166.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1166.Size = new System.Drawing.Size(289, 17);
            _Label7_1166.TabIndex = 397;
            _Label7_1166.Text = "Less:-Imports (High seas purchases)";
            // 
            // Label7_1165
            // 
            _Label7_1165.BackColor = System.Drawing.Color.Transparent;
            _Label7_1165.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1165.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1165.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1165.Location = new System.Drawing.Point(32, 1039);
            _Label7_1165.Name = "_Label7_1165";
            _Label7_1165.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1165.Size = new System.Drawing.Size(17, 17);
            _Label7_1165.TabIndex = 396;
            _Label7_1165.Text = "g)";
            _Label7_1165.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1164
            // 
            _Label7_1164.BackColor = System.Drawing.Color.Transparent;
            _Label7_1164.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1164.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1164.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1164.Location = new System.Drawing.Point(32, 1014);
            _Label7_1164.Name = "_Label7_1164";
            _Label7_1164.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1164.Size = new System.Drawing.Size(17, 17);
            _Label7_1164.TabIndex = 395;
            _Label7_1164.Text = "f)";
            _Label7_1164.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1163
            // 
            _Label7_1163.BackColor = System.Drawing.Color.Transparent;
            _Label7_1163.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1163.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1163.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1163.Location = new System.Drawing.Point(32, 987);
            _Label7_1163.Name = "_Label7_1163";
            _Label7_1163.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1163.Size = new System.Drawing.Size(17, 17);
            _Label7_1163.TabIndex = 394;
            _Label7_1163.Text = "e)";
            _Label7_1163.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1162
            // 
            _Label7_1162.BackColor = System.Drawing.Color.Transparent;
            _Label7_1162.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1162.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1162.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1162.Location = new System.Drawing.Point(32, 961);
            _Label7_1162.Name = "_Label7_1162";
            _Label7_1162.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1162.Size = new System.Drawing.Size(17, 17);
            _Label7_1162.TabIndex = 393;
            _Label7_1162.Text = "d)";
            _Label7_1162.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1161
            // 
            _Label7_1161.BackColor = System.Drawing.Color.Transparent;
            _Label7_1161.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1161.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1161.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1161.Location = new System.Drawing.Point(32, 933);
            _Label7_1161.Name = "_Label7_1161";
            _Label7_1161.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1161.Size = new System.Drawing.Size(17, 17);
            _Label7_1161.TabIndex = 392;
            _Label7_1161.Text = "c)";
            _Label7_1161.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1160
            // 
            _Label7_1160.BackColor = System.Drawing.Color.Transparent;
            _Label7_1160.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1160.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1160.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1160.Location = new System.Drawing.Point(32, 907);
            _Label7_1160.Name = "_Label7_1160";
            _Label7_1160.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1160.Size = new System.Drawing.Size(17, 17);
            _Label7_1160.TabIndex = 391;
            _Label7_1160.Text = "b)";
            _Label7_1160.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1159
            // 
            _Label7_1159.BackColor = System.Drawing.Color.Transparent;
            _Label7_1159.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1159.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1159.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1159.Location = new System.Drawing.Point(72, 958);
            _Label7_1159.Name = "_Label7_1159";
            _Label7_1159.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1159.Size = new System.Drawing.Size(337, 26);
            _Label7_1159.TabIndex = 390;
            _Label7_1159.Text = "Less:-Value of Goods Return (inclusive of tax), including reduction of purchase p" +
                "rice on account of rate difference and discount.";
            // 
            // Label7_1158
            // 
            _Label7_1158.BackColor = System.Drawing.Color.Transparent;
            _Label7_1158.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1158.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1158.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1158.Location = new System.Drawing.Point(67, 932);
            _Label7_1158.Name = "_Label7_1158";
            _Label7_1158.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1158.Size = new System.Drawing.Size(351, 23);
            _Label7_1158.TabIndex = 389;
            _Label7_1158.Text = "Balance:- Turn-Over of Purchases Considered under this Schedule (a-b)";
            // 
            // Label7_1157
            // 
            _Label7_1157.AutoSize = true;
            _Label7_1157.BackColor = System.Drawing.Color.Transparent;
            _Label7_1157.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1157.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1157.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1157.Location = new System.Drawing.Point(72, 907);
            _Label7_1157.Name = "_Label7_1157";
            _Label7_1157.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1157.Size = new System.Drawing.Size(326, 13);
            _Label7_1157.TabIndex = 388;
            _Label7_1157.Text = "Less:-Turnover of purchases covered under schedule I, II, III or V";
            // 
            // Label7_1156
            // 
            _Label7_1156.BackColor = System.Drawing.Color.Transparent;
            _Label7_1156.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1156.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1156.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1156.Location = new System.Drawing.Point(72, 796);
            _Label7_1156.Name = "_Label7_1156";
            _Label7_1156.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1156.Size = new System.Drawing.Size(339, 20);
            _Label7_1156.TabIndex = 387;
            _Label7_1156.Text = "Sales Tax collected in excess of the amount of tax payable.";
            // 
            // Label7_1155
            // 
            _Label7_1155.BackColor = System.Drawing.Color.Transparent;
            _Label7_1155.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1155.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1155.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1155.Location = new System.Drawing.Point(680, 782);
            _Label7_1155.Name = "_Label7_1155";
            _Label7_1155.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1155.Size = new System.Drawing.Size(65, 17);
            _Label7_1155.TabIndex = 386;
            _Label7_1155.Text = "Difference";
            _Label7_1155.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1154
            // 
            _Label7_1154.BackColor = System.Drawing.Color.Transparent;
            _Label7_1154.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1154.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1154.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1154.Location = new System.Drawing.Point(546, 782);
            _Label7_1154.Name = "_Label7_1154";
            _Label7_1154.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1154.Size = new System.Drawing.Size(111, 17);
            _Label7_1154.TabIndex = 385;
            _Label7_1154.Text = "As per Audit (Rs.)";
            // 
            // Label7_1153
            // 
            _Label7_1153.BackColor = System.Drawing.Color.Transparent;
            _Label7_1153.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1153.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1153.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1153.Location = new System.Drawing.Point(415, 782);
            _Label7_1153.Name = "_Label7_1153";
            _Label7_1153.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1153.Size = new System.Drawing.Size(121, 17);
            _Label7_1153.TabIndex = 384;
            _Label7_1153.Text = "As per Returns (Rs.)";
            _Label7_1153.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // Label7_1152
            // 
            _Label7_1152.BackColor = System.Drawing.Color.Transparent;
            _Label7_1152.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1152.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1152.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1152.Location = new System.Drawing.Point(22, 796);
            _Label7_1152.Name = "_Label7_1152";
            _Label7_1152.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1152.Size = new System.Drawing.Size(40, 17);
            _Label7_1152.TabIndex = 383;
            _Label7_1152.Text = "5A";
            // 
            // Label7_1151
            // 
            _Label7_1151.BackColor = System.Drawing.Color.Transparent;
            _Label7_1151.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1151.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1151.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1151.Location = new System.Drawing.Point(31, 731);
            _Label7_1151.Name = "_Label7_1151";
            _Label7_1151.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1151.Size = new System.Drawing.Size(17, 17);
            _Label7_1151.TabIndex = 382;
            _Label7_1151.Text = "II.";
            // 
            // Label7_1150
            // 
            _Label7_1150.BackColor = System.Drawing.Color.Transparent;
            _Label7_1150.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1150.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1150.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1150.Location = new System.Drawing.Point(72, 731);
            _Label7_1150.Name = "_Label7_1150";
            _Label7_1150.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1150.Size = new System.Drawing.Size(345, 17);
            _Label7_1150.TabIndex = 381;
            _Label7_1150.Text = "Other Sales (Turn-Over of Sales Non-eligible for Incentives)";
            // 
            // Label7_1149
            // 
            _Label7_1149.BackColor = System.Drawing.Color.Transparent;
            _Label7_1149.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1149.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1149.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1149.Location = new System.Drawing.Point(31, 713);
            _Label7_1149.Name = "_Label7_1149";
            _Label7_1149.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1149.Size = new System.Drawing.Size(17, 17);
            _Label7_1149.TabIndex = 380;
            _Label7_1149.Text = "I.";
            // 
            // Label7_1148
            // 
            _Label7_1148.BackColor = System.Drawing.Color.Transparent;
            _Label7_1148.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1148.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1148.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1148.Location = new System.Drawing.Point(72, 713);
            _Label7_1148.Name = "_Label7_1148";
            _Label7_1148.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1148.Size = new System.Drawing.Size(345, 17);
            _Label7_1148.TabIndex = 379;
            _Label7_1148.Text = "Turn-Over of Sales eligible for incentive (Deferment of Tax)";
            // 
            // Label7_1147
            // 
            _Label7_1147.BackColor = System.Drawing.Color.Transparent;
            _Label7_1147.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1147.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1147.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1147.Location = new System.Drawing.Point(32, 694);
            _Label7_1147.Name = "_Label7_1147";
            _Label7_1147.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1147.Size = new System.Drawing.Size(17, 17);
            _Label7_1147.TabIndex = 378;
            _Label7_1147.Text = "5";
            // 
            // Label7_1146
            // 
            _Label7_1146.BackColor = System.Drawing.Color.Transparent;
            _Label7_1146.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1146.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1146.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1146.Location = new System.Drawing.Point(72, 694);
            _Label7_1146.Name = "_Label7_1146";
            _Label7_1146.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1146.Size = new System.Drawing.Size(345, 17);
            _Label7_1146.TabIndex = 377;
            _Label7_1146.Text = "Computation of Sales tax payable under the MVAT Act";
            // 
            // Label7_1145
            // 
            _Label7_1145.BackColor = System.Drawing.Color.Transparent;
            _Label7_1145.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1145.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1145.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1145.Location = new System.Drawing.Point(32, 655);
            _Label7_1145.Name = "_Label7_1145";
            _Label7_1145.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1145.Size = new System.Drawing.Size(25, 17);
            _Label7_1145.TabIndex = 376;
            _Label7_1145.Text = "m)";
            // 
            // Label7_1144
            // 
            _Label7_1144.BackColor = System.Drawing.Color.Transparent;
            _Label7_1144.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1144.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1144.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1144.Location = new System.Drawing.Point(72, 652);
            _Label7_1144.Name = "_Label7_1144";
            _Label7_1144.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1144.Size = new System.Drawing.Size(249, 29);
            _Label7_1144.TabIndex = 375;
            _Label7_1144.Text = "Balance Net Turnover of Sales liable to tax [c] –[d+e+f+g+h+i+j+k+l]";
            // 
            // Label7_1143
            // 
            _Label7_1143.BackColor = System.Drawing.Color.Transparent;
            _Label7_1143.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1143.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1143.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1143.Location = new System.Drawing.Point(72, 628);
            _Label7_1143.Name = "_Label7_1143";
            _Label7_1143.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1143.Size = new System.Drawing.Size(257, 16);
            _Label7_1143.TabIndex = 374;
            _Label7_1143.Text = "Less:-Other allowable reductions/deductions, if any";
            // 
            // Label7_1142
            // 
            _Label7_1142.BackColor = System.Drawing.Color.Transparent;
            _Label7_1142.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1142.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1142.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1142.Location = new System.Drawing.Point(72, 604);
            _Label7_1142.Name = "_Label7_1142";
            _Label7_1142.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1142.Size = new System.Drawing.Size(305, 17);
            _Label7_1142.TabIndex = 373;
            _Label7_1142.Text = "Less:-Job/Labour work charges";
            // 
            // Label7_1141
            // 
            _Label7_1141.BackColor = System.Drawing.Color.Transparent;
            _Label7_1141.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1141.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1141.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1141.Location = new System.Drawing.Point(32, 544);
            _Label7_1141.Name = "_Label7_1141";
            _Label7_1141.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1141.Size = new System.Drawing.Size(17, 17);
            _Label7_1141.TabIndex = 372;
            _Label7_1141.Text = "i)";
            // 
            // Label7_1140
            // 
            _Label7_1140.BackColor = System.Drawing.Color.Transparent;
            _Label7_1140.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1140.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1140.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1140.Location = new System.Drawing.Point(72, 536);
            _Label7_1140.Name = "_Label7_1140";
            _Label7_1140.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1140.Size = new System.Drawing.Size(329, 32);
            _Label7_1140.TabIndex = 371;
            _Label7_1140.Text = "Less:-Sales of taxable goods fully exempted u/s. 8(4) [other than sales under sec" +
                "tion 8 (1) and shown in Box 8(g)]";
            // 
            // Label7_1139
            // 
            _Label7_1139.BackColor = System.Drawing.Color.Transparent;
            _Label7_1139.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1139.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1139.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1139.Location = new System.Drawing.Point(32, 571);
            _Label7_1139.Name = "_Label7_1139";
            _Label7_1139.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1139.Size = new System.Drawing.Size(17, 17);
            _Label7_1139.TabIndex = 370;
            _Label7_1139.Text = "j)";
            // 
            // Label7_1138
            // 
            _Label7_1138.BackColor = System.Drawing.Color.Transparent;
            _Label7_1138.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1138.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1138.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1138.Location = new System.Drawing.Point(32, 604);
            _Label7_1138.Name = "_Label7_1138";
            _Label7_1138.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1138.Size = new System.Drawing.Size(17, 17);
            _Label7_1138.TabIndex = 369;
            _Label7_1138.Text = "k)";
            // 
            // Label7_1137
            // 
            _Label7_1137.BackColor = System.Drawing.Color.Transparent;
            _Label7_1137.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1137.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1137.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1137.Location = new System.Drawing.Point(72, 571);
            _Label7_1137.Name = "_Label7_1137";
            _Label7_1137.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1137.Size = new System.Drawing.Size(329, 28);
            _Label7_1137.TabIndex = 368;
            _Label7_1137.Text = "Less:-Sales of taxable goods fully exempted u/s. 8 (4) and u/s. 41 (other than sa" +
                "les under section 8(1) and shown in Box 8(g)";
            // 
            // Label7_1136
            // 
            _Label7_1136.BackColor = System.Drawing.Color.Transparent;
            _Label7_1136.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_1136.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            _Label7_1136.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_1136.Location = new System.Drawing.Point(32, 628);
            _Label7_1136.Name = "_Label7_1136";
            _Label7_1136.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_1136.Size = new System.Drawing.Size(17, 17);
            _Label7_1136.TabIndex = 367;
            _Label7_1136.Text = "l)";
            // 
            // Label7_1135
            // 
            _Label7_1135.BackColor = System.Drawing.Color.Transparent;
            _Label7_1135.Cursor = System.Windows.Forms.Cursors.Default;
        }
    }
}
