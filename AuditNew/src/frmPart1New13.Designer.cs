using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using sontext;

namespace AuditNew
{
    public partial class frmPart1New13 : System.Windows.Forms.Form, Interfaces.Itest
    {
        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponentPart2()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPart1New13));
            fraMain.Controls.Add(part1_6_vii_v);
            fraMain.Controls.Add(part1_6_vi_v);
            fraMain.Controls.Add(part1_6_v_v);
            fraMain.Controls.Add(part1_6_iv_v);
            fraMain.Controls.Add(part1_2a_3);
            fraMain.Controls.Add(part1_2b_a);
            fraMain.Controls.Add(part1_2b_b);
            fraMain.Controls.Add(part1_2b_c);
            fraMain.Controls.Add(part1_2b_d);
            fraMain.Controls.Add(part1_2b_e);
            fraMain.Controls.Add(part1_2b_f);
            fraMain.Controls.Add(part1_2b_g);
            fraMain.Controls.Add(part1_2b_h);
            fraMain.Controls.Add(part1_2b_i);
            fraMain.Controls.Add(part1_2b_j);
            fraMain.Controls.Add(part1_2b_k);
            fraMain.Controls.Add(part1_2b_l);
            fraMain.Controls.Add(part1_2b_m);
            fraMain.Controls.Add(part1_2b_n);
            fraMain.Controls.Add(part1_2b_oi);
            fraMain.Controls.Add(part1_2b_oii);
            fraMain.Controls.Add(part1_2b_p);
            fraMain.Controls.Add(part1id);
            fraMain.Controls.Add(yearid);
            fraMain.Controls.Add(customercode);
            fraMain.Controls.Add(auditid);
            fraMain.Controls.Add(part1_2b_f_r);
            fraMain.Controls.Add(part1_2b_g_r);
            fraMain.Controls.Add(part1_2b_h_r);
            fraMain.Controls.Add(part1_2b_i_r);
            fraMain.Controls.Add(part1_2b_j_r);
            fraMain.Controls.Add(part1_2b_k_r);
            fraMain.Controls.Add(part1_2b_l_r);
            fraMain.Controls.Add(part1_2b_m_r);
            fraMain.Controls.Add(part1_2b_n_r);
            fraMain.Controls.Add(part1_2b_oi_r);
            fraMain.Controls.Add(part1_2b_oii_r);
            fraMain.Controls.Add(part1_2b_p_r);
            fraMain.Controls.Add(part_1b);
            fraMain.Controls.Add(part1_tb2_ii_diff);
            fraMain.Controls.Add(part1_tb2_ii_a);
            fraMain.Controls.Add(part1_tb2_ii_r);
            fraMain.Controls.Add(part1_tb2_iii_r);
            fraMain.Controls.Add(part1_tb2_iii_a);
            fraMain.Controls.Add(part1_tb2_iii_diff);
            fraMain.Controls.Add(part1_tb2_vi_b_diff);
            fraMain.Controls.Add(part1_tb2_vi_b_a);
            fraMain.Controls.Add(part1_tb2_vi_a_diff);
            fraMain.Controls.Add(part1_tb2_vi_a_a);
            fraMain.Controls.Add(part1_tb2_vi_a_r);
            fraMain.Controls.Add(part1_tb2_v_diff);
            fraMain.Controls.Add(part1_tb2_v_a);
            fraMain.Controls.Add(part1_tb2_v_r);
            fraMain.Controls.Add(part1_tb2_iv_diff);
            fraMain.Controls.Add(part1_tb2_iv_a);
            fraMain.Controls.Add(part1_tb2_iv_r);
            fraMain.Controls.Add(part1_tb2_vi_c_diff);
            fraMain.Controls.Add(part1_tb2_vi_d4_diff);
            fraMain.Controls.Add(part1_tb2_vi_d4_a);
            fraMain.Controls.Add(part1_tb2_vi_d4_r);
            fraMain.Controls.Add(part1_tb2_vii_diff);
            fraMain.Controls.Add(part1_tb2_vii_a);
            fraMain.Controls.Add(part1_tb2_vii_r);
            fraMain.Controls.Add(part1_tb2_viii_4_diff);
            fraMain.Controls.Add(part1_tb2_viii_4_a);
            fraMain.Controls.Add(part1_tb2_viii_4_r);
            fraMain.Controls.Add(part1_tb2_viii_4);
            fraMain.Controls.Add(part1_tb2_viii_3_diff);
            fraMain.Controls.Add(part1_tb2_viii_3_a);
            fraMain.Controls.Add(part1_tb2_viii_3_r);
            fraMain.Controls.Add(part1_tb2_viii_2_diff);
            fraMain.Controls.Add(part1_tb2_viii_2_a);
            fraMain.Controls.Add(part1_tb2_viii_2_r);
            fraMain.Controls.Add(part1_tb2_viii_1_diff);
            fraMain.Controls.Add(part1_tb2_viii_1_a);
            fraMain.Controls.Add(part1_tb2_viii_1_r);
            fraMain.Controls.Add(part1_tb2_ix_diff);
            fraMain.Controls.Add(part1_tb2_ix_r);
            fraMain.Controls.Add(part1_tb2_x_diff);
            fraMain.Controls.Add(part1_tb2_x_a);
            fraMain.Controls.Add(part1_tb2_x_r);
            fraMain.Controls.Add(part1_tb2_xi_diff);
            fraMain.Controls.Add(part1_tb2_xi_a);
            fraMain.Controls.Add(part1_tb2_xi_r);
            fraMain.Controls.Add(part1_tb2_xii_diff);
            fraMain.Controls.Add(part1_tb2_xii_a);
            fraMain.Controls.Add(part1_tb2_xii_r);
            fraMain.Controls.Add(part1_tb2_xii_b_diff);
            fraMain.Controls.Add(part1_tb2_xii_b_a);
            fraMain.Controls.Add(part1_tb2_xii_b_r);
            fraMain.Controls.Add(part1_tb2_xii_i_diff);
            fraMain.Controls.Add(part1_tb2_xii_i_a);
            fraMain.Controls.Add(part1_tb2_xii_i_r);
            fraMain.Controls.Add(part1_tb2_xii_ii_diff);
            fraMain.Controls.Add(part1_tb2_xii_ii_a);
            fraMain.Controls.Add(part1_tb2_xii_ii_r);
            fraMain.Controls.Add(part1_tb2_xiii_diff);
            fraMain.Controls.Add(part1_tb2_xiii_a);
            fraMain.Controls.Add(part1_tb2_xiii_r);
            fraMain.Controls.Add(part1_tb2_xiv_diff);
            fraMain.Controls.Add(part1_tb2_xiv_a);
            fraMain.Controls.Add(part1_tb2_xiv_r);
            fraMain.Controls.Add(part1_tb3_ii_r);
            fraMain.Controls.Add(part1_tb3_ii_a);
            fraMain.Controls.Add(part1_tb3_iii_r);
            fraMain.Controls.Add(part1_tb3_iii_a);
            fraMain.Controls.Add(part1_tb3_iii_diff);
            fraMain.Controls.Add(part1_tb3_iv_r);
            fraMain.Controls.Add(part1_tb3_iv_a);
            fraMain.Controls.Add(part1_tb3_iv_diff);
            fraMain.Controls.Add(part1_tb3_v_a_r);
            fraMain.Controls.Add(part1_tb3_v_a_a);
            fraMain.Controls.Add(part1_tb3_v_a_diff);
            fraMain.Controls.Add(part1_tb3_v_b_r);
            fraMain.Controls.Add(part1_tb3_v_b_a);
            fraMain.Controls.Add(part1_tb3_v_b_diff);
            fraMain.Controls.Add(part1_tb3_vi_1_r);
            fraMain.Controls.Add(part1_tb3_vi_1_a);
            fraMain.Controls.Add(part1_tb3_vi_1_diff);
            fraMain.Controls.Add(part1_tb3_vii_r);
            fraMain.Controls.Add(part1_tb3_vii_a);
            fraMain.Controls.Add(part1_tb3_vii_diff);
            fraMain.Controls.Add(part1_tb3_viii_a_r);
            fraMain.Controls.Add(part1_tb3_viii_a_a);
            fraMain.Controls.Add(part1_tb3_viii_a_diff);
            fraMain.Controls.Add(part1_tb3_viii_b_r);
            fraMain.Controls.Add(part1_tb3_viii_b_a);
            fraMain.Controls.Add(part1_tb3_viii_b_diff);
            fraMain.Controls.Add(part1_tb3_ix_r);
            fraMain.Controls.Add(part1_tb3_ix_diff);
            fraMain.Controls.Add(part1_tb3_x_r);
            fraMain.Controls.Add(part1_tb3_x_a);
            fraMain.Controls.Add(part1_tb3_x_diff);
            fraMain.Controls.Add(part1_tb3_xi_r);
            fraMain.Controls.Add(part1_tb3_xi_a);
            fraMain.Controls.Add(part1_tb3_xi_diff);
            fraMain.Controls.Add(part1_tb3_i_r);
            fraMain.Controls.Add(part1_tb3_i_a);
            fraMain.Controls.Add(part1_tb5_11_c);
            fraMain.Controls.Add(part1_tb5_11_v);
            fraMain.Controls.Add(part1_tb5_10_c);
            fraMain.Controls.Add(part1_tb5_10_v);
            fraMain.Controls.Add(part1_tb5_9_c);
            fraMain.Controls.Add(part1_tb5_9_v);
            fraMain.Controls.Add(part1_tb5_8a);
            fraMain.Controls.Add(part1_tb5_8_b_c);
            fraMain.Controls.Add(part1_tb5_8_b_v);
            fraMain.Controls.Add(part1_tb5_8_a_c);
            fraMain.Controls.Add(part1_tb5_8_a_v);
            fraMain.Controls.Add(part1_tb5_7_c);
            fraMain.Controls.Add(part1_tb5_7_v);
            fraMain.Controls.Add(part1_tb5_6_c);
            fraMain.Controls.Add(part1_tb5_6_v);
            fraMain.Controls.Add(part1_tb5_5_c);
            fraMain.Controls.Add(part1_tb5_5_v);
            fraMain.Controls.Add(part1_tb5_4_c);
            fraMain.Controls.Add(part1_tb5_4_v);
            fraMain.Controls.Add(part1_tb5_3_c);
            fraMain.Controls.Add(part1_tb5_3_v);
            fraMain.Controls.Add(part1_tb5_2_c);
            fraMain.Controls.Add(part1_tb5_2_v);
            fraMain.Controls.Add(part1_tb5_1_c);
            fraMain.Controls.Add(part1_tb5_1_v);
            fraMain.Controls.Add(TotalCeilingAmount_diff);
            fraMain.Controls.Add(TotalCeilingAmount_a);
            fraMain.Controls.Add(TotalCeilingAmount_r);
            fraMain.Controls.Add(TotalCeilingBST_r);
            fraMain.Controls.Add(TotalCeilingBST_a);
            fraMain.Controls.Add(TotalCeilingBST_diff);
            fraMain.Controls.Add(TotalCeilingCST_diff);
            fraMain.Controls.Add(TotalCeilingCST_a);
            fraMain.Controls.Add(TotalCeilingCST_r);
            fraMain.Controls.Add(part1_6_i_v);
            fraMain.Controls.Add(part1_6_ii_v);
            fraMain.Controls.Add(part1_6_iii_v);
            fraMain.Controls.Add(Label39);
            fraMain.Controls.Add(_Label2_3);
            fraMain.Controls.Add(_Label2_2);
            fraMain.Controls.Add(Label81);
            fraMain.Controls.Add(_Label20_2);
            fraMain.Controls.Add(_Label7_14);
            fraMain.Controls.Add(_Label63_3);
            fraMain.Controls.Add(Label64);
            fraMain.Controls.Add(Label80);
            fraMain.Controls.Add(Label79);
            fraMain.Controls.Add(Label78);
            fraMain.Controls.Add(Label77);
            fraMain.Controls.Add(Label76);
            fraMain.Controls.Add(Label75);
            fraMain.Controls.Add(Label72);
            fraMain.Controls.Add(Label74);
            fraMain.Controls.Add(Label73);
            fraMain.Controls.Add(_Label1_6);
            fraMain.Controls.Add(_Label1_4);
            fraMain.Controls.Add(_Label1_3);
            fraMain.Controls.Add(_Label7_13);
            fraMain.Controls.Add(Label71);
            fraMain.Controls.Add(Label70);
            fraMain.Controls.Add(Label69);
            fraMain.Controls.Add(Label68);
            fraMain.Controls.Add(Label67);
            fraMain.Controls.Add(Label66);
            fraMain.Controls.Add(_Label30_0);
            fraMain.Controls.Add(_Label63_2);
            fraMain.Controls.Add(_Label63_1);
            fraMain.Controls.Add(_Label63_0);
            fraMain.Controls.Add(Label62);
            fraMain.Controls.Add(Label61);
            fraMain.Controls.Add(Label60);
            fraMain.Controls.Add(Label59);
            fraMain.Controls.Add(Label58);
            fraMain.Controls.Add(_Label7_104);
            fraMain.Controls.Add(_Label7_100);
            fraMain.Controls.Add(_Label7_98);
            fraMain.Controls.Add(_Label7_96);
            fraMain.Controls.Add(_Label7_4);
            fraMain.Controls.Add(Label57);
            fraMain.Controls.Add(Label56);
            fraMain.Controls.Add(Label55);
            fraMain.Controls.Add(Label54);
            fraMain.Controls.Add(Label53);
            fraMain.Controls.Add(Label52);
            fraMain.Controls.Add(_lbl_17);
            fraMain.Controls.Add(_lbl_16);
            fraMain.Controls.Add(_lbl_15);
            fraMain.Controls.Add(_lbl_470);
            fraMain.Controls.Add(_Label34_1);
            fraMain.Controls.Add(Label51);
            fraMain.Controls.Add(_Label1_33);
            fraMain.Controls.Add(_Label1_32);
            fraMain.Controls.Add(_Label1_31);
            fraMain.Controls.Add(_Label1_21);
            fraMain.Controls.Add(_Label13_1);
            fraMain.Controls.Add(_Label12_1);
            fraMain.Controls.Add(_Label9_1);
            fraMain.Controls.Add(_Label8_1);
            fraMain.Controls.Add(Label40);
            fraMain.Controls.Add(_Label7_103);
            fraMain.Controls.Add(_Label7_102);
            fraMain.Controls.Add(_Label7_101);
            fraMain.Controls.Add(_Label7_99);
            fraMain.Controls.Add(_Label7_97);
            fraMain.Controls.Add(_Label7_94);
            fraMain.Controls.Add(_Label7_93);
            fraMain.Controls.Add(_Label7_92);
            fraMain.Controls.Add(_Label7_91);
            fraMain.Controls.Add(_Label7_90);
            fraMain.Controls.Add(_Label7_89);
            fraMain.Controls.Add(_Label7_88);
            fraMain.Controls.Add(_Label7_87);
            fraMain.Controls.Add(_Label7_86);
            fraMain.Controls.Add(_Label7_85);
            fraMain.Controls.Add(_Label7_84);
            fraMain.Controls.Add(_Label7_83);
            fraMain.Controls.Add(_Label7_82);
            fraMain.Controls.Add(_Label7_81);
            fraMain.Controls.Add(_Label7_80);
            fraMain.Controls.Add(_Label7_79);
            fraMain.Controls.Add(_Label7_78);
            fraMain.Controls.Add(_Label7_77);
            fraMain.Controls.Add(_Label7_76);
            fraMain.Controls.Add(_Label7_75);
            fraMain.Controls.Add(_Label7_74);
            fraMain.Controls.Add(_Label7_72);
            fraMain.Controls.Add(_Label7_71);
            fraMain.Controls.Add(_Label7_70);
            fraMain.Controls.Add(_Label7_69);
            fraMain.Controls.Add(_Label7_68);
            fraMain.Controls.Add(_Label7_67);
            fraMain.Controls.Add(_Label7_65);
            fraMain.Controls.Add(_Label7_64);
            fraMain.Controls.Add(_Label7_63);
            fraMain.Controls.Add(_Label7_62);
            fraMain.Controls.Add(_Label7_61);
            fraMain.Controls.Add(_Label7_60);
            fraMain.Controls.Add(_Label7_59);
            fraMain.Controls.Add(_Label7_58);
            fraMain.Controls.Add(_Label7_56);
            fraMain.Controls.Add(_Label7_57);
            fraMain.Controls.Add(_Label7_55);
            fraMain.Controls.Add(_Label7_54);
            fraMain.Controls.Add(_Label7_53);
            fraMain.Controls.Add(_Label7_52);
            fraMain.Controls.Add(_Label7_42);
            fraMain.Controls.Add(_Label7_41);
            fraMain.Controls.Add(_Label7_40);
            fraMain.Controls.Add(_Label7_39);
            fraMain.Controls.Add(_Label7_38);
            fraMain.Controls.Add(_Label7_37);
            fraMain.Controls.Add(_Label7_36);
            fraMain.Controls.Add(_Label7_35);
            fraMain.Controls.Add(_Label7_34);
            fraMain.Controls.Add(_Label7_33);
            fraMain.Controls.Add(_Label7_32);
            fraMain.Controls.Add(_Label7_31);
            fraMain.Controls.Add(_Label7_30);
            fraMain.Controls.Add(_Label7_29);
            fraMain.Controls.Add(_Label7_28);
            fraMain.Controls.Add(_Label7_27);
            fraMain.Controls.Add(_Label7_26);
            fraMain.Controls.Add(_Label7_25);
            fraMain.Controls.Add(_Label7_24);
            fraMain.Controls.Add(_Label7_23);
            fraMain.Controls.Add(_Label7_22);
            fraMain.Controls.Add(_Label7_21);
            fraMain.Controls.Add(_Label7_20);
            fraMain.Controls.Add(_Label7_19);
            fraMain.Controls.Add(_Label7_18);
            fraMain.Controls.Add(_Label7_17);
            fraMain.Controls.Add(_Label7_16);
            fraMain.Controls.Add(_Label7_15);
            fraMain.Controls.Add(_Label7_12);
            fraMain.Controls.Add(_Label7_11);
            fraMain.Controls.Add(_Label7_10);
            fraMain.Controls.Add(_Label7_8);
            fraMain.Controls.Add(_Label7_7);
            fraMain.Controls.Add(_Label7_6);
            fraMain.Controls.Add(_Label7_5);
            fraMain.Controls.Add(_Label7_3);
            fraMain.Controls.Add(_Label7_2);
            fraMain.Controls.Add(_Label7_1);
            fraMain.Controls.Add(_Label7_0);
            fraMain.Controls.Add(_Label7_73);
            fraMain.Controls.Add(_Label2_0);
            fraMain.Controls.Add(_Label3_0);
            fraMain.Controls.Add(_lbl_666);
            fraMain.Controls.Add(_lbl_668);
            fraMain.Controls.Add(_lbl_667);
            fraMain.Controls.Add(_lbl_460);
            fraMain.Controls.Add(_lbl_445);
            fraMain.Controls.Add(_Label8_0);
            fraMain.Controls.Add(_lbl_677);
            fraMain.Controls.Add(_lbl_676);
            fraMain.Controls.Add(_lbl_0);
            fraMain.Controls.Add(_lbl_679);
            fraMain.Controls.Add(_lbl_681);
            fraMain.Controls.Add(_lbl_683);
            fraMain.Controls.Add(_lbl_685);
            fraMain.Controls.Add(_lbl_678);
            fraMain.Controls.Add(_lbl_687);
            fraMain.Controls.Add(_lbl_686);
            fraMain.Controls.Add(_lbl_684);
            fraMain.Controls.Add(_lbl_682);
            fraMain.Controls.Add(_lbl_680);
            fraMain.Controls.Add(_lbl_1);
            fraMain.Controls.Add(_Label10_0);
            fraMain.Controls.Add(_Label11_0);
            fraMain.Controls.Add(_Label12_0);
            fraMain.Controls.Add(_Label13_0);
            fraMain.Controls.Add(_lbl_42);
            fraMain.Controls.Add(_lbl_12);
            fraMain.Controls.Add(_Label14_0);
            fraMain.Controls.Add(_Label15_0);
            fraMain.Controls.Add(_Label16_0);
            fraMain.Controls.Add(_Label17_0);
            fraMain.Controls.Add(_Label18_0);
            fraMain.Controls.Add(_Label19_0);
            fraMain.Controls.Add(_Label20_0);
            fraMain.Controls.Add(_Label21_0);
            fraMain.Controls.Add(_Label22_0);
            fraMain.Controls.Add(_Label23_0);
            fraMain.Controls.Add(_Label24_0);
            fraMain.Controls.Add(_Label25_0);
            fraMain.Controls.Add(_Label26_0);
            fraMain.Controls.Add(_Label27_0);
            fraMain.Controls.Add(_Label28_0);
            fraMain.Controls.Add(_Label29_0);
            fraMain.Controls.Add(_Label31_0);
            fraMain.Controls.Add(_Label32_0);
            fraMain.Controls.Add(_Label33_0);
            fraMain.Controls.Add(_Label34_0);
            fraMain.Controls.Add(_Label7_45);
            fraMain.Controls.Add(Label35);
            fraMain.Controls.Add(Label36);
            fraMain.Controls.Add(Label37);
            fraMain.Controls.Add(Label38);
            fraMain.Controls.Add(Label41);
            fraMain.Controls.Add(Label42);
            fraMain.Controls.Add(Label43);
            fraMain.Controls.Add(Label44);
            fraMain.Controls.Add(Label48);
            fraMain.Controls.Add(Label49);
            fraMain.Controls.Add(_Label23_1);
            fraMain.Controls.Add(_Label24_1);
            fraMain.Controls.Add(_Label25_1);
            fraMain.Controls.Add(_Label26_1);
            fraMain.Controls.Add(_Label27_1);
            fraMain.Controls.Add(_Label28_1);
            fraMain.Controls.Add(_Label29_1);
            fraMain.Controls.Add(_Label30_1);
            fraMain.Controls.Add(_Label31_1);
            fraMain.Controls.Add(_Label32_1);
            fraMain.Controls.Add(_Label33_1);
            fraMain.Controls.Add(_lbl_2);
            fraMain.Controls.Add(_lbl_9);
            fraMain.Controls.Add(_lbl_8);
            fraMain.Controls.Add(_lbl_7);
            fraMain.Controls.Add(_lbl_6);
            fraMain.Controls.Add(_lbl_5);
            fraMain.Controls.Add(_lbl_4);
            fraMain.Controls.Add(_lbl_3);
            fraMain.Controls.Add(_lbl_10);
            fraMain.Controls.Add(_lbl_13);
            fraMain.Controls.Add(_lbl_14);
            fraMain.Controls.Add(_Label26_2);
            fraMain.Controls.Add(_Label24_2);
            fraMain.Controls.Add(_Label23_2);
            fraMain.Controls.Add(_Label22_1);
            fraMain.Controls.Add(_Label21_1);
            fraMain.Controls.Add(_Label20_1);
            fraMain.Controls.Add(_Label19_1);
            fraMain.Controls.Add(_Label17_1);
            fraMain.Controls.Add(_Label14_1);
            fraMain.Controls.Add(_Label11_1);
            fraMain.Controls.Add(_Label10_1);
            fraMain.Controls.Add(_Label3_1);
            fraMain.Controls.Add(_Label4_1);
            fraMain.Controls.Add(_Label5_1);
            fraMain.Controls.Add(_Label6_1);
            fraMain.Controls.Add(_Label7_95);
            fraMain.Controls.Add(_lbl_688);
            fraMain.Controls.Add(_lbl_693);
            fraMain.Controls.Add(_lbl_694);
            fraMain.Controls.Add(_lbl_695);
            fraMain.Controls.Add(_lbl_697);
            fraMain.Controls.Add(_Label1_34);
            fraMain.Controls.Add(_Label2_32);
            fraMain.Controls.Add(_Label2_31);
            fraMain.Controls.Add(_Label2_30);
            fraMain.Controls.Add(_Label2_29);
            fraMain.Controls.Add(_Label2_28);
            fraMain.Controls.Add(_Label2_27);
            fraMain.Controls.Add(_Label2_26);
            fraMain.Controls.Add(_Label2_25);
            fraMain.Controls.Add(_Label1_30);
            fraMain.Controls.Add(_Label1_29);
            fraMain.Controls.Add(_Label1_28);
            fraMain.Controls.Add(_Label1_27);
            fraMain.Controls.Add(_Label1_26);
            fraMain.Controls.Add(_Label1_25);
            fraMain.Controls.Add(_Label1_24);
            fraMain.Controls.Add(_Label1_23);
            fraMain.Controls.Add(_Label2_24);
            fraMain.Controls.Add(_Label2_23);
            fraMain.Controls.Add(_Label1_22);
            fraMain.Controls.Add(_Label2_21);
            fraMain.Controls.Add(_Label2_20);
            fraMain.Controls.Add(_Label2_19);
            fraMain.Controls.Add(_Label1_20);
            fraMain.Controls.Add(Label47);
            fraMain.Controls.Add(_Label15_1);
            fraMain.Controls.Add(_Label16_1);
            fraMain.Controls.Add(_Label18_1);
            fraMain.Controls.Add(_Label25_2);
            fraMain.Controls.Add(_lbl_707);
            fraMain.Controls.Add(_Label1_2);
            fraMain.Controls.Add(ShapeContainer1);
            fraMain.Controls.Add(_Label7_66);
            fraMain.Controls.Add(part1_annI);
            fraMain.Controls.Add(part1_annE);
            fraMain.Controls.Add(part1_annA);
            fraMain.Controls.Add(Label46);
            fraMain.Controls.Add(Label45);
            fraMain.Controls.Add(_lbl_11);
            fraMain.Controls.Add(_Label2_22);
            fraMain.Enabled = false;
            fraMain.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            fraMain.ForeColor = System.Drawing.SystemColors.ControlText;
            fraMain.Location = new System.Drawing.Point(3, 3);
            fraMain.Name = "fraMain";
            fraMain.Padding = new System.Windows.Forms.Padding(0);
            fraMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            fraMain.Size = new System.Drawing.Size(721, 4932);
            fraMain.TabIndex = 231;
            fraMain.TabStop = false;
            fraMain.Text = "Part 1";
            // 
            // part1_7_4d
            // 
            part1_7_4d.AcceptsReturn = true;
            part1_7_4d.BackColor = System.Drawing.SystemColors.Window;
            part1_7_4d.Cursor = System.Windows.Forms.Cursors.IBeam;
            part1_7_4d.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            part1_7_4d.ForeColor = System.Drawing.SystemColors.WindowText;
            part1_7_4d.Location = new System.Drawing.Point(386, 4647);
            part1_7_4d.MaxLength = 12;
            part1_7_4d.Name = "part1_7_4d";
            part1_7_4d.RightToLeft = System.Windows.Forms.RightToLeft.No;
            part1_7_4d.Size = new System.Drawing.Size(280, 21);
            part1_7_4d.TabIndex = 924;
            part1_7_4d.Tag = "part1_7_4d";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.BackColor = Color.Transparent;
            label13.Cursor = System.Windows.Forms.Cursors.Default;
            label13.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            label13.ForeColor = System.Drawing.SystemColors.ControlText;
            label13.Location = new System.Drawing.Point(38, 4623);
            label13.Name = "label13";
            label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label13.Size = new System.Drawing.Size(16, 14);
            label13.TabIndex = 973;
            label13.Text = "3.";
            label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // part1_7_4a
            // 
            part1_7_4a.AcceptsReturn = true;
            part1_7_4a.BackColor = System.Drawing.SystemColors.Window;
            part1_7_4a.Cursor = System.Windows.Forms.Cursors.IBeam;
            part1_7_4a.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            part1_7_4a.ForeColor = System.Drawing.SystemColors.WindowText;
            part1_7_4a.Location = new System.Drawing.Point(76, 4647);
            part1_7_4a.MaxLength = 12;
            part1_7_4a.Name = "part1_7_4a";
            part1_7_4a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            part1_7_4a.Size = new System.Drawing.Size(291, 21);
            part1_7_4a.TabIndex = 923;
            part1_7_4a.Tag = "part1_7_4a";
            // 
            // part1_7_3a
            // 
            part1_7_3a.AcceptsReturn = true;
            part1_7_3a.BackColor = System.Drawing.SystemColors.Window;
            part1_7_3a.Cursor = System.Windows.Forms.Cursors.IBeam;
            part1_7_3a.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            part1_7_3a.ForeColor = System.Drawing.SystemColors.WindowText;
            part1_7_3a.Location = new System.Drawing.Point(76, 4620);
            part1_7_3a.MaxLength = 12;
            part1_7_3a.Name = "part1_7_3a";
            part1_7_3a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            part1_7_3a.Size = new System.Drawing.Size(291, 21);
            part1_7_3a.TabIndex = 921;
            part1_7_3a.Tag = "part1_7_3a";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.BackColor = Color.Transparent;
            label12.Cursor = System.Windows.Forms.Cursors.Default;
            label12.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            label12.ForeColor = System.Drawing.SystemColors.ControlText;
            label12.Location = new System.Drawing.Point(38, 4650);
            label12.Name = "label12";
            label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label12.Size = new System.Drawing.Size(16, 14);
            label12.TabIndex = 976;
            label12.Text = "4.";
            label12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // part1_7_3d
            // 
            part1_7_3d.AcceptsReturn = true;
            part1_7_3d.BackColor = System.Drawing.SystemColors.Window;
            part1_7_3d.Cursor = System.Windows.Forms.Cursors.IBeam;
            part1_7_3d.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            part1_7_3d.ForeColor = System.Drawing.SystemColors.WindowText;
            part1_7_3d.Location = new System.Drawing.Point(386, 4620);
            part1_7_3d.MaxLength = 12;
            part1_7_3d.Name = "part1_7_3d";
            part1_7_3d.RightToLeft = System.Windows.Forms.RightToLeft.No;
            part1_7_3d.Size = new System.Drawing.Size(280, 21);
            part1_7_3d.TabIndex = 922;
            part1_7_3d.Tag = "part1_7_3d";
            // 
            // part1_7_2d
            // 
            part1_7_2d.AcceptsReturn = true;
            part1_7_2d.BackColor = System.Drawing.SystemColors.Window;
            part1_7_2d.Cursor = System.Windows.Forms.Cursors.IBeam;
            part1_7_2d.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            part1_7_2d.ForeColor = System.Drawing.SystemColors.WindowText;
            part1_7_2d.Location = new System.Drawing.Point(386, 4595);
            part1_7_2d.MaxLength = 12;
            part1_7_2d.Name = "part1_7_2d";
            part1_7_2d.RightToLeft = System.Windows.Forms.RightToLeft.No;
            part1_7_2d.Size = new System.Drawing.Size(280, 21);
            part1_7_2d.TabIndex = 920;
            part1_7_2d.Tag = "part1_7_2d";
            // 
            // part1_7_2a
            // 
            part1_7_2a.AcceptsReturn = true;
            part1_7_2a.BackColor = System.Drawing.SystemColors.Window;
            part1_7_2a.Cursor = System.Windows.Forms.Cursors.IBeam;
            part1_7_2a.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            part1_7_2a.ForeColor = System.Drawing.SystemColors.WindowText;
            part1_7_2a.Location = new System.Drawing.Point(76, 4595);
            part1_7_2a.MaxLength = 12;
            part1_7_2a.Name = "part1_7_2a";
            part1_7_2a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            part1_7_2a.Size = new System.Drawing.Size(291, 21);
            part1_7_2a.TabIndex = 919;
            part1_7_2a.Tag = "part1_7_2a";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.BackColor = Color.Transparent;
            label11.Cursor = System.Windows.Forms.Cursors.Default;
            label11.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            label11.ForeColor = System.Drawing.SystemColors.ControlText;
            label11.Location = new System.Drawing.Point(39, 4598);
            label11.Name = "label11";
            label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label11.Size = new System.Drawing.Size(16, 14);
            label11.TabIndex = 970;
            label11.Text = "2.";
            label11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // part1_7_1d
            // 
            part1_7_1d.AcceptsReturn = true;
            part1_7_1d.BackColor = System.Drawing.SystemColors.Window;
            part1_7_1d.Cursor = System.Windows.Forms.Cursors.IBeam;
            part1_7_1d.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            part1_7_1d.ForeColor = System.Drawing.SystemColors.WindowText;
            part1_7_1d.Location = new System.Drawing.Point(386, 4568);
            part1_7_1d.MaxLength = 12;
            part1_7_1d.Name = "part1_7_1d";
            part1_7_1d.RightToLeft = System.Windows.Forms.RightToLeft.No;
            part1_7_1d.Size = new System.Drawing.Size(280, 21);
            part1_7_1d.TabIndex = 918;
            part1_7_1d.Tag = "part1_7_1d";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.BackColor = Color.Transparent;
            label10.Cursor = System.Windows.Forms.Cursors.Default;
            label10.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            label10.ForeColor = System.Drawing.SystemColors.ControlText;
            label10.Location = new System.Drawing.Point(39, 4571);
            label10.Name = "label10";
            label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label10.Size = new System.Drawing.Size(16, 14);
            label10.TabIndex = 967;
            label10.Text = "1.";
            label10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // part1_7_1a
            // 
            part1_7_1a.AcceptsReturn = true;
            part1_7_1a.BackColor = System.Drawing.SystemColors.Window;
            part1_7_1a.Cursor = System.Windows.Forms.Cursors.IBeam;
            part1_7_1a.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            part1_7_1a.ForeColor = System.Drawing.SystemColors.WindowText;
            part1_7_1a.Location = new System.Drawing.Point(76, 4568);
            part1_7_1a.MaxLength = 12;
            part1_7_1a.Name = "part1_7_1a";
            part1_7_1a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            part1_7_1a.Size = new System.Drawing.Size(291, 21);
            part1_7_1a.TabIndex = 917;
            part1_7_1a.Tag = "part1_7_1a";
            // 
            // label8
            // 
            label8.BackColor = Color.Transparent;
            label8.Cursor = System.Windows.Forms.Cursors.Default;
            label8.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            label8.ForeColor = System.Drawing.SystemColors.ControlText;
            label8.Location = new System.Drawing.Point(386, 4544);
            label8.Name = "label8";
            label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label8.Size = new System.Drawing.Size(280, 14);
            label8.TabIndex = 944;
            label8.Text = "Name of Dealer";
            label8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label9
            // 
            label9.BackColor = Color.Transparent;
            label9.Cursor = System.Windows.Forms.Cursors.Default;
            label9.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            label9.ForeColor = System.Drawing.SystemColors.ControlText;
            label9.Location = new System.Drawing.Point(76, 4544);
            label9.Name = "label9";
            label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label9.Size = new System.Drawing.Size(291, 14);
            label9.TabIndex = 943;
            label9.Text = "Reference/Appeal number";
            label9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.BackColor = Color.Transparent;
            label7.Cursor = System.Windows.Forms.Cursors.Default;
            label7.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            label7.ForeColor = System.Drawing.SystemColors.ControlText;
            label7.Location = new System.Drawing.Point(28, 4544);
            label7.Name = "label7";
            label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label7.Size = new System.Drawing.Size(38, 14);
            label7.TabIndex = 1174;
            label7.Text = "Sr.No.";
            label7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label6
            // 
            label6.BackColor = Color.Transparent;
            label6.Cursor = System.Windows.Forms.Cursors.Default;
            label6.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            label6.ForeColor = System.Drawing.SystemColors.ControlText;
            label6.Location = new System.Drawing.Point(42, 4477);
            label6.Name = "label6";
            label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label6.Size = new System.Drawing.Size(624, 56);
            label6.TabIndex = 1173;
            label6.Text = resources.GetString("label6.Text");
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Cursor = System.Windows.Forms.Cursors.Default;
            label5.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            label5.ForeColor = System.Drawing.SystemColors.ControlText;
            label5.Location = new System.Drawing.Point(26, 4477);
            label5.Name = "label5";
            label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label5.Size = new System.Drawing.Size(16, 14);
            label5.TabIndex = 1173;
            label5.Text = "7.";
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.BackColor = Color.Transparent;
            label4.Cursor = System.Windows.Forms.Cursors.Default;
            label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            label4.ForeColor = Color.Red;
            label4.Location = new System.Drawing.Point(680, 892);
            label4.Name = "label4";
            label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label4.Size = new System.Drawing.Size(13, 17);
            label4.TabIndex = 1246;
            label4.Text = "*";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.BackColor = Color.Transparent;
            label3.Cursor = System.Windows.Forms.Cursors.Default;
            label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            label3.ForeColor = Color.Red;
            label3.Location = new System.Drawing.Point(680, 868);
            label3.Name = "label3";
            label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label3.Size = new System.Drawing.Size(13, 17);
            label3.TabIndex = 1246;
            label3.Text = "*";
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Cursor = System.Windows.Forms.Cursors.Default;
            label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            label2.ForeColor = Color.Red;
            label2.Location = new System.Drawing.Point(680, 844);
            label2.Name = "label2";
            label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            label2.Size = new System.Drawing.Size(13, 17);
            label2.TabIndex = 1245;
            label2.Text = "*";
            // 
            // part1_4
            // 
            part1_4.BackColor = System.Drawing.SystemColors.Window;
            part1_4.Cursor = System.Windows.Forms.Cursors.Default;
            part1_4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            part1_4.Enabled = false;
            part1_4.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            part1_4.ForeColor = System.Drawing.SystemColors.WindowText;
            part1_4.Items.AddRange(new object[] {
            "our",
            "their"});
            part1_4.Location = new System.Drawing.Point(735, 299);
            part1_4.Name = "part1_4";
            part1_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            part1_4.Size = new System.Drawing.Size(43, 21);
            part1_4.TabIndex = 642;
            part1_4.Tag = "part1_4";
            // 
            // importrem
            // 
            importrem.AcceptsReturn = true;
            importrem.BackColor = System.Drawing.SystemColors.Window;
            importrem.Cursor = System.Windows.Forms.Cursors.IBeam;
            importrem.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, unchecked((byte)(0)));
            importrem.ForeColor = System.Drawing.SystemColors.WindowText;
            importrem.Location = new System.Drawing.Point(735, 157);
            importrem.MaxLength = 0;
            importrem.Name = "importrem";
            importrem.RightToLeft = System.Windows.Forms.RightToLeft.No;
            importrem.Size = new System.Drawing.Size(33, 20);
            importrem.TabIndex = 1244;
            importrem.TabStop = false;
            importrem.Tag = "importrem";
            // 
            // part1_tb2_vi_c_a
            // 
            part1_tb2_vi_c_a.AcceptsReturn = true;
            part1_tb2_vi_c_a.BackColor = System.Drawing.Color.White;
            part1_tb2_vi_c_a.d_text = "";
            part1_tb2_vi_c_a.Decimal_pos = 0;
            part1_tb2_vi_c_a.FocusColor = System.Drawing.Color.Empty;
            part1_tb2_vi_c_a.Location = new System.Drawing.Point(468, 2450);
            part1_tb2_vi_c_a.Max_len = 12;
            part1_tb2_vi_c_a.MaxLength = 12;
            part1_tb2_vi_c_a.Mode_C = sontext.SIPLtxt.caseSel.Numeric;
            part1_tb2_vi_c_a.Multi_line = false;
            part1_tb2_vi_c_a.Name = "part1_tb2_vi_c_a";
            part1_tb2_vi_c_a.Read_only = false;
            part1_tb2_vi_c_a.Required = false;
            part1_tb2_vi_c_a.Size = new System.Drawing.Size(97, 21);
            part1_tb2_vi_c_a.TabIndex = 742;
            part1_tb2_vi_c_a.Tag = "part1_tb2_vi_c_a";
            part1_tb2_vi_c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            part1_tb2_vi_c_a.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
            part1_tb2_vi_c_a.TextChanged += part1_tb2_vi_c_r_TextChanged;
            part1_tb2_vi_c_a.KeyPress += part1_tb2_vi_d1_r_KeyPress;
            // 
            // part1_tb2_vi_c_r
            // 
            part1_tb2_vi_c_r.AcceptsReturn = true;
            part1_tb2_vi_c_r.BackColor = System.Drawing.Color.White;
            part1_tb2_vi_c_r.d_text = "";
            part1_tb2_vi_c_r.Decimal_pos = 0;
            part1_tb2_vi_c_r.FocusColor = System.Drawing.Color.Empty;
            part1_tb2_vi_c_r.Location = new System.Drawing.Point(349, 2450);
            part1_tb2_vi_c_r.Max_len = 12;
            part1_tb2_vi_c_r.MaxLength = 12;
            part1_tb2_vi_c_r.Mode_C = sontext.SIPLtxt.caseSel.Numeric;
            part1_tb2_vi_c_r.Multi_line = false;
            part1_tb2_vi_c_r.Name = "part1_tb2_vi_c_r";
            part1_tb2_vi_c_r.Read_only = false;
            part1_tb2_vi_c_r.Required = false;
            part1_tb2_vi_c_r.Size = new System.Drawing.Size(97, 21);
            part1_tb2_vi_c_r.TabIndex = 741;
            part1_tb2_vi_c_r.Tag = "part1_tb2_vi_c_r";
            part1_tb2_vi_c_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            part1_tb2_vi_c_r.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
            part1_tb2_vi_c_r.TextChanged += part1_tb2_vi_c_r_TextChanged;
            part1_tb2_vi_c_r.KeyPress += part1_tb2_vi_d1_r_KeyPress;
            // 
            // part1_tb2_vi_b_r
            // 
            part1_tb2_vi_b_r.AcceptsReturn = true;
            part1_tb2_vi_b_r.BackColor = System.Drawing.Color.White;
            part1_tb2_vi_b_r.d_text = "";
            part1_tb2_vi_b_r.Decimal_pos = 0;
            part1_tb2_vi_b_r.FocusColor = System.Drawing.Color.Empty;
            part1_tb2_vi_b_r.Location = new System.Drawing.Point(349, 2419);
            part1_tb2_vi_b_r.Max_len = 12;
            part1_tb2_vi_b_r.MaxLength = 12;
            part1_tb2_vi_b_r.Mode_C = sontext.SIPLtxt.caseSel.Numeric;
            part1_tb2_vi_b_r.Multi_line = false;
            part1_tb2_vi_b_r.Name = "part1_tb2_vi_b_r";
            part1_tb2_vi_b_r.Read_only = false;
            part1_tb2_vi_b_r.Required = false;
            part1_tb2_vi_b_r.Size = new System.Drawing.Size(97, 21);
            part1_tb2_vi_b_r.TabIndex = 738;
            part1_tb2_vi_b_r.Tag = "part1_tb2_vi_b_r";
            part1_tb2_vi_b_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            part1_tb2_vi_b_r.ValidationMode = sontext.SIPLtxt.ValidationModes.None;
            part1_tb2_vi_b_r.TextChanged += part1_tb2_vi_b_r_TextChanged;
            part1_tb2_vi_b_r.KeyPress += part1_tb2_vi_d1_r_KeyPress;
            // 
            // SIPLpart1_tb2_i_diff
            // 
            SIPLpart1_tb2_i_diff.AcceptsReturn = true;
            SIPLpart1_tb2_i_diff.BackColor = System.Drawing.Color.White;
            SIPLpart1_tb2_i_diff.d_text = "";
            SIPLpart1_tb2_i_diff.Decimal_pos = 0;
            SIPLpart1_tb2_i_diff.Enabled = false;
            SIPLpart1_tb2_i_diff.FocusColor = System.Drawing.Color.Empty;
        }
    }
}
