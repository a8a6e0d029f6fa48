using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic.CompilerServices;

namespace AuditNew
{
    public partial class frmSch1New13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        private void InitializeComponentPart2()
        {
            //
            //fraMain
            //
            this.fraMain.Controls.Add(this._Label7_125);
            this.fraMain.Controls.Add(this._Label7_124);
            this.fraMain.Controls.Add(this._Label7_123);
            this.fraMain.Controls.Add(this._Label7_122);
            this.fraMain.Controls.Add(this._Label7_121);
            this.fraMain.Controls.Add(this._Label7_115);
            this.fraMain.Controls.Add(this._Label7_113);
            this.fraMain.Controls.Add(this._Label7_111);
            this.fraMain.Controls.Add(this._Label7_110);
            this.fraMain.Controls.Add(this._Label7_109);
            this.fraMain.Controls.Add(this._Label7_108);
            this.fraMain.Controls.Add(this._Label7_107);
            this.fraMain.Controls.Add(this._Label7_106);
            this.fraMain.Controls.Add(this._Label7_105);
            this.fraMain.Controls.Add(this._Label7_104);
            this.fraMain.Controls.Add(this._Label7_103);
            this.fraMain.Controls.Add(this._Label7_94);
            this.fraMain.Controls.Add(this._Label7_93);
            this.fraMain.Controls.Add(this._Label7_92);
            this.fraMain.Controls.Add(this._Label7_91);
            this.fraMain.Controls.Add(this._Label7_89);
            this.fraMain.Controls.Add(this._Label7_88);
            this.fraMain.Controls.Add(this._Label7_87);
            this.fraMain.Controls.Add(this._Label7_86);
            this.fraMain.Controls.Add(this._Label7_85);
            this.fraMain.Controls.Add(this._Label7_84);
            this.fraMain.Controls.Add(this._Label7_83);
            this.fraMain.Controls.Add(this._Label7_82);
            this.fraMain.Controls.Add(this._Label7_81);
            this.fraMain.Controls.Add(this._Label7_112);
            this.fraMain.Controls.Add(this._Label7_114);
            this.fraMain.Controls.Add(this._Label7_116);
            this.fraMain.Controls.Add(this._Label7_118);
            this.fraMain.Controls.Add(this._Label7_120);
            this.fraMain.Controls.Add(this._Label7_117);
            this.fraMain.Controls.Add(this._Label7_119);
            this.fraMain.Controls.Add(this._Label7_79);
            this.fraMain.Controls.Add(this._Label7_78);
            this.fraMain.Controls.Add(this._Label7_77);
            this.fraMain.Controls.Add(this._Label7_90);
            this.fraMain.Controls.Add(this._Label7_95);
            this.fraMain.Controls.Add(this._Label7_38);
            this.fraMain.Controls.Add(this._Label7_54);
            this.fraMain.Controls.Add(this._Label7_53);
            this.fraMain.Controls.Add(this._Label7_52);
            this.fraMain.Controls.Add(this._Label7_51);
            this.fraMain.Controls.Add(this._Label7_50);
            this.fraMain.Controls.Add(this._Label7_49);
            this.fraMain.Controls.Add(this._Label7_48);
            this.fraMain.Controls.Add(this._Label7_29);
            this.fraMain.Controls.Add(this._Label7_28);
            this.fraMain.Controls.Add(this._Label7_27);
            this.fraMain.Controls.Add(this._Label7_3);
            this.fraMain.Controls.Add(this._Label7_4);
            this.fraMain.Controls.Add(this._Label7_5);
            this.fraMain.Controls.Add(this._Label7_6);
            this.fraMain.Controls.Add(this._Label7_7);
            this.fraMain.Controls.Add(this._Label7_8);
            this.fraMain.Controls.Add(this._Label7_9);
            this.fraMain.Controls.Add(this._Label7_10);
            this.fraMain.Controls.Add(this._Label7_11);
            this.fraMain.Controls.Add(this._Label7_12);
            this.fraMain.Controls.Add(this._Label7_13);
            this.fraMain.Controls.Add(this._Label7_14);
            this.fraMain.Controls.Add(this._Label7_15);
            this.fraMain.Controls.Add(this._Label7_16);
            this.fraMain.Controls.Add(this._Label7_17);
            this.fraMain.Controls.Add(this._Label7_18);
            this.fraMain.Controls.Add(this._Label7_19);
            this.fraMain.Controls.Add(this._Label7_20);
            this.fraMain.Controls.Add(this._Label7_21);
            this.fraMain.Controls.Add(this._Label7_22);
            this.fraMain.Controls.Add(this._Label7_23);
            this.fraMain.Controls.Add(this._Label7_24);
            this.fraMain.Controls.Add(this._Label7_25);
            this.fraMain.Controls.Add(this._Label7_26);
            this.fraMain.Controls.Add(this._Label7_1);
            this.fraMain.Controls.Add(this._Label7_2);
            this.fraMain.Controls.Add(this._Label7_30);
            this.fraMain.Controls.Add(this._Label7_32);
            this.fraMain.Controls.Add(this._Label7_33);
            this.fraMain.Controls.Add(this._Label7_34);
            this.fraMain.Controls.Add(this._Label7_35);
            this.fraMain.Controls.Add(this._Label7_36);
            this.fraMain.Controls.Add(this._Label7_37);
            this.fraMain.Controls.Add(this.label2);
            this.fraMain.Controls.Add(this.label3);
            this.fraMain.Controls.Add(this.label4);
            this.fraMain.Controls.Add(this.label5);
            this.fraMain.Controls.Add(this.label6);
            this.fraMain.Controls.Add(this.label7);
            this.fraMain.Controls.Add(this.Label8);
            this.fraMain.Controls.Add(this.Label9);
            this.fraMain.Controls.Add(this.Label10);
            this.fraMain.Controls.Add(this.Label11);
            this.fraMain.Controls.Add(this.Label12);
            this.fraMain.Controls.Add(this.Label13);
            this.fraMain.Controls.Add(this.Label14);
            this.fraMain.Controls.Add(this._lbl_17);
            this.fraMain.Controls.Add(this._lbl_16);
            this.fraMain.Controls.Add(this._lbl_15);
            this.fraMain.Controls.Add(this.Label55);
            this.fraMain.Controls.Add(this._Label7_31);
            this.fraMain.Controls.Add(this.ShapeContainer1);
            this.fraMain.Enabled = false;
            this.fraMain.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraMain.ForeColor = System.Drawing.Color.Black;
            this.fraMain.Location = new System.Drawing.Point(4, 3);
            this.fraMain.Name = "fraMain";
            this.fraMain.Padding = new System.Windows.Forms.Padding(0);
            this.fraMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fraMain.Size = new System.Drawing.Size(781, 2974);
            this.fraMain.TabIndex = 144;
            this.fraMain.TabStop = false;
            this.fraMain.Tag = " ";
            this.fraMain.Text = "Schedule I";
            //
            //sch1_6b_h3_diff
            //
            this.sch1_6b_h3_diff.Font = new System.Drawing.Font("Arial", 8.25f);
            this.sch1_6b_h3_diff.Location = new System.Drawing.Point(664, 2702);
            this.sch1_6b_h3_diff.Name = "sch1_6b_h3_diff";
            this.sch1_6b_h3_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_h3_diff.TabIndex = 405;
            this.sch1_6b_h3_diff.Tag = "sch1_6b_h3_diff";
            this.sch1_6b_h3_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_6b_h2_diff
            //
            this.sch1_6b_h2_diff.Font = new System.Drawing.Font("Arial", 8.25f);
            this.sch1_6b_h2_diff.Location = new System.Drawing.Point(664, 2670);
            this.sch1_6b_h2_diff.Name = "sch1_6b_h2_diff";
            this.sch1_6b_h2_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_h2_diff.TabIndex = 404;
            this.sch1_6b_h2_diff.Tag = "sch1_6b_h2_diff";
            this.sch1_6b_h2_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_6b_h1_diff
            //
            this.sch1_6b_h1_diff.Font = new System.Drawing.Font("Arial", 8.25f);
            this.sch1_6b_h1_diff.Location = new System.Drawing.Point(664, 2641);
            this.sch1_6b_h1_diff.Name = "sch1_6b_h1_diff";
            this.sch1_6b_h1_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_h1_diff.TabIndex = 403;
            this.sch1_6b_h1_diff.Tag = "sch1_6b_h1_diff";
            this.sch1_6b_h1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_6b_h3_a
            //
            this.sch1_6b_h3_a.Font = new System.Drawing.Font("Arial", 8.25f);
            this.sch1_6b_h3_a.Location = new System.Drawing.Point(552, 2702);
            this.sch1_6b_h3_a.Name = "sch1_6b_h3_a";
            this.sch1_6b_h3_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_h3_a.TabIndex = 402;
            this.sch1_6b_h3_a.Tag = "sch1_6b_h3_a";
            this.sch1_6b_h3_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_h3_a.TextChanged += new System.EventHandler(this.sch1_6b_h3_a_TextChanged);
            //
            //sch1_6b_h2_a
            //
            this.sch1_6b_h2_a.Font = new System.Drawing.Font("Arial", 8.25f);
            this.sch1_6b_h2_a.Location = new System.Drawing.Point(552, 2670);
            this.sch1_6b_h2_a.Name = "sch1_6b_h2_a";
            this.sch1_6b_h2_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_h2_a.TabIndex = 401;
            this.sch1_6b_h2_a.Tag = "sch1_6b_h2_a";
            this.sch1_6b_h2_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_h2_a.TextChanged += new System.EventHandler(this.sch1_6b_h2_a_TextChanged);
            //
            //sch1_6b_h1_a
            //
            this.sch1_6b_h1_a.Font = new System.Drawing.Font("Arial", 8.25f);
            this.sch1_6b_h1_a.Location = new System.Drawing.Point(552, 2641);
            this.sch1_6b_h1_a.Name = "sch1_6b_h1_a";
            this.sch1_6b_h1_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_h1_a.TabIndex = 400;
            this.sch1_6b_h1_a.Tag = "sch1_6b_h1_a";
            this.sch1_6b_h1_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_h1_a.TextChanged += new System.EventHandler(this.sch1_6b_h1_a_TextChanged);
            //
            //sch1_6b_h3_r
            //
            this.sch1_6b_h3_r.Font = new System.Drawing.Font("Arial", 8.25f);
            this.sch1_6b_h3_r.Location = new System.Drawing.Point(432, 2702);
            this.sch1_6b_h3_r.Name = "sch1_6b_h3_r";
            this.sch1_6b_h3_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_h3_r.TabIndex = 399;
            this.sch1_6b_h3_r.Tag = "sch1_6b_h3_r";
            this.sch1_6b_h3_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_h3_r.TextChanged += new System.EventHandler(this.sch1_6b_h3_r_TextChanged);
            //
            //sch1_6b_h2_r
            //
            this.sch1_6b_h2_r.Font = new System.Drawing.Font("Arial", 8.25f);
            this.sch1_6b_h2_r.Location = new System.Drawing.Point(432, 2670);
            this.sch1_6b_h2_r.Name = "sch1_6b_h2_r";
            this.sch1_6b_h2_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_h2_r.TabIndex = 398;
            this.sch1_6b_h2_r.Tag = "sch1_6b_h2_r";
            this.sch1_6b_h2_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_h2_r.TextChanged += new System.EventHandler(this.sch1_6b_h2_r_TextChanged);
            //
            //sch1_6b_h1_r
            //
            this.sch1_6b_h1_r.Font = new System.Drawing.Font("Arial", 8.25f);
            this.sch1_6b_h1_r.Location = new System.Drawing.Point(432, 2641);
            this.sch1_6b_h1_r.Name = "sch1_6b_h1_r";
            this.sch1_6b_h1_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_h1_r.TabIndex = 397;
            this.sch1_6b_h1_r.Tag = "sch1_6b_h1_r";
            this.sch1_6b_h1_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_h1_r.TextChanged += new System.EventHandler(this.sch1_6b_h1_r_TextChanged);
            //
            //label28
            //
            this.label28.AutoSize = true;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label28.Location = new System.Drawing.Point(217, 2706);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(17, 13);
            this.label28.TabIndex = 396;
            this.label28.Text = "3.";
            //
            //sch1_6b_h3
            //
            this.sch1_6b_h3.Font = new System.Drawing.Font("Arial", 8.25f);
            this.sch1_6b_h3.Location = new System.Drawing.Point(235, 2702);
            this.sch1_6b_h3.Name = "sch1_6b_h3";
            this.sch1_6b_h3.Size = new System.Drawing.Size(145, 20);
            this.sch1_6b_h3.TabIndex = 395;
            //
            //label27
            //
            this.label27.AutoSize = true;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label27.Location = new System.Drawing.Point(217, 2645);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(88, 13);
            this.label27.TabIndex = 394;
            this.label27.Text = "1.  Purchase Tax";
            //
            //label26
            //
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label26.Location = new System.Drawing.Point(217, 2674);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(65, 13);
            this.label26.TabIndex = 393;
            this.label26.Text = "2.  Late Fee";
            //
            //label25
            //
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label25.Location = new System.Drawing.Point(79, 2621);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(278, 13);
            this.label25.TabIndex = 392;
            this.label25.Text = "Any other e.g. Purchase Tax, Late Fee (Please Specify )";
            //
            //label24
            //
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label24.Location = new System.Drawing.Point(37, 2621);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(21, 13);
            this.label24.TabIndex = 391;
            this.label24.Text = "f1)";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //label23
            //
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label23.Location = new System.Drawing.Point(39, 2778);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(17, 13);
            this.label23.TabIndex = 390;
            this.label23.Text = "h)";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //sch1_6b_a1_diff
            //
            this.sch1_6b_a1_diff.AcceptsReturn = true;
            this.sch1_6b_a1_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_a1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_a1_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_a1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_a1_diff.Location = new System.Drawing.Point(663, 2406);
            this.sch1_6b_a1_diff.MaxLength = 0;
            this.sch1_6b_a1_diff.Name = "sch1_6b_a1_diff";
            this.sch1_6b_a1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_a1_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_a1_diff.TabIndex = 389;
            this.sch1_6b_a1_diff.Tag = "sch1_6b_a1_diff";
            this.sch1_6b_a1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_6b_a1_a
            //
            this.sch1_6b_a1_a.AcceptsReturn = true;
            this.sch1_6b_a1_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_a1_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_a1_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_a1_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_a1_a.Location = new System.Drawing.Point(552, 2406);
            this.sch1_6b_a1_a.MaxLength = 0;
            this.sch1_6b_a1_a.Name = "sch1_6b_a1_a";
            this.sch1_6b_a1_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_a1_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_a1_a.TabIndex = 284;
            this.sch1_6b_a1_a.Tag = "sch1_6b_a1_a";
            this.sch1_6b_a1_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_a1_a.TextChanged += new System.EventHandler(this.sch1_6b_a1_a_TextChanged);
            //
            //sch1_6b_a1_r
            //
            this.sch1_6b_a1_r.AcceptsReturn = true;
            this.sch1_6b_a1_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_a1_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_a1_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_a1_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_a1_r.Location = new System.Drawing.Point(433, 2406);
            this.sch1_6b_a1_r.MaxLength = 0;
            this.sch1_6b_a1_r.Name = "sch1_6b_a1_r";
            this.sch1_6b_a1_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_a1_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_a1_r.TabIndex = 284;
            this.sch1_6b_a1_r.Tag = "sch1_6b_a1_r";
            this.sch1_6b_a1_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_a1_r.TextChanged += new System.EventHandler(this.sch1_6b_a1_r_TextChanged);
            //
            //label22
            //
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(79, 2410);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(113, 13);
            this.label22.TabIndex = 388;
            this.label22.Text = "Purchase Tax Payable";
            //
            //label21
            //
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(36, 2410);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(23, 13);
            this.label21.TabIndex = 387;
            this.label21.Text = "a1)";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            //
            //sch1_6b_h_a
            //
            this.sch1_6b_h_a.AcceptsReturn = true;
            this.sch1_6b_h_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_h_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_h_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_h_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_h_a.Location = new System.Drawing.Point(552, 2583);
            this.sch1_6b_h_a.MaxLength = 0;
            this.sch1_6b_h_a.Name = "sch1_6b_h_a";
            this.sch1_6b_h_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_h_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_h_a.TabIndex = 186;
            this.sch1_6b_h_a.Tag = "sch1_6b_h_a";
            this.sch1_6b_h_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_h_a.TextChanged += new System.EventHandler(this.sch1_6b_h_a_TextChanged);
            //
            //sch1_6b_h_r
            //
            this.sch1_6b_h_r.AcceptsReturn = true;
            this.sch1_6b_h_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_h_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_h_r.Font = new System.Drawing.Font("Arial", 8.25f);
            this.sch1_6b_h_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_h_r.Location = new System.Drawing.Point(432, 2583);
            this.sch1_6b_h_r.MaxLength = 0;
            this.sch1_6b_h_r.Name = "sch1_6b_h_r";
            this.sch1_6b_h_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_h_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_h_r.TabIndex = 185;
            this.sch1_6b_h_r.Tag = "sch1_6b_h_r";
            this.sch1_6b_h_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_h_r.TextChanged += new System.EventHandler(this.sch1_6b_h_r_TextChanged);
            //
            //sch1_6b_h_diff
            //
            this.sch1_6b_h_diff.AcceptsReturn = true;
            this.sch1_6b_h_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_h_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_h_diff.Enabled = false;
            this.sch1_6b_h_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_h_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_h_diff.Location = new System.Drawing.Point(664, 2583);
            this.sch1_6b_h_diff.MaxLength = 0;
            this.sch1_6b_h_diff.Name = "sch1_6b_h_diff";
            this.sch1_6b_h_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_h_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_h_diff.TabIndex = 187;
            this.sch1_6b_h_diff.Tag = "sch1_6b_h_diff";
            this.sch1_6b_h_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //otherDeduction
            //
            this.otherDeduction.AcceptsReturn = true;
            this.otherDeduction.BackColor = System.Drawing.SystemColors.Window;
            this.otherDeduction.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.otherDeduction.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.otherDeduction.ForeColor = System.Drawing.SystemColors.WindowText;
            this.otherDeduction.Location = new System.Drawing.Point(109, 1423);
            this.otherDeduction.MaxLength = 30;
            this.otherDeduction.Name = "otherDeduction";
            this.otherDeduction.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.otherDeduction.Size = new System.Drawing.Size(288, 20);
            this.otherDeduction.TabIndex = 104;
            this.otherDeduction.Tag = "otherDeduction";
            //
            //purchase
            //
            this.purchase.AcceptsReturn = true;
            this.purchase.BackColor = System.Drawing.SystemColors.Window;
            this.purchase.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.purchase.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.purchase.ForeColor = System.Drawing.SystemColors.WindowText;
            this.purchase.Location = new System.Drawing.Point(120, 528);
            this.purchase.MaxLength = 50;
            this.purchase.Name = "purchase";
            this.purchase.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.purchase.Size = new System.Drawing.Size(233, 20);
            this.purchase.TabIndex = 36;
            this.purchase.Tag = "purchase";
            //
            //sch1_3n_r
            //
            this.sch1_3n_r.AcceptsReturn = true;
            this.sch1_3n_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3n_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3n_r.Enabled = false;
            this.sch1_3n_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3n_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3n_r.Location = new System.Drawing.Point(433, 1446);
            this.sch1_3n_r.MaxLength = 0;
            this.sch1_3n_r.Name = "sch1_3n_r";
            this.sch1_3n_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3n_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3n_r.TabIndex = 108;
            this.sch1_3n_r.Tag = "sch1_3n_r";
            this.sch1_3n_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3n_r.TextChanged += new System.EventHandler(this.sch1_3n_r_TextChanged);
            //
            //sch1_3n_a
            //
            this.sch1_3n_a.AcceptsReturn = true;
            this.sch1_3n_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3n_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3n_a.Enabled = false;
            this.sch1_3n_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3n_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3n_a.Location = new System.Drawing.Point(553, 1446);
            this.sch1_3n_a.MaxLength = 0;
            this.sch1_3n_a.Name = "sch1_3n_a";
            this.sch1_3n_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3n_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3n_a.TabIndex = 109;
            this.sch1_3n_a.Tag = "sch1_3n_a";
            this.sch1_3n_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3n_a.TextChanged += new System.EventHandler(this.sch1_3n_a_TextChanged);
            //
            //sch1_3c_a
            //
            this.sch1_3c_a.AcceptsReturn = true;
            this.sch1_3c_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3c_a.Enabled = false;
            this.sch1_3c_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3c_a.Location = new System.Drawing.Point(552, 916);
            this.sch1_3c_a.MaxLength = 0;
            this.sch1_3c_a.Name = "sch1_3c_a";
            this.sch1_3c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3c_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3c_a.TabIndex = 63;
            this.sch1_3c_a.Tag = "sch1_3c_a";
            this.sch1_3c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3c_a.TextChanged += new System.EventHandler(this.sch1_3c_a_TextChanged);
            //
            //sch1_3b_a
            //
            this.sch1_3b_a.AcceptsReturn = true;
            this.sch1_3b_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3b_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3b_a.Location = new System.Drawing.Point(552, 884);
            this.sch1_3b_a.MaxLength = 0;
            this.sch1_3b_a.Name = "sch1_3b_a";
            this.sch1_3b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3b_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3b_a.TabIndex = 60;
            this.sch1_3b_a.Tag = "sch1_3b_a";
            this.sch1_3b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3b_a.TextChanged += new System.EventHandler(this.sch1_3b_a_TextChanged);
            //
            //sch1_1l_a
            //
            this.sch1_1l_a.AcceptsReturn = true;
            this.sch1_1l_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_1l_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_1l_a.Enabled = false;
            this.sch1_1l_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_1l_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_1l_a.Location = new System.Drawing.Point(552, 608);
            this.sch1_1l_a.MaxLength = 0;
            this.sch1_1l_a.Name = "sch1_1l_a";
            this.sch1_1l_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_1l_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_1l_a.TabIndex = 47;
            this.sch1_1l_a.Tag = "sch1_1l_a";
            this.sch1_1l_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_1l_a.TextChanged += new System.EventHandler(this.sch1_1l_a_TextChanged);
            //
            //sch1_1c_a
            //
            this.sch1_1c_a.AcceptsReturn = true;
            this.sch1_1c_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_1c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_1c_a.Enabled = false;
            this.sch1_1c_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_1c_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_1c_a.Location = new System.Drawing.Point(552, 192);
            this.sch1_1c_a.MaxLength = 0;
            this.sch1_1c_a.Name = "sch1_1c_a";
            this.sch1_1c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_1c_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_1c_a.TabIndex = 7;
            this.sch1_1c_a.Tag = "sch1_1c_a";
            this.sch1_1c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_1c_a.TextChanged += new System.EventHandler(this.sch1_1c_a_TextChanged);
            //
            //sch1_6b_g_a
            //
            this.sch1_6b_g_a.AcceptsReturn = true;
            this.sch1_6b_g_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_g_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_g_a.Enabled = false;
            this.sch1_6b_g_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_g_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_g_a.Location = new System.Drawing.Point(552, 2774);
            this.sch1_6b_g_a.MaxLength = 0;
            this.sch1_6b_g_a.Name = "sch1_6b_g_a";
            this.sch1_6b_g_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_g_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_g_a.TabIndex = 192;
            this.sch1_6b_g_a.Tag = "sch1_6b_g_a";
            this.sch1_6b_g_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_g_a.TextChanged += new System.EventHandler(this.sch1_6b_g_a_TextChanged);
            //
            //sch1_6b_g_r
            //
            this.sch1_6b_g_r.AcceptsReturn = true;
            this.sch1_6b_g_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_g_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_g_r.Enabled = false;
            this.sch1_6b_g_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_g_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_g_r.Location = new System.Drawing.Point(432, 2774);
            this.sch1_6b_g_r.MaxLength = 0;
            this.sch1_6b_g_r.Name = "sch1_6b_g_r";
            this.sch1_6b_g_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_g_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_g_r.TabIndex = 191;
            this.sch1_6b_g_r.Tag = "sch1_6b_g_r";
            this.sch1_6b_g_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6b_g_r.TextChanged += new System.EventHandler(this.sch1_6b_g_r_TextChanged);
            //
            //sch1_3d_diff
            //
            this.sch1_3d_diff.AcceptsReturn = true;
            this.sch1_3d_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3d_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3d_diff.Enabled = false;
            this.sch1_3d_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3d_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3d_diff.Location = new System.Drawing.Point(664, 952);
            this.sch1_3d_diff.MaxLength = 0;
            this.sch1_3d_diff.Name = "sch1_3d_diff";
            this.sch1_3d_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3d_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_3d_diff.TabIndex = 67;
            this.sch1_3d_diff.Tag = "sch1_3d_diff";
            this.sch1_3d_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_3d_a
            //
            this.sch1_3d_a.AcceptsReturn = true;
            this.sch1_3d_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3d_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3d_a.Location = new System.Drawing.Point(552, 952);
            this.sch1_3d_a.MaxLength = 0;
            this.sch1_3d_a.Name = "sch1_3d_a";
            this.sch1_3d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3d_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_3d_a.TabIndex = 66;
            this.sch1_3d_a.Tag = "sch1_3d_a";
            this.sch1_3d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3d_a.TextChanged += new System.EventHandler(this.sch1_3d_a_TextChanged);
            //
            //sch1_3d_r
            //
            this.sch1_3d_r.AcceptsReturn = true;
            this.sch1_3d_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_3d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_3d_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_3d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_3d_r.Location = new System.Drawing.Point(432, 952);
            this.sch1_3d_r.MaxLength = 0;
            this.sch1_3d_r.Name = "sch1_3d_r";
            this.sch1_3d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_3d_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_3d_r.TabIndex = 65;
            this.sch1_3d_r.Tag = "sch1_3d_r";
            this.sch1_3d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_3d_r.TextChanged += new System.EventHandler(this.sch1_3d_r_TextChanged);
            //
            //schedule1id
            //
            this.schedule1id.AcceptsReturn = true;
            this.schedule1id.BackColor = System.Drawing.SystemColors.Window;
            this.schedule1id.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.schedule1id.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.schedule1id.ForeColor = System.Drawing.SystemColors.WindowText;
            this.schedule1id.Location = new System.Drawing.Point(736, 16);
            this.schedule1id.MaxLength = 0;
            this.schedule1id.Name = "schedule1id";
            this.schedule1id.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.schedule1id.Size = new System.Drawing.Size(33, 20);
            this.schedule1id.TabIndex = 205;
            this.schedule1id.TabStop = false;
            this.schedule1id.Tag = "schedule1id";
            this.schedule1id.Visible = false;
            //
            //yearid
            //
            this.yearid.AcceptsReturn = true;
            this.yearid.BackColor = System.Drawing.SystemColors.Window;
            this.yearid.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.yearid.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.yearid.ForeColor = System.Drawing.SystemColors.WindowText;
            this.yearid.Location = new System.Drawing.Point(656, 16);
            this.yearid.MaxLength = 0;
            this.yearid.Name = "yearid";
            this.yearid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.yearid.Size = new System.Drawing.Size(33, 20);
            this.yearid.TabIndex = 204;
            this.yearid.TabStop = false;
            this.yearid.Tag = "yearid";
            this.yearid.Visible = false;
            //
            //customercode
            //
            this.customercode.AcceptsReturn = true;
            this.customercode.BackColor = System.Drawing.SystemColors.Window;
            this.customercode.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.customercode.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.customercode.ForeColor = System.Drawing.SystemColors.WindowText;
            this.customercode.Location = new System.Drawing.Point(616, 16);
            this.customercode.MaxLength = 0;
            this.customercode.Name = "customercode";
            this.customercode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.customercode.Size = new System.Drawing.Size(33, 20);
            this.customercode.TabIndex = 203;
            this.customercode.TabStop = false;
            this.customercode.Tag = "customercode";
            this.customercode.Visible = false;
            //
            //auditid
            //
            this.auditid.AcceptsReturn = true;
            this.auditid.BackColor = System.Drawing.SystemColors.Window;
            this.auditid.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.auditid.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.auditid.ForeColor = System.Drawing.SystemColors.WindowText;
            this.auditid.Location = new System.Drawing.Point(696, 16);
            this.auditid.MaxLength = 0;
            this.auditid.Name = "auditid";
            this.auditid.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.auditid.Size = new System.Drawing.Size(33, 20);
            this.auditid.TabIndex = 202;
            this.auditid.TabStop = false;
            this.auditid.Tag = "auditid";
            this.auditid.Visible = false;
            //
            //sch1_5b_1pa
            //
            this.sch1_5b_1pa.AcceptsReturn = true;
            this.sch1_5b_1pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5b_1pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5b_1pa.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5b_1pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5b_1pa.Location = new System.Drawing.Point(456, 1736);
            this.sch1_5b_1pa.MaxLength = 0;
            this.sch1_5b_1pa.Name = "sch1_5b_1pa";
            this.sch1_5b_1pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5b_1pa.Size = new System.Drawing.Size(92, 20);
            this.sch1_5b_1pa.TabIndex = 121;
            this.sch1_5b_1pa.Tag = "sch1_5b_1pa";
            this.sch1_5b_1pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5b_1pa.TextChanged += new System.EventHandler(this.sch1_5b_1pa_TextChanged);
            //
            //sch1_5b_2pa
            //
            this.sch1_5b_2pa.AcceptsReturn = true;
            this.sch1_5b_2pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5b_2pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5b_2pa.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5b_2pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5b_2pa.Location = new System.Drawing.Point(457, 1800);
            this.sch1_5b_2pa.MaxLength = 0;
            this.sch1_5b_2pa.Name = "sch1_5b_2pa";
            this.sch1_5b_2pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5b_2pa.Size = new System.Drawing.Size(92, 20);
            this.sch1_5b_2pa.TabIndex = 126;
            this.sch1_5b_2pa.Tag = "sch1_5b_2pa";
            this.sch1_5b_2pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5b_2pa.TextChanged += new System.EventHandler(this.sch1_5b_2pa_TextChanged);
            //
            //sch1_5c_pa
            //
            this.sch1_5c_pa.AcceptsReturn = true;
            this.sch1_5c_pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5c_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5c_pa.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5c_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5c_pa.Location = new System.Drawing.Point(457, 1850);
            this.sch1_5c_pa.MaxLength = 0;
            this.sch1_5c_pa.Name = "sch1_5c_pa";
            this.sch1_5c_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5c_pa.Size = new System.Drawing.Size(92, 20);
            this.sch1_5c_pa.TabIndex = 131;
            this.sch1_5c_pa.Tag = "sch1_5c_pa";
            this.sch1_5c_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5c_pa.TextChanged += new System.EventHandler(this.sch1_5c_pa_TextChanged);
            //
            //sch1_5e_pa
            //
            this.sch1_5e_pa.AcceptsReturn = true;
            this.sch1_5e_pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5e_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5e_pa.Enabled = false;
            this.sch1_5e_pa.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5e_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5e_pa.Location = new System.Drawing.Point(456, 1888);
            this.sch1_5e_pa.MaxLength = 0;
            this.sch1_5e_pa.Name = "sch1_5e_pa";
            this.sch1_5e_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5e_pa.Size = new System.Drawing.Size(92, 20);
            this.sch1_5e_pa.TabIndex = 136;
            this.sch1_5e_pa.Tag = "sch1_5e_pa";
            this.sch1_5e_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5e_pa.TextChanged += new System.EventHandler(this.sch1_5e_pa_TextChanged);
            //
            //sch1_5a_pa
            //
            this.sch1_5a_pa.AcceptsReturn = true;
            this.sch1_5a_pa.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_5a_pa.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_5a_pa.Enabled = false;
            this.sch1_5a_pa.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_5a_pa.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_5a_pa.Location = new System.Drawing.Point(456, 1680);
            this.sch1_5a_pa.MaxLength = 0;
            this.sch1_5a_pa.Name = "sch1_5a_pa";
            this.sch1_5a_pa.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_5a_pa.Size = new System.Drawing.Size(92, 20);
            this.sch1_5a_pa.TabIndex = 116;
            this.sch1_5a_pa.Tag = "sch1_5a_pa";
            this.sch1_5a_pa.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_5a_pa.TextChanged += new System.EventHandler(this.sch1_5a_pa_TextChanged);
            //
            //_cmd_1
            //
            this._cmd_1.BackColor = System.Drawing.Color.WhiteSmoke;
            this._cmd_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._cmd_1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._cmd_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._cmd_1.Location = new System.Drawing.Point(680, 1531);
            this._cmd_1.Name = "_cmd_1";
            this._cmd_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._cmd_1.Size = new System.Drawing.Size(62, 21);
            this._cmd_1.TabIndex = 75;
            this._cmd_1.TabStop = false;
            this._cmd_1.Text = "...More";
            this._cmd_1.UseVisualStyleBackColor = false;
            this._cmd_1.Click += new System.EventHandler(this._cmd_1_Click);
            //
            //sch1_6c_b_diff
            //
            this.sch1_6c_b_diff.AcceptsReturn = true;
            this.sch1_6c_b_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6c_b_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6c_b_diff.Enabled = false;
            this.sch1_6c_b_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6c_b_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6c_b_diff.Location = new System.Drawing.Point(664, 2885);
            this.sch1_6c_b_diff.MaxLength = 0;
            this.sch1_6c_b_diff.Name = "sch1_6c_b_diff";
            this.sch1_6c_b_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6c_b_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6c_b_diff.TabIndex = 199;
            this.sch1_6c_b_diff.Tag = "sch1_6c_b_diff";
            this.sch1_6c_b_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_6c_b_a
            //
            this.sch1_6c_b_a.AcceptsReturn = true;
            this.sch1_6c_b_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6c_b_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6c_b_a.Enabled = false;
            this.sch1_6c_b_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6c_b_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6c_b_a.Location = new System.Drawing.Point(552, 2885);
            this.sch1_6c_b_a.MaxLength = 0;
            this.sch1_6c_b_a.Name = "sch1_6c_b_a";
            this.sch1_6c_b_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6c_b_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6c_b_a.TabIndex = 198;
            this.sch1_6c_b_a.Tag = "sch1_6c_b_a";
            this.sch1_6c_b_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6c_b_a.TextChanged += new System.EventHandler(this.sch1_6c_b_a_TextChanged);
            //
            //sch1_2Taxable
            //
            this.sch1_2Taxable.AcceptsReturn = true;
            this.sch1_2Taxable.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_2Taxable.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_2Taxable.Enabled = false;
            this.sch1_2Taxable.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_2Taxable.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_2Taxable.Location = new System.Drawing.Point(336, 648);
            this.sch1_2Taxable.MaxLength = 0;
            this.sch1_2Taxable.Name = "sch1_2Taxable";
            this.sch1_2Taxable.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_2Taxable.Size = new System.Drawing.Size(92, 20);
            this.sch1_2Taxable.TabIndex = 49;
            this.sch1_2Taxable.Tag = "sch1_2Taxable";
            this.sch1_2Taxable.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_2Tax
            //
            this.sch1_2Tax.AcceptsReturn = true;
            this.sch1_2Tax.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_2Tax.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_2Tax.Enabled = false;
            this.sch1_2Tax.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_2Tax.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_2Tax.Location = new System.Drawing.Point(432, 648);
            this.sch1_2Tax.MaxLength = 0;
            this.sch1_2Tax.Name = "sch1_2Tax";
            this.sch1_2Tax.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_2Tax.Size = new System.Drawing.Size(92, 20);
            this.sch1_2Tax.TabIndex = 50;
            this.sch1_2Tax.Tag = "sch1_2Tax";
            this.sch1_2Tax.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_2Taxable1
            //
            this.sch1_2Taxable1.AcceptsReturn = true;
            this.sch1_2Taxable1.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_2Taxable1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_2Taxable1.Enabled = false;
            this.sch1_2Taxable1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_2Taxable1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_2Taxable1.Location = new System.Drawing.Point(567, 648);
            this.sch1_2Taxable1.MaxLength = 0;
            this.sch1_2Taxable1.Name = "sch1_2Taxable1";
            this.sch1_2Taxable1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_2Taxable1.Size = new System.Drawing.Size(92, 20);
            this.sch1_2Taxable1.TabIndex = 51;
            this.sch1_2Taxable1.Tag = "sch1_2Taxable1";
            this.sch1_2Taxable1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_2Tax1
            //
            this.sch1_2Tax1.AcceptsReturn = true;
            this.sch1_2Tax1.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_2Tax1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_2Tax1.Enabled = false;
            this.sch1_2Tax1.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_2Tax1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_2Tax1.Location = new System.Drawing.Point(663, 648);
            this.sch1_2Tax1.MaxLength = 0;
            this.sch1_2Tax1.Name = "sch1_2Tax1";
            this.sch1_2Tax1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_2Tax1.Size = new System.Drawing.Size(92, 20);
            this.sch1_2Tax1.TabIndex = 52;
            this.sch1_2Tax1.Tag = "sch1_2Tax1";
            this.sch1_2Tax1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_6c_a_diff
            //
            this.sch1_6c_a_diff.AcceptsReturn = true;
            this.sch1_6c_a_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6c_a_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6c_a_diff.Enabled = false;
            this.sch1_6c_a_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6c_a_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6c_a_diff.Location = new System.Drawing.Point(664, 2857);
            this.sch1_6c_a_diff.MaxLength = 0;
            this.sch1_6c_a_diff.Name = "sch1_6c_a_diff";
            this.sch1_6c_a_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6c_a_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6c_a_diff.TabIndex = 196;
            this.sch1_6c_a_diff.Tag = "sch1_6c_a_diff";
            this.sch1_6c_a_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_6c_a_a
            //
            this.sch1_6c_a_a.AcceptsReturn = true;
            this.sch1_6c_a_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6c_a_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6c_a_a.Enabled = false;
            this.sch1_6c_a_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6c_a_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6c_a_a.Location = new System.Drawing.Point(552, 2857);
            this.sch1_6c_a_a.MaxLength = 0;
            this.sch1_6c_a_a.Name = "sch1_6c_a_a";
            this.sch1_6c_a_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6c_a_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6c_a_a.TabIndex = 195;
            this.sch1_6c_a_a.Tag = "sch1_6c_a_a";
            this.sch1_6c_a_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6c_a_a.TextChanged += new System.EventHandler(this.sch1_6c_a_a_TextChanged);
            //
            //sch1_6c_b_r
            //
            this.sch1_6c_b_r.AcceptsReturn = true;
            this.sch1_6c_b_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6c_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6c_b_r.Enabled = false;
            this.sch1_6c_b_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6c_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6c_b_r.Location = new System.Drawing.Point(432, 2885);
            this.sch1_6c_b_r.MaxLength = 0;
            this.sch1_6c_b_r.Name = "sch1_6c_b_r";
            this.sch1_6c_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6c_b_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6c_b_r.TabIndex = 197;
            this.sch1_6c_b_r.Tag = "sch1_6c_b_r";
            this.sch1_6c_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6c_b_r.TextChanged += new System.EventHandler(this.sch1_6c_b_r_TextChanged);
            //
            //sch1_6c_a_r
            //
            this.sch1_6c_a_r.AcceptsReturn = true;
            this.sch1_6c_a_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6c_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6c_a_r.Enabled = false;
            this.sch1_6c_a_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6c_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6c_a_r.Location = new System.Drawing.Point(432, 2857);
            this.sch1_6c_a_r.MaxLength = 0;
            this.sch1_6c_a_r.Name = "sch1_6c_a_r";
            this.sch1_6c_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6c_a_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6c_a_r.TabIndex = 194;
            this.sch1_6c_a_r.Tag = "sch1_6c_a_r";
            this.sch1_6c_a_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6c_a_r.TextChanged += new System.EventHandler(this.sch1_6c_a_r_TextChanged);
            //
            //sch1_6c_d_a
            //
            this.sch1_6c_d_a.AcceptsReturn = true;
            this.sch1_6c_d_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6c_d_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6c_d_a.Enabled = false;
            this.sch1_6c_d_a.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6c_d_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6c_d_a.Location = new System.Drawing.Point(552, 2941);
            this.sch1_6c_d_a.MaxLength = 0;
            this.sch1_6c_d_a.Name = "sch1_6c_d_a";
            this.sch1_6c_d_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6c_d_a.Size = new System.Drawing.Size(92, 20);
            this.sch1_6c_d_a.TabIndex = 204;
            this.sch1_6c_d_a.Tag = "sch1_6c_d_a";
            this.sch1_6c_d_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6c_d_a.TextChanged += new System.EventHandler(this.sch1_6c_d_a_TextChanged);
            //
            //sch1_6c_d_r
            //
            this.sch1_6c_d_r.AcceptsReturn = true;
            this.sch1_6c_d_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6c_d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6c_d_r.Enabled = false;
            this.sch1_6c_d_r.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6c_d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6c_d_r.Location = new System.Drawing.Point(432, 2941);
            this.sch1_6c_d_r.MaxLength = 0;
            this.sch1_6c_d_r.Name = "sch1_6c_d_r";
            this.sch1_6c_d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6c_d_r.Size = new System.Drawing.Size(92, 20);
            this.sch1_6c_d_r.TabIndex = 203;
            this.sch1_6c_d_r.Tag = "sch1_6c_d_r";
            this.sch1_6c_d_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch1_6c_d_r.TextChanged += new System.EventHandler(this.sch1_6c_d_r_TextChanged);
            //
            //sch1_6b_g_diff
            //
            this.sch1_6b_g_diff.AcceptsReturn = true;
            this.sch1_6b_g_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_g_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_g_diff.Enabled = false;
            this.sch1_6b_g_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_g_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_g_diff.Location = new System.Drawing.Point(664, 2774);
            this.sch1_6b_g_diff.MaxLength = 0;
            this.sch1_6b_g_diff.Name = "sch1_6b_g_diff";
            this.sch1_6b_g_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_g_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_g_diff.TabIndex = 193;
            this.sch1_6b_g_diff.Tag = "sch1_6b_g_diff";
            this.sch1_6b_g_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_6b_e_diff
            //
            this.sch1_6b_e_diff.AcceptsReturn = true;
            this.sch1_6b_e_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6b_e_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6b_e_diff.Enabled = false;
            this.sch1_6b_e_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6b_e_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch1_6b_e_diff.Location = new System.Drawing.Point(664, 2543);
            this.sch1_6b_e_diff.MaxLength = 0;
            this.sch1_6b_e_diff.Name = "sch1_6b_e_diff";
            this.sch1_6b_e_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch1_6b_e_diff.Size = new System.Drawing.Size(92, 20);
            this.sch1_6b_e_diff.TabIndex = 184;
            this.sch1_6b_e_diff.Tag = "sch1_6b_e_diff";
            this.sch1_6b_e_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            //
            //sch1_6c_c_diff
            //
            this.sch1_6c_c_diff.AcceptsReturn = true;
            this.sch1_6c_c_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch1_6c_c_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch1_6c_c_diff.Enabled = false;
            this.sch1_6c_c_diff.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch1_6c_c_diff.ForeColor = System.Drawing.SystemColors.WindowText;
        }
    }
}
