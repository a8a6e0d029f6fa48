using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using VBPorts = Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.CompilerServices;

namespace AuditNew
{
    public partial class frmPart1New13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        private void InitializeComponentPart8()
        {
            TotalCeilingBST_r.RightToLeft = RightToLeft.No;
            TotalCeilingBST_r.Size = new System.Drawing.Size(97, 21);
            TotalCeilingBST_r.TabIndex = 855;
            TotalCeilingBST_r.Tag = "TotalCeilingBST_r";
            TotalCeilingBST_r.TextAlign = HorizontalAlignment.Right;
            TotalCeilingBST_r.TextChanged += new EventHandler(TotalCeilingBST_r_TextChanged);
            TotalCeilingBST_a.AcceptsReturn = true;
            TotalCeilingBST_a.BackColor = SystemColors.Window;
            TotalCeilingBST_a.Cursor = Cursors.IBeam;
            TotalCeilingBST_a.Enabled = false;
            TotalCeilingBST_a.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            TotalCeilingBST_a.ForeColor = SystemColors.WindowText;
            TotalCeilingBST_a.Location = new System.Drawing.Point(462, 3571);
            TotalCeilingBST_a.MaxLength = 12;
            TotalCeilingBST_a.Name = "TotalCeilingBST_a";
            TotalCeilingBST_a.RightToLeft = RightToLeft.No;
            TotalCeilingBST_a.Size = new System.Drawing.Size(97, 21);
            TotalCeilingBST_a.TabIndex = 856;
            TotalCeilingBST_a.Tag = "TotalCeilingBST_a";
            TotalCeilingBST_a.TextAlign = HorizontalAlignment.Right;
            TotalCeilingBST_a.TextChanged += new EventHandler(TotalCeilingBST_r_TextChanged);
            TotalCeilingBST_diff.AcceptsReturn = true;
            TotalCeilingBST_diff.BackColor = SystemColors.Window;
            TotalCeilingBST_diff.Cursor = Cursors.IBeam;
            TotalCeilingBST_diff.Enabled = false;
            TotalCeilingBST_diff.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            TotalCeilingBST_diff.ForeColor = SystemColors.WindowText;
            TotalCeilingBST_diff.Location = new System.Drawing.Point(578, 3571);
            TotalCeilingBST_diff.MaxLength = 0;
            TotalCeilingBST_diff.Name = "TotalCeilingBST_diff";
            TotalCeilingBST_diff.ReadOnly = true;
            TotalCeilingBST_diff.RightToLeft = RightToLeft.No;
            TotalCeilingBST_diff.Size = new System.Drawing.Size(89, 21);
            TotalCeilingBST_diff.TabIndex = 857;
            TotalCeilingBST_diff.Tag = "TotalCeilingBST_diff";
            TotalCeilingBST_diff.TextAlign = HorizontalAlignment.Right;
            TotalCeilingCST_diff.AcceptsReturn = true;
            TotalCeilingCST_diff.BackColor = SystemColors.Window;
            TotalCeilingCST_diff.Cursor = Cursors.IBeam;
            TotalCeilingCST_diff.Enabled = false;
            TotalCeilingCST_diff.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            TotalCeilingCST_diff.ForeColor = SystemColors.WindowText;
            TotalCeilingCST_diff.Location = new System.Drawing.Point(578, 3596);
            TotalCeilingCST_diff.MaxLength = 0;
            TotalCeilingCST_diff.Name = "TotalCeilingCST_diff";
            TotalCeilingCST_diff.ReadOnly = true;
            TotalCeilingCST_diff.RightToLeft = RightToLeft.No;
            TotalCeilingCST_diff.Size = new System.Drawing.Size(89, 21);
            TotalCeilingCST_diff.TabIndex = 860;
            TotalCeilingCST_diff.Tag = "TotalCeilingCST_diff";
            TotalCeilingCST_diff.TextAlign = HorizontalAlignment.Right;
            TotalCeilingCST_a.AcceptsReturn = true;
            TotalCeilingCST_a.BackColor = SystemColors.Window;
            TotalCeilingCST_a.Cursor = Cursors.IBeam;
            TotalCeilingCST_a.Enabled = false;
            TotalCeilingCST_a.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            TotalCeilingCST_a.ForeColor = SystemColors.WindowText;
            TotalCeilingCST_a.Location = new System.Drawing.Point(462, 3596);
            TotalCeilingCST_a.MaxLength = 12;
            TotalCeilingCST_a.Name = "TotalCeilingCST_a";
            TotalCeilingCST_a.RightToLeft = RightToLeft.No;
            TotalCeilingCST_a.Size = new System.Drawing.Size(97, 21);
            TotalCeilingCST_a.TabIndex = 859;
            TotalCeilingCST_a.Tag = "TotalCeilingCST_a";
            TotalCeilingCST_a.TextAlign = HorizontalAlignment.Right;
            TotalCeilingCST_a.TextChanged += new EventHandler(TotalCeilingCST_r_TextChanged);
            TotalCeilingCST_r.AcceptsReturn = true;
            TotalCeilingCST_r.BackColor = SystemColors.Window;
            TotalCeilingCST_r.Cursor = Cursors.IBeam;
            TotalCeilingCST_r.Enabled = false;
            TotalCeilingCST_r.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            TotalCeilingCST_r.ForeColor = SystemColors.WindowText;
            TotalCeilingCST_r.Location = new System.Drawing.Point(346, 3596);
            TotalCeilingCST_r.MaxLength = 12;
            TotalCeilingCST_r.Name = "TotalCeilingCST_r";
            TotalCeilingCST_r.RightToLeft = RightToLeft.No;
            TotalCeilingCST_r.Size = new System.Drawing.Size(97, 21);
            TotalCeilingCST_r.TabIndex = 858;
            TotalCeilingCST_r.Tag = "TotalCeilingCST_r";
            TotalCeilingCST_r.TextAlign = HorizontalAlignment.Right;
            TotalCeilingCST_r.TextChanged += new EventHandler(TotalCeilingCST_r_TextChanged);
            part1_6_i_v.AcceptsReturn = true;
            part1_6_i_v.BackColor = SystemColors.Window;
            part1_6_i_v.Cursor = Cursors.IBeam;
            part1_6_i_v.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            part1_6_i_v.ForeColor = SystemColors.WindowText;
            part1_6_i_v.Location = new System.Drawing.Point(430, 4267);
            part1_6_i_v.MaxLength = 12;
            part1_6_i_v.Name = "part1_6_i_v";
            part1_6_i_v.RightToLeft = RightToLeft.No;
            part1_6_i_v.Size = new System.Drawing.Size(97, 21);
            part1_6_i_v.TabIndex = 900;
            part1_6_i_v.Tag = "part1_6_i_v";
            part1_6_i_v.TextAlign = HorizontalAlignment.Right;
            part1_6_i_v.KeyPress += new KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
            part1_6_ii_v.AcceptsReturn = true;
            part1_6_ii_v.BackColor = SystemColors.Window;
            part1_6_ii_v.Cursor = Cursors.IBeam;
            part1_6_ii_v.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            part1_6_ii_v.ForeColor = SystemColors.WindowText;
            part1_6_ii_v.Location = new System.Drawing.Point(430, 4291);
            part1_6_ii_v.MaxLength = 12;
            part1_6_ii_v.Name = "part1_6_ii_v";
            part1_6_ii_v.RightToLeft = RightToLeft.No;
            part1_6_ii_v.Size = new System.Drawing.Size(97, 21);
            part1_6_ii_v.TabIndex = 902;
            part1_6_ii_v.Tag = "part1_6_ii_v";
            part1_6_ii_v.TextAlign = HorizontalAlignment.Right;
            part1_6_ii_v.KeyPress += new KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
            part1_6_iii_v.AcceptsReturn = true;
            part1_6_iii_v.BackColor = SystemColors.Window;
            part1_6_iii_v.Cursor = Cursors.IBeam;
            part1_6_iii_v.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            part1_6_iii_v.ForeColor = SystemColors.WindowText;
            part1_6_iii_v.Location = new System.Drawing.Point(430, 4317);
            part1_6_iii_v.MaxLength = 12;
            part1_6_iii_v.Name = "part1_6_iii_v";
            part1_6_iii_v.RightToLeft = RightToLeft.No;
            part1_6_iii_v.Size = new System.Drawing.Size(97, 21);
            part1_6_iii_v.TabIndex = 905;
            part1_6_iii_v.Tag = "part1_6_iii_v";
            part1_6_iii_v.TextAlign = HorizontalAlignment.Right;
            part1_6_iii_v.KeyPress += new KeyPressEventHandler(part1_tb2_vi_d1_r_KeyPress);
            Label39.BackColor = System.Drawing.Color.Transparent;
            Label39.Cursor = Cursors.Default;
            Label39.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label39.ForeColor = SystemColors.ControlText;
            Label39.Location = new System.Drawing.Point(29, 4780);
            Label39.Name = "Label39";
            Label39.RightToLeft = RightToLeft.No;
            Label39.Size = new System.Drawing.Size(214, 18);
            Label39.TabIndex = 1233;
            Label39.Text = "Registration Number of the Auditing Firm :";
            // 
            // _Label2_3
            // 
            _Label2_3.AutoSize = true;
            _Label2_3.BackColor = System.Drawing.Color.Transparent;
            _Label2_3.Cursor = Cursors.Default;
            _Label2_3.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label2_3.ForeColor = SystemColors.ControlText;
            _Label2_3.Location = new System.Drawing.Point(26, 4202);
            _Label2_3.Name = "_Label2_3";
            _Label2_3.RightToLeft = RightToLeft.No;
            _Label2_3.Size = new System.Drawing.Size(21, 14);
            _Label2_3.TabIndex = 1232;
            _Label2_3.Text = "(e)";
            _Label2_3.TextAlign = ContentAlignment.TopCenter;
            // 
            // _Label2_2
            // 
            _Label2_2.AutoSize = true;
            _Label2_2.BackColor = System.Drawing.Color.Transparent;
            _Label2_2.Cursor = Cursors.Default;
            _Label2_2.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label2_2.ForeColor = SystemColors.ControlText;
            _Label2_2.Location = new System.Drawing.Point(26, 4181);
            _Label2_2.Name = "_Label2_2";
            _Label2_2.RightToLeft = RightToLeft.No;
            _Label2_2.Size = new System.Drawing.Size(21, 14);
            _Label2_2.TabIndex = 1231;
            _Label2_2.Text = "(d)";
            _Label2_2.TextAlign = ContentAlignment.TopCenter;
            Label81.BackColor = System.Drawing.Color.Transparent;
            Label81.Cursor = Cursors.Default;
            Label81.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label81.ForeColor = SystemColors.ControlText;
            Label81.Location = new System.Drawing.Point(66, 2785);
            Label81.Name = "Label81";
            Label81.RightToLeft = RightToLeft.No;
            Label81.Size = new System.Drawing.Size(273, 28);
            Label81.TabIndex = 1230;
            Label81.Text = "Less : Excess Credit carried forward to subsequent tax period";
            // 
            // _Label20_2
            // 
            _Label20_2.BackColor = System.Drawing.Color.Transparent;
            _Label20_2.Cursor = Cursors.Default;
            _Label20_2.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label20_2.ForeColor = SystemColors.ControlText;
            _Label20_2.Location = new System.Drawing.Point(32, 2787);
            _Label20_2.Name = "_Label20_2";
            _Label20_2.RightToLeft = RightToLeft.No;
            _Label20_2.Size = new System.Drawing.Size(23, 17);
            _Label20_2.TabIndex = 1229;
            _Label20_2.Text = "xii)";
            _Label20_2.TextAlign = ContentAlignment.TopRight;
            // 
            // _Label7_14
            // 
            _Label7_14.BackColor = System.Drawing.Color.Transparent;
            _Label7_14.Cursor = Cursors.Default;
            _Label7_14.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label7_14.ForeColor = SystemColors.ControlText;
            _Label7_14.Location = new System.Drawing.Point(74, 1117);
            _Label7_14.Name = "_Label7_14";
            _Label7_14.RightToLeft = RightToLeft.No;
            _Label7_14.Size = new System.Drawing.Size(168, 40);
            _Label7_14.TabIndex = 1228;
            _Label7_14.Text = "The Schedule(s) and Annexures applicable for the dealer are";
            _Label7_14.TextAlign = ContentAlignment.TopCenter;
            // 
            // _Label63_3
            // 
            _Label63_3.BackColor = System.Drawing.Color.Transparent;
            _Label63_3.Cursor = Cursors.Default;
            _Label63_3.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label63_3.ForeColor = Color.Red;
            _Label63_3.Location = new System.Drawing.Point(482, 91);
            _Label63_3.Name = "_Label63_3";
            _Label63_3.RightToLeft = RightToLeft.No;
            _Label63_3.Size = new System.Drawing.Size(9, 9);
            _Label63_3.TabIndex = 1225;
            _Label63_3.Text = "*";
            // 
            // Label64
            // 
            Label64.BackColor = System.Drawing.Color.Transparent;
            Label64.Cursor = Cursors.Default;
            Label64.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label64.ForeColor = SystemColors.ControlText;
            Label64.Location = new System.Drawing.Point(34, 93);
            Label64.Name = "Label64";
            Label64.RightToLeft = RightToLeft.No;
            Label64.Size = new System.Drawing.Size(314, 17);
            Label64.TabIndex = 1224;
            Label64.Text = "Location of the Sales Tax office of place of business of the dealer:";
            // 
            // Label80
            // 
            Label80.AutoSize = true;
            Label80.BackColor = System.Drawing.Color.Transparent;
            Label80.Cursor = Cursors.Default;
            Label80.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label80.ForeColor = Color.Red;
            Label80.Location = new System.Drawing.Point(650, 4807);
            Label80.Name = "Label80";
            Label80.RightToLeft = RightToLeft.No;
            Label80.Size = new System.Drawing.Size(13, 16);
            Label80.TabIndex = 1223;
            Label80.Text = "*";
            // 
            // Label79
            // 
            Label79.BackColor = System.Drawing.Color.Transparent;
            Label79.Cursor = Cursors.Default;
            Label79.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label79.ForeColor = SystemColors.ControlText;
            Label79.Location = new System.Drawing.Point(358, 4803);
            Label79.Name = "Label79";
            Label79.RightToLeft = RightToLeft.No;
            Label79.Size = new System.Drawing.Size(161, 28);
            Label79.TabIndex = 1222;
            Label79.Text = "Date of Signing  Audit Report in form 704 :";
            // 
            // Label78
            // 
            Label78.BackColor = System.Drawing.Color.Transparent;
            Label78.Cursor = Cursors.Default;
            Label78.Font = new System.Drawing.Font("Arial", 12.0f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label78.ForeColor = SystemColors.ControlText;
            Label78.Location = new System.Drawing.Point(16, 4878);
            Label78.Name = "Label78";
            Label78.RightToLeft = RightToLeft.No;
            Label78.Size = new System.Drawing.Size(12, 13);
            Label78.TabIndex = 1221;
            Label78.Text = "*";
            // 
            // Label77
            // 
            Label77.AutoSize = true;
            Label77.BackColor = System.Drawing.Color.Transparent;
            Label77.Cursor = Cursors.Default;
            Label77.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label77.ForeColor = SystemColors.ControlText;
            Label77.Location = new System.Drawing.Point(429, 4905);
            Label77.Name = "Label77";
            Label77.RightToLeft = RightToLeft.No;
            Label77.Size = new System.Drawing.Size(35, 14);
            Label77.TabIndex = 1220;
            Label77.Text = "Date :";
            Label77.Visible = false;
            // 
            // Label76
            // 
            Label76.AutoSize = true;
            Label76.BackColor = System.Drawing.Color.Transparent;
            Label76.Cursor = Cursors.Default;
            Label76.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label76.ForeColor = SystemColors.ControlText;
            Label76.Location = new System.Drawing.Point(23, 4904);
            Label76.Name = "Label76";
            Label76.RightToLeft = RightToLeft.No;
            Label76.Size = new System.Drawing.Size(197, 14);
            Label76.TabIndex = 1219;
            Label76.Text = "Enter Transaction ID  of 704 uploaded  :";
            Label76.Visible = false;
            // 
            // Label75
            // 
            Label75.AutoSize = true;
            Label75.BackColor = System.Drawing.Color.Transparent;
            Label75.Cursor = Cursors.Default;
            Label75.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label75.ForeColor = Color.Blue;
            Label75.Location = new System.Drawing.Point(31, 4876);
            Label75.Name = "Label75";
            Label75.RightToLeft = RightToLeft.No;
            Label75.Size = new System.Drawing.Size(222, 14);
            Label75.TabIndex = 1217;
            Label75.Text = "Have You finished Audit of this dealer ?";
            // 
            // Label72
            // 
            Label72.AutoSize = true;
            Label72.BackColor = System.Drawing.Color.Transparent;
            Label72.Cursor = Cursors.Default;
            Label72.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label72.ForeColor = SystemColors.ControlText;
            Label72.Location = new System.Drawing.Point(81, 3156);
            Label72.Name = "Label72";
            Label72.RightToLeft = RightToLeft.No;
            Label72.Size = new System.Drawing.Size(172, 14);
            Label72.TabIndex = 1216;
            Label72.Text = "a)   Less :Amount of Tax Deferred";
            // 
            // Label74
            // 
            Label74.BackColor = System.Drawing.Color.Transparent;
            Label74.Cursor = Cursors.Default;
            Label74.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label74.ForeColor = SystemColors.ControlText;
            Label74.Location = new System.Drawing.Point(29, 4705);
            Label74.Name = "Label74";
            Label74.RightToLeft = RightToLeft.No;
            Label74.Size = new System.Drawing.Size(67, 17);
            Label74.TabIndex = 1215;
            Label74.Text = "CA / ICWA :";
            // 
            // Label73
            // 
            Label73.BackColor = System.Drawing.Color.Transparent;
            Label73.Cursor = Cursors.Default;
            Label73.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label73.ForeColor = SystemColors.ControlText;
            Label73.Location = new System.Drawing.Point(29, 4731);
            Label73.Name = "Label73";
            Label73.RightToLeft = RightToLeft.No;
            Label73.Size = new System.Drawing.Size(97, 17);
            Label73.TabIndex = 1214;
            Label73.Text = "CA Name :";
            // 
            // _Label1_6
            // 
            _Label1_6.AutoSize = true;
            _Label1_6.BackColor = System.Drawing.Color.Transparent;
            _Label1_6.Cursor = Cursors.Default;
            _Label1_6.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label1_6.ForeColor = SystemColors.ControlText;
            _Label1_6.Location = new System.Drawing.Point(264, 75);
            _Label1_6.Name = "_Label1_6";
            _Label1_6.RightToLeft = RightToLeft.No;
            _Label1_6.Size = new System.Drawing.Size(192, 14);
            _Label1_6.TabIndex = 1213;
            _Label1_6.Text = "AUDIT REPORT AND CERTIFICATION";
            _Label1_6.TextAlign = ContentAlignment.TopCenter;
            // 
            // _Label1_4
            // 
            _Label1_4.AutoSize = true;
            _Label1_4.BackColor = System.Drawing.Color.Transparent;
            _Label1_4.Cursor = Cursors.Default;
            _Label1_4.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label1_4.ForeColor = SystemColors.ControlText;
            _Label1_4.Location = new System.Drawing.Point(110, 27);
            _Label1_4.Name = "_Label1_4";
            _Label1_4.RightToLeft = RightToLeft.No;
            _Label1_4.Size = new System.Drawing.Size(498, 14);
            _Label1_4.TabIndex = 1212;
            _Label1_4.Text = "Audit report under section 61 of the Maharashtra Value, Added Tax Act, 2002, (See" + " rule 65)";
            _Label1_4.TextAlign = ContentAlignment.TopCenter;
            // 
            // _Label1_3
            // 
            _Label1_3.AutoSize = true;
            _Label1_3.BackColor = System.Drawing.Color.Transparent;
            _Label1_3.Cursor = Cursors.Default;
            _Label1_3.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label1_3.ForeColor = SystemColors.ControlText;
            _Label1_3.Location = new System.Drawing.Point(334, 43);
            _Label1_3.Name = "_Label1_3";
            _Label1_3.RightToLeft = RightToLeft.No;
            _Label1_3.Size = new System.Drawing.Size(51, 14);
            _Label1_3.TabIndex = 1211;
            _Label1_3.Text = "PART - 1";
            _Label1_3.TextAlign = ContentAlignment.TopCenter;
            // 
            // _Label7_13
            // 
            _Label7_13.AutoSize = true;
            _Label7_13.BackColor = System.Drawing.Color.Transparent;
            _Label7_13.Cursor = Cursors.Default;
            _Label7_13.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label7_13.ForeColor = Color.Red;
            _Label7_13.Location = new System.Drawing.Point(256, 59);
            _Label7_13.Name = "_Label7_13";
            _Label7_13.RightToLeft = RightToLeft.No;
            _Label7_13.Size = new System.Drawing.Size(208, 14);
            _Label7_13.TabIndex = 1209;
            _Label7_13.Text = "Red marked (*) fields are mandatory.";
            _Label7_13.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label71
            // 
            Label71.BackColor = System.Drawing.Color.Transparent;
            Label71.Cursor = Cursors.Default;
            Label71.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label71.ForeColor = Color.Red;
            Label71.Location = new System.Drawing.Point(345, 303);
            Label71.Name = "Label71";
            Label71.RightToLeft = RightToLeft.No;
            Label71.Size = new System.Drawing.Size(9, 17);
            Label71.TabIndex = 1208;
            Label71.Text = "*";
            // 
            // Label70
            // 
            Label70.BackColor = System.Drawing.Color.Transparent;
            Label70.Cursor = Cursors.Default;
            Label70.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label70.ForeColor = Color.Red;
            Label70.Location = new System.Drawing.Point(295, 1099);
            Label70.Name = "Label70";
            Label70.RightToLeft = RightToLeft.No;
            Label70.Size = new System.Drawing.Size(9, 9);
            Label70.TabIndex = 1207;
            Label70.Text = "*";
            // 
            // Label69
            // 
            Label69.AutoSize = true;
            Label69.BackColor = System.Drawing.Color.Transparent;
            Label69.Cursor = Cursors.Default;
            Label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label69.ForeColor = Color.Red;
            Label69.Location = new System.Drawing.Point(367, 4841);
            Label69.Name = "Label69";
            Label69.RightToLeft = RightToLeft.No;
            Label69.Size = new System.Drawing.Size(13, 16);
            Label69.TabIndex = 1206;
            Label69.Text = "*";
            // 
            // Label68
            // 
            Label68.AutoSize = true;
            Label68.BackColor = System.Drawing.Color.Transparent;
            Label68.Cursor = Cursors.Default;
            Label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label68.ForeColor = Color.Red;
            Label68.Location = new System.Drawing.Point(625, 4756);
            Label68.Name = "Label68";
            Label68.RightToLeft = RightToLeft.No;
            Label68.Size = new System.Drawing.Size(13, 16);
            Label68.TabIndex = 1205;
            Label68.Text = "*";
            // 
            // Label67
            // 
            Label67.AutoSize = true;
            Label67.BackColor = System.Drawing.Color.Transparent;
            Label67.Cursor = Cursors.Default;
            Label67.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label67.ForeColor = SystemColors.ControlText;
            Label67.Location = new System.Drawing.Point(384, 4845);
            Label67.Name = "Label67";
            Label67.RightToLeft = RightToLeft.No;
            Label67.Size = new System.Drawing.Size(111, 14);
            Label67.TabIndex = 1204;
            Label67.Text = "Mobile / Telephone No";
            // 
            // Label66
            // 
            Label66.AutoSize = true;
            Label66.BackColor = System.Drawing.Color.Transparent;
            Label66.Cursor = Cursors.Default;
            Label66.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label66.ForeColor = SystemColors.ControlText;
            Label66.Location = new System.Drawing.Point(29, 4844);
            Label66.Name = "Label66";
            Label66.RightToLeft = RightToLeft.No;
            Label66.Size = new System.Drawing.Size(127, 14);
            Label66.TabIndex = 1203;
            Label66.Text = "Email ID of the CA / ICWA";
            // 
            // _Label30_0
            // 
            _Label30_0.BackColor = System.Drawing.Color.Transparent;
            _Label30_0.Cursor = Cursors.Default;
            _Label30_0.Font = new System.Drawing.Font("Tahoma", 8.25f, (FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, ((byte)(0)));
            _Label30_0.ForeColor = SystemColors.ControlText;
            _Label30_0.Location = new System.Drawing.Point(26, 2979);
            _Label30_0.Name = "_Label30_0";
            _Label30_0.RightToLeft = RightToLeft.No;
            _Label30_0.Size = new System.Drawing.Size(649, 17);
            _Label30_0.TabIndex = 920;
            _Label30_0.Text = "TABLE-3 UNDER CENTRAL SALES TAX ACT, 1956";
            _Label30_0.TextAlign = ContentAlignment.TopCenter;
            // 
            // _Label63_2
            // 
            _Label63_2.BackColor = System.Drawing.Color.Transparent;
            _Label63_2.Cursor = Cursors.Default;
            _Label63_2.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label63_2.ForeColor = Color.Red;
            _Label63_2.Location = new System.Drawing.Point(253, 236);
            _Label63_2.Name = "_Label63_2";
            _Label63_2.RightToLeft = RightToLeft.No;
            _Label63_2.Size = new System.Drawing.Size(9, 17);
            _Label63_2.TabIndex = 1201;
            _Label63_2.Text = "*";
            // 
            // _Label63_1
            // 
            _Label63_1.BackColor = System.Drawing.Color.Transparent;
            _Label63_1.Cursor = Cursors.Default;
            _Label63_1.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label63_1.ForeColor = Color.Red;
            _Label63_1.Location = new System.Drawing.Point(427, 146);
            _Label63_1.Name = "_Label63_1";
            _Label63_1.RightToLeft = RightToLeft.No;
            _Label63_1.Size = new System.Drawing.Size(9, 17);
            _Label63_1.TabIndex = 1200;
            _Label63_1.Text = "*";
            // 
            // _Label63_0
            // 
            _Label63_0.BackColor = System.Drawing.Color.Transparent;
            _Label63_0.Cursor = Cursors.Default;
            _Label63_0.Font = new System.Drawing.Font("Arial", 9.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label63_0.ForeColor = Color.Red;
            _Label63_0.Location = new System.Drawing.Point(384, 171);
            _Label63_0.Name = "_Label63_0";
            _Label63_0.RightToLeft = RightToLeft.No;
            _Label63_0.Size = new System.Drawing.Size(9, 17);
            _Label63_0.TabIndex = 1199;
            _Label63_0.Text = "*";
            // 
            // Label62
            // 
            Label62.BackColor = System.Drawing.Color.Transparent;
            Label62.Cursor = Cursors.Default;
            Label62.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label62.ForeColor = Color.Blue;
            Label62.Location = new System.Drawing.Point(74, 261);
            Label62.Name = "Label62";
            Label62.RightToLeft = RightToLeft.No;
            Label62.Size = new System.Drawing.Size(355, 20);
            Label62.TabIndex = 1198;
            Label62.Text = "Select as applicable from 1A/1B/1C";
            // 
            // Label61
            // 
            Label61.BackColor = System.Drawing.Color.Transparent;
            Label61.Cursor = Cursors.Default;
            Label61.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label61.ForeColor = SystemColors.ControlText;
            Label61.Location = new System.Drawing.Point(74, 991);
            Label61.Name = "Label61";
            Label61.RightToLeft = RightToLeft.No;
            Label61.Size = new System.Drawing.Size(577, 17);
            Label61.TabIndex = 1197;
            Label61.Text = "computed and presented in respective schedules and Para-4 of this part, I/We cert" + "ify that,-";
            // 
            // Label60
            // 
            Label60.BackColor = System.Drawing.Color.Transparent;
            Label60.Cursor = Cursors.Default;
            Label60.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label60.ForeColor = SystemColors.ControlText;
            Label60.Location = new System.Drawing.Point(170, 975);
            Label60.Name = "Label60";
            Label60.RightToLeft = RightToLeft.No;
            Label60.Size = new System.Drawing.Size(481, 17);
            Label60.TabIndex = 1196;
            Label60.Text = "remarks about non-compliance, shortcomings and deficiencies in the returns filed" + " and tax liability";
            // 
            // Label59
            // 
            Label59.AutoSize = true;
            Label59.BackColor = System.Drawing.Color.Transparent;
            Label59.Cursor = Cursors.Default;
            Label59.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label59.ForeColor = SystemColors.ControlText;
            Label59.Location = new System.Drawing.Point(495, 528);
            Label59.Name = "Label59";
            Label59.RightToLeft = RightToLeft.No;
            Label59.Size = new System.Drawing.Size(158, 14);
            Label59.TabIndex = 1195;
            Label59.Text = " for the financial year ended on";
            // 
            // Label58
            // 
            Label58.AutoSize = true;
            Label58.BackColor = System.Drawing.Color.Transparent;
            Label58.Cursor = Cursors.Default;
            Label58.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label58.ForeColor = SystemColors.ControlText;
            Label58.Location = new System.Drawing.Point(533, 456);
            Label58.Name = "Label58";
            Label58.RightToLeft = RightToLeft.No;
            Label58.Size = new System.Drawing.Size(113, 14);
            Label58.TabIndex = 1194;
            Label58.Text = " for the financial year ";
            // 
            // _Label7_104
            // 
            _Label7_104.AutoSize = true;
            _Label7_104.BackColor = System.Drawing.Color.Transparent;
            _Label7_104.Cursor = Cursors.Default;
            _Label7_104.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label7_104.ForeColor = SystemColors.ControlText;
            _Label7_104.Location = new System.Drawing.Point(415, 348);
            _Label7_104.Name = "_Label7_104";
            _Label7_104.RightToLeft = RightToLeft.No;
            _Label7_104.Size = new System.Drawing.Size(118, 14);
            _Label7_104.TabIndex = 1193;
            _Label7_104.Text = "for the year ended on  ";
            // 
            // _Label7_100
            // 
            _Label7_100.AutoSize = true;
            _Label7_100.BackColor = System.Drawing.Color.Transparent;
            _Label7_100.Cursor = Cursors.Default;
            _Label7_100.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label7_100.ForeColor = SystemColors.ControlText;
            _Label7_100.Location = new System.Drawing.Point(74, 323);
            _Label7_100.Name = "_Label7_100";
            _Label7_100.RightToLeft = RightToLeft.No;
            _Label7_100.Size = new System.Drawing.Size(119, 14);
            _Label7_100.TabIndex = 1192;
            _Label7_100.Text = "Tax Audit Report dated ";
            // 
            // _Label7_98
            // 
            _Label7_98.AutoSize = true;
            _Label7_98.BackColor = System.Drawing.Color.Transparent;
            _Label7_98.Cursor = Cursors.Default;
            _Label7_98.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label7_98.ForeColor = SystemColors.ControlText;
            _Label7_98.Location = new System.Drawing.Point(358, 302);
            _Label7_98.Name = "_Label7_98";
            _Label7_98.RightToLeft = RightToLeft.No;
            _Label7_98.Size = new System.Drawing.Size(247, 14);
            _Label7_98.TabIndex = 1191;
            _Label7_98.Text = "Chartered Accountants. We have taken on record";
            // 
            // _Label7_96
            // 
            _Label7_96.AutoSize = true;
            _Label7_96.BackColor = System.Drawing.Color.Transparent;
            _Label7_96.Cursor = Cursors.Default;
            _Label7_96.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label7_96.ForeColor = SystemColors.ControlText;
            _Label7_96.Location = new System.Drawing.Point(302, 323);
            _Label7_96.Name = "_Label7_96";
            _Label7_96.RightToLeft = RightToLeft.No;
            _Label7_96.Size = new System.Drawing.Size(329, 14);
            _Label7_96.TabIndex = 1190;
            _Label7_96.Text = "alongwith all the annexures to those reports and copies each of : -";
            // 
            // _Label7_4
            // 
            _Label7_4.AutoSize = true;
            _Label7_4.BackColor = System.Drawing.Color.Transparent;
            _Label7_4.Cursor = Cursors.Default;
            _Label7_4.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label7_4.ForeColor = SystemColors.ControlText;
            _Label7_4.Location = new System.Drawing.Point(564, 194);
            _Label7_4.Name = "_Label7_4";
            _Label7_4.RightToLeft = RightToLeft.No;
            _Label7_4.Size = new System.Drawing.Size(93, 14);
            _Label7_4.TabIndex = 1189;
            _Label7_4.Text = "under the Central ";
            // 
            // Label57
            // 
            Label57.BackColor = System.Drawing.Color.Transparent;
            Label57.Cursor = Cursors.Default;
            Label57.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label57.ForeColor = SystemColors.ControlText;
            Label57.Location = new System.Drawing.Point(120, 3310);
            Label57.Name = "Label57";
            Label57.RightToLeft = RightToLeft.No;
            Label57.Size = new System.Drawing.Size(17, 17);
            Label57.TabIndex = 1188;
            Label57.Text = "4.";
            // 
            // Label56
            // 
            Label56.AutoSize = true;
            Label56.BackColor = System.Drawing.Color.Transparent;
            Label56.Cursor = Cursors.Default;
            Label56.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label56.ForeColor = SystemColors.ControlText;
            Label56.Location = new System.Drawing.Point(178, 2675);
            Label56.Name = "Label56";
            Label56.RightToLeft = RightToLeft.No;
            Label56.Size = new System.Drawing.Size(17, 13);
            Label56.TabIndex = 1187;
            Label56.Text = "4.";
            // 
            // Label55
            // 
            Label55.AutoSize = true;
            Label55.BackColor = System.Drawing.Color.Transparent;
            Label55.Cursor = Cursors.Default;
            Label55.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label55.ForeColor = SystemColors.ControlText;
            Label55.Location = new System.Drawing.Point(178, 2556);
            Label55.Name = "Label55";
            Label55.RightToLeft = RightToLeft.No;
            Label55.Size = new System.Drawing.Size(16, 14);
            Label55.TabIndex = 1186;
            Label55.Text = "4.";
            // 
            // Label54
            // 
            Label54.BackColor = System.Drawing.Color.Transparent;
            Label54.Cursor = Cursors.Default;
            Label54.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label54.ForeColor = SystemColors.ControlText;
            Label54.Location = new System.Drawing.Point(120, 3290);
            Label54.Name = "Label54";
            Label54.RightToLeft = RightToLeft.No;
            Label54.Size = new System.Drawing.Size(129, 17);
            Label54.TabIndex = 1185;
            Label54.Text = "3.  Other Deduction (+-)";
            // 
            // Label53
            // 
            Label53.BackColor = System.Drawing.Color.Transparent;
            Label53.Cursor = Cursors.Default;
            Label53.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label53.ForeColor = SystemColors.ControlText;
            Label53.Location = new System.Drawing.Point(120, 3268);
            Label53.Name = "Label53";
            Label53.RightToLeft = RightToLeft.No;
            Label53.Size = new System.Drawing.Size(129, 17);
            Label53.TabIndex = 1184;
            Label53.Text = "2.  R.A.O.";
            // 
            // Label52
            // 
            Label52.AutoSize = true;
            Label52.BackColor = System.Drawing.Color.Transparent;
            Label52.Cursor = Cursors.Default;
            Label52.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label52.ForeColor = SystemColors.ControlText;
            Label52.Location = new System.Drawing.Point(120, 3246);
            Label52.Name = "Label52";
            Label52.RightToLeft = RightToLeft.No;
            Label52.Size = new System.Drawing.Size(224, 13);
            Label52.TabIndex = 1183;
            Label52.Text = "1. Last Yr. Excess B/F/Amt. Transfer frm VAT";
            // 
            // _lbl_17
            // 
            _lbl_17.BackColor = System.Drawing.Color.Transparent;
            _lbl_17.Cursor = Cursors.Default;
            _lbl_17.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _lbl_17.ForeColor = SystemColors.ControlText;
            _lbl_17.Location = new System.Drawing.Point(178, 2518);
            _lbl_17.Name = "_lbl_17";
            _lbl_17.RightToLeft = RightToLeft.No;
            _lbl_17.Size = new System.Drawing.Size(139, 15);
            _lbl_17.TabIndex = 1182;
            _lbl_17.Text = "2.  SETOFF Entry Tax Paid";
            // 
            // _lbl_16
            // 
            _lbl_16.BackColor = System.Drawing.Color.Transparent;
            _lbl_16.Cursor = Cursors.Default;
            _lbl_16.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _lbl_16.ForeColor = SystemColors.ControlText;
            _lbl_16.Location = new System.Drawing.Point(178, 2497);
            _lbl_16.Name = "_lbl_16";
            _lbl_16.RightToLeft = RightToLeft.No;
            _lbl_16.Size = new System.Drawing.Size(139, 15);
            _lbl_16.TabIndex = 1181;
            _lbl_16.Text = "1. Last Year's SETOFF B/F";
            // 
            // _lbl_15
            // 
            _lbl_15.BackColor = System.Drawing.Color.Transparent;
            _lbl_15.Cursor = Cursors.Default;
            _lbl_15.Font = new System.Drawing.Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _lbl_15.ForeColor = SystemColors.ControlText;
            _lbl_15.Location = new System.Drawing.Point(178, 2536);
            _lbl_15.Name = "_lbl_15";
            _lbl_15.RightToLeft = RightToLeft.No;
            _lbl_15.Size = new System.Drawing.Size(131, 15);
            _lbl_15.TabIndex = 1180;
            _lbl_15.Text = "3.  R.A.O.";
            _lbl_15.Visible = false;
            // 
            // _lbl_470
            // 
            _lbl_470.AutoSize = true;
            _lbl_470.BackColor = System.Drawing.Color.Transparent;
            _lbl_470.Cursor = Cursors.Default;
            _lbl_470.Font = new System.Drawing.Font("Tahoma", 8.25f, (FontStyle.Bold | FontStyle.Underline), GraphicsUnit.Point, ((byte)(0)));
            _lbl_470.ForeColor = SystemColors.ControlText;
            _lbl_470.Location = new System.Drawing.Point(320, 2137);
            _lbl_470.Name = "_lbl_470";
            _lbl_470.RightToLeft = RightToLeft.No;
            _lbl_470.Size = new System.Drawing.Size(59, 13);
            _lbl_470.TabIndex = 1179;
            _lbl_470.Text = "TABLE - 2";
            _lbl_470.TextAlign = ContentAlignment.TopRight;
            // 
            // _Label34_1
            // 
            _Label34_1.BackColor = System.Drawing.Color.Transparent;
            _Label34_1.Cursor = Cursors.Default;
            _Label34_1.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label34_1.ForeColor = SystemColors.ControlText;
            _Label34_1.Location = new System.Drawing.Point(453, 2177);
            _Label34_1.Name = "_Label34_1";
            _Label34_1.RightToLeft = RightToLeft.No;
            _Label34_1.Size = new System.Drawing.Size(117, 28);
            _Label34_1.TabIndex = 1178;
            _Label34_1.Text = "Amt. as determined after audit (Rs.)";
            _Label34_1.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label51
            // 
            Label51.BackColor = System.Drawing.Color.Transparent;
            Label51.Cursor = Cursors.Default;
            Label51.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            Label51.ForeColor = SystemColors.ControlText;
            Label51.Location = new System.Drawing.Point(349, 2177);
            Label51.Name = "Label51";
            Label51.RightToLeft = RightToLeft.No;
            Label51.Size = new System.Drawing.Size(97, 28);
            Label51.TabIndex = 1177;
            Label51.Text = "Amount as per return (Rs.)";
            Label51.TextAlign = ContentAlignment.TopCenter;
            // 
            // _Label1_33
            // 
            _Label1_33.AutoSize = true;
            _Label1_33.BackColor = System.Drawing.Color.Transparent;
            _Label1_33.Cursor = Cursors.Default;
            _Label1_33.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label1_33.ForeColor = SystemColors.ControlText;
            _Label1_33.Location = new System.Drawing.Point(344, 4757);
            _Label1_33.Name = "_Label1_33";
            _Label1_33.RightToLeft = RightToLeft.No;
            _Label1_33.Size = new System.Drawing.Size(111, 14);
            _Label1_33.TabIndex = 1176;
            _Label1_33.Text = "Membership Number :";
            // 
            // _Label1_32
            // 
            _Label1_32.BackColor = System.Drawing.Color.Transparent;
            _Label1_32.Cursor = Cursors.Default;
            _Label1_32.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label1_32.ForeColor = SystemColors.ControlText;
            _Label1_32.Location = new System.Drawing.Point(29, 4755);
            _Label1_32.Name = "_Label1_32";
            _Label1_32.RightToLeft = RightToLeft.No;
            _Label1_32.Size = new System.Drawing.Size(107, 12);
            _Label1_32.TabIndex = 1175;
            _Label1_32.Text = "Designation :";
            // 
            // _Label1_31
            // 
            _Label1_31.BackColor = System.Drawing.Color.Transparent;
            _Label1_31.Cursor = Cursors.Default;
            _Label1_31.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label1_31.ForeColor = SystemColors.ControlText;
            _Label1_31.Location = new System.Drawing.Point(29, 4681);
            _Label1_31.Name = "_Label1_31";
            _Label1_31.RightToLeft = RightToLeft.No;
            _Label1_31.Size = new System.Drawing.Size(97, 17);
            _Label1_31.TabIndex = 1174;
            _Label1_31.Text = "CA Firm Name :";
            // 
            // _Label1_21
            // 
            _Label1_21.AutoSize = true;
            _Label1_21.BackColor = System.Drawing.Color.Transparent;
            _Label1_21.Cursor = Cursors.Default;
            _Label1_21.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label1_21.ForeColor = SystemColors.ControlText;
            _Label1_21.Location = new System.Drawing.Point(26, 4221);
            _Label1_21.Name = "_Label1_21";
            _Label1_21.RightToLeft = RightToLeft.No;
            _Label1_21.Size = new System.Drawing.Size(214, 14);
            _Label1_21.TabIndex = 1172;
            _Label1_21.Text = "6. Dealer has been recommended to:-";
            // 
            // _Label13_1
            // 
            _Label13_1.BackColor = System.Drawing.Color.Transparent;
            _Label13_1.Cursor = Cursors.Default;
            _Label13_1.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label13_1.ForeColor = SystemColors.ControlText;
            _Label13_1.Location = new System.Drawing.Point(498, 3704);
            _Label13_1.Name = "_Label13_1";
            _Label13_1.RightToLeft = RightToLeft.No;
            _Label13_1.Size = new System.Drawing.Size(169, 17);
            _Label13_1.TabIndex = 1171;
            _Label13_1.Text = "CST";
            _Label13_1.TextAlign = ContentAlignment.TopCenter;
            // 
            // _Label12_1
            // 
            _Label12_1.BackColor = System.Drawing.Color.Transparent;
            _Label12_1.Cursor = Cursors.Default;
            _Label12_1.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label12_1.ForeColor = SystemColors.ControlText;
            _Label12_1.Location = new System.Drawing.Point(306, 3704);
            _Label12_1.Name = "_Label12_1";
            _Label12_1.RightToLeft = RightToLeft.No;
            _Label12_1.Size = new System.Drawing.Size(169, 17);
            _Label12_1.TabIndex = 1170;
            _Label12_1.Text = "VAT";
            _Label12_1.TextAlign = ContentAlignment.TopCenter;
            // 
            // _Label9_1
            // 
            _Label9_1.BackColor = System.Drawing.Color.Transparent;
            _Label9_1.Cursor = Cursors.Default;
            _Label9_1.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label9_1.ForeColor = SystemColors.ControlText;
            _Label9_1.Location = new System.Drawing.Point(314, 3678);
            _Label9_1.Name = "_Label9_1";
            _Label9_1.RightToLeft = RightToLeft.No;
            _Label9_1.Size = new System.Drawing.Size(353, 17);
            _Label9_1.TabIndex = 1169;
            _Label9_1.Text = "Additional Dues";
            _Label9_1.TextAlign = ContentAlignment.TopCenter;
            // 
            // _Label8_1
            // 
            _Label8_1.BackColor = System.Drawing.Color.Transparent;
            _Label8_1.Cursor = Cursors.Default;
            _Label8_1.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label8_1.ForeColor = SystemColors.ControlText;
            _Label8_1.Location = new System.Drawing.Point(25, 3656);
            _Label8_1.Name = "_Label8_1";
            _Label8_1.RightToLeft = RightToLeft.No;
            _Label8_1.Size = new System.Drawing.Size(649, 17);
            _Label8_1.TabIndex = 1168;
            _Label8_1.Text = "TABLE-5 Classification of additional Dues with calculation of Tax and interest th" + "ereon";
            _Label8_1.TextAlign = ContentAlignment.TopCenter;
            // 
            // Label40
            // 
            Label40.BackColor = System.Drawing.Color.Transparent;
            Label40.Cursor = Cursors.Default;
            Label40.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            Label40.ForeColor = SystemColors.ControlText;
            Label40.Location = new System.Drawing.Point(81, 3177);
            Label40.Name = "Label40";
            Label40.RightToLeft = RightToLeft.No;
            Label40.Size = new System.Drawing.Size(241, 28);
            Label40.TabIndex = 1166;
            Label40.Text = "b)   Amount of tax paid under the CST Act ANNEXURE-B (including interest)";
            // 
            // _Label7_103
            // 
            _Label7_103.BackColor = System.Drawing.Color.Transparent;
            _Label7_103.Cursor = Cursors.Default;
            _Label7_103.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label7_103.ForeColor = SystemColors.ControlText;
            _Label7_103.Location = new System.Drawing.Point(50, 2087);
            _Label7_103.Name = "_Label7_103";
            _Label7_103.RightToLeft = RightToLeft.No;
            _Label7_103.Size = new System.Drawing.Size(601, 34);
            _Label7_103.TabIndex = 1165;
            _Label7_103.Text = "Out of the aforesaid certificates; the following certificates are negative for t" + "he reasons given hereunder or be read with the following information :-";
            // 
            // _Label7_102
            // 
            _Label7_102.BackColor = System.Drawing.Color.Transparent;
            _Label7_102.Cursor = Cursors.Default;
            _Label7_102.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            _Label7_102.ForeColor = SystemColors.ControlText;
            _Label7_102.Location = new System.Drawing.Point(18, 2087);
            _Label7_102.Name = "_Label7_102";
            _Label7_102.RightToLeft = RightToLeft.No;
            _Label7_102.Size = new System.Drawing.Size(33, 17);
            _Label7_102.TabIndex = 1164;
            _Label7_102.Text = "3.";
            _Label7_102.TextAlign = ContentAlignment.TopCenter;
            // 
            // _Label7_101
            // 
            _Label7_101.BackColor = System.Drawing.Color.Transparent;
            _Label7_101.Cursor = Cursors.Default;
            _Label7_101.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label7_101.ForeColor = SystemColors.ControlText;
            _Label7_101.Location = new System.Drawing.Point(74, 2043);
            _Label7_101.Name = "_Label7_101";
            _Label7_101.RightToLeft = RightToLeft.No;
            _Label7_101.Size = new System.Drawing.Size(569, 17);
            _Label7_101.TabIndex = 1163;
            _Label7_101.Text = "I/We have verified that the purchases effected by the dealer in respect SEZ Unit" + " of the dealer are used in the said Unit.";
            // 
            // _Label7_99
            // 
            _Label7_99.BackColor = System.Drawing.Color.Transparent;
            _Label7_99.Cursor = Cursors.Default;
            _Label7_99.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label7_99.ForeColor = SystemColors.ControlText;
            _Label7_99.Location = new System.Drawing.Point(74, 1983);
            _Label7_99.Name = "_Label7_99";
            _Label7_99.RightToLeft = RightToLeft.No;
            _Label7_99.Size = new System.Drawing.Size(601, 16);
            _Label7_99.TabIndex = 1162;
            _Label7_99.Text = "(ii)sales tax related records of the dealer reflects true and fair view of t" + "he volume and size of the business for period under audit.";
            // 
            // _Label7_97
            // 
            _Label7_97.BackColor = System.Drawing.Color.Transparent;
            _Label7_97.Cursor = Cursors.Default;
            _Label7_97.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            _Label7_97.ForeColor = SystemColors.ControlText;
            _Label7_97.Location = new System.Drawing.Point(74, 1969);
            _Label7_97.Name = "_Label7_97";
            _Label7_97.RightToLeft = RightToLeft.No;
            _Label7_97.Size = new System.Drawing.Size(569, 17);
            _Label7_97.TabIndex = 1161;
            _Label7_97.Text = "(i) dealer is dealing in the commodities mentioned in the Part-2 of this repor" + "t;";
            // 
            // _Label7_94
            // 
            _Label7_94.BackColor = System.Drawing.Color.Transparent;
            _Label7_94.Cursor = Cursors.Default;
            _Label7_94.Font = new System.Drawing.Font("Arial", 8.25f, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
        }
    }
}
