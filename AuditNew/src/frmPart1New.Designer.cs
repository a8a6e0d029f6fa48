using System;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    partial class frmPart1New
    {
        void InitializeComponentPart2()
        {
            this.fraMain.Controls.AddRange(new System.Windows.Forms.Control[] {
                this.part1_2b_g,
            this.part1_2b_h,
            this.part1_2b_i,
            this.part1_2b_j,
            this.part1_2b_k,
            this.part1_2b_l,
            this.part1_2b_m,
            this.part1_2b_n,
            this.part1_2b_oi,
            this.part1_2b_oii,
            this.part1_2b_p,
            this.part1id,
            this.yearid,
            this.customercode,
            this.auditid,
            this.part1_2b_f_r,
            this.part1_2b_g_r,
            this.part1_2b_h_r,
            this.part1_2b_i_r,
            this.part1_2b_j_r,
            this.part1_2b_k_r,
            this.part1_2b_l_r,
            this.part1_2b_m_r,
            this.part1_2b_n_r,
            this.part1_2b_oi_r,
            this.part1_2b_oii_r,
            this.part1_2b_p_r,
            this.part_1b,
            this.part1_tb2_ii_diff,
            this.part1_tb2_ii_a,
            this.part1_tb2_ii_r,
            this.part1_tb2_iii_r,
            this.part1_tb2_iii_a,
            this.part1_tb2_iii_diff,
            this.part1_tb2_vi_b_diff,
            this.part1_tb2_vi_b_a,
            this.part1_tb2_vi_a_diff,
            this.part1_tb2_vi_a_a,
            this.part1_tb2_vi_a_r,
            this.part1_tb2_v_diff,
            this.part1_tb2_v_a,
            this.part1_tb2_v_r,
            this.part1_tb2_iv_diff,
            this.part1_tb2_iv_a,
            this.part1_tb2_iv_r,
            this.part1_tb2_vi_c_diff,
            this.part1_tb2_vi_d4_diff,
            this.part1_tb2_vi_d4_a,
            this.part1_tb2_vi_d4_r,
            this.part1_tb2_vii_diff,
            this.part1_tb2_vii_a,
            this.part1_tb2_vii_r,
            this.part1_tb2_viii_4_diff,
            this.part1_tb2_viii_4_a,
            this.part1_tb2_viii_4_r,
            this.part1_tb2_viii_4,
            this.part1_tb2_viii_3_diff,
            this.part1_tb2_viii_3_a,
            this.part1_tb2_viii_3_r,
            this.part1_tb2_viii_2_diff,
            this.part1_tb2_viii_2_a,
            this.part1_tb2_viii_2_r,
            this.part1_tb2_viii_1_diff,
            this.part1_tb2_viii_1_a,
            this.part1_tb2_viii_1_r,
            this.part1_tb2_ix_diff,
            this.part1_tb2_ix_r,
            this.part1_tb2_x_diff,
            this.part1_tb2_x_a,
            this.part1_tb2_x_r,
            this.part1_tb2_xi_diff,
            this.part1_tb2_xi_a,
            this.part1_tb2_xi_r,
            this.part1_tb2_xii_diff,
            this.part1_tb2_xii_a,
            this.part1_tb2_xii_r,
            this.part1_tb2_xii_b_diff,
            this.part1_tb2_xii_b_a,
            this.part1_tb2_xii_b_r,
            this.part1_tb2_xii_i_diff,
            this.part1_tb2_xii_i_a,
            this.part1_tb2_xii_i_r,
            this.part1_tb2_xii_ii_diff,
            this.part1_tb2_xii_ii_a,
            this.part1_tb2_xii_ii_r,
            this.part1_tb2_xiii_diff,
            this.part1_tb2_xiii_a,
            this.part1_tb2_xiii_r,
            this.part1_tb2_xiv_diff,
            this.part1_tb2_xiv_a,
            this.part1_tb2_xiv_r,
            this.part1_tb3_ii_r,
            this.part1_tb3_ii_a,
            this.part1_tb3_iii_r,
            this.part1_tb3_iii_a,
            this.part1_tb3_iii_diff,
            this.part1_tb3_iv_r,
            this.part1_tb3_iv_a,
            this.part1_tb3_iv_diff,
            this.part1_tb3_v_a_r,
            this.part1_tb3_v_a_a,
            this.part1_tb3_v_a_diff,
            this.part1_tb3_v_b_r,
            this.part1_tb3_v_b_a,
            this.part1_tb3_v_b_diff,
            this.part1_tb3_vi_1_r,
            this.part1_tb3_vi_1_a,
            this.part1_tb3_vi_1_diff,
            this.part1_tb3_vii_r,
            this.part1_tb3_vii_a,
            this.part1_tb3_vii_diff,
            this.part1_tb3_viii_a_r,
            this.part1_tb3_viii_a_a,
            this.part1_tb3_viii_a_diff,
            this.part1_tb3_viii_b_r,
            this.part1_tb3_viii_b_a,
            this.part1_tb3_viii_b_diff,
            this.part1_tb3_ix_r,
            this.part1_tb3_ix_diff,
            this.part1_tb3_x_r,
            this.part1_tb3_x_a,
            this.part1_tb3_x_diff,
            this.part1_tb3_xi_r,
            this.part1_tb3_xi_a,
            this.part1_tb3_xi_diff,
            this.part1_tb3_i_r,
            this.part1_tb3_i_a,
            this.part1_tb5_11_c,
            this.part1_tb5_11_v,
            this.part1_tb5_10_c,
            this.part1_tb5_10_v,
            this.part1_tb5_9_c,
            this.part1_tb5_9_v,
            this.part1_tb5_8a,
            this.part1_tb5_8_b_c,
            this.part1_tb5_8_b_v,
            this.part1_tb5_8_a_c,
            this.part1_tb5_8_a_v,
            this.part1_tb5_7_c,
            this.part1_tb5_7_v,
            this.part1_tb5_6_c,
            this.part1_tb5_6_v,
            this.part1_tb5_5_c,
            this.part1_tb5_5_v,
            this.part1_tb5_4_c,
            this.part1_tb5_4_v,
            this.part1_tb5_3_c,
            this.part1_tb5_3_v,
            this.part1_tb5_2_c,
            this.part1_tb5_2_v,
            this.part1_tb5_1_c,
            this.part1_tb5_1_v,
            this.TotalCeilingAmount_diff,
            this.TotalCeilingAmount_a,
            this.TotalCeilingAmount_r,
            this.TotalCeilingBST_r,
            this.TotalCeilingBST_a,
            this.TotalCeilingBST_diff,
            this.TotalCeilingCST_diff,
            this.TotalCeilingCST_a,
            this.TotalCeilingCST_r,
            this.part1_6_i_v,
            this.part1_6_ii_v,
            this.part1_6_iii_v,
            this.Label39,
            this._Label2_3,
            this._Label2_2,
            this.Label81,
            this._Label20_2,
            this._Label7_14,
            this._Label63_3,
            this.Label64,
            this.Label80,
            this.Label79,
            this.Label78,
            this.Label77,
            this.Label76,
            this.Label75,
            this.Label72,
            this.Label74,
            this.Label73,
            this._Label1_6,
            this._Label1_4,
            this._Label1_3,
            this._Label7_13,
            this.Label71,
            this.Label70,
            this.Label69,
            this.Label68,
            this.Label67,
            this.Label66,
            this._Label30_0,
            this._Label63_2,
            this._Label63_1,
            this._Label63_0,
            this.Label62,
            this.Label61,
            this.Label60,
            this.Label59,
            this.Label58,
            this._Label7_104,
            this._Label7_100,
            this._Label7_98,
            this._Label7_96,
            this._Label7_4,
            this.Label57,
            this.Label56,
            this.Label55,
            this.Label54,
            this.Label53,
            this.Label52,
            this._lbl_17,
            this._lbl_16,
            this._lbl_15,
            this._lbl_470,
            this._Label34_1,
            this.Label51,
            this._Label1_33,
            this._Label1_32,
            this._Label1_31,
            this._Label2_22,
            this._Label1_21,
            this._Label13_1,
            this._Label12_1,
            this._Label9_1,
            this._Label8_1,
            this.Label40,
            this._Label7_103,
            this._Label7_102,
            this._Label7_101,
            this._Label7_99,
            this._Label7_97,
            this._Label7_94,
            this._Label7_93,
            this._Label7_92,
            this._Label7_91,
            this._Label7_90,
            this._Label7_89,
            this._Label7_88,
            this._Label7_87,
            this._Label7_86,
            this._Label7_85,
            this._Label7_84,
            this._Label7_83,
            this._Label7_82,
            this._Label7_81,
            this._Label7_80,
            this._Label7_79,
            this._Label7_78,
            this._Label7_77,
            this._Label7_76,
            this._Label7_75,
            this._Label7_74,
            this._Label7_72,
            this._Label7_71,
            this._Label7_70,
            this._Label7_69,
            this._Label7_68,
            this._Label7_67,
            this._Label7_65,
            this._Label7_64,
            this._Label7_63,
            this._Label7_62,
            this._Label7_61,
            this._Label7_60,
            this._Label7_59,
            this._Label7_58,
            this._Label7_56,
            this._Label7_57,
            this._Label7_55,
            this._Label7_54,
            this._Label7_53,
            this._Label7_52,
            this._Label7_42,
            this._Label7_41,
            this._Label7_40,
            this._Label7_39,
            this._Label7_38,
            this._Label7_37,
            this._Label7_36,
            this._Label7_35,
            this._Label7_34,
            this._Label7_33,
            this._Label7_32,
            this._Label7_31,
            this._Label7_30,
            this._Label7_29,
            this._Label7_28,
            this._Label7_27,
            this._Label7_26,
            this._Label7_25,
            this._Label7_24,
            this._Label7_23,
            this._Label7_22,
            this._Label7_21,
            this._Label7_20,
            this._Label7_19,
            this._Label7_18,
            this._Label7_17,
            this._Label7_16,
            this._Label7_15,
            this._Label7_12,
            this._Label7_11,
            this._Label7_10,
            this._Label7_8,
            this._Label7_7,
            this._Label7_6,
            this._Label7_5,
            this._Label7_3,
            this._Label7_2,
            this._Label7_1,
            this._Label7_0,
            this._Label7_73,
            this._Label2_0,
            this._Label3_0,
            this._lbl_666,
            this._lbl_668,
            this._lbl_667,
            this._lbl_460,
            this._lbl_445,
            this._Label8_0,
            this._lbl_677,
            this._lbl_676,
            this._lbl_0,
            this._lbl_679,
            this._lbl_681,
            this._lbl_683,
            this._lbl_685,
            this._lbl_678,
            this._lbl_687,
            this._lbl_686,
            this._lbl_684,
            this._lbl_682,
            this._lbl_680,
            this._lbl_1,
            this._Label10_0,
            this._Label11_0,
            this._Label12_0,
            this._Label13_0,
            this._lbl_42,
            this._lbl_12,
            this._Label14_0,
            this._Label15_0,
            this._Label16_0,
            this._Label17_0,
            this._Label18_0,
            this._Label19_0,
            this._Label20_0,
            this._Label21_0,
            this._Label22_0,
            this._Label23_0,
            this._Label24_0,
            this._Label25_0,
            this._Label26_0,
            this._Label27_0,
            this._Label28_0,
            this._Label29_0,
            this._Label31_0,
            this._Label32_0,
            this._Label33_0,
            this._Label34_0,
            this._Label7_45,
            this.Label35,
            this.Label36,
            this.Label37,
            this.Label38,
            this.Label41,
            this.Label42,
            this.Label43,
            this.Label44,
            this.Label48,
            this.Label49,
            this._Label23_1,
            this._Label24_1,
            this._Label25_1,
            this._Label26_1,
            this._Label27_1,
            this._Label28_1,
            this._Label29_1,
            this._Label30_1,
            this._Label31_1,
            this._Label32_1,
            this._Label33_1,
            this._lbl_2,
            this._lbl_9,
            this._lbl_8,
            this._lbl_7,
            this._lbl_6,
            this._lbl_5,
            this._lbl_4,
            this._lbl_3,
            this._lbl_10,
            this._lbl_13,
            this._lbl_14,
            this._Label26_2,
            this._Label24_2,
            this._Label23_2,
            this._Label22_1,
            this._Label21_1,
            this._Label20_1,
            this._Label19_1,
            this._Label17_1,
            this._Label14_1,
            this._Label11_1,
            this._Label10_1,
            this._Label3_1,
            this._Label4_1,
            this._Label5_1,
            this._Label6_1,
            this._Label7_95,
            this._lbl_688,
            this._lbl_693,
            this._lbl_694,
            this._lbl_695,
            this._lbl_697,
            this._Label2_37,
            this._Label2_36,
            this._Label2_35,
            this._Label2_34,
            this._Label2_33,
            this._Label1_39,
            this._Label1_38,
            this._Label1_37,
            this._Label1_36,
            this._Label1_35,
            this._Label1_34,
            this._Label2_32,
            this._Label2_31,
            this._Label2_30,
            this._Label2_29,
            this._Label2_28,
            this._Label2_27,
            this._Label2_26,
            this._Label2_25,
            this._Label1_30,
            this._Label1_29,
            this._Label1_28,
            this._Label1_27,
            this._Label1_26,
            this._Label1_25,
            this._Label1_24,
            this._Label1_23,
            this._Label2_24,
            this._Label2_23,
            this._Label1_22,
            this._Label2_21,
            this._Label2_20,
            this._Label2_19,
            this._Label1_20,
            this.Label47,
            this._Label15_1,
            this._Label16_1,
            this._Label18_1,
            this._Label25_2,
            this._lbl_707,
            this._Label1_2,
            this.ShapeContainer1,
            this._Label7_66,
            this._lbl_11,
            this.Label46,
            this.Label45});
            this.fraMain.Enabled = false;
            this.fraMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.fraMain.Location = new System.Drawing.Point(8, 1);
            this.fraMain.Name = "fraMain";
            this.fraMain.Padding = new System.Windows.Forms.Padding(0);
            this.fraMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fraMain.Size = new System.Drawing.Size(721, 4828);
            this.fraMain.TabIndex = 231;
            this.fraMain.TabStop = false;
            this.fraMain.Text = "Part 1";
            // 
            // importrem
            // 
            this.importrem.AcceptsReturn = true;
            this.importrem.BackColor = System.Drawing.SystemColors.Window;
            this.importrem.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.importrem.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.importrem.ForeColor = System.Drawing.SystemColors.WindowText;
            this.importrem.Location = new System.Drawing.Point(735, 157);
            this.importrem.MaxLength = 0;
            this.importrem.Name = "importrem";
            this.importrem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.importrem.Size = new System.Drawing.Size(33, 20);
            this.importrem.TabIndex = 1244;
            this.importrem.TabStop = false;
            this.importrem.Tag = "importrem";
            // 
            // part1_tb2_vi_c_a
            // 
            this.part1_tb2_vi_c_a.AcceptsReturn = true;
            this.part1_tb2_vi_c_a.BackColor = System.Drawing.Color.White;
            this.part1_tb2_vi_c_a.d_text = "";
            this.part1_tb2_vi_c_a.Decimal_pos = 0;
            this.part1_tb2_vi_c_a.FocusColor = System.Drawing.Color.Empty;
            this.part1_tb2_vi_c_a.Location = new System.Drawing.Point(468, 2450);
            this.part1_tb2_vi_c_a.Max_len = 12;
            this.part1_tb2_vi_c_a.MaxLength = 12;
            this.part1_tb2_vi_c_a.Mode_C = sontext.SIPLtxt.caseSel.Case_Caps;
            this.part1_tb2_vi_c_a.Multi_line = false;
            this.part1_tb2_vi_c_a.Name = "part1_tb2_vi_c_a";
            this.part1_tb2_vi_c_a.Read_only = false;
            this.part1_tb2_vi_c_a.Required = false;
            this.part1_tb2_vi_c_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_vi_c_a.TabIndex = 742;
            this.part1_tb2_vi_c_a.Tag = "part1_tb2_vi_c_a";
            this.part1_tb2_vi_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_vi_c_a.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
            this.part1_tb2_vi_c_a.TextChanged += new System.EventHandler(this.part1_tb2_vi_c_r_TextChanged);
            this.part1_tb2_vi_c_a.KeyPress += new KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_vi_c_r
            // 
            this.part1_tb2_vi_c_r.AcceptsReturn = true;
            this.part1_tb2_vi_c_r.BackColor = System.Drawing.Color.White;
            this.part1_tb2_vi_c_r.d_text = "";
            this.part1_tb2_vi_c_r.Decimal_pos = 0;
            this.part1_tb2_vi_c_r.FocusColor = System.Drawing.Color.Empty;
            this.part1_tb2_vi_c_r.Location = new System.Drawing.Point(349, 2450);
            this.part1_tb2_vi_c_r.Max_len = 12;
            this.part1_tb2_vi_c_r.MaxLength = 12;
            this.part1_tb2_vi_c_r.Mode_C = sontext.SIPLtxt.caseSel.Case_Caps;
            this.part1_tb2_vi_c_r.Multi_line = false;
            this.part1_tb2_vi_c_r.Name = "part1_tb2_vi_c_r";
            this.part1_tb2_vi_c_r.Read_only = false;
            this.part1_tb2_vi_c_r.Required = false;
            this.part1_tb2_vi_c_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_vi_c_r.TabIndex = 741;
            this.part1_tb2_vi_c_r.Tag = "part1_tb2_vi_c_r";
            this.part1_tb2_vi_c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_vi_c_r.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
            this.part1_tb2_vi_c_r.TextChanged += new System.EventHandler(this.part1_tb2_vi_c_r_TextChanged);
            this.part1_tb2_vi_c_r.KeyPress += new KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // part1_tb2_vi_b_r
            // 
            this.part1_tb2_vi_b_r.AcceptsReturn = true;
            this.part1_tb2_vi_b_r.BackColor = System.Drawing.Color.White;
            this.part1_tb2_vi_b_r.d_text = "";
            this.part1_tb2_vi_b_r.Decimal_pos = 0;
            this.part1_tb2_vi_b_r.FocusColor = System.Drawing.Color.Empty;
            this.part1_tb2_vi_b_r.Location = new System.Drawing.Point(349, 2419);
            this.part1_tb2_vi_b_r.Max_len = 12;
            this.part1_tb2_vi_b_r.MaxLength = 12;
            this.part1_tb2_vi_b_r.Mode_C = sontext.SIPLtxt.caseSel.Case_Caps;
            this.part1_tb2_vi_b_r.Multi_line = false;
            this.part1_tb2_vi_b_r.Name = "part1_tb2_vi_b_r";
            this.part1_tb2_vi_b_r.Read_only = false;
            this.part1_tb2_vi_b_r.Required = false;
            this.part1_tb2_vi_b_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_vi_b_r.TabIndex = 738;
            this.part1_tb2_vi_b_r.Tag = "part1_tb2_vi_b_r";
            this.part1_tb2_vi_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_vi_b_r.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
            this.part1_tb2_vi_b_r.TextChanged += new System.EventHandler(this.part1_tb2_vi_b_r_TextChanged);
            this.part1_tb2_vi_b_r.KeyPress += new KeyPressEventHandler(this.part1_tb2_vi_d1_r_KeyPress);
            // 
            // SIPLpart1_tb2_i_diff
            // 
            this.SIPLpart1_tb2_i_diff.AcceptsReturn = true;
            this.SIPLpart1_tb2_i_diff.BackColor = System.Drawing.Color.White;
            this.SIPLpart1_tb2_i_diff.d_text = "";
            this.SIPLpart1_tb2_i_diff.Decimal_pos = 0;
            this.SIPLpart1_tb2_i_diff.Enabled = false;
            this.SIPLpart1_tb2_i_diff.FocusColor = System.Drawing.Color.Empty;
            this.SIPLpart1_tb2_i_diff.Location = new System.Drawing.Point(578, 2222);
            this.SIPLpart1_tb2_i_diff.Max_len = 12;
            this.SIPLpart1_tb2_i_diff.MaxLength = 12;
            this.SIPLpart1_tb2_i_diff.Mode_C = sontext.SIPLtxt.caseSel.Case_Caps;
            this.SIPLpart1_tb2_i_diff.Multi_line = false;
            this.SIPLpart1_tb2_i_diff.Name = "SIPLpart1_tb2_i_diff";
            this.SIPLpart1_tb2_i_diff.Read_only = false;
            this.SIPLpart1_tb2_i_diff.Required = false;
            this.SIPLpart1_tb2_i_diff.Size = new System.Drawing.Size(89, 21);
            this.SIPLpart1_tb2_i_diff.TabIndex = 723;
            this.SIPLpart1_tb2_i_diff.Tag = "part1_tb2_i_diff";
            this.SIPLpart1_tb2_i_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.SIPLpart1_tb2_i_diff.ValidationMode = sontext.SIPLtxt.ValidationModes.None;

            this.part1_tb2_i_a.AcceptsReturn = true;
            this.part1_tb2_i_a.BackColor = System.Drawing.Color.White;
            this.part1_tb2_i_a.d_text = "";
            this.part1_tb2_i_a.Decimal_pos = 0;
            this.part1_tb2_i_a.Enabled = false;
            this.part1_tb2_i_a.FocusColor = System.Drawing.Color.Empty;
            this.part1_tb2_i_a.Location = new System.Drawing.Point(468, 2222);
            this.part1_tb2_i_a.Max_len = 12;
            this.part1_tb2_i_a.MaxLength = 12;
            this.part1_tb2_i_a.Mode_C = sontext.SIPLtxt.caseSel.Case_Caps;
            this.part1_tb2_i_a.Multi_line = false;
            this.part1_tb2_i_a.Name = "part1_tb2_i_a";
            this.part1_tb2_i_a.Read_only = false;
            this.part1_tb2_i_a.Required = false;
            this.part1_tb2_i_a.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_i_a.TabIndex = 722;
            this.part1_tb2_i_a.Tag = "part1_tb2_i_a";
            this.part1_tb2_i_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_i_a.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
            this.part1_tb2_i_a.TextChanged += new System.EventHandler(this.part1_tb2_i_r_TextChanged);

            this.part1_tb2_i_r.AcceptsReturn = true;
            this.part1_tb2_i_r.BackColor = System.Drawing.Color.White;
            this.part1_tb2_i_r.d_text = "";
            this.part1_tb2_i_r.Decimal_pos = 0;
            this.part1_tb2_i_r.Enabled = false;
            this.part1_tb2_i_r.FocusColor = System.Drawing.Color.Empty;
            this.part1_tb2_i_r.Location = new System.Drawing.Point(349, 2222);
            this.part1_tb2_i_r.Max_len = 12;
            this.part1_tb2_i_r.MaxLength = 12;
            this.part1_tb2_i_r.Mode_C = sontext.SIPLtxt.caseSel.Case_Caps;
            this.part1_tb2_i_r.Multi_line = false;
            this.part1_tb2_i_r.Name = "part1_tb2_i_r";
            this.part1_tb2_i_r.Read_only = false;
            this.part1_tb2_i_r.Required = false;
            this.part1_tb2_i_r.Size = new System.Drawing.Size(97, 21);
            this.part1_tb2_i_r.TabIndex = 721;
            this.part1_tb2_i_r.Tag = "part1_tb2_i_r";
            this.part1_tb2_i_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.part1_tb2_i_r.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
            this.part1_tb2_i_r.TextChanged += new System.EventHandler(this.part1_tb2_i_r_TextChanged);
            // 
            // part1_sch6
            // 
            this.part1_sch6.AutoSize = true;
            this.part1_sch6.BackColor = System.Drawing.Color.Transparent;
            this.part1_sch6.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_sch6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_sch6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_sch6.Location = new System.Drawing.Point(407, 1101);
            this.part1_sch6.Name = "part1_sch6";
            this.part1_sch6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_sch6.Size = new System.Drawing.Size(83, 17);
            this.part1_sch6.TabIndex = 674;
            this.part1_sch6.Tag = "part1_sch6";
            this.part1_sch6.Text = "Schedule-VI";
            this.part1_sch6.UseVisualStyleBackColor = false;
            // 
            // part1_annJ4
            // 
            this.part1_annJ4.AutoSize = true;
            this.part1_annJ4.BackColor = System.Drawing.Color.Transparent;
            this.part1_annJ4.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annJ4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annJ4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annJ4.Location = new System.Drawing.Point(315, 1171);
            this.part1_annJ4.Name = "part1_annJ4";
            this.part1_annJ4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annJ4.Size = new System.Drawing.Size(92, 17);
            this.part1_annJ4.TabIndex = 687;
            this.part1_annJ4.Tag = "part1_annJ4";
            this.part1_annJ4.Text = "Annexure-J-4";
            this.part1_annJ4.UseVisualStyleBackColor = false;
            // 
            // part1_annI
            // 
            this.part1_annI.AutoSize = true;
            this.part1_annI.BackColor = System.Drawing.Color.Transparent;
            this.part1_annI.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annI.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annI.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annI.Location = new System.Drawing.Point(315, 1156);
            this.part1_annI.Name = "part1_annI";
            this.part1_annI.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annI.Size = new System.Drawing.Size(81, 17);
            this.part1_annI.TabIndex = 683;
            this.part1_annI.Tag = "part1_annI";
            this.part1_annI.Text = "Annexure-I";
            this.part1_annI.UseVisualStyleBackColor = false;
            // 
            // part1_annE
            // 
            this.part1_annE.AutoSize = true;
            this.part1_annE.BackColor = System.Drawing.Color.Transparent;
            this.part1_annE.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annE.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annE.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annE.Location = new System.Drawing.Point(315, 1141);
            this.part1_annE.Name = "part1_annE";
            this.part1_annE.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annE.Size = new System.Drawing.Size(83, 17);
            this.part1_annE.TabIndex = 679;
            this.part1_annE.Tag = "part1_annE";
            this.part1_annE.Text = "Annexure-E";
            this.part1_annE.UseVisualStyleBackColor = false;
            // 
            // part1_annA
            // 
            this.part1_annA.AutoSize = true;
            this.part1_annA.BackColor = System.Drawing.Color.Transparent;
            this.part1_annA.Cursor = System.Windows.Forms.Cursors.Default;
            this.part1_annA.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_annA.ForeColor = System.Drawing.SystemColors.ControlText;
            this.part1_annA.Location = new System.Drawing.Point(315, 1126);
            this.part1_annA.Name = "part1_annA";
            this.part1_annA.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_annA.Size = new System.Drawing.Size(84, 17);
            this.part1_annA.TabIndex = 675;
            this.part1_annA.Tag = "part1_annA";
            this.part1_annA.Text = "Annexure-A";
            this.part1_annA.UseVisualStyleBackColor = false;
            // 
            // name
            // 
            this.name.Location = new System.Drawing.Point(169, 144);
            this.name.Name = "name";
            this.name.Size = new System.Drawing.Size(254, 21);
            this.name.TabIndex = 1235;
            this.name.Tag = "name";

            // 
            // part1_2b_e_r
            // 
            this.part1_2b_e_r.AcceptsReturn = true;
            this.part1_2b_e_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_e_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_e_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_e_r.Location = new System.Drawing.Point(73, 1379);
            this.part1_2b_e_r.MaxLength = 1000;
            this.part1_2b_e_r.Multiline = true;
            this.part1_2b_e_r.Name = "part1_2b_e_r";
            this.part1_2b_e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_e_r.Size = new System.Drawing.Size(480, 21);
            this.part1_2b_e_r.TabIndex = 1243;
            this.part1_2b_e_r.Tag = "part1_2b_e_r";
            this.part1_2b_e_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_e_r_KeyDown);
            // 
            // part1_2b_d_r
            // 
            this.part1_2b_d_r.AcceptsReturn = true;
            this.part1_2b_d_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_d_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_d_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_d_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_d_r.Location = new System.Drawing.Point(73, 1328);
            this.part1_2b_d_r.MaxLength = 1000;
            this.part1_2b_d_r.Multiline = true;
            this.part1_2b_d_r.Name = "part1_2b_d_r";
            this.part1_2b_d_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_d_r.Size = new System.Drawing.Size(480, 22);
            this.part1_2b_d_r.TabIndex = 1242;
            this.part1_2b_d_r.Tag = "part1_2b_d_r";
            this.part1_2b_d_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_d_r_KeyDown);
            // 
            // part1_2b_c_r
            // 
            this.part1_2b_c_r.AcceptsReturn = true;
            this.part1_2b_c_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_c_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_c_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_c_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_c_r.Location = new System.Drawing.Point(73, 1271);
            this.part1_2b_c_r.MaxLength = 1000;
            this.part1_2b_c_r.Multiline = true;
            this.part1_2b_c_r.Name = "part1_2b_c_r";
            this.part1_2b_c_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_c_r.Size = new System.Drawing.Size(480, 22);
            this.part1_2b_c_r.TabIndex = 1241;
            this.part1_2b_c_r.Tag = "part1_2b_c_r";
            this.part1_2b_c_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_c_r_KeyDown);

            // 
            // part1_2b_b_r
            // 
            this.part1_2b_b_r.AcceptsReturn = true;
            this.part1_2b_b_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_b_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_b_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_b_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_b_r.Location = new System.Drawing.Point(73, 1199);
            this.part1_2b_b_r.MaxLength = 1000;
            this.part1_2b_b_r.Multiline = true;
            this.part1_2b_b_r.Name = "part1_2b_b_r";
            this.part1_2b_b_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_b_r.Size = new System.Drawing.Size(480, 21);
            this.part1_2b_b_r.TabIndex = 1240;
            this.part1_2b_b_r.Tag = "part1_2b_b_r";
            this.part1_2b_b_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_b_r_KeyDown);
            // 
            // part1_2b_a_r
            // 
            this.part1_2b_a_r.AcceptsReturn = true;
            this.part1_2b_a_r.BackColor = System.Drawing.SystemColors.Window;
            this.part1_2b_a_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.part1_2b_a_r.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.part1_2b_a_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.part1_2b_a_r.Location = new System.Drawing.Point(76, 1032);
            this.part1_2b_a_r.MaxLength = 1000;
            this.part1_2b_a_r.Multiline = true;
            this.part1_2b_a_r.Name = "part1_2b_a_r";
            this.part1_2b_a_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.part1_2b_a_r.Size = new System.Drawing.Size(480, 21);
            this.part1_2b_a_r.TabIndex = 1239;
            this.part1_2b_a_r.Tag = "part1_2b_a_r";
            this.part1_2b_a_r.KeyDown += new System.Windows.Forms.KeyEventHandler(this.part1_2b_a_r_KeyDown);

            // 
            // cafirmname1
            // 
            this.cafirmname1.BackColor = System.Drawing.SystemColors.Window;
            this.cafirmname1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.cafirmname1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cafirmname1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cafirmname1.Location = new System.Drawing.Point(78, 299);
            this.cafirmname1.MaxLength = 30;
            this.cafirmname1.Name = "cafirmname1";
            this.cafirmname1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cafirmname1.Size = new System.Drawing.Size(265, 21);
            this.cafirmname1.TabIndex = 1238;
            this.cafirmname1.Tag = "cafirmname1";
            // 
            // cafirmname
            // 
            this.cafirmname.BackColor = System.Drawing.SystemColors.Window;
            this.cafirmname.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.cafirmname.Enabled = false;
            this.cafirmname.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cafirmname.ForeColor = System.Drawing.SystemColors.WindowText;
            this.cafirmname.Location = new System.Drawing.Point(76, 234);
            this.cafirmname.MaxLength = 75;
            this.cafirmname.Name = "cafirmname";
            this.cafirmname.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.cafirmname.Size = new System.Drawing.Size(169, 21);
            this.cafirmname.TabIndex = 639;
            this.cafirmname.Tag = "cafirmname";
            this.cafirmname.TextChanged += new System.EventHandler(this.cafirmname_TextChanged);
            // 
            // tincst
            // 
            this.tincst.Location = new System.Drawing.Point(437, 192);
            this.tincst.Name = "tincst";
            this.tincst.Size = new System.Drawing.Size(119, 21);
            this.tincst.TabIndex = 1236;
            this.tincst.Tag = "tincst";
            // 
            // tinvat
            // 
            this.tinvat.AllowDrop = true;
            this.tinvat.Location = new System.Drawing.Point(287, 169);
            this.tinvat.Name = "tinvat";
            this.tinvat.Size = new System.Drawing.Size(95, 21);
            this.tinvat.TabIndex = 1235;
            this.tinvat.Tag = "tinvat";
            // 
            // part1_1a_todatefy
            // 
            this.part1_1a_todatefy.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.part1_1a_todatefy.Location = new System.Drawing.Point(197, 322);
            this.part1_1a_todatefy.Name = "part1_1a_todatefy";
            this.part1_1a_todatefy.Size = new System.Drawing.Size(103, 21);
            this.part1_1a_todatefy.TabIndex = 643;
            this.part1_1a_todatefy.Tag = "part1_1a_todatefy";
            // 
            // transDate
            // 
            this.transDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.transDate.Location = new System.Drawing.Point(465, 4797);
            this.transDate.Name = "transDate";
            this.transDate.Size = new System.Drawing.Size(118, 21);
            this.transDate.TabIndex = 939;
            this.transDate.Tag = "transDate";
            this.transDate.Visible = false;
            // 
            // signdate
            // 
            this.signdate.Checked = false;
            this.signdate.Enabled = false;
            this.signdate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
        }
    }
}
