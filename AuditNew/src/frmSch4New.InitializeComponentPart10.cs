/*
 * Sets fonts, positions, sizes and captions for the form's static labels.
 */
namespace AuditNew
{
	partial class frmSch4New : System.Windows.Forms.Form
	{
		/// <summary>
		/// Locations are absolute pixels, so moving one row means adjusting its neighbours by hand.
		/// </summary>
		void InitializeComponentPart10()
		{
			_Label7_1275.Size = new System.Drawing.Size(681, 11);
			_Label7_1275.TabIndex = 498;
			_Label7_1275.Text = "10)     Details of benefits availed under the Package Scheme of Incentives (Details to be given separately for each EC)";
			//
			//_Label7_1274
			//
			this._Label7_1274.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1274.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1274.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1274.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1274.Location = new System.Drawing.Point(368, 2440);
			this._Label7_1274.Name = "_Label7_1274";
			this._Label7_1274.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1274.Size = new System.Drawing.Size(81, 17);
			this._Label7_1274.TabIndex = 497;
			this._Label7_1274.Text = "Eligibility Period";
			//
			//_Label7_1273
			//
			this._Label7_1273.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1273.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1273.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1273.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1273.Location = new System.Drawing.Point(462, 2440);
			this._Label7_1273.Name = "_Label7_1273";
			this._Label7_1273.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1273.Size = new System.Drawing.Size(38, 15);
			this._Label7_1273.TabIndex = 496;
			this._Label7_1273.Text = "FROM";
			//
			//_Label7_1272
			//
			this._Label7_1272.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1272.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1272.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1272.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1272.Location = new System.Drawing.Point(20, 2440);
			this._Label7_1272.Name = "_Label7_1272";
			this._Label7_1272.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1272.Size = new System.Drawing.Size(49, 17);
			this._Label7_1272.TabIndex = 495;
			this._Label7_1272.Text = "COE No.";
			//
			//_Label7_1271
			//
			this._Label7_1271.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1271.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1271.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1271.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1271.Location = new System.Drawing.Point(72, 2388);
			this._Label7_1271.Name = "_Label7_1271";
			this._Label7_1271.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1271.Size = new System.Drawing.Size(249, 17);
			this._Label7_1271.TabIndex = 494;
			this._Label7_1271.Text = "Total Amount Refundable (b-a)";
			//
			//_Label7_1270
			//
			this._Label7_1270.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1270.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1270.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1270.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1270.Location = new System.Drawing.Point(32, 2388);
			this._Label7_1270.Name = "_Label7_1270";
			this._Label7_1270.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1270.Size = new System.Drawing.Size(17, 17);
			this._Label7_1270.TabIndex = 493;
			this._Label7_1270.Text = "d)";
			this._Label7_1270.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1269
			//
			this._Label7_1269.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1269.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1269.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1269.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1269.Location = new System.Drawing.Point(24, 2299);
			this._Label7_1269.Name = "_Label7_1269";
			this._Label7_1269.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1269.Size = new System.Drawing.Size(281, 14);
			this._Label7_1269.TabIndex = 492;
			this._Label7_1269.Text = "9C) Tax payable or Amount of Refund Available";
			//
			//_Label7_1268
			//
			this._Label7_1268.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1268.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1268.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1268.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1268.Location = new System.Drawing.Point(72, 2340);
			this._Label7_1268.Name = "_Label7_1268";
			this._Label7_1268.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1268.Size = new System.Drawing.Size(329, 21);
			this._Label7_1268.TabIndex = 491;
			this._Label7_1268.Text = "Aggregate of Credit Available as per Box 9A(g)";
			//
			//_Label7_1267
			//
			this._Label7_1267.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1267.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1267.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1267.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1267.Location = new System.Drawing.Point(72, 2364);
			this._Label7_1267.Name = "_Label7_1267";
			this._Label7_1267.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1267.Size = new System.Drawing.Size(337, 18);
			this._Label7_1267.TabIndex = 490;
			this._Label7_1267.Text = "Total Amount Payable (a-b)";
			//
			//_Label7_1266
			//
			this._Label7_1266.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1266.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1266.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1266.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1266.Location = new System.Drawing.Point(32, 2340);
			this._Label7_1266.Name = "_Label7_1266";
			this._Label7_1266.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1266.Size = new System.Drawing.Size(17, 17);
			this._Label7_1266.TabIndex = 489;
			this._Label7_1266.Text = "b)";
			this._Label7_1266.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1265
			//
			this._Label7_1265.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1265.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1265.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1265.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1265.Location = new System.Drawing.Point(32, 2365);
			this._Label7_1265.Name = "_Label7_1265";
			this._Label7_1265.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1265.Size = new System.Drawing.Size(17, 17);
			this._Label7_1265.TabIndex = 488;
			this._Label7_1265.Text = "c)";
			this._Label7_1265.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1264
			//
			this._Label7_1264.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1264.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1264.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1264.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1264.Location = new System.Drawing.Point(72, 2316);
			this._Label7_1264.Name = "_Label7_1264";
			this._Label7_1264.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1264.Size = new System.Drawing.Size(329, 17);
			this._Label7_1264.TabIndex = 487;
			this._Label7_1264.Text = "Total Amount payable as per Box 9B(g)";
			//
			//_Label7_1263
			//
			this._Label7_1263.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1263.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1263.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1263.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1263.Location = new System.Drawing.Point(32, 2318);
			this._Label7_1263.Name = "_Label7_1263";
			this._Label7_1263.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1263.Size = new System.Drawing.Size(17, 17);
			this._Label7_1263.TabIndex = 486;
			this._Label7_1263.Text = "a)";
			this._Label7_1263.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1262
			//
			this._Label7_1262.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1262.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1262.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1262.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1262.Location = new System.Drawing.Point(72, 2272);
			this._Label7_1262.Name = "_Label7_1262";
			this._Label7_1262.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1262.Size = new System.Drawing.Size(249, 17);
			this._Label7_1262.TabIndex = 485;
			this._Label7_1262.Text = "Total Amount (a+b+c+d+e+f)";
			//
			//_Label7_1261
			//
			this._Label7_1261.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1261.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1261.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1261.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1261.Location = new System.Drawing.Point(24, 2016);
			this._Label7_1261.Name = "_Label7_1261";
			this._Label7_1261.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1261.Size = new System.Drawing.Size(553, 17);
			this._Label7_1261.TabIndex = 484;
			this._Label7_1261.Text = "9B) Sales tax payable and adjustment of CST / ET payable against available credit";
			//
			//_Label7_1260
			//
			this._Label7_1260.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1260.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1260.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1260.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1260.Location = new System.Drawing.Point(72, 2052);
			this._Label7_1260.Name = "_Label7_1260";
			this._Label7_1260.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1260.Size = new System.Drawing.Size(329, 17);
			this._Label7_1260.TabIndex = 483;
			this._Label7_1260.Text = "Less:- Sales Tax deferred as per Box-5I(g)";
			//
			//_Label7_1259
			//
			this._Label7_1259.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1259.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1259.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1259.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1259.Location = new System.Drawing.Point(72, 2075);
			this._Label7_1259.Name = "_Label7_1259";
			this._Label7_1259.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1259.Size = new System.Drawing.Size(329, 25);
			this._Label7_1259.TabIndex = 482;
			this._Label7_1259.Text = "Excess Credit as per this Schedule adjusted on account of M.VAT payable, if any, as per Schedule I, II, III or V";
			//
			//_Label7_1258
			//
			this._Label7_1258.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1258.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1258.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1258.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1258.Location = new System.Drawing.Point(72, 2106);
			this._Label7_1258.Name = "_Label7_1258";
			this._Label7_1258.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1258.Size = new System.Drawing.Size(337, 28);
			this._Label7_1258.TabIndex = 481;
			this._Label7_1258.Text = "Adjustment on account of CST payable as per Schedule VI for the period under Audit";
			//
			//_Label7_1257
			//
			this._Label7_1257.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1257.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1257.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1257.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1257.Location = new System.Drawing.Point(32, 2075);
			this._Label7_1257.Name = "_Label7_1257";
			this._Label7_1257.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1257.Size = new System.Drawing.Size(17, 17);
			this._Label7_1257.TabIndex = 480;
			this._Label7_1257.Text = "b)";
			this._Label7_1257.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1256
			//
			this._Label7_1256.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1256.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1256.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1256.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1256.Location = new System.Drawing.Point(32, 2108);
			this._Label7_1256.Name = "_Label7_1256";
			this._Label7_1256.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1256.Size = new System.Drawing.Size(17, 17);
			this._Label7_1256.TabIndex = 479;
			this._Label7_1256.Text = "c)";
			this._Label7_1256.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1255
			//
			this._Label7_1255.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1255.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1255.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1255.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1255.Location = new System.Drawing.Point(32, 2139);
			this._Label7_1255.Name = "_Label7_1255";
			this._Label7_1255.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1255.Size = new System.Drawing.Size(17, 17);
			this._Label7_1255.TabIndex = 478;
			this._Label7_1255.Text = "d)";
			this._Label7_1255.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1254
			//
			this._Label7_1254.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1254.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1254.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1254.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1254.Location = new System.Drawing.Point(32, 2184);
			this._Label7_1254.Name = "_Label7_1254";
			this._Label7_1254.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1254.Size = new System.Drawing.Size(17, 17);
			this._Label7_1254.TabIndex = 477;
			this._Label7_1254.Text = "e)";
			this._Label7_1254.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1253
			//
			this._Label7_1253.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1253.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1253.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1253.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1253.Location = new System.Drawing.Point(32, 2216);
			this._Label7_1253.Name = "_Label7_1253";
			this._Label7_1253.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1253.Size = new System.Drawing.Size(17, 17);
			this._Label7_1253.TabIndex = 476;
			this._Label7_1253.Text = "f)";
			this._Label7_1253.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1252
			//
			this._Label7_1252.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1252.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1252.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1252.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1252.Location = new System.Drawing.Point(32, 2248);
			this._Label7_1252.Name = "_Label7_1252";
			this._Label7_1252.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1252.Size = new System.Drawing.Size(17, 17);
			this._Label7_1252.TabIndex = 475;
			this._Label7_1252.Text = "g)";
			this._Label7_1252.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1251
			//
			this._Label7_1251.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1251.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1251.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1251.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1251.Location = new System.Drawing.Point(72, 2210);
			this._Label7_1251.Name = "_Label7_1251";
			this._Label7_1251.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1251.Size = new System.Drawing.Size(329, 28);
			this._Label7_1251.TabIndex = 474;
			this._Label7_1251.Text = "Amount of Sales Tax Collected in Excess of the amount of Sales Tax payable, if an" + "y as per Box 5A";
			//
			//_Label7_1250
			//
			this._Label7_1250.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1250.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1250.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1250.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1250.Location = new System.Drawing.Point(72, 2243);
			this._Label7_1250.Name = "_Label7_1250";
			this._Label7_1250.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1250.Size = new System.Drawing.Size(249, 17);
			this._Label7_1250.TabIndex = 473;
			this._Label7_1250.Text = "Interest Payable under Section 30 (2)";
			//
			//_Label7_1249
			//
			this._Label7_1249.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1249.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1249.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1249.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1249.Location = new System.Drawing.Point(69, 2137);
			this._Label7_1249.Name = "_Label7_1249";
			this._Label7_1249.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1249.Size = new System.Drawing.Size(345, 42);
			this._Label7_1249.TabIndex = 472;
			this._Label7_1249.Text = "Adjustment on account of ETpayable under the Maharashtra Tax on Entry of Goods into" + " Local Areas Act,2002/MotorVehicle Entry Tax Act,1987";
			//
			//_Label7_1248
			//
			this._Label7_1248.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1248.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1248.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1248.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1248.Location = new System.Drawing.Point(72, 2035);
			this._Label7_1248.Name = "_Label7_1248";
			this._Label7_1248.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1248.Size = new System.Drawing.Size(329, 17);
			this._Label7_1248.TabIndex = 471;
			this._Label7_1248.Text = "Sales Tax Payable as per Box 5 (III)";
			//
			//_Label7_1247
			//
			this._Label7_1247.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1247.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1247.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1247.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1247.Location = new System.Drawing.Point(32, 2035);
			this._Label7_1247.Name = "_Label7_1247";
			this._Label7_1247.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1247.Size = new System.Drawing.Size(17, 17);
			this._Label7_1247.TabIndex = 470;
			this._Label7_1247.Text = "a)";
			this._Label7_1247.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1245
			//
			this._Label7_1245.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1245.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1245.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1245.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1245.Location = new System.Drawing.Point(72, 1851);
			this._Label7_1245.Name = "_Label7_1245";
			this._Label7_1245.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1245.Size = new System.Drawing.Size(329, 17);
			this._Label7_1245.TabIndex = 468;
			this._Label7_1245.Text = "Amount already paid (Details to entered in  Annexure-A)";
			//
			//_Label7_1244
			//
			this._Label7_1244.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1244.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1244.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1244.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1244.Location = new System.Drawing.Point(72, 1875);
			this._Label7_1244.Name = "_Label7_1244";
			this._Label7_1244.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1244.Size = new System.Drawing.Size(343, 27);
			this._Label7_1244.TabIndex = 467;
			this._Label7_1244.Text = "Excess Credit if any, as per Schedule I, II, III, or V to be adjusted against the" + " liability as per this Schedule";
			//
			//_Label7_1243
			//
			this._Label7_1243.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1243.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1243.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1243.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1243.Location = new System.Drawing.Point(72, 1907);
			this._Label7_1243.Name = "_Label7_1243";
			this._Label7_1243.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1243.Size = new System.Drawing.Size(337, 27);
			this._Label7_1243.TabIndex = 466;
			this._Label7_1243.Text = "Adjustment of ET paid under Maharashtra Tax on Entry of Goods into Local Areas Ac" + "t, 2002/ Motor Vehicle Entry Tax Act, 1987";
			//
			//_Label7_1242
			//
			this._Label7_1242.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1242.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1242.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1242.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1242.Location = new System.Drawing.Point(32, 1851);
			this._Label7_1242.Name = "_Label7_1242";
			this._Label7_1242.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1242.Size = new System.Drawing.Size(17, 17);
			this._Label7_1242.TabIndex = 465;
			this._Label7_1242.Text = "b)";
			this._Label7_1242.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1241
			//
			this._Label7_1241.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1241.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1241.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1241.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1241.Location = new System.Drawing.Point(32, 1876);
			this._Label7_1241.Name = "_Label7_1241";
			this._Label7_1241.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1241.Size = new System.Drawing.Size(17, 17);
			this._Label7_1241.TabIndex = 464;
			this._Label7_1241.Text = "c)";
			this._Label7_1241.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1240
			//
			this._Label7_1240.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1240.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1240.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1240.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1240.Location = new System.Drawing.Point(32, 1907);
			this._Label7_1240.Name = "_Label7_1240";
			this._Label7_1240.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1240.Size = new System.Drawing.Size(17, 17);
			this._Label7_1240.TabIndex = 463;
			this._Label7_1240.Text = "d)";
			this._Label7_1240.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1239
			//
			this._Label7_1239.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1239.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1239.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1239.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1239.Location = new System.Drawing.Point(32, 1943);
			this._Label7_1239.Name = "_Label7_1239";
			this._Label7_1239.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1239.Size = new System.Drawing.Size(17, 17);
			this._Label7_1239.TabIndex = 462;
			this._Label7_1239.Text = "e)";
			this._Label7_1239.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1238
			//
			this._Label7_1238.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1238.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1238.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1238.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1238.Location = new System.Drawing.Point(32, 1965);
			this._Label7_1238.Name = "_Label7_1238";
			this._Label7_1238.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1238.Size = new System.Drawing.Size(17, 17);
			this._Label7_1238.TabIndex = 461;
			this._Label7_1238.Text = "f)";
			this._Label7_1238.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1237
			//
			this._Label7_1237.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1237.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1237.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1237.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1237.Location = new System.Drawing.Point(32, 1989);
			this._Label7_1237.Name = "_Label7_1237";
			this._Label7_1237.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1237.Size = new System.Drawing.Size(17, 17);
			this._Label7_1237.TabIndex = 460;
			this._Label7_1237.Text = "g)";
			this._Label7_1237.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1236
			//
			this._Label7_1236.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1236.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1236.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1236.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1236.Location = new System.Drawing.Point(72, 1966);
			this._Label7_1236.Name = "_Label7_1236";
			this._Label7_1236.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1236.Size = new System.Drawing.Size(337, 19);
			this._Label7_1236.TabIndex = 459;
			this._Label7_1236.Text = "Any other  (1.  Add Last  Yrs. S/Off B/F    2. Less : Red U/s 56(5 & 6))";
			//
			//_Label7_1235
			//
			this._Label7_1235.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1235.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1235.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1235.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1235.Location = new System.Drawing.Point(72, 1991);
			this._Label7_1235.Name = "_Label7_1235";
			this._Label7_1235.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1235.Size = new System.Drawing.Size(249, 17);
			this._Label7_1235.TabIndex = 458;
			this._Label7_1235.Text = "Total Available Credit (a+b+c+d+e+f)";
			//
			//_Label7_1234
			//
			this._Label7_1234.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1234.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1234.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1234.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1234.Location = new System.Drawing.Point(72, 1937);
			this._Label7_1234.Name = "_Label7_1234";
			this._Label7_1234.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1234.Size = new System.Drawing.Size(342, 26);
			this._Label7_1234.TabIndex = 457;
			this._Label7_1234.Text = "Amount Credited as per Refund adjustment order (Details as per Annexure-A)";
			//
			//_Label7_1233
			//
			this._Label7_1233.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1233.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1233.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1233.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1233.Location = new System.Drawing.Point(72, 1827);
			this._Label7_1233.Name = "_Label7_1233";
			this._Label7_1233.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1233.Size = new System.Drawing.Size(329, 17);
			this._Label7_1233.TabIndex = 456;
			this._Label7_1233.Text = "Refund or Set off available as per Box 8 (d)";
			//
			//_Label7_1219
			//
			this._Label7_1219.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1219.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1219.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1219.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1219.Location = new System.Drawing.Point(32, 1827);
			this._Label7_1219.Name = "_Label7_1219";
			this._Label7_1219.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1219.Size = new System.Drawing.Size(17, 17);
			this._Label7_1219.TabIndex = 455;
			this._Label7_1219.Text = "a)";
			this._Label7_1219.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1232
			//
			this._Label7_1232.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1232.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1232.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1232.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1232.Location = new System.Drawing.Point(24, 1763);
			this._Label7_1232.Name = "_Label7_1232";
			this._Label7_1232.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1232.Size = new System.Drawing.Size(241, 12);
			this._Label7_1232.TabIndex = 454;
			this._Label7_1232.Text = "9)    Computation of Tax Payable";
			//
			//_Label7_1227
			//
			this._Label7_1227.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1227.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1227.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1227.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1227.Location = new System.Drawing.Point(667, 1778);
			this._Label7_1227.Name = "_Label7_1227";
			this._Label7_1227.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1227.Size = new System.Drawing.Size(99, 14);
			this._Label7_1227.TabIndex = 453;
			this._Label7_1227.Text = "Difference";
			this._Label7_1227.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			//
			//_Label7_1226
			//
			this._Label7_1226.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1226.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1226.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1226.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1226.Location = new System.Drawing.Point(545, 1778);
			this._Label7_1226.Name = "_Label7_1226";
			this._Label7_1226.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1226.Size = new System.Drawing.Size(105, 15);
			this._Label7_1226.TabIndex = 452;
			this._Label7_1226.Text = "As per Audit[Rs.]";
			//
			//_Label7_1225
			//
			this._Label7_1225.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1225.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1225.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1225.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1225.Location = new System.Drawing.Point(418, 1778);
			this._Label7_1225.Name = "_Label7_1225";
			this._Label7_1225.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1225.Size = new System.Drawing.Size(118, 16);
			this._Label7_1225.TabIndex = 451;
			this._Label7_1225.Text = "As per Returns[Rs.]";
			//
			//_Label7_1224
			//
			this._Label7_1224.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1224.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1224.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1224.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1224.Location = new System.Drawing.Point(168, 1778);
			this._Label7_1224.Name = "_Label7_1224";
			this._Label7_1224.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1224.Size = new System.Drawing.Size(65, 14);
			this._Label7_1224.TabIndex = 450;
			this._Label7_1224.Text = "Particulars";
			//
			//_Label7_1223
			//
			this._Label7_1223.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1223.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1223.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1223.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1223.Location = new System.Drawing.Point(20, 1778);
			this._Label7_1223.Name = "_Label7_1223";
			this._Label7_1223.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1223.Size = new System.Drawing.Size(44, 15);
			this._Label7_1223.TabIndex = 449;
			this._Label7_1223.Text = "Sr. No.";
			//
			//_Label7_1222
			//
			this._Label7_1222.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1222.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1222.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1222.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1222.Location = new System.Drawing.Point(66, 1690);
			this._Label7_1222.Name = "_Label7_1222";
			this._Label7_1222.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1222.Size = new System.Drawing.Size(181, 39);
			this._Label7_1222.TabIndex = 448;
			this._Label7_1222.Text = "Amount of Refund relating to Raw Materials for use in manufacture of goods eligi" + "ble for incentives";
			//
			//_Label7_1221
			//
			this._Label7_1221.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1221.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1221.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1221.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1221.Location = new System.Drawing.Point(65, 1730);
			this._Label7_1221.Name = "_Label7_1221";
			this._Label7_1221.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1221.Size = new System.Drawing.Size(178, 29);
			this._Label7_1221.TabIndex = 447;
			this._Label7_1221.Text = "Amount of Set-off relating other purchases.";
			//
			//_Label7_1220
			//
			this._Label7_1220.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1220.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1220.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1220.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1220.Location = new System.Drawing.Point(32, 1730);
			this._Label7_1220.Name = "_Label7_1220";
			this._Label7_1220.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1220.Size = new System.Drawing.Size(17, 17);
			this._Label7_1220.TabIndex = 446;
			this._Label7_1220.Text = "f)";
			this._Label7_1220.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1218
			//
			this._Label7_1218.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1218.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1218.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1218.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1218.Location = new System.Drawing.Point(65, 1659);
			this._Label7_1218.Name = "_Label7_1218";
			this._Label7_1218.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1218.Size = new System.Drawing.Size(166, 22);
			this._Label7_1218.TabIndex = 445;
			this._Label7_1218.Text = "Amount of Refund or Set-off available [(a) - (c+b+D)]";
			//
			//_Label7_1217
			//
			this._Label7_1217.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1217.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1217.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1217.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1217.Location = new System.Drawing.Point(32, 1696);
			this._Label7_1217.Name = "_Label7_1217";
			this._Label7_1217.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1217.Size = new System.Drawing.Size(17, 17);
			this._Label7_1217.TabIndex = 444;
			this._Label7_1217.Text = "e)";
			this._Label7_1217.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1212
			//
			this._Label7_1212.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1212.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1212.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1212.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1212.Location = new System.Drawing.Point(65, 1559);
			this._Label7_1212.Name = "_Label7_1212";
			this._Label7_1212.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1212.Size = new System.Drawing.Size(177, 53);
			this._Label7_1212.TabIndex = 443;
			this._Label7_1212.Text = "Less: - Reduction in the amount of set off u/r 53 (2) of the of the corresponding" + " purchase price of (Schedule B, C, D && E) the goods";
			//
			//_Label7_1216
			//
			this._Label7_1216.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1216.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1216.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1216.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1216.Location = new System.Drawing.Point(64, 1615);
			this._Label7_1216.Name = "_Label7_1216";
			this._Label7_1216.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1216.Size = new System.Drawing.Size(176, 41);
			this._Label7_1216.TabIndex = 442;
			this._Label7_1216.Text = " Less: - Reduction in the amount of set off under any other Sub-rule of rule 53";
			//
			//_Label7_1215
			//
			this._Label7_1215.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1215.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1215.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1215.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1215.Location = new System.Drawing.Point(32, 1659);
			this._Label7_1215.Name = "_Label7_1215";
			this._Label7_1215.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1215.Size = new System.Drawing.Size(17, 17);
			this._Label7_1215.TabIndex = 441;
			this._Label7_1215.Text = "d)";
			this._Label7_1215.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1214
			//
			this._Label7_1214.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1214.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1214.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1214.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1214.Location = new System.Drawing.Point(32, 1511);
			this._Label7_1214.Name = "_Label7_1214";
			this._Label7_1214.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1214.Size = new System.Drawing.Size(17, 17);
			this._Label7_1214.TabIndex = 440;
			this._Label7_1214.Text = "b)";
			this._Label7_1214.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1213
			//
			this._Label7_1213.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1213.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1213.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1213.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1213.Location = new System.Drawing.Point(32, 1616);
			this._Label7_1213.Name = "_Label7_1213";
			this._Label7_1213.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1213.Size = new System.Drawing.Size(17, 17);
			this._Label7_1213.TabIndex = 439;
			this._Label7_1213.Text = "c)";
			this._Label7_1213.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1211
			//
			this._Label7_1211.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1211.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1211.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1211.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1211.Location = new System.Drawing.Point(64, 1503);
			this._Label7_1211.Name = "_Label7_1211";
			this._Label7_1211.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1211.Size = new System.Drawing.Size(185, 52);
			this._Label7_1211.TabIndex = 438;
			this._Label7_1211.Text = "Less: - Reduction in the amount of set off u/r 53 (1) of the corresponding purch" + "ase price of (Schedule B,C, D   && E) the goods";
			//
			//_Label7_1210
			//
			this._Label7_1210.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1210.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1210.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1210.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1210.Location = new System.Drawing.Point(62, 1460);
			this._Label7_1210.Name = "_Label7_1210";
			this._Label7_1210.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1210.Size = new System.Drawing.Size(188, 40);
			this._Label7_1210.TabIndex = 437;
			this._Label7_1210.Text = "Within the State purchases of taxable goods from registered dealers eligible for" + " set-off as per Box 7 above";
			//
			//_Label7_1209
			//
			this._Label7_1209.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1209.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1209.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1209.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1209.Location = new System.Drawing.Point(30, 1464);
			this._Label7_1209.Name = "_Label7_1209";
			this._Label7_1209.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1209.Size = new System.Drawing.Size(17, 17);
			this._Label7_1209.TabIndex = 436;
			this._Label7_1209.Text = "a)";
			this._Label7_1209.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1208
			//
			this._Label7_1208.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1208.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1208.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1208.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1208.Location = new System.Drawing.Point(19, 1440);
			this._Label7_1208.Name = "_Label7_1208";
			this._Label7_1208.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1208.Size = new System.Drawing.Size(41, 17);
			this._Label7_1208.TabIndex = 435;
			this._Label7_1208.Text = "Sr. No.";
			//
			//_Label7_1207
			//
			this._Label7_1207.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1207.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1207.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1207.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1207.Location = new System.Drawing.Point(120, 1440);
			this._Label7_1207.Name = "_Label7_1207";
			this._Label7_1207.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1207.Size = new System.Drawing.Size(65, 17);
			this._Label7_1207.TabIndex = 434;
			this._Label7_1207.Text = "Particulars";
			//
			//_Label7_1206
			//
			this._Label7_1206.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1206.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1206.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1206.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1206.Location = new System.Drawing.Point(304, 1440);
			this._Label7_1206.Name = "_Label7_1206";
			this._Label7_1206.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1206.Size = new System.Drawing.Size(129, 17);
			this._Label7_1206.TabIndex = 433;
			this._Label7_1206.Text = "As per Returns (Rs.)";
			//
			//_Label7_1205
			//
			this._Label7_1205.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1205.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1205.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1205.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1205.Location = new System.Drawing.Point(536, 1440);
			this._Label7_1205.Name = "_Label7_1205";
			this._Label7_1205.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1205.Size = new System.Drawing.Size(105, 17);
			this._Label7_1205.TabIndex = 432;
			this._Label7_1205.Text = "As per Audit (Rs.)";
			//
			//_Label7_1204
			//
			this._Label7_1204.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1204.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1204.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1204.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1204.Location = new System.Drawing.Point(688, 1440);
			this._Label7_1204.Name = "_Label7_1204";
			this._Label7_1204.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1204.Size = new System.Drawing.Size(65, 17);
			this._Label7_1204.TabIndex = 431;
			this._Label7_1204.Text = "Difference";
			//
			//_Label7_1203
			//
			this._Label7_1203.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1203.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1203.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1203.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1203.Location = new System.Drawing.Point(16, 1416);
			this._Label7_1203.Name = "_Label7_1203";
			this._Label7_1203.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1203.Size = new System.Drawing.Size(17, 17);
			this._Label7_1203.TabIndex = 430;
			this._Label7_1203.Text = "8)";
			this._Label7_1203.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1202
			//
			this._Label7_1202.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1202.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1202.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1202.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1202.Location = new System.Drawing.Point(40, 1416);
			this._Label7_1202.Name = "_Label7_1202";
			this._Label7_1202.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1202.Size = new System.Drawing.Size(261, 15);
			this._Label7_1202.TabIndex = 429;
			this._Label7_1202.Text = "Computation of Refund/Set-off claim.";
			//
			//_Label7_1201
			//
			this._Label7_1201.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1201.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1201.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1201.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1201.Location = new System.Drawing.Point(184, 1306);
			this._Label7_1201.Name = "_Label7_1201";
			this._Label7_1201.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1201.Size = new System.Drawing.Size(185, 17);
			this._Label7_1201.TabIndex = 428;
			this._Label7_1201.Text = "3. Purchase U/s 3";
			//
			//_Label7_1200
			//
			this._Label7_1200.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1200.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1200.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1200.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1200.Location = new System.Drawing.Point(184, 1285);
			this._Label7_1200.Name = "_Label7_1200";
			this._Label7_1200.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1200.Size = new System.Drawing.Size(137, 17);
			this._Label7_1200.TabIndex = 427;
			this._Label7_1200.Text = "2. Purchase Transit";
			//
			//_Label7_1199
			//
			this._Label7_1199.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1199.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1199.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1199.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1199.Location = new System.Drawing.Point(184, 1264);
			this._Label7_1199.Name = "_Label7_1199";
			this._Label7_1199.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1199.Size = new System.Drawing.Size(145, 17);
			this._Label7_1199.TabIndex = 426;
			this._Label7_1199.Text = "1. Purchase Labour";
			//
			//_Label7_1198
			//
			this._Label7_1198.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1198.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1198.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1198.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1198.Location = new System.Drawing.Point(32, 1360);
			this._Label7_1198.Name = "_Label7_1198";
			this._Label7_1198.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1198.Size = new System.Drawing.Size(17, 17);
			this._Label7_1198.TabIndex = 425;
			this._Label7_1198.Text = "o)";
			this._Label7_1198.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1197
			//
			this._Label7_1197.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1197.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1197.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1197.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1197.Location = new System.Drawing.Point(16, 1400);
			this._Label7_1197.Name = "_Label7_1197";
			this._Label7_1197.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1197.Size = new System.Drawing.Size(17, 17);
			this._Label7_1197.TabIndex = 424;
			this._Label7_1197.Text = "7)";
			this._Label7_1197.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_1196
			//
			this._Label7_1196.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1196.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1196.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1196.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1196.Location = new System.Drawing.Point(40, 1400);
			this._Label7_1196.Name = "_Label7_1196";
			this._Label7_1196.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_1196.Size = new System.Drawing.Size(585, 17);
			this._Label7_1196.TabIndex = 423;
			this._Label7_1196.Text = "Tax rate wise break-up of Purchases from registered dealers eligible for set-off" + " as per Box 6(o) above";
			//
			//_Label7_1195
			//
			this._Label7_1195.BackColor = System.Drawing.Color.Transparent;
			this._Label7_1195.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_1195.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_1195.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_1195.Location = new System.Drawing.Point(80, 1352);
			this._Label7_1195.Name = "_Label7_1195";
			this._Label7_1195.RightToLeft = System.Windows.Forms.RightToLeft.No;
		}
	}
}
