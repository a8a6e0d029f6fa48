/*
 * Sets fonts, colours, positions, sizes and captions for many of the form's schedule labels.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Odbc;
using System.Diagnostics.CodeAnalysis;
using AuditNew.Interfaces;


namespace AuditNew
{
	public partial class frmSch3 : System.Windows.Forms.Form , Itest
	{
		/// <summary>
		/// Every label used here must already exist, or assigning its properties throws
		/// NullReferenceException.
		/// </summary>
		private void InitializeComponentPart7()
		{
			Label17.BackColor = System.Drawing.SystemColors.Control;
			Label17.Cursor = System.Windows.Forms.Cursors.Default;
		
			Label17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			Label17.ForeColor = System.Drawing.SystemColors.ControlText;
			Label17.TabIndex = 519;
			Label17.Location = new System.Drawing.Point(209, 3189);
			Label17.Name = "Label17";
			Label17.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Label17.Size = new System.Drawing.Size(82, 15);
			Label17.Text = "Reduction";
			Label16.BackColor = System.Drawing.SystemColors.Control;
			Label16.Cursor = System.Windows.Forms.Cursors.Default;
		
			Label16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			Label16.ForeColor = System.Drawing.SystemColors.ControlText;
			Label16.TabIndex = 511;
			Label16.Location = new System.Drawing.Point(210, 3170);
			Label16.Name = "Label16";
			Label16.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Label16.Size = new System.Drawing.Size(114, 14);
			Label16.Text = "Last years S/off  B/F";
			Label15.BackColor = System.Drawing.SystemColors.Control;
			Label15.Cursor = System.Windows.Forms.Cursors.Default;
		
			Label15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			Label15.ForeColor = System.Drawing.SystemColors.ControlText;
			Label15.TabIndex = 504;
			Label15.Location = new System.Drawing.Point(224, 2456);
			Label15.Name = "Label15";
			Label15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Label15.Size = new System.Drawing.Size(121, 17);
			Label15.Text = "3. Purchase U/S 3(2)";
			Label14.BackColor = System.Drawing.SystemColors.Control;
			Label14.Cursor = System.Windows.Forms.Cursors.Default;
		
			Label14.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			Label14.ForeColor = System.Drawing.SystemColors.ControlText;
			Label14.TabIndex = 503;
			Label14.Location = new System.Drawing.Point(224, 2432);
			Label14.Name = "Label14";
			Label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Label14.Size = new System.Drawing.Size(129, 17);
			Label14.Text = "2. Insurance Freight Exp.";
			Label13.BackColor = System.Drawing.SystemColors.Control;
			Label13.Cursor = System.Windows.Forms.Cursors.Default;
		
			Label13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			Label13.ForeColor = System.Drawing.SystemColors.ControlText;
			Label13.TabIndex = 502;
			Label13.Location = new System.Drawing.Point(224, 2408);
			Label13.Name = "Label13";
			Label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			Label13.Size = new System.Drawing.Size(97, 17);
			Label13.Text = "1. Labour Charges";
			_Label7_3.BackColor = System.Drawing.Color.Transparent;
			_Label7_3.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_3.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_3.TabIndex = 492;
			_Label7_3.Location = new System.Drawing.Point(72, 832);
			_Label7_3.Name = "_Label7_3";
			_Label7_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_3.Size = new System.Drawing.Size(11, 17);
			_Label7_3.Text = "4.  Goods Excluded From VAT(Medicine)";
			_Label7_2.BackColor = System.Drawing.Color.Transparent;
			_Label7_2.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_2.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_2.TabIndex = 491;
			_Label7_2.Location = new System.Drawing.Point(72, 808);
			_Label7_2.Name = "_Label7_2";
			_Label7_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_2.Size = new System.Drawing.Size(105, 17);
			_Label7_2.Text = "3.  Sales U/S 3(2)";
			_Label7_1.BackColor = System.Drawing.Color.Transparent;
			_Label7_1.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_1.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_1.TabIndex = 490;
			_Label7_1.Location = new System.Drawing.Point(72, 785);
			_Label7_1.Name = "_Label7_1";
			_Label7_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_1.Size = new System.Drawing.Size(145, 17);
			_Label7_1.Text = "2.  Insurance_Freight Exp.";
			_Label7_0.BackColor = System.Drawing.Color.Transparent;
			_Label7_0.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_0.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_0.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_0.TabIndex = 489;
			_Label7_0.Location = new System.Drawing.Point(72, 760);
			_Label7_0.Name = "_Label7_0";
			_Label7_0.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_0.Size = new System.Drawing.Size(161, 17);
			_Label7_0.Text = "1.  Goods Pur. From EC holder";
			_Label7_904.BackColor = System.Drawing.Color.Transparent;
			_Label7_904.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_904.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_904.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_904.TabIndex = 488;
			_Label7_904.Location = new System.Drawing.Point(72, 3371);
			_Label7_904.Name = "_Label7_904";
			_Label7_904.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_904.Size = new System.Drawing.Size(284, 29);
			_Label7_904.Text = "Excess Credit as per this Schedule adjusted on account of M.VAT payable, if any, as per Schedule I, II, IV or V";
			_Label7_530.BackColor = System.Drawing.Color.Transparent;
			_Label7_530.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_530.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_530.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_530.TabIndex = 487;
			_Label7_530.Location = new System.Drawing.Point(72, 2351);
			_Label7_530.Name = "_Label7_530";
			_Label7_530.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_530.Size = new System.Drawing.Size(337, 31);
			_Label7_530.Text = "Less:- Within the State purchases of tax-free goods specified in Schedule A";
			_Label7_920.BackColor = System.Drawing.Color.Transparent;
			_Label7_920.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_920.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_920.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_920.TabIndex = 486;
			_Label7_920.Location = new System.Drawing.Point(472, 78);
			_Label7_920.Name = "_Label7_920";
			_Label7_920.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_920.Size = new System.Drawing.Size(9, 17);
			_Label7_920.Text = "3";
			_Label7_919.AutoSize = true;
			_Label7_919.BackColor = System.Drawing.Color.Transparent;
			_Label7_919.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_919.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_919.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_919.TabIndex = 485;
			_Label7_919.Location = new System.Drawing.Point(32, 3256);
			_Label7_919.Name = "_Label7_919";
			_Label7_919.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_919.Size = new System.Drawing.Size(17, 14);
			_Label7_919.Text = "h)";
			_Label7_917.AutoSize = true;
			_Label7_917.BackColor = System.Drawing.Color.Transparent;
			_Label7_917.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_917.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_917.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_917.TabIndex = 484;
			_Label7_917.Location = new System.Drawing.Point(72, 3325);
			_Label7_917.Name = "_Label7_917";
			_Label7_917.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_917.Size = new System.Drawing.Size(13, 14);
			_Label7_917.Text = "2";
			_Label7_917.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_916.AutoSize = true;
			_Label7_916.BackColor = System.Drawing.Color.Transparent;
			_Label7_916.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_916.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_916.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_916.TabIndex = 483;
			_Label7_916.Location = new System.Drawing.Point(504, 3325);
			_Label7_916.Name = "_Label7_916";
			_Label7_916.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_916.Size = new System.Drawing.Size(13, 14);
			_Label7_916.Text = "4";
			_Label7_916.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_915.AutoSize = true;
			_Label7_915.BackColor = System.Drawing.Color.Transparent;
			_Label7_915.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_915.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_915.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_915.TabIndex = 482;
			_Label7_915.Location = new System.Drawing.Point(31, 3294);
			_Label7_915.Name = "_Label7_915";
			_Label7_915.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_915.Size = new System.Drawing.Size(18, 14);
			_Label7_915.Text = "B)";
			_Label7_915.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_914.AutoSize = true;
			_Label7_914.BackColor = System.Drawing.Color.Transparent;
			_Label7_914.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_914.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_914.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_914.TabIndex = 481;
			_Label7_914.Location = new System.Drawing.Point(45, 3347);
			_Label7_914.Name = "_Label7_914";
			_Label7_914.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_914.Size = new System.Drawing.Size(17, 14);
			_Label7_914.Text = "a)";
			_Label7_913.AutoSize = true;
			_Label7_913.BackColor = System.Drawing.Color.Transparent;
			_Label7_913.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_913.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_913.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_913.TabIndex = 480;
			_Label7_913.Location = new System.Drawing.Point(648, 3325);
			_Label7_913.Name = "_Label7_913";
			_Label7_913.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_913.Size = new System.Drawing.Size(13, 14);
			_Label7_913.Text = "5";
			_Label7_913.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_912.AutoSize = true;
			_Label7_912.BackColor = System.Drawing.Color.Transparent;
			_Label7_912.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_912.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_912.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_912.TabIndex = 479;
			_Label7_912.Location = new System.Drawing.Point(45, 3536);
			_Label7_912.Name = "_Label7_912";
			_Label7_912.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_912.Size = new System.Drawing.Size(15, 14);
			_Label7_912.Text = "f)";
			_Label7_911.AutoSize = true;
			_Label7_911.BackColor = System.Drawing.Color.Transparent;
			_Label7_911.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_911.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_911.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_911.TabIndex = 478;
			_Label7_911.Location = new System.Drawing.Point(368, 3325);
			_Label7_911.Name = "_Label7_911";
			_Label7_911.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_911.Size = new System.Drawing.Size(13, 14);
			_Label7_911.Text = "3";
			_Label7_911.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_910.BackColor = System.Drawing.Color.Transparent;
			_Label7_910.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_910.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_910.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_910.TabIndex = 477;
			_Label7_910.Location = new System.Drawing.Point(72, 3499);
			_Label7_910.Name = "_Label7_910";
			_Label7_910.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_910.Size = new System.Drawing.Size(281, 30);
			_Label7_910.Text = "Amount of Sales Tax Collected in Excess of the amount of Sales Tax payable, if any (As per Box 5A)";
			_Label7_909.BackColor = System.Drawing.Color.Transparent;
			_Label7_909.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_909.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_909.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_909.TabIndex = 476;
			_Label7_909.Location = new System.Drawing.Point(72, 3536);
			_Label7_909.Name = "_Label7_909";
			_Label7_909.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_909.Size = new System.Drawing.Size(265, 17);
			_Label7_909.Text = "Interest Payable under Section 30 (2)";
			_Label7_908.BackColor = System.Drawing.Color.Transparent;
			_Label7_908.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_908.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_908.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_908.TabIndex = 475;
			_Label7_908.Location = new System.Drawing.Point(72, 3568);
			_Label7_908.Name = "_Label7_908";
			_Label7_908.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_908.Size = new System.Drawing.Size(273, 17);
			_Label7_908.Text = "Total Amount.(a+b+c+d+e+f)";
			_Label7_907.AutoSize = true;
			_Label7_907.BackColor = System.Drawing.Color.Transparent;
			_Label7_907.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_907.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_907.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_907.TabIndex = 474;
			_Label7_907.Location = new System.Drawing.Point(32, 3325);
			_Label7_907.Name = "_Label7_907";
			_Label7_907.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_907.Size = new System.Drawing.Size(13, 14);
			_Label7_907.Text = "1";
			_Label7_906.BackColor = System.Drawing.Color.Transparent;
			_Label7_906.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_906.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_906.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_906.TabIndex = 473;
			_Label7_906.Location = new System.Drawing.Point(72, 3437);
			_Label7_906.Name = "_Label7_906";
			_Label7_906.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_906.Size = new System.Drawing.Size(283, 58);
			_Label7_906.Text = "Adjustment on account of ET payable under the Maharashtra Tax on Entry of Goods into Local Areas Act,2002/Motor Vehicle Entry Tax Act,1987";
			_Label7_905.BackColor = System.Drawing.Color.Transparent;
			_Label7_905.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_905.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_905.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_905.TabIndex = 472;
			_Label7_905.Location = new System.Drawing.Point(72, 3404);
			_Label7_905.Name = "_Label7_905";
			_Label7_905.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_905.Size = new System.Drawing.Size(281, 29);
			_Label7_905.Text = "Adjustment on account of CST payable as per Schedule VI for the period under Audit";
			_Label7_903.AutoSize = true;
			_Label7_903.BackColor = System.Drawing.Color.Transparent;
			_Label7_903.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_903.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_903.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_903.TabIndex = 471;
			_Label7_903.Location = new System.Drawing.Point(72, 3347);
			_Label7_903.Name = "_Label7_903";
			_Label7_903.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_903.Size = new System.Drawing.Size(161, 14);
			_Label7_903.Text = "Sales Tax Payable as per Box 5";
			_Label7_902.BackColor = System.Drawing.Color.Transparent;
			_Label7_902.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_902.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_902.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_902.TabIndex = 470;
			_Label7_902.Location = new System.Drawing.Point(77, 3296);
			_Label7_902.Name = "_Label7_902";
			_Label7_902.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_902.Size = new System.Drawing.Size(665, 17);
			_Label7_902.Text = "Sales tax payable and adjustment of CST / ET payable against available credit";
			_Label7_901.AutoSize = true;
			_Label7_901.BackColor = System.Drawing.Color.Transparent;
			_Label7_901.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_901.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_901.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_901.TabIndex = 469;
			_Label7_901.Location = new System.Drawing.Point(45, 3440);
			_Label7_901.Name = "_Label7_901";
			_Label7_901.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_901.Size = new System.Drawing.Size(17, 14);
			_Label7_901.Text = "d)";
			_Label7_900.AutoSize = true;
			_Label7_900.BackColor = System.Drawing.Color.Transparent;
			_Label7_900.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_900.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_900.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_900.TabIndex = 468;
			_Label7_900.Location = new System.Drawing.Point(45, 3371);
			_Label7_900.Name = "_Label7_900";
			_Label7_900.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_900.Size = new System.Drawing.Size(17, 14);
			_Label7_900.Text = "b)";
			_Label7_899.AutoSize = true;
			_Label7_899.BackColor = System.Drawing.Color.Transparent;
			_Label7_899.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_899.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_899.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_899.TabIndex = 467;
			_Label7_899.Location = new System.Drawing.Point(45, 3499);
			_Label7_899.Name = "_Label7_899";
			_Label7_899.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_899.Size = new System.Drawing.Size(17, 14);
			_Label7_899.Text = "e)";
			_Label7_898.AutoSize = true;
			_Label7_898.BackColor = System.Drawing.Color.Transparent;
			_Label7_898.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_898.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_898.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_898.TabIndex = 466;
			_Label7_898.Location = new System.Drawing.Point(45, 3404);
			_Label7_898.Name = "_Label7_898";
			_Label7_898.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_898.Size = new System.Drawing.Size(17, 14);
			_Label7_898.Text = "c)";
			_Label7_893.AutoSize = true;
			_Label7_893.BackColor = System.Drawing.Color.Transparent;
			_Label7_893.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_893.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_893.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_893.TabIndex = 465;
			_Label7_893.Location = new System.Drawing.Point(435, 1842);
			_Label7_893.Name = "_Label7_893";
			_Label7_893.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_893.Size = new System.Drawing.Size(91, 14);
			_Label7_893.Text = "As Per Returns";
			_Label7_893.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_892.AutoSize = true;
			_Label7_892.BackColor = System.Drawing.Color.Transparent;
			_Label7_892.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_892.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_892.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_892.TabIndex = 464;
			_Label7_892.Location = new System.Drawing.Point(564, 1842);
			_Label7_892.Name = "_Label7_892";
			_Label7_892.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_892.Size = new System.Drawing.Size(76, 14);
			_Label7_892.Text = "As Per Audit";
			_Label7_892.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_889.AutoSize = true;
			_Label7_889.BackColor = System.Drawing.Color.Transparent;
			_Label7_889.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_889.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_889.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_889.TabIndex = 463;
			_Label7_889.Location = new System.Drawing.Point(682, 1842);
			_Label7_889.Name = "_Label7_889";
			_Label7_889.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_889.Size = new System.Drawing.Size(64, 14);
			_Label7_889.Text = "Difference";
			_Label7_889.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_859.BackColor = System.Drawing.Color.Transparent;
			_Label7_859.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_859.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_859.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_859.TabIndex = 462;
			_Label7_859.Location = new System.Drawing.Point(32, 3016);
			_Label7_859.Name = "_Label7_859";
			_Label7_859.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_859.Size = new System.Drawing.Size(17, 17);
			_Label7_859.Text = "b)";
			_Label7_858.BackColor = System.Drawing.Color.Transparent;
			_Label7_858.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_858.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_858.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_858.TabIndex = 461;
			_Label7_858.Location = new System.Drawing.Point(32, 2984);
			_Label7_858.Name = "_Label7_858";
			_Label7_858.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_858.Size = new System.Drawing.Size(17, 17);
			_Label7_858.Text = "a)";
			_Label7_857.BackColor = System.Drawing.Color.Transparent;
			_Label7_857.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_857.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_857.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_857.TabIndex = 460;
			_Label7_857.Location = new System.Drawing.Point(32, 3080);
			_Label7_857.Name = "_Label7_857";
			_Label7_857.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_857.Size = new System.Drawing.Size(17, 17);
			_Label7_857.Text = "d)";
			_Label7_856.BackColor = System.Drawing.Color.Transparent;
			_Label7_856.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_856.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_856.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_856.TabIndex = 459;
			_Label7_856.Location = new System.Drawing.Point(32, 3048);
			_Label7_856.Name = "_Label7_856";
			_Label7_856.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_856.Size = new System.Drawing.Size(17, 17);
			_Label7_856.Text = "c)";
			_Label7_854.BackColor = System.Drawing.Color.Transparent;
			_Label7_854.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_854.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_854.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_854.TabIndex = 458;
			_Label7_854.Location = new System.Drawing.Point(72, 3256);
			_Label7_854.Name = "_Label7_854";
			_Label7_854.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_854.Size = new System.Drawing.Size(265, 25);
			_Label7_854.Text = "Total Available Credit (a+b+c+d+e+f+g)";
			_Label7_853.BackColor = System.Drawing.Color.Transparent;
			_Label7_853.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_853.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_853.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_853.TabIndex = 457;
			_Label7_853.Location = new System.Drawing.Point(72, 3158);
			_Label7_853.Name = "_Label7_853";
			_Label7_853.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_853.Size = new System.Drawing.Size(125, 17);
			_Label7_853.Text = "Any other (Please Specify)";
			_Label7_852.AutoSize = true;
			_Label7_852.BackColor = System.Drawing.Color.Transparent;
			_Label7_852.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_852.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_852.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_852.TabIndex = 456;
			_Label7_852.Location = new System.Drawing.Point(210, 3208);
			_Label7_852.Name = "_Label7_852";
			_Label7_852.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_852.Size = new System.Drawing.Size(105, 14);
			_Label7_852.Text = "Works Contract TDS";
			_Label7_851.BackColor = System.Drawing.Color.Transparent;
			_Label7_851.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_851.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_851.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_851.TabIndex = 455;
			_Label7_851.Location = new System.Drawing.Point(72, 3123);
			_Label7_851.Name = "_Label7_851";
			_Label7_851.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_851.Size = new System.Drawing.Size(268, 29);
			_Label7_851.Text = "Amount Credited as per Refund adjustment order (Details as Per ANNEXURE-A)";
			_Label7_850.BackColor = System.Drawing.Color.Transparent;
			_Label7_850.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_850.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_850.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_850.TabIndex = 454;
			_Label7_850.Location = new System.Drawing.Point(72, 3040);
			_Label7_850.Name = "_Label7_850";
			_Label7_850.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_850.Size = new System.Drawing.Size(265, 30);
			_Label7_850.Text = "Excess Credit if any, as per Schedule I, II, IV, or V to be adjusted against the liability as per this Schedule";
			_Label7_849.BackColor = System.Drawing.Color.Transparent;
			_Label7_849.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_849.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_849.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_849.TabIndex = 453;
			_Label7_849.Location = new System.Drawing.Point(72, 3011);
			_Label7_849.Name = "_Label7_849";
			_Label7_849.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_849.Size = new System.Drawing.Size(257, 23);
			_Label7_849.Text = "Amount already paid (Details as Per ANNEXURE-A)";
			_Label7_848.BackColor = System.Drawing.Color.Transparent;
			_Label7_848.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_848.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_848.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_848.TabIndex = 452;
			_Label7_848.Location = new System.Drawing.Point(72, 2981);
			_Label7_848.Name = "_Label7_848";
			_Label7_848.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_848.Size = new System.Drawing.Size(249, 13);
			_Label7_848.Text = "Set off available as per Box 8 (d)";
			_Label7_847.BackColor = System.Drawing.Color.Transparent;
			_Label7_847.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_847.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_847.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_847.TabIndex = 451;
			_Label7_847.Location = new System.Drawing.Point(72, 3075);
			_Label7_847.Name = "_Label7_847";
			_Label7_847.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_847.Size = new System.Drawing.Size(257, 41);
			_Label7_847.Text = "Adjustment of ET paid under Maharashtra Tax on Entry of Goods into Local Areas Act, 2002/ Motor Vehicle Entry Tax Act, 1987";
			_Label7_846.BackColor = System.Drawing.Color.Transparent;
			_Label7_846.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_846.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_846.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_846.TabIndex = 450;
			_Label7_846.Location = new System.Drawing.Point(32, 3124);
			_Label7_846.Name = "_Label7_846";
			_Label7_846.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_846.Size = new System.Drawing.Size(17, 17);
			_Label7_846.Text = "e)";
			_Label7_581.BackColor = System.Drawing.Color.Transparent;
			_Label7_581.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_581.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_581.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_581.TabIndex = 449;
			_Label7_581.Location = new System.Drawing.Point(72, 1101);
			_Label7_581.Name = "_Label7_581";
			_Label7_581.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_581.Size = new System.Drawing.Size(328, 22);
			_Label7_581.Text = "Less:-Allowable deductions such as Goods Return etc.";
			_Label7_580.AutoSize = true;
			_Label7_580.BackColor = System.Drawing.Color.Transparent;
			_Label7_580.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_580.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_580.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_580.TabIndex = 448;
			_Label7_580.Location = new System.Drawing.Point(32, 3158);
			_Label7_580.Name = "_Label7_580";
			_Label7_580.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_580.Size = new System.Drawing.Size(17, 14);
			_Label7_580.Text = "g)";
			_Label7_573.AutoSize = true;
			_Label7_573.BackColor = System.Drawing.Color.Transparent;
			_Label7_573.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_573.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_573.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_573.TabIndex = 447;
			_Label7_573.Location = new System.Drawing.Point(656, 2932);
			_Label7_573.Name = "_Label7_573";
			_Label7_573.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_573.Size = new System.Drawing.Size(64, 14);
			_Label7_573.Text = "Difference";
			_Label7_573.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_578.AutoSize = true;
			_Label7_578.BackColor = System.Drawing.Color.Transparent;
			_Label7_578.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_578.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_578.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_578.TabIndex = 446;
			_Label7_578.Location = new System.Drawing.Point(352, 2932);
			_Label7_578.Name = "_Label7_578";
			_Label7_578.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_578.Size = new System.Drawing.Size(112, 14);
			_Label7_578.Text = "As per Return (Rs.)";
			_Label7_578.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_577.BackColor = System.Drawing.Color.Transparent;
			_Label7_577.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_577.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_577.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_577.TabIndex = 445;
			_Label7_577.Location = new System.Drawing.Point(672, 2605);
			_Label7_577.Name = "_Label7_577";
			_Label7_577.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_577.Size = new System.Drawing.Size(89, 53);
			_Label7_577.Text = "Difference in Tax Amount (Rs.)";
			_Label7_577.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_576.BackColor = System.Drawing.Color.Transparent;
			_Label7_576.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_576.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_576.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_576.TabIndex = 444;
			_Label7_576.Location = new System.Drawing.Point(72, 2871);
			_Label7_576.Name = "_Label7_576";
			_Label7_576.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_576.Size = new System.Drawing.Size(201, 17);
			_Label7_576.Text = "Amount of Set-off available (a) - (c+b)";
			_Label7_575.BackColor = System.Drawing.Color.Transparent;
			_Label7_575.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_575.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_575.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_575.TabIndex = 443;
			_Label7_575.Location = new System.Drawing.Point(40, 2665);
			_Label7_575.Name = "_Label7_575";
			_Label7_575.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_575.Size = new System.Drawing.Size(17, 17);
			_Label7_575.Text = "a)";
			_Label7_574.BackColor = System.Drawing.Color.Transparent;
			_Label7_574.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_574.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_574.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_574.TabIndex = 442;
			_Label7_574.Location = new System.Drawing.Point(40, 2714);
			_Label7_574.Name = "_Label7_574";
			_Label7_574.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_574.Size = new System.Drawing.Size(17, 17);
			_Label7_574.Text = "b)";
			_Label7_572.BackColor = System.Drawing.Color.Transparent;
			_Label7_572.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_572.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_572.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_572.TabIndex = 441;
			_Label7_572.Location = new System.Drawing.Point(72, 2666);
			_Label7_572.Name = "_Label7_572";
			_Label7_572.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_572.Size = new System.Drawing.Size(201, 44);
			_Label7_572.Text = "Within the State purchases of taxable goods from registered dealers eligible for setoff as per Box 7 above ";
			_Label7_571.BackColor = System.Drawing.Color.Transparent;
			_Label7_571.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_571.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_571.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_571.TabIndex = 440;
			_Label7_571.Location = new System.Drawing.Point(72, 2713);
			_Label7_571.Name = "_Label7_571";
			_Label7_571.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_571.Size = new System.Drawing.Size(204, 56);
			_Label7_571.Text = "Less: - Reduction in the amount of set off u/r 53 (1) of the corresponding purchase price of (Schedule B, C, D && E) the goods";
			_Label7_570.BackColor = System.Drawing.Color.Transparent;
			_Label7_570.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_570.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_570.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_570.TabIndex = 439;
			_Label7_570.Location = new System.Drawing.Point(72, 2773);
			_Label7_570.Name = "_Label7_570";
			_Label7_570.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_570.Size = new System.Drawing.Size(206, 57);
			_Label7_570.Text = "Less: - Reduction in the amount of set off u/r 53 (2) of the of the corresponding purchase price of (Schedule B, C, D && E) the goods";
			_Label7_569.BackColor = System.Drawing.Color.Transparent;
			_Label7_569.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_569.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_569.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_569.TabIndex = 438;
			_Label7_569.Location = new System.Drawing.Point(39, 2871);
			_Label7_569.Name = "_Label7_569";
			_Label7_569.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_569.Size = new System.Drawing.Size(19, 17);
			_Label7_569.Text = "d)";
			_Label7_568.AutoSize = true;
			_Label7_568.BackColor = System.Drawing.Color.Transparent;
			_Label7_568.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_568.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_568.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_568.TabIndex = 437;
			_Label7_568.Location = new System.Drawing.Point(24, 2904);
			_Label7_568.Name = "_Label7_568";
			_Label7_568.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_568.Size = new System.Drawing.Size(204, 16);
			_Label7_568.Text = "9) Computation of Tax Payable";
			_Label7_567.AutoSize = true;
			_Label7_567.BackColor = System.Drawing.Color.Transparent;
			_Label7_567.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_567.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_567.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_567.TabIndex = 436;
			_Label7_567.Location = new System.Drawing.Point(32, 2957);
			_Label7_567.Name = "_Label7_567";
			_Label7_567.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_567.Size = new System.Drawing.Size(25, 14);
			_Label7_567.Text = "9A)";
			_Label7_566.BackColor = System.Drawing.Color.Transparent;
			_Label7_566.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_566.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_566.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_566.TabIndex = 435;
			_Label7_566.Location = new System.Drawing.Point(40, 2834);
			_Label7_566.Name = "_Label7_566";
			_Label7_566.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_566.Size = new System.Drawing.Size(17, 17);
			_Label7_566.Text = "c)";
			_Label7_565.BackColor = System.Drawing.Color.Transparent;
			_Label7_565.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_565.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_565.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_565.TabIndex = 434;
			_Label7_565.Location = new System.Drawing.Point(72, 2833);
			_Label7_565.Name = "_Label7_565";
			_Label7_565.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_565.Size = new System.Drawing.Size(203, 32);
			_Label7_565.Text = "Less: - Reduction in the amount of set off under any other Sub-rule of rule 53";
			_Label7_564.AutoSize = true;
			_Label7_564.BackColor = System.Drawing.Color.Transparent;
			_Label7_564.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_564.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_564.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_564.TabIndex = 433;
			_Label7_564.Location = new System.Drawing.Point(21, 2932);
			_Label7_564.Name = "_Label7_564";
			_Label7_564.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_564.Size = new System.Drawing.Size(42, 14);
			_Label7_564.Text = "Sr. No.";
			_Label7_563.AutoSize = true;
			_Label7_563.BackColor = System.Drawing.Color.Transparent;
			_Label7_563.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_563.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_563.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_563.TabIndex = 432;
			_Label7_563.Location = new System.Drawing.Point(72, 2932);
			_Label7_563.Name = "_Label7_563";
			_Label7_563.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_563.Size = new System.Drawing.Size(66, 14);
			_Label7_563.Text = "Particulars";
			_Label7_563.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_562.AutoSize = true;
			_Label7_562.BackColor = System.Drawing.Color.Transparent;
			_Label7_562.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_562.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_562.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_562.TabIndex = 431;
			_Label7_562.Location = new System.Drawing.Point(72, 2957);
			_Label7_562.Name = "_Label7_562";
			_Label7_562.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_562.Size = new System.Drawing.Size(164, 14);
			_Label7_562.Text = "Aggregate of credit available";
			_Label7_561.AutoSize = true;
			_Label7_561.BackColor = System.Drawing.Color.Transparent;
			_Label7_561.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_561.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_561.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_561.TabIndex = 430;
			_Label7_561.Location = new System.Drawing.Point(516, 2932);
			_Label7_561.Name = "_Label7_561";
			_Label7_561.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_561.Size = new System.Drawing.Size(104, 14);
			_Label7_561.Text = "As per Audit (Rs.)";
			_Label7_561.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_560.BackColor = System.Drawing.Color.Transparent;
			_Label7_560.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_560.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_560.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_560.TabIndex = 429;
			_Label7_560.Location = new System.Drawing.Point(488, 2633);
			_Label7_560.Name = "_Label7_560";
			_Label7_560.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_560.Size = new System.Drawing.Size(78, 29);
			_Label7_560.Text = "Purchase Value Rs.";
			_Label7_560.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_559.BackColor = System.Drawing.Color.Transparent;
			_Label7_559.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_559.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_559.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_559.TabIndex = 428;
			_Label7_559.Location = new System.Drawing.Point(384, 2633);
			_Label7_559.Name = "_Label7_559";
			_Label7_559.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_559.Size = new System.Drawing.Size(73, 13);
			_Label7_559.Text = "Tax Amount";
			_Label7_559.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_558.BackColor = System.Drawing.Color.Transparent;
			_Label7_558.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_558.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_558.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_558.TabIndex = 427;
			_Label7_558.Location = new System.Drawing.Point(288, 2633);
			_Label7_558.Name = "_Label7_558";
			_Label7_558.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_558.Size = new System.Drawing.Size(78, 29);
			_Label7_558.Text = "Purchase Value Rs.";
			_Label7_558.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_557.AutoSize = true;
			_Label7_557.BackColor = System.Drawing.Color.Transparent;
			_Label7_557.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_557.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_557.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_557.TabIndex = 426;
			_Label7_557.Location = new System.Drawing.Point(21, 2605);
			_Label7_557.Name = "_Label7_557";
			_Label7_557.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_557.Size = new System.Drawing.Size(42, 14);
			_Label7_557.Text = "Sr. No.";
			_Label7_556.AutoSize = true;
			_Label7_556.BackColor = System.Drawing.Color.Transparent;
			_Label7_556.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_556.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_556.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_556.TabIndex = 425;
			_Label7_556.Location = new System.Drawing.Point(72, 2605);
			_Label7_556.Name = "_Label7_556";
			_Label7_556.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_556.Size = new System.Drawing.Size(66, 14);
			_Label7_556.Text = "Particulars";
			_Label7_556.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_555.AutoSize = true;
			_Label7_555.BackColor = System.Drawing.Color.Transparent;
			_Label7_555.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_555.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_555.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_555.TabIndex = 424;
			_Label7_555.Location = new System.Drawing.Point(312, 2605);
			_Label7_555.Name = "_Label7_555";
			_Label7_555.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_555.Size = new System.Drawing.Size(84, 14);
			_Label7_555.Text = "As per Return";
			_Label7_555.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_554.AutoSize = true;
			_Label7_554.BackColor = System.Drawing.Color.Transparent;
			_Label7_554.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_554.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_554.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_554.TabIndex = 423;
			_Label7_554.Location = new System.Drawing.Point(582, 2633);
			_Label7_554.Name = "_Label7_554";
			_Label7_554.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_554.Size = new System.Drawing.Size(73, 14);
			_Label7_554.Text = "Tax Amount";
			_Label7_554.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_553.BackColor = System.Drawing.Color.Transparent;
			_Label7_553.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_553.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_553.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_553.TabIndex = 422;
			_Label7_553.Location = new System.Drawing.Point(488, 2605);
			_Label7_553.Name = "_Label7_553";
			_Label7_553.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_553.Size = new System.Drawing.Size(169, 13);
			_Label7_553.Text = "As per Audit";
			_Label7_553.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			_Label7_552.BackColor = System.Drawing.Color.Transparent;
			_Label7_552.Cursor = System.Windows.Forms.Cursors.Default;
			
			_Label7_552.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte) (0)));
			_Label7_552.ForeColor = System.Drawing.SystemColors.ControlText;
			_Label7_552.TabIndex = 421;
			_Label7_552.Location = new System.Drawing.Point(32, 2120);
			_Label7_552.Name = "_Label7_552";
			_Label7_552.RightToLeft = System.Windows.Forms.RightToLeft.No;
			_Label7_552.Size = new System.Drawing.Size(19, 17);
			_Label7_552.Text = "f)";
			_Label7_551.BackColor = System.Drawing.Color.Transparent;
		}
	}
}
