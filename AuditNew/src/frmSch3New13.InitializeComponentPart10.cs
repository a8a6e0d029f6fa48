/*
 * Sets fonts, positions and captions on the schedule labels, and adds the ruled lines to
 * ShapeContainer2.
 */
using System.Drawing;
using System.Windows.Forms;

using System.Collections.Generic;
using System.Data.SqlClient;

using Microsoft.VisualBasic;


namespace AuditNew
{
	public partial class frmSch3New13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		#region Metadata
        /// <summary>
        /// Only sets properties, so every control field must already be created; a null field
        /// throws here.
        /// </summary>
        private void InitializeComponentPart10()
        {
            this._Label7_348.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_348.Location = new System.Drawing.Point(72, 190);
            this._Label7_348.Name = "_Label7_348";
            this._Label7_348.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_348.Size = new System.Drawing.Size(337, 24);
            this._Label7_348.TabIndex = 288;
            this._Label7_348.Text = "Balance:- Turn-Over Considered under this Schedule (a-b)";
            this._Label7_347.BackColor = System.Drawing.Color.Transparent;
            this._Label7_347.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_347.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_347.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_347.Location = new System.Drawing.Point(32, 188);
            this._Label7_347.Name = "_Label7_347";
            this._Label7_347.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_347.Size = new System.Drawing.Size(17, 17);
            this._Label7_347.TabIndex = 287;
            this._Label7_347.Text = "c)";
            this._Label7_347.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label7_346.BackColor = System.Drawing.Color.Transparent;
            this._Label7_346.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_346.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_346.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_346.Location = new System.Drawing.Point(72, 143);
            this._Label7_346.Name = "_Label7_346";
            this._Label7_346.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_346.Size = new System.Drawing.Size(337, 42);
            this._Label7_346.TabIndex = 286;
            this._Label7_346.Text = "Less: - Turn-Over of Sales (including taxes thereon) including inter-state Consig" +
                "nments and  Branch Transfers Covered under Schedule I, II, IV or V";
            this._Label7_345.BackColor = System.Drawing.Color.Transparent;
            this._Label7_345.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_345.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_345.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_345.Location = new System.Drawing.Point(32, 146);
            this._Label7_345.Name = "_Label7_345";
            this._Label7_345.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_345.Size = new System.Drawing.Size(17, 17);
            this._Label7_345.TabIndex = 285;
            this._Label7_345.Text = "b)";
            this._Label7_345.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label7_344.BackColor = System.Drawing.Color.Transparent;
            this._Label7_344.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_344.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_344.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_344.Location = new System.Drawing.Point(72, 99);
            this._Label7_344.Name = "_Label7_344";
            this._Label7_344.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_344.Size = new System.Drawing.Size(337, 42);
            this._Label7_344.TabIndex = 284;
            this._Label7_344.Text = "Gross turnover of sales including, taxes as well as turnover of non sales transac" +
                "tions like value of Branch transfers, Consignment Transfers, job work charges et" +
                "c";
            this._Label7_343.BackColor = System.Drawing.Color.Transparent;
            this._Label7_343.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_343.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_343.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_343.Location = new System.Drawing.Point(707, 78);
            this._Label7_343.Name = "_Label7_343";
            this._Label7_343.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_343.Size = new System.Drawing.Size(9, 17);
            this._Label7_343.TabIndex = 283;
            this._Label7_343.Text = "5";
            this._Label7_342.BackColor = System.Drawing.Color.Transparent;
            this._Label7_342.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_342.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_342.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_342.Location = new System.Drawing.Point(592, 78);
            this._Label7_342.Name = "_Label7_342";
            this._Label7_342.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_342.Size = new System.Drawing.Size(9, 17);
            this._Label7_342.TabIndex = 282;
            this._Label7_342.Text = "4";
            this._Label7_341.BackColor = System.Drawing.Color.Transparent;
            this._Label7_341.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_341.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_341.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_341.Location = new System.Drawing.Point(216, 78);
            this._Label7_341.Name = "_Label7_341";
            this._Label7_341.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_341.Size = new System.Drawing.Size(9, 17);
            this._Label7_341.TabIndex = 281;
            this._Label7_341.Text = "2";
            this._Label7_297.AutoSize = true;
            this._Label7_297.BackColor = System.Drawing.Color.Transparent;
            this._Label7_297.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_297.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_297.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_297.Location = new System.Drawing.Point(34, 78);
            this._Label7_297.Name = "_Label7_297";
            this._Label7_297.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_297.Size = new System.Drawing.Size(13, 14);
            this._Label7_297.TabIndex = 280;
            this._Label7_297.Text = "1";
            this._Label7_267.AutoSize = true;
            this._Label7_267.BackColor = System.Drawing.Color.Transparent;
            this._Label7_267.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_267.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_267.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_267.Location = new System.Drawing.Point(552, 54);
            this._Label7_267.Name = "_Label7_267";
            this._Label7_267.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_267.Size = new System.Drawing.Size(104, 14);
            this._Label7_267.TabIndex = 279;
            this._Label7_267.Text = "As per Audit (Rs.)";
            this._Label7_266.AutoSize = true;
            this._Label7_266.BackColor = System.Drawing.Color.Transparent;
            this._Label7_266.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_266.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_266.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_266.Location = new System.Drawing.Point(423, 54);
            this._Label7_266.Name = "_Label7_266";
            this._Label7_266.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_266.Size = new System.Drawing.Size(119, 14);
            this._Label7_266.TabIndex = 278;
            this._Label7_266.Text = "As per Returns (Rs.)";
            this._Label7_262.AutoSize = true;
            this._Label7_262.BackColor = System.Drawing.Color.Transparent;
            this._Label7_262.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_262.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_262.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_262.Location = new System.Drawing.Point(184, 54);
            this._Label7_262.Name = "_Label7_262";
            this._Label7_262.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_262.Size = new System.Drawing.Size(66, 14);
            this._Label7_262.TabIndex = 277;
            this._Label7_262.Text = "Particulars";
            this._Label7_229.AutoSize = true;
            this._Label7_229.BackColor = System.Drawing.Color.Transparent;
            this._Label7_229.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_229.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_229.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_229.Location = new System.Drawing.Point(22, 54);
            this._Label7_229.Name = "_Label7_229";
            this._Label7_229.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_229.Size = new System.Drawing.Size(41, 14);
            this._Label7_229.TabIndex = 276;
            this._Label7_229.Text = "Sr. No.";
            this._Label7_228.BackColor = System.Drawing.Color.Transparent;
            this._Label7_228.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_228.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_228.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_228.Location = new System.Drawing.Point(32, 100);
            this._Label7_228.Name = "_Label7_228";
            this._Label7_228.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_228.Size = new System.Drawing.Size(17, 17);
            this._Label7_228.TabIndex = 275;
            this._Label7_228.Text = "a)";
            this._Label7_228.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label7_227.BackColor = System.Drawing.Color.Transparent;
            this._Label7_227.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_227.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_227.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_227.Location = new System.Drawing.Point(32, 16);
            this._Label7_227.Name = "_Label7_227";
            this._Label7_227.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_227.Size = new System.Drawing.Size(577, 17);
            this._Label7_227.TabIndex = 274;
            this._Label7_227.Text = "1. PART-A Computation of Net Turnover of Sales liable to tax:";
            this._Label7_225.BackColor = System.Drawing.Color.Transparent;
            this._Label7_225.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_225.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_225.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_225.Location = new System.Drawing.Point(32, 544);
            this._Label7_225.Name = "_Label7_225";
            this._Label7_225.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_225.Size = new System.Drawing.Size(17, 17);
            this._Label7_225.TabIndex = 273;
            this._Label7_225.Text = "l)";
            this._Label7_225.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label7_224.BackColor = System.Drawing.Color.Transparent;
            this._Label7_224.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_224.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_224.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_224.Location = new System.Drawing.Point(72, 509);
            this._Label7_224.Name = "_Label7_224";
            this._Label7_224.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_224.Size = new System.Drawing.Size(333, 30);
            this._Label7_224.TabIndex = 272;
            this._Label7_224.Text = "Less:-Value of Branch Transfers/Consignment Transfers within the State if the ta" +
                "x is to be paid by the Agent.";
            this._Label7_223.BackColor = System.Drawing.Color.Transparent;
            this._Label7_223.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_223.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_223.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_223.Location = new System.Drawing.Point(32, 429);
            this._Label7_223.Name = "_Label7_223";
            this._Label7_223.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_223.Size = new System.Drawing.Size(17, 17);
            this._Label7_223.TabIndex = 271;
            this._Label7_223.Text = "i )";
            this._Label7_223.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label7_222.BackColor = System.Drawing.Color.Transparent;
            this._Label7_222.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_222.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_222.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_222.Location = new System.Drawing.Point(67, 342);
            this._Label7_222.Name = "_Label7_222";
            this._Label7_222.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_222.Size = new System.Drawing.Size(345, 39);
            this._Label7_222.TabIndex = 270;
            this._Label7_222.Text = "Less:-Turnover of sales (excluding taxes) relating to on-going works contracts (" +
                "Computation of turnover of sales liable to tax to be shown in Part C) ";
            this._Label7_221.BackColor = System.Drawing.Color.Transparent;
            this._Label7_221.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_221.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_221.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_221.Location = new System.Drawing.Point(72, 382);
            this._Label7_221.Name = "_Label7_221";
            this._Label7_221.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_221.Size = new System.Drawing.Size(336, 41);
            this._Label7_221.TabIndex = 269;
            this._Label7_221.Text = "Less:-Turnover of sales (excluding taxes) relating to on-going leasing contracts " +
                "(Computation of turnover of sales liable to tax to be shown in Part D)";
            this._Label7_220.BackColor = System.Drawing.Color.Transparent;
            this._Label7_220.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_220.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_220.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_220.Location = new System.Drawing.Point(72, 429);
            this._Label7_220.Name = "_Label7_220";
            this._Label7_220.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_220.Size = new System.Drawing.Size(336, 41);
            this._Label7_220.TabIndex = 268;
            this._Label7_220.Text = "Balance:- Net turnover of sales including, taxes, as well as turnover of non sal" +
                "es transactions like Branch Transfers/Consignment Transfers and job works charges" +
                ", etc [ (e) - (f+g+h)]";
            this._Label7_219.BackColor = System.Drawing.Color.Transparent;
            this._Label7_219.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_219.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_219.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_219.Location = new System.Drawing.Point(32, 476);
            this._Label7_219.Name = "_Label7_219";
            this._Label7_219.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_219.Size = new System.Drawing.Size(17, 17);
            this._Label7_219.TabIndex = 267;
            this._Label7_219.Text = "J)";
            this._Label7_219.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label7_253.BackColor = System.Drawing.Color.Transparent;
            this._Label7_253.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_253.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_253.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_253.Location = new System.Drawing.Point(72, 475);
            this._Label7_253.Name = "_Label7_253";
            this._Label7_253.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_253.Size = new System.Drawing.Size(336, 28);
            this._Label7_253.TabIndex = 266;
            this._Label7_253.Text = "Less:-Net Tax amount (Tax included in sales shown in (a) above less Tax included" +
                " in (b) above)";
            this._Label7_250.BackColor = System.Drawing.Color.Transparent;
            this._Label7_250.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_250.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_250.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_250.Location = new System.Drawing.Point(32, 512);
            this._Label7_250.Name = "_Label7_250";
            this._Label7_250.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_250.Size = new System.Drawing.Size(17, 17);
            this._Label7_250.TabIndex = 265;
            this._Label7_250.Text = "k)";
            this._Label7_250.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this._Label7_216.BackColor = System.Drawing.Color.Transparent;
            this._Label7_216.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_216.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_216.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_216.Location = new System.Drawing.Point(72, 627);
            this._Label7_216.Name = "_Label7_216";
            this._Label7_216.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_216.Size = new System.Drawing.Size(337, 29);
            this._Label7_216.TabIndex = 264;
            this._Label7_216.Text = "Non-taxable Labour and other charges / expenses for Execution of Works Contract" +
                "";
            this._Label7_199.BackColor = System.Drawing.Color.Transparent;
            this._Label7_199.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_199.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_199.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_199.Location = new System.Drawing.Point(72, 592);
            this._Label7_199.Name = "_Label7_199";
            this._Label7_199.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_199.Size = new System.Drawing.Size(337, 28);
            this._Label7_199.TabIndex = 263;
            this._Label7_199.Text = "Less:-Sales of taxable goods fully exempted u/s. 8 other than sales under sectio" +
                "n 8(1) and covered in Box 1(l)";
            this._Label7_195.BackColor = System.Drawing.Color.Transparent;
            this._Label7_195.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_195.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_195.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_195.Location = new System.Drawing.Point(70, 544);
            this._Label7_195.Name = "_Label7_195";
            this._Label7_195.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_195.Size = new System.Drawing.Size(343, 41);
            this._Label7_195.TabIndex = 262;
            this._Label7_195.Text = "Less:-Sales u/s 8 (1) i.e. Interstate Sales including Central Sales Tax, Sales in" +
                " the course of  imports, exports and value of Branch Transfers/ Consignment tran" +
                "sfers outside the State (Schedule-VI)";
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(44, 3706);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(17, 14);
            this.label2.TabIndex = 261;
            this.label2.Text = "g)";
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(72, 3765);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(273, 17);
            this.label3.TabIndex = 260;
            this.label3.Text = "Tax payable or Amount of Refund Available";
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(24, 3765);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(25, 14);
            this.label4.TabIndex = 259;
            this.label4.Text = "9C)";
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(72, 3793);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(265, 17);
            this.label5.TabIndex = 258;
            this.label5.Text = "Total Amount payable as per Box 9B(g)";
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(72, 3824);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(249, 17);
            this.label6.TabIndex = 257;
            this.label6.Text = "Aggregate of Credit Available as per Box 9A(h)";
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(72, 3851);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(241, 17);
            this.label7.TabIndex = 256;
            this.label7.Text = "Total Amount Payable (a-b)";
            this.Label8.BackColor = System.Drawing.Color.Transparent;
            this.Label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label8.Location = new System.Drawing.Point(72, 3880);
            this.Label8.Name = "Label8";
            this.Label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label8.Size = new System.Drawing.Size(241, 17);
            this.Label8.TabIndex = 255;
            this.Label8.Text = "Total Amount Refundable (b-a)";
            this.Label9.AutoSize = true;
            this.Label9.BackColor = System.Drawing.Color.Transparent;
            this.Label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label9.Location = new System.Drawing.Point(45, 3793);
            this.Label9.Name = "Label9";
            this.Label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label9.Size = new System.Drawing.Size(17, 14);
            this.Label9.TabIndex = 254;
            this.Label9.Text = "a)";
            this.Label10.AutoSize = true;
            this.Label10.BackColor = System.Drawing.Color.Transparent;
            this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label10.Location = new System.Drawing.Point(45, 3824);
            this.Label10.Name = "Label10";
            this.Label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label10.Size = new System.Drawing.Size(17, 14);
            this.Label10.TabIndex = 253;
            this.Label10.Text = "b)";
            this.Label11.AutoSize = true;
            this.Label11.BackColor = System.Drawing.Color.Transparent;
            this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label11.Location = new System.Drawing.Point(45, 3851);
            this.Label11.Name = "Label11";
            this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label11.Size = new System.Drawing.Size(17, 14);
            this.Label11.TabIndex = 252;
            this.Label11.Text = "c)";
            this.Label12.AutoSize = true;
            this.Label12.BackColor = System.Drawing.Color.Transparent;
            this.Label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label12.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label12.Location = new System.Drawing.Point(45, 3880);
            this.Label12.Name = "Label12";
            this.Label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label12.Size = new System.Drawing.Size(17, 14);
            this.Label12.TabIndex = 251;
            this.Label12.Text = "d)";
            this.ShapeContainer2.Location = new System.Drawing.Point(0, 14);
            this.ShapeContainer2.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer2.Name = "ShapeContainer2";
            this.ShapeContainer2.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.lineShape1,
            this._Line1_120,
            this._Line10_0,
            this._Line9_0,
            this._Line7_0,
            this._Line1_385,
            this._Line2_6,
            this._Line1_384,
            this._Line1_383,
            this._Line1_382,
            this._Line2_5,
            this._Line2_4,
            this._Line2_3,
            this._Line1_381,
            this._Line1_380,
            this._Line1_379,
            this._Line1_378,
            this._Line59_1,
            this._Line1_377,
            this._Line1_376,
            this._Line2_2,
            this._Line2_1,
            this._Line2_0,
            this._Line6_0,
            this._Line1_373,
            this._Line1_353,
            this._Line1_352,
            this._Line48_8,
            this._Line47_6,
            this._Line46_4,
            this._Line49_6,
            this._Line47_5,
            this.Line27,
            this.Line26,
            this.Line25,
            this._Line1_248,
            this._Line1_244,
            this._Line1_247,
            this._Line1_246,
            this._Line1_245,
            this._Line1_243,
            this._Line1_242,
            this._Line1_241,
            this._Line2_107,
            this._Line1_240,
            this._Line1_239,
            this._Line1_238,
            this._Line1_237,
            this._Line2_106,
            this._Line2_105,
            this._Line2_104,
            this._Line2_103,
            this._Line1_236,
            this._Line1_235,
            this._Line1_234,
            this._Line1_233,
            this._Line1_232,
            this._Line1_231,
            this._Line1_230,
            this._Line1_229,
            this._Line1_228,
            this._Line1_227,
            this._Line2_102,
            this._Line2_101,
            this._Line2_100,
            this._Line1_226,
            this._Line44_0,
            this._Line42_0,
            this._Line38_0,
            this._Line1_225,
            this._Line1_224,
            this._Line15_0,
            this._Line1_223,
            this._Line1_222,
            this._Line2_99,
            this._Line1_221,
            this._Line1_220,
            this._Line1_219,
            this._Line1_218,
            this._Line1_217,
            this._Line1_216,
            this._Line1_215,
            this._Line1_214,
            this._Line1_213,
            this._Line1_212,
            this._Line1_211,
            this._Line1_210,
            this._Line1_209,
            this._Line1_208,
            this._Line1_207,
            this._Line1_206,
            this._Line1_204,
            this._Line1_203,
            this._Line1_202,
            this._Line1_201,
            this._Line1_184,
            this._Line2_75,
            this._Line1_200,
            this._Line1_199,
            this._Line1_198,
            this._Line1_197,
            this._Line2_74,
            this._Line2_73,
            this._Line2_72,
            this._Line1_196,
            this._Line1_194,
            this._Line1_193,
            this._Line1_192,
            this._Line1_186,
            this._Line1_185,
            this._Line1_190,
            this._Line1_188,
            this._Line1_187,
            this._Line1_183,
            this._Line1_158,
            this._Line1_157,
            this._Line1_153,
            this._Line2_66,
            this._Line2_65,
            this._Line2_64,
            this._Line2_63,
            this._Line1_151,
            this._Line1_150,
            this._Line1_149,
            this._Line1_148,
            this._Line1_129,
            this._Line1_122,
            this._Line1_119,
            this._Line1_2,
            this._Line1_3,
            this._Line1_4,
            this._Line1_5,
            this._Line1_6,
            this._Line1_7,
            this._Line1_8,
            this.Line3,
            this.Line4,
            this.Line5,
            this.Line8,
            this.Line11,
            this.Line12,
            this._Shape2_0});
            this.ShapeContainer2.Size = new System.Drawing.Size(784, 3903);
            this.ShapeContainer2.TabIndex = 527;
            this.ShapeContainer2.TabStop = false;
            this.lineShape1.BorderColor = System.Drawing.SystemColors.WindowText;
            this.lineShape1.Enabled = false;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 16;
            this.lineShape1.X2 = 768;
            this.lineShape1.Y1 = 2936;
            this.lineShape1.Y2 = 2936;
            this._Line1_120.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_120.Enabled = false;
            this._Line1_120.Name = "_Line1_120";
            this._Line1_120.X1 = 16;
            this._Line1_120.X2 = 768;
            this._Line1_120.Y1 = 574;
            this._Line1_120.Y2 = 574;
            this._Line10_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line10_0.Enabled = false;
            this._Line10_0.Name = "_Line10_0";
            this._Line10_0.X1 = 567;
            this._Line10_0.X2 = 567;
            this._Line10_0.Y1 = 2616;
            this._Line10_0.Y2 = 2883;
            this._Line9_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line9_0.Enabled = false;
            this._Line9_0.Name = "_Line9_0";
            this._Line9_0.X1 = 376;
            this._Line9_0.X2 = 376;
            this._Line9_0.Y1 = 2616;
            this._Line9_0.Y2 = 2883;
            this._Line7_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line7_0.Enabled = false;
            this._Line7_0.Name = "_Line7_0";
            this._Line7_0.X1 = 280;
            this._Line7_0.X2 = 280;
            this._Line7_0.Y1 = 2587;
            this._Line7_0.Y2 = 2883;
            this._Line1_385.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_385.Enabled = false;
            this._Line1_385.Name = "_Line1_385";
            this._Line1_385.X1 = 16;
            this._Line1_385.X2 = 768;
            this._Line1_385.Y1 = 3387;
            this._Line1_385.Y2 = 3387;
            this._Line2_6.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_6.Enabled = false;
            this._Line2_6.Name = "_Line2_6";
            this._Line2_6.X1 = 636;
            this._Line2_6.X2 = 636;
            this._Line2_6.Y1 = 2915;
            this._Line2_6.Y2 = 3267;
            this._Line1_384.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_384.Enabled = false;
            this._Line1_384.Name = "_Line1_384";
            this._Line1_384.X1 = 16;
            this._Line1_384.X2 = 768;
            this._Line1_384.Y1 = 3483;
            this._Line1_384.Y2 = 3483;
            this._Line1_383.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_383.Enabled = false;
            this._Line1_383.Name = "_Line1_383";
            this._Line1_383.X1 = 16;
            this._Line1_383.X2 = 768;
            this._Line1_383.Y1 = 3421;
            this._Line1_383.Y2 = 3421;
            this._Line1_382.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_382.Enabled = false;
            this._Line1_382.Name = "_Line1_382";
            this._Line1_382.X1 = 16;
            this._Line1_382.X2 = 768;
            this._Line1_382.Y1 = 3331;
            this._Line1_382.Y2 = 3331;
            this._Line2_5.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_5.Enabled = false;
            this._Line2_5.Name = "_Line2_5";
            this._Line2_5.X1 = 496;
            this._Line2_5.X2 = 496;
            this._Line2_5.Y1 = 2915;
            this._Line2_5.Y2 = 3267;
            this._Line2_4.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_4.Enabled = false;
            this._Line2_4.Name = "_Line2_4";
            this._Line2_4.X1 = 341;
            this._Line2_4.X2 = 341;
            this._Line2_4.Y1 = 2915;
            this._Line2_4.Y2 = 3267;
            this._Line2_3.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_3.Enabled = false;
            this._Line2_3.Name = "_Line2_3";
            this._Line2_3.X1 = 64;
            this._Line2_3.X2 = 63;
            this._Line2_3.Y1 = 2915;
            this._Line2_3.Y2 = 3898;
            this._Line1_381.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_381.Enabled = false;
            this._Line1_381.Name = "_Line1_381";
            this._Line1_381.X1 = 16;
            this._Line1_381.X2 = 768;
            this._Line1_381.Y1 = 3355;
            this._Line1_381.Y2 = 3355;
            this._Line1_380.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_380.Enabled = false;
            this._Line1_380.Name = "_Line1_380";
            this._Line1_380.X1 = 16;
            this._Line1_380.X2 = 768;
            this._Line1_380.Y1 = 3859;
            this._Line1_380.Y2 = 3859;
            this._Line1_379.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_379.Enabled = false;
            this._Line1_379.Name = "_Line1_379";
            this._Line1_379.X1 = 16;
            this._Line1_379.X2 = 768;
            this._Line1_379.Y1 = 3804;
            this._Line1_379.Y2 = 3804;
            this._Line1_378.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_378.Enabled = false;
            this._Line1_378.Name = "_Line1_378";
            this._Line1_378.X1 = 16;
            this._Line1_378.X2 = 768;
            this._Line1_378.Y1 = 3835;
            this._Line1_378.Y2 = 3835;
            this._Line59_1.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line59_1.Enabled = false;
            this._Line59_1.Name = "_Line59_1";
            this._Line59_1.X1 = 16;
            this._Line59_1.X2 = 768;
            this._Line59_1.Y1 = 3524;
            this._Line59_1.Y2 = 3524;
            this._Line1_377.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_377.Enabled = false;
            this._Line1_377.Name = "_Line1_377";
            this._Line1_377.X1 = 16;
            this._Line1_377.X2 = 768;
            this._Line1_377.Y1 = 3683;
            this._Line1_377.Y2 = 3683;
            this._Line1_376.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_376.Enabled = false;
            this._Line1_376.Name = "_Line1_376";
            this._Line1_376.X1 = 16;
            this._Line1_376.X2 = 765;
            this._Line1_376.Y1 = 3307;
            this._Line1_376.Y2 = 3307;
            this._Line2_2.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_2.Enabled = false;
            this._Line2_2.Name = "_Line2_2";
            this._Line2_2.X1 = 659;
            this._Line2_2.X2 = 659;
            this._Line2_2.Y1 = 1459;
            this._Line2_2.Y2 = 1609;
            this._Line2_1.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_1.Enabled = false;
            this._Line2_1.Name = "_Line2_1";
            this._Line2_1.X1 = 544;
            this._Line2_1.X2 = 544;
            this._Line2_1.Y1 = 1459;
            this._Line2_1.Y2 = 1609;
            this._Line2_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_0.Enabled = false;
            this._Line2_0.Name = "_Line2_0";
            this._Line2_0.X1 = 416;
            this._Line2_0.X2 = 416;
            this._Line2_0.Y1 = 1435;
            this._Line2_0.Y2 = 1609;
            this._Line6_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line6_0.Name = "_Line6_0";
            this._Line6_0.X1 = 16;
            this._Line6_0.X2 = 768;
            this._Line6_0.Y1 = 887;
            this._Line6_0.Y2 = 887;
            this._Line1_373.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_373.Enabled = false;
            this._Line1_373.Name = "_Line1_373";
            this._Line1_373.X1 = 16;
            this._Line1_373.X2 = 768;
            this._Line1_373.Y1 = 855;
            this._Line1_373.Y2 = 855;
            this._Line1_353.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_353.Enabled = false;
            this._Line1_353.Name = "_Line1_353";
            this._Line1_353.X1 = 16;
            this._Line1_353.X2 = 768;
            this._Line1_353.Y1 = 3022;
            this._Line1_353.Y2 = 3022;
            this._Line1_352.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_352.Enabled = false;
            this._Line1_352.Name = "_Line1_352";
            this._Line1_352.X1 = 16;
            this._Line1_352.X2 = 768;
            this._Line1_352.Y1 = 3059;
            this._Line1_352.Y2 = 3059;
            this._Line48_8.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line48_8.Enabled = false;
            this._Line48_8.Name = "_Line48_8";
            this._Line48_8.X1 = 16;
            this._Line48_8.X2 = 768;
            this._Line48_8.Y1 = 3233;
            this._Line48_8.Y2 = 3233;
            this._Line47_6.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line47_6.Enabled = false;
            this._Line47_6.Name = "_Line47_6";
            this._Line47_6.X1 = 16;
            this._Line47_6.X2 = 768;
            this._Line47_6.Y1 = 3140;
            this._Line47_6.Y2 = 3140;
            this._Line46_4.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line46_4.Enabled = false;
            this._Line46_4.Name = "_Line46_4";
            this._Line46_4.X1 = 16;
            this._Line46_4.X2 = 768;
            this._Line46_4.Y1 = 2963;
            this._Line46_4.Y2 = 2963;
            this._Line49_6.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line49_6.Enabled = false;
            this._Line49_6.Name = "_Line49_6";
            this._Line49_6.X1 = 16;
            this._Line49_6.X2 = 768;
            this._Line49_6.Y1 = 2992;
            this._Line49_6.Y2 = 2992;
            this._Line47_5.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line47_5.Enabled = false;
            this._Line47_5.Name = "_Line47_5";
            this._Line47_5.X1 = 13;
            this._Line47_5.X2 = 765;
            this._Line47_5.Y1 = 3768;
            this._Line47_5.Y2 = 3768;
            this.Line27.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line27.Enabled = false;
            this.Line27.Name = "Line27";
            this.Line27.X1 = 16;
            this.Line27.X2 = 768;
            this.Line27.Y1 = 2001;
            this.Line27.Y2 = 2001;
            this.Line26.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line26.Enabled = false;
            this.Line26.Name = "Line26";
            this.Line26.X1 = 16;
            this.Line26.X2 = 768;
            this.Line26.Y1 = 1971;
            this.Line26.Y2 = 1971;
            this.Line25.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line25.Enabled = false;
            this.Line25.Name = "Line25";
            this.Line25.X1 = 16;
            this.Line25.X2 = 768;
            this.Line25.Y1 = 1323;
            this.Line25.Y2 = 1323;
            this._Line1_248.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_248.Enabled = false;
            this._Line1_248.Name = "_Line1_248";
            this._Line1_248.X1 = 16;
            this._Line1_248.X2 = 768;
            this._Line1_248.Y1 = 3267;
            this._Line1_248.Y2 = 3267;
            this._Line1_244.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_244.Enabled = false;
            this._Line1_244.Name = "_Line1_244";
            this._Line1_244.X1 = 16;
            this._Line1_244.X2 = 768;
            this._Line1_244.Y1 = 3107;
            this._Line1_244.Y2 = 3107;
            this._Line1_247.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_247.Enabled = false;
            this._Line1_247.Name = "_Line1_247";
            this._Line1_247.X1 = 16;
            this._Line1_247.X2 = 768;
            this._Line1_247.Y1 = 2882;
            this._Line1_247.Y2 = 2882;
            this._Line1_246.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_246.Enabled = false;
            this._Line1_246.Name = "_Line1_246";
            this._Line1_246.X1 = 16;
            this._Line1_246.X2 = 768;
            this._Line1_246.Y1 = 2914;
            this._Line1_246.Y2 = 2914;
            this._Line1_245.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_245.Enabled = false;
            this._Line1_245.Name = "_Line1_245";
            this._Line1_245.X1 = 16;
            this._Line1_245.X2 = 768;
            this._Line1_245.Y1 = 2561;
            this._Line1_245.Y2 = 2561;
            this._Line1_243.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_243.Enabled = false;
            this._Line1_243.Name = "_Line1_243";
            this._Line1_243.X1 = 16;
            this._Line1_243.X2 = 768;
            this._Line1_243.Y1 = 2585;
            this._Line1_243.Y2 = 2585;
            this._Line1_242.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_242.Enabled = false;
            this._Line1_242.Name = "_Line1_242";
            this._Line1_242.X1 = 280;
            this._Line1_242.X2 = 664;
            this._Line1_242.Y1 = 2616;
            this._Line1_242.Y2 = 2616;
            this._Line1_241.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_241.Enabled = false;
            this._Line1_241.Name = "_Line1_241";
            this._Line1_241.X1 = 16;
            this._Line1_241.X2 = 768;
            this._Line1_241.Y1 = 2649;
            this._Line1_241.Y2 = 2649;
            this._Line2_107.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_107.Enabled = false;
            this._Line2_107.Name = "_Line2_107";
            this._Line2_107.X1 = 472;
            this._Line2_107.X2 = 472;
            this._Line2_107.Y1 = 2587;
            this._Line2_107.Y2 = 2883;
            this._Line1_240.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_240.Enabled = false;
            this._Line1_240.Name = "_Line1_240";
            this._Line1_240.X1 = 16;
            this._Line1_240.X2 = 768;
            this._Line1_240.Y1 = 2696;
            this._Line1_240.Y2 = 2696;
            this._Line1_239.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_239.Enabled = false;
            this._Line1_239.Name = "_Line1_239";
            this._Line1_239.X1 = 16;
            this._Line1_239.X2 = 768;
            this._Line1_239.Y1 = 2853;
            this._Line1_239.Y2 = 2853;
            this._Line1_238.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_238.Enabled = false;
            this._Line1_238.Name = "_Line1_238";
            this._Line1_238.X1 = 16;
            this._Line1_238.X2 = 768;
            this._Line1_238.Y1 = 2816;
            this._Line1_238.Y2 = 2816;
            this._Line1_237.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_237.Enabled = false;
            this._Line1_237.Name = "_Line1_237";
            this._Line1_237.X1 = 64;
            this._Line1_237.X2 = 768;
            this._Line1_237.Y1 = 2757;
            this._Line1_237.Y2 = 2757;
            this._Line2_106.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_106.Enabled = false;
            this._Line2_106.Name = "_Line2_106";
            this._Line2_106.X1 = 546;
            this._Line2_106.X2 = 546;
            this._Line2_106.Y1 = 1899;
            this._Line2_106.Y2 = 2531;
            this._Line2_105.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_105.Enabled = false;
            this._Line2_105.Name = "_Line2_105";
            this._Line2_105.X1 = 416;
            this._Line2_105.X2 = 416;
            this._Line2_105.Y1 = 1899;
            this._Line2_105.Y2 = 2531;
            this._Line2_104.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_104.Enabled = false;
            this._Line2_104.Name = "_Line2_104";
            this._Line2_104.X1 = 656;
            this._Line2_104.X2 = 656;
            this._Line2_104.Y1 = 1899;
            this._Line2_104.Y2 = 2531;
            this._Line2_103.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_103.Enabled = false;
            this._Line2_103.Name = "_Line2_103";
            this._Line2_103.X1 = 664;
            this._Line2_103.X2 = 664;
            this._Line2_103.Y1 = 2587;
            this._Line2_103.Y2 = 2883;
            this._Line1_236.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_236.Enabled = false;
            this._Line1_236.Name = "_Line1_236";
            this._Line1_236.X1 = 16;
            this._Line1_236.X2 = 768;
            this._Line1_236.Y1 = 2035;
            this._Line1_236.Y2 = 2035;
            this._Line1_235.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_235.Enabled = false;
            this._Line1_235.Name = "_Line1_235";
            this._Line1_235.X1 = 16;
            this._Line1_235.X2 = 768;
            this._Line1_235.Y1 = 2070;
            this._Line1_235.Y2 = 2070;
            this._Line1_234.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_234.Enabled = false;
            this._Line1_234.Name = "_Line1_234";
            this._Line1_234.X1 = 16;
            this._Line1_234.X2 = 768;
            this._Line1_234.Y1 = 2227;
            this._Line1_234.Y2 = 2227;
            this._Line1_233.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_233.Enabled = false;
            this._Line1_233.Name = "_Line1_233";
            this._Line1_233.X1 = 16;
            this._Line1_233.X2 = 768;
            this._Line1_233.Y1 = 2194;
            this._Line1_233.Y2 = 2194;
            this._Line1_232.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_232.Enabled = false;
            this._Line1_232.Name = "_Line1_232";
            this._Line1_232.X1 = 16;
            this._Line1_232.X2 = 768;
            this._Line1_232.Y1 = 2102;
            this._Line1_232.Y2 = 2102;
            this._Line1_231.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_231.Enabled = false;
            this._Line1_231.Name = "_Line1_231";
            this._Line1_231.X1 = 16;
            this._Line1_231.X2 = 768;
            this._Line1_231.Y1 = 2131;
            this._Line1_231.Y2 = 2131;
            this._Line1_230.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_230.Name = "_Line1_230";
            this._Line1_230.X1 = 16;
            this._Line1_230.X2 = 768;
            this._Line1_230.Y1 = 2368;
            this._Line1_230.Y2 = 2368;
            this._Line1_229.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_229.Enabled = false;
            this._Line1_229.Name = "_Line1_229";
            this._Line1_229.X1 = 16;
            this._Line1_229.X2 = 768;
            this._Line1_229.Y1 = 2334;
            this._Line1_229.Y2 = 2334;
            this._Line1_228.BorderColor = System.Drawing.SystemColors.WindowText;
        }
		#endregion
	}
}
