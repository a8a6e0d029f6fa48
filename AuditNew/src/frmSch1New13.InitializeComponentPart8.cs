using Microsoft.VisualBasic.CompilerServices;
using Microsoft.VisualBasic.PowerPacks;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmSch1New13 : Form, AuditNew.Interfaces.Itest
    {
        private void InitializeComponentPart8()
        {
            this.Label13.Name = "Label13";
            this.Label13.RightToLeft = RightToLeft.No;
            this.Label13.Size = new Size(289, 19);
            this.Label13.TabIndex = 213;
            this.Label13.Text = "Aggregate of Credit Available as per Box 6A(g)";
            this.Label14.BackColor = Color.Transparent;
            this.Label14.Cursor = Cursors.Default;
            this.Label14.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label14.ForeColor = SystemColors.ControlText;
            this.Label14.Location = new Point(80, 2941);
            this.Label14.Name = "Label14";
            this.Label14.RightToLeft = RightToLeft.No;
            this.Label14.Size = new Size(257, 17);
            this.Label14.TabIndex = 212;
            this.Label14.Text = "Total Amount Refundable (b-a)";
            this._lbl_17.AutoSize = true;
            this._lbl_17.BackColor = Color.Transparent;
            this._lbl_17.Cursor = Cursors.Default;
            this._lbl_17.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._lbl_17.ForeColor = SystemColors.ControlText;
            this._lbl_17.Location = new Point(208, 2248);
            this._lbl_17.Name = "_lbl_17";
            this._lbl_17.RightToLeft = RightToLeft.No;
            this._lbl_17.Size = new Size(100, 14);
            this._lbl_17.TabIndex = 211;
            this._lbl_17.Text = "2.  Other Reduction";
            this._lbl_16.AutoSize = true;
            this._lbl_16.BackColor = Color.Transparent;
            this._lbl_16.Cursor = Cursors.Default;
            this._lbl_16.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._lbl_16.ForeColor = SystemColors.ControlText;
            this._lbl_16.Location = new Point(208, 2227);
            this._lbl_16.Name = "_lbl_16";
            this._lbl_16.RightToLeft = RightToLeft.No;
            this._lbl_16.Size = new Size(157, 14);
            this._lbl_16.TabIndex = 210;
            this._lbl_16.Text = "1.  SETOFF B/F From Last Year";
            this._lbl_15.AutoSize = true;
            this._lbl_15.BackColor = Color.Transparent;
            this._lbl_15.Cursor = Cursors.Default;
            this._lbl_15.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._lbl_15.ForeColor = SystemColors.ControlText;
            this._lbl_15.Location = new Point(208, 2269);
            this._lbl_15.Name = "_lbl_15";
            this._lbl_15.RightToLeft = RightToLeft.No;
            this._lbl_15.Size = new Size(54, 14);
            this._lbl_15.TabIndex = 209;
            this._lbl_15.Text = "3.  R.A.O.";
            this._lbl_15.Visible = false;
            this.Label55.AutoSize = true;
            this.Label55.BackColor = Color.Transparent;
            this.Label55.Cursor = Cursors.Default;
            this.Label55.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this.Label55.ForeColor = SystemColors.ControlText;
            this.Label55.Location = new Point(208, 2291);
            this.Label55.Name = "Label55";
            this.Label55.RightToLeft = RightToLeft.No;
            this.Label55.Size = new Size(16, 14);
            this.Label55.TabIndex = 208;
            this.Label55.Text = "4.";
            this._Label7_31.AutoSize = true;
            this._Label7_31.BackColor = Color.Transparent;
            this._Label7_31.Cursor = Cursors.Default;
            this._Label7_31.Font = new Font("Arial", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            this._Label7_31.ForeColor = SystemColors.ControlText;
            this._Label7_31.Location = new Point(96, 1426);
            this._Label7_31.Name = "_Label7_31";
            this._Label7_31.RightToLeft = RightToLeft.No;
            this._Label7_31.Size = new Size(162, 14);
            this._Label7_31.TabIndex = 207;
            this._Label7_31.Text = "4. Excess Tax paid on Purchase";
            this.ShapeContainer1.Location = new Point(0, 14);
            this.ShapeContainer1.Margin = new Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Shape[] {
                this.lineShape2,
                this.lineShape1,
                this.Line22,
                this.Line23,
                this.Line21,
                this.Line58,
                this.Line56,
                this.Line8,
                this._Line3_0,
                this._Line1_356,
                this._Line1_355,
                this._Line1_104,
                this._Line47_0,
                this._Line48_1,
                this._Line2_45,
                this._Line1_83,
                this._Line1_79,
                this._Line1_80,
                this._Line1_81,
                this._Line1_82,
                this._Line2_44,
                this._Line2_43,
                this._Line2_42,
                this._Line1_65,
                this._Line1_72,
                this._Line1_73,
                this._Line1_74,
                this._Line1_75,
                this._Line1_76,
                this._Line1_77,
                this._Line1_78,
                this._Line2_41,
                this._Line2_40,
                this._Line2_39,
                this._Line2_26,
                this._Line2_38,
                this._Line2_37,
                this._Line2_36,
                this._Line1_64,
                this._Line1_62,
                this._Line1_66,
                this._Line1_67,
                this._Line1_68,
                this._Line1_69,
                this._Line1_70,
                this._Line2_35,
                this._Line1_59,
                this._Line1_52,
                this._Line1_53,
                this._Line1_54,
                this._Line1_56,
                this._Line1_51,
                this._Line1_38,
                this._Line1_40,
                this._Line1_41,
                this._Line1_42,
                this._Line1_43,
                this._Line1_44,
                this._Line2_33,
                this._Line2_32,
                this._Line2_31,
                this._Line1_45,
                this._Line1_46,
                this._Line1_47,
                this._Line1_48,
                this._Line1_49,
                this._Line1_50,
                this._Line2_30,
                this._Line1_37,
                this._Line1_39,
                this._Line1_35,
                this._Line1_23,
                this._Line1_22,
                this._Line1_21,
                this._Line1_14,
                this._Line1_13,
                this._Line1_12,
                this._Line1_11,
                this._Line1_10,
                this._Line1_9,
                this._Line1_8,
                this._Line1_7,
                this._Line1_6,
                this._Line1_5,
                this._Line1_4,
                this._Line2_22,
                this._Line2_21,
                this._Line2_20,
                this._Line2_19,
                this.Line4,
                this.Line5,
                this.Line6,
                this.Line7,
                this.Line9,
                this.Line10,
                this.Line11,
                this.Line12,
                this.Line13,
                this.Line14,
                this.Line15,
                this.Line16,
                this.Line17,
                this.Line18,
                this.Line19,
                this.Line20,
                this._Shape2_5});
            this.ShapeContainer1.Size = new Size(781, 2960);
            this.ShapeContainer1.TabIndex = 386;
            this.ShapeContainer1.TabStop = false;
            this.lineShape2.BorderColor = SystemColors.WindowText;
            this.lineShape2.Enabled = false;
            this.lineShape2.Name = "lineShape2";
            this.lineShape2.X1 = 14;
            this.lineShape2.X2 = 766;
            this.lineShape2.Y1 = 2718;
            this.lineShape2.Y2 = 2718;
            this.lineShape1.BorderColor = SystemColors.WindowText;
            this.lineShape1.Enabled = false;
            this.lineShape1.Name = "lineShape1";
            this.lineShape1.X1 = 14;
            this.lineShape1.X2 = 766;
            this.lineShape1.Y1 = 2757;
            this.lineShape1.Y2 = 2757;
            this.Line22.BorderColor = SystemColors.WindowText;
            this.Line22.Enabled = false;
            this.Line22.Name = "Line22";
            this.Line22.X1 = 16;
            this.Line22.X2 = 768;
            this.Line22.Y1 = 2563;
            this.Line22.Y2 = 2563;
            this.Line23.BorderColor = SystemColors.WindowText;
            this.Line23.Enabled = false;
            this.Line23.Name = "Line23";
            this.Line23.X1 = 558;
            this.Line23.X2 = 558;
            this.Line23.Y1 = 1619;
            this.Line23.Y2 = 1899;
            this.Line21.BorderColor = SystemColors.WindowText;
            this.Line21.Enabled = false;
            this.Line21.Name = "Line21";
            this.Line21.X1 = 16;
            this.Line21.X2 = 768;
            this.Line21.Y1 = 1651;
            this.Line21.Y2 = 1651;
            this.Line58.BorderColor = SystemColors.WindowText;
            this.Line58.Enabled = false;
            this.Line58.Name = "Line58";
            this.Line58.X1 = 656;
            this.Line58.X2 = 656;
            this.Line58.Y1 = 675;
            this.Line58.Y2 = 731;
            this.Line56.BorderColor = SystemColors.WindowText;
            this.Line56.Enabled = false;
            this.Line56.Name = "Line56";
            this.Line56.X1 = 544;
            this.Line56.X2 = 544;
            this.Line56.Y1 = 675;
            this.Line56.Y2 = 731;
            this.Line8.BorderColor = SystemColors.WindowText;
            this.Line8.Enabled = false;
            this.Line8.Name = "Line8";
            this.Line8.X1 = 416;
            this.Line8.X2 = 416;
            this.Line8.Y1 = 675;
            this.Line8.Y2 = 731;
            this._Line3_0.BorderColor = SystemColors.WindowText;
            this._Line3_0.Enabled = false;
            this._Line3_0.Name = "_Line3_0";
            this._Line3_0.X1 = 72;
            this._Line3_0.X2 = 72;
            this._Line3_0.Y1 = 675;
            this._Line3_0.Y2 = 731;
            this._Line1_356.BorderColor = SystemColors.WindowText;
            this._Line1_356.Enabled = false;
            this._Line1_356.Name = "_Line1_356";
            this._Line1_356.X1 = 17;
            this._Line1_356.X2 = 769;
            this._Line1_356.Y1 = 2839;
            this._Line1_356.Y2 = 2839;
            this._Line1_355.BorderColor = SystemColors.WindowText;
            this._Line1_355.Enabled = false;
            this._Line1_355.Name = "_Line1_355";
            this._Line1_355.X1 = 16;
            this._Line1_355.X2 = 768;
            this._Line1_355.Y1 = 2811;
            this._Line1_355.Y2 = 2811;
            this._Line1_104.BorderColor = SystemColors.WindowText;
            this._Line1_104.Enabled = false;
            this._Line1_104.Name = "_Line1_104";
            this._Line1_104.X1 = 16;
            this._Line1_104.X2 = 768;
            this._Line1_104.Y1 = 2784;
            this._Line1_104.Y2 = 2784;
            this._Line47_0.BorderColor = SystemColors.WindowText;
            this._Line47_0.Enabled = false;
            this._Line47_0.Name = "_Line47_0";
            this._Line47_0.X1 = 16;
            this._Line47_0.X2 = 768;
            this._Line47_0.Y1 = 2441;
            this._Line47_0.Y2 = 2441;
            this._Line48_1.BorderColor = SystemColors.WindowText;
            this._Line48_1.Enabled = false;
            this._Line48_1.Name = "_Line48_1";
            this._Line48_1.X1 = 16;
            this._Line48_1.X2 = 768;
            this._Line48_1.Y1 = 2598;
            this._Line48_1.Y2 = 2598;
            this._Line2_45.BorderColor = SystemColors.WindowText;
            this._Line2_45.Enabled = false;
            this._Line2_45.Name = "_Line2_45";
            this._Line2_45.X1 = 72;
            this._Line2_45.X2 = 72;
            this._Line2_45.Y1 = 1987;
            this._Line2_45.Y2 = 2347;
            this._Line1_83.BorderColor = SystemColors.WindowText;
            this._Line1_83.Enabled = false;
            this._Line1_83.Name = "_Line1_83";
            this._Line1_83.X1 = 16;
            this._Line1_83.X2 = 768;
            this._Line1_83.Y1 = 2304;
            this._Line1_83.Y2 = 2304;
            this._Line1_79.BorderColor = SystemColors.WindowText;
            this._Line1_79.Enabled = false;
            this._Line1_79.Name = "_Line1_79";
            this._Line1_79.X1 = 16;
            this._Line1_79.X2 = 768;
            this._Line1_79.Y1 = 2195;
            this._Line1_79.Y2 = 2195;
            this._Line1_80.BorderColor = SystemColors.WindowText;
            this._Line1_80.Enabled = false;
            this._Line1_80.Name = "_Line1_80";
            this._Line1_80.X1 = 16;
            this._Line1_80.X2 = 768;
            this._Line1_80.Y1 = 2390;
            this._Line1_80.Y2 = 2390;
            this._Line1_81.BorderColor = SystemColors.WindowText;
            this._Line1_81.Enabled = false;
            this._Line1_81.Name = "_Line1_81";
            this._Line1_81.X1 = 16;
            this._Line1_81.X2 = 768;
            this._Line1_81.Y1 = 2366;
            this._Line1_81.Y2 = 2366;
            this._Line1_82.BorderColor = SystemColors.WindowText;
            this._Line1_82.Enabled = false;
            this._Line1_82.Name = "_Line1_82";
            this._Line1_82.X1 = 16;
            this._Line1_82.X2 = 768;
            this._Line1_82.Y1 = 2344;
            this._Line1_82.Y2 = 2344;
            this._Line2_44.BorderColor = SystemColors.WindowText;
            this._Line2_44.Enabled = false;
            this._Line2_44.Name = "_Line2_44";
            this._Line2_44.X1 = 546;
            this._Line2_44.X2 = 546;
            this._Line2_44.Y1 = 1987;
            this._Line2_44.Y2 = 2347;
            this._Line2_43.BorderColor = SystemColors.WindowText;
            this._Line2_43.Enabled = false;
            this._Line2_43.Name = "_Line2_43";
            this._Line2_43.X1 = 416;
            this._Line2_43.X2 = 416;
            this._Line2_43.Y1 = 1987;
            this._Line2_43.Y2 = 2347;
            this._Line2_42.BorderColor = SystemColors.WindowText;
            this._Line2_42.Enabled = false;
            this._Line2_42.Name = "_Line2_42";
            this._Line2_42.X1 = 656;
            this._Line2_42.X2 = 656;
            this._Line2_42.Y1 = 1987;
            this._Line2_42.Y2 = 2347;
            this._Line1_65.BorderColor = SystemColors.WindowText;
            this._Line1_65.Enabled = false;
            this._Line1_65.Name = "_Line1_65";
            this._Line1_65.X1 = 16;
            this._Line1_65.X2 = 768;
            this._Line1_65.Y1 = 1961;
            this._Line1_65.Y2 = 1961;
            this._Line1_72.BorderColor = SystemColors.WindowText;
            this._Line1_72.Enabled = false;
            this._Line1_72.Name = "_Line1_72";
            this._Line1_72.X1 = 16;
            this._Line1_72.X2 = 768;
            this._Line1_72.Y1 = 1928;
            this._Line1_72.Y2 = 1928;
            this._Line1_73.BorderColor = SystemColors.WindowText;
            this._Line1_73.Enabled = false;
            this._Line1_73.Name = "_Line1_73";
            this._Line1_73.X1 = 16;
            this._Line1_73.X2 = 768;
            this._Line1_73.Y1 = 2040;
            this._Line1_73.Y2 = 2040;
            this._Line1_74.BorderColor = SystemColors.WindowText;
            this._Line1_74.Enabled = false;
            this._Line1_74.Name = "_Line1_74";
            this._Line1_74.X1 = 16;
            this._Line1_74.X2 = 768;
            this._Line1_74.Y1 = 2008;
            this._Line1_74.Y2 = 2008;
            this._Line1_75.BorderColor = SystemColors.WindowText;
            this._Line1_75.Enabled = false;
            this._Line1_75.Name = "_Line1_75";
            this._Line1_75.X1 = 16;
            this._Line1_75.X2 = 768;
            this._Line1_75.Y1 = 2072;
            this._Line1_75.Y2 = 2072;
            this._Line1_76.BorderColor = SystemColors.WindowText;
            this._Line1_76.Enabled = false;
            this._Line1_76.Name = "_Line1_76";
            this._Line1_76.X1 = 16;
            this._Line1_76.X2 = 768;
            this._Line1_76.Y1 = 1985;
            this._Line1_76.Y2 = 1985;
            this._Line1_77.BorderColor = SystemColors.WindowText;
            this._Line1_77.Enabled = false;
            this._Line1_77.Name = "_Line1_77";
            this._Line1_77.X1 = 16;
            this._Line1_77.X2 = 768;
            this._Line1_77.Y1 = 2112;
            this._Line1_77.Y2 = 2112;
            this._Line1_78.BorderColor = SystemColors.WindowText;
            this._Line1_78.Enabled = false;
            this._Line1_78.Name = "_Line1_78";
            this._Line1_78.X1 = 16;
            this._Line1_78.X2 = 768;
            this._Line1_78.Y1 = 2152;
            this._Line1_78.Y2 = 2152;
            this._Line2_41.BorderColor = SystemColors.WindowText;
            this._Line2_41.Enabled = false;
            this._Line2_41.Name = "_Line2_41";
            this._Line2_41.X1 = 546;
            this._Line2_41.X2 = 546;
            this._Line2_41.Y1 = 1929;
            this._Line2_41.Y2 = 1963;
            this._Line2_40.BorderColor = SystemColors.WindowText;
            this._Line2_40.Enabled = false;
            this._Line2_40.Name = "_Line2_40";
            this._Line2_40.X1 = 416;
            this._Line2_40.X2 = 416;
            this._Line2_40.Y1 = 1929;
            this._Line2_40.Y2 = 1963;
            this._Line2_39.BorderColor = SystemColors.WindowText;
            this._Line2_39.Enabled = false;
            this._Line2_39.Name = "_Line2_39";
            this._Line2_39.X1 = 656;
            this._Line2_39.X2 = 656;
            this._Line2_39.Y1 = 1929;
            this._Line2_39.Y2 = 1963;
            this._Line2_26.BorderColor = SystemColors.WindowText;
            this._Line2_26.Enabled = false;
            this._Line2_26.Name = "_Line2_26";
            this._Line2_26.X1 = 72;
            this._Line2_26.X2 = 72;
            this._Line2_26.Y1 = 1929;
            this._Line2_26.Y2 = 1963;
            this._Line2_38.BorderColor = SystemColors.WindowText;
            this._Line2_38.Enabled = false;
            this._Line2_38.Name = "_Line2_38";
            this._Line2_38.X1 = 453;
            this._Line2_38.X2 = 453;
            this._Line2_38.Y1 = 1595;
            this._Line2_38.Y2 = 1899;
            this._Line2_37.BorderColor = SystemColors.WindowText;
            this._Line2_37.Enabled = false;
            this._Line2_37.Name = "_Line2_37";
            this._Line2_37.X1 = 240;
            this._Line2_37.X2 = 240;
            this._Line2_37.Y1 = 1595;
            this._Line2_37.Y2 = 1899;
            this._Line2_36.BorderColor = SystemColors.WindowText;
            this._Line2_36.Enabled = false;
            this._Line2_36.Name = "_Line2_36";
            this._Line2_36.X1 = 656;
            this._Line2_36.X2 = 656;
            this._Line2_36.Y1 = 1595;
            this._Line2_36.Y2 = 1899;
            this._Line1_64.BorderColor = SystemColors.WindowText;
            this._Line1_64.Enabled = false;
            this._Line1_64.Name = "_Line1_64";
            this._Line1_64.X1 = 16;
            this._Line1_64.X2 = 768;
            this._Line1_64.Y1 = 1549;
            this._Line1_64.Y2 = 1549;
            this._Line1_62.BorderColor = SystemColors.WindowText;
            this._Line1_62.Enabled = false;
            this._Line1_62.Name = "_Line1_62";
            this._Line1_62.X1 = 16;
            this._Line1_62.X2 = 768;
            this._Line1_62.Y1 = 1595;
            this._Line1_62.Y2 = 1595;
            this._Line1_66.BorderColor = SystemColors.WindowText;
            this._Line1_66.Enabled = false;
            this._Line1_66.Name = "_Line1_66";
            this._Line1_66.X1 = 16;
            this._Line1_66.X2 = 768;
            this._Line1_66.Y1 = 1827;
            this._Line1_66.Y2 = 1827;
            this._Line1_67.BorderColor = SystemColors.WindowText;
            this._Line1_67.Enabled = false;
            this._Line1_67.Name = "_Line1_67";
            this._Line1_67.X1 = 48;
            this._Line1_67.X2 = 768;
            this._Line1_67.Y1 = 1763;
            this._Line1_67.Y2 = 1763;
            this._Line1_68.BorderColor = SystemColors.WindowText;
            this._Line1_68.Enabled = false;
            this._Line1_68.Name = "_Line1_68";
            this._Line1_68.X1 = 16;
            this._Line1_68.X2 = 768;
            this._Line1_68.Y1 = 1867;
            this._Line1_68.Y2 = 1867;
            this._Line1_69.BorderColor = SystemColors.WindowText;
            this._Line1_69.Enabled = false;
            this._Line1_69.Name = "_Line1_69";
            this._Line1_69.X1 = 16;
            this._Line1_69.X2 = 768;
            this._Line1_69.Y1 = 1699;
            this._Line1_69.Y2 = 1699;
            this._Line1_70.BorderColor = SystemColors.WindowText;
            this._Line1_70.Enabled = false;
            this._Line1_70.Name = "_Line1_70";
            this._Line1_70.X1 = 16;
            this._Line1_70.X2 = 768;
            this._Line1_70.Y1 = 1899;
            this._Line1_70.Y2 = 1899;
            this._Line2_35.BorderColor = SystemColors.WindowText;
            this._Line2_35.Enabled = false;
            this._Line2_35.Name = "_Line2_35";
            this._Line2_35.X1 = 48;
            this._Line2_35.X2 = 48;
            this._Line2_35.Y1 = 1595;
            this._Line2_35.Y2 = 1899;
            this._Line1_59.BorderColor = SystemColors.WindowText;
            this._Line1_59.Enabled = false;
            this._Line1_59.Name = "_Line1_59";
            this._Line1_59.X1 = 16;
            this._Line1_59.X2 = 768;
            this._Line1_59.Y1 = 1259;
            this._Line1_59.Y2 = 1259;
            this._Line1_52.BorderColor = SystemColors.WindowText;
            this._Line1_52.Enabled = false;
            this._Line1_52.Name = "_Line1_52";
            this._Line1_52.X1 = 16;
            this._Line1_52.X2 = 768;
            this._Line1_52.Y1 = 1222;
            this._Line1_52.Y2 = 1222;
            this._Line1_53.BorderColor = SystemColors.WindowText;
            this._Line1_53.Enabled = false;
            this._Line1_53.Name = "_Line1_53";
            this._Line1_53.X1 = 16;
            this._Line1_53.X2 = 768;
            this._Line1_53.Y1 = 1499;
            this._Line1_53.Y2 = 1499;
            this._Line1_54.BorderColor = SystemColors.WindowText;
            this._Line1_54.Enabled = false;
            this._Line1_54.Name = "_Line1_54";
            this._Line1_54.X1 = 16;
            this._Line1_54.X2 = 768;
            this._Line1_54.Y1 = 1459;
            this._Line1_54.Y2 = 1459;
            this._Line1_56.BorderColor = SystemColors.WindowText;
            this._Line1_56.Enabled = false;
            this._Line1_56.Name = "_Line1_56";
            this._Line1_56.X1 = 16;
            this._Line1_56.X2 = 768;
            this._Line1_56.Y1 = 1299;
            this._Line1_56.Y2 = 1299;
            this._Line1_51.BorderColor = SystemColors.WindowText;
            this._Line1_51.Enabled = false;
            this._Line1_51.Name = "_Line1_51";
            this._Line1_51.X1 = 16;
            this._Line1_51.X2 = 768;
            this._Line1_51.Y1 = 794;
            this._Line1_51.Y2 = 794;
            this._Line1_38.BorderColor = SystemColors.WindowText;
            this._Line1_38.Enabled = false;
            this._Line1_38.Name = "_Line1_38";
            this._Line1_38.X1 = 16;
            this._Line1_38.X2 = 768;
            this._Line1_38.Y1 = 763;
            this._Line1_38.Y2 = 763;
            this._Line1_40.BorderColor = SystemColors.WindowText;
            this._Line1_40.Enabled = false;
            this._Line1_40.Name = "_Line1_40";
            this._Line1_40.X1 = 16;
            this._Line1_40.X2 = 768;
            this._Line1_40.Y1 = 819;
            this._Line1_40.Y2 = 819;
            this._Line1_41.BorderColor = SystemColors.WindowText;
            this._Line1_41.Enabled = false;
            this._Line1_41.Name = "_Line1_41";
            this._Line1_41.X1 = 16;
            this._Line1_41.X2 = 768;
            this._Line1_41.Y1 = 995;
            this._Line1_41.Y2 = 995;
            this._Line1_42.BorderColor = SystemColors.WindowText;
            this._Line1_42.Enabled = false;
            this._Line1_42.Name = "_Line1_42";
            this._Line1_42.X1 = 16;
            this._Line1_42.X2 = 768;
            this._Line1_42.Y1 = 931;
            this._Line1_42.Y2 = 931;
            this._Line1_43.BorderColor = SystemColors.WindowText;
            this._Line1_43.Enabled = false;
            this._Line1_43.Name = "_Line1_43";
            this._Line1_43.X1 = 16;
            this._Line1_43.X2 = 768;
            this._Line1_43.Y1 = 899;
            this._Line1_43.Y2 = 899;
            this._Line1_44.BorderColor = SystemColors.WindowText;
            this._Line1_44.Enabled = false;
            this._Line1_44.Name = "_Line1_44";
            this._Line1_44.X1 = 16;
            this._Line1_44.X2 = 768;
            this._Line1_44.Y1 = 867;
            this._Line1_44.Y2 = 867;
            this._Line2_33.BorderColor = SystemColors.WindowText;
            this._Line2_33.Enabled = false;
            this._Line2_33.Name = "_Line2_33";
            this._Line2_33.X1 = 544;
            this._Line2_33.X2 = 544;
            this._Line2_33.Y1 = 763;
            this._Line2_33.Y2 = 1499;
            this._Line2_32.BorderColor = SystemColors.WindowText;
            this._Line2_32.Enabled = false;
            this._Line2_32.Name = "_Line2_32";
            this._Line2_32.X1 = 416;
            this._Line2_32.X2 = 416;
            this._Line2_32.Y1 = 763;
            this._Line2_32.Y2 = 1499;
            this._Line2_31.BorderColor = SystemColors.WindowText;
            this._Line2_31.Enabled = false;
            this._Line2_31.Name = "_Line2_31";
            this._Line2_31.X1 = 72;
            this._Line2_31.X2 = 72;
            this._Line2_31.Y1 = 763;
            this._Line2_31.Y2 = 1499;
            this._Line1_45.BorderColor = SystemColors.WindowText;
            this._Line1_45.Enabled = false;
            this._Line1_45.Name = "_Line1_45";
            this._Line1_45.X1 = 16;
            this._Line1_45.X2 = 768;
            this._Line1_45.Y1 = 963;
            this._Line1_45.Y2 = 963;
            this._Line1_46.BorderColor = SystemColors.WindowText;
            this._Line1_46.Enabled = false;
            this._Line1_46.Name = "_Line1_46";
            this._Line1_46.X1 = 16;
            this._Line1_46.X2 = 768;
            this._Line1_46.Y1 = 1091;
            this._Line1_46.Y2 = 1091;
            this._Line1_47.BorderColor = SystemColors.WindowText;
            this._Line1_47.Enabled = false;
            this._Line1_47.Name = "_Line1_47";
            this._Line1_47.X1 = 16;
            this._Line1_47.X2 = 768;
            this._Line1_47.Y1 = 1059;
            this._Line1_47.Y2 = 1059;
            this._Line1_48.BorderColor = SystemColors.WindowText;
            this._Line1_48.Enabled = false;
            this._Line1_48.Name = "_Line1_48";
            this._Line1_48.X1 = 16;
            this._Line1_48.X2 = 768;
            this._Line1_48.Y1 = 1131;
            this._Line1_48.Y2 = 1131;
            this._Line1_49.BorderColor = SystemColors.WindowText;
            this._Line1_49.Enabled = false;
            this._Line1_49.Name = "_Line1_49";
            this._Line1_49.X1 = 16;
            this._Line1_49.X2 = 768;
            this._Line1_49.Y1 = 1027;
            this._Line1_49.Y2 = 1027;
            this._Line1_50.BorderColor = SystemColors.WindowText;
            this._Line1_50.Enabled = false;
            this._Line1_50.Name = "_Line1_50";
            this._Line1_50.X1 = 16;
            this._Line1_50.X2 = 768;
            this._Line1_50.Y1 = 1179;
            this._Line1_50.Y2 = 1179;
            this._Line2_30.BorderColor = SystemColors.WindowText;
            this._Line2_30.Enabled = false;
            this._Line2_30.Name = "_Line2_30";
            this._Line2_30.X1 = 656;
            this._Line2_30.X2 = 656;
            this._Line2_30.Y1 = 763;
            this._Line2_30.Y2 = 1499;
            this._Line1_37.BorderColor = SystemColors.WindowText;
            this._Line1_37.Enabled = false;
            this._Line1_37.Name = "_Line1_37";
            this._Line1_37.X1 = 416;
            this._Line1_37.X2 = 768;
            this._Line1_37.Y1 = 705;
            this._Line1_37.Y2 = 705;
            this._Line1_39.BorderColor = SystemColors.WindowText;
            this._Line1_39.Enabled = false;
            this._Line1_39.Name = "_Line1_39";
            this._Line1_39.X1 = 16;
            this._Line1_39.X2 = 768;
            this._Line1_39.Y1 = 731;
            this._Line1_39.Y2 = 731;
            this._Line1_35.BorderColor = SystemColors.WindowText;
            this._Line1_35.Enabled = false;
            this._Line1_35.Name = "_Line1_35";
            this._Line1_35.X1 = 16;
            this._Line1_35.X2 = 768;
            this._Line1_35.Y1 = 676;
            this._Line1_35.Y2 = 676;
            this._Line1_23.BorderColor = SystemColors.WindowText;
            this._Line1_23.Enabled = false;
            this._Line1_23.Name = "_Line1_23";
            this._Line1_23.X1 = 16;
            this._Line1_23.X2 = 768;
            this._Line1_23.Y1 = 627;
            this._Line1_23.Y2 = 627;
            this._Line1_22.BorderColor = SystemColors.WindowText;
            this._Line1_22.Enabled = false;
            this._Line1_22.Name = "_Line1_22";
            this._Line1_22.X1 = 16;
            this._Line1_22.X2 = 768;
            this._Line1_22.Y1 = 587;
            this._Line1_22.Y2 = 587;
            this._Line1_21.BorderColor = SystemColors.WindowText;
            this._Line1_21.Enabled = false;
            this._Line1_21.Name = "_Line1_21";
            this._Line1_21.X1 = 16;
            this._Line1_21.X2 = 768;
            this._Line1_21.Y1 = 448;
            this._Line1_21.Y2 = 448;
            this._Line1_14.BorderColor = SystemColors.WindowText;
            this._Line1_14.Enabled = false;
            this._Line1_14.Name = "_Line1_14";
            this._Line1_14.X1 = 16;
            this._Line1_14.X2 = 767;
            this._Line1_14.Y1 = 416;
            this._Line1_14.Y2 = 416;
            this._Line1_13.BorderColor = SystemColors.WindowText;
            this._Line1_13.Enabled = false;
            this._Line1_13.Name = "_Line1_13";
            this._Line1_13.X1 = 16;
            this._Line1_13.X2 = 768;
            this._Line1_13.Y1 = 355;
            this._Line1_13.Y2 = 355;
            this._Line1_12.BorderColor = SystemColors.WindowText;
            this._Line1_12.Enabled = false;
            this._Line1_12.Name = "_Line1_12";
            this._Line1_12.X1 = 16;
            this._Line1_12.X2 = 768;
            this._Line1_12.Y1 = 381;
            this._Line1_12.Y2 = 381;
            this._Line1_11.BorderColor = SystemColors.WindowText;
            this._Line1_11.Enabled = false;
            this._Line1_11.Name = "_Line1_11";
            this._Line1_11.X1 = 16;
            this._Line1_11.X2 = 768;
            this._Line1_11.Y1 = 271;
            this._Line1_11.Y2 = 271;
            this._Line1_10.BorderColor = SystemColors.WindowText;
            this._Line1_10.Enabled = false;
            this._Line1_10.Name = "_Line1_10";
            this._Line1_10.X1 = 16;
            this._Line1_10.X2 = 768;
            this._Line1_10.Y1 = 299;
            this._Line1_10.Y2 = 299;
            this._Line1_9.BorderColor = SystemColors.WindowText;
            this._Line1_9.Enabled = false;
            this._Line1_9.Name = "_Line1_9";
            this._Line1_9.X1 = 16;
            this._Line1_9.X2 = 768;
            this._Line1_9.Y1 = 200;
            this._Line1_9.Y2 = 200;
            this._Line1_8.BorderColor = SystemColors.WindowText;
            this._Line1_8.Enabled = false;
            this._Line1_8.Name = "_Line1_8";
            this._Line1_8.X1 = 16;
            this._Line1_8.X2 = 768;
            this._Line1_8.Y1 = 238;
            this._Line1_8.Y2 = 238;
            this._Line1_7.BorderColor = SystemColors.WindowText;
            this._Line1_7.Enabled = false;
            this._Line1_7.Name = "_Line1_7";
            this._Line1_7.X1 = 16;
            this._Line1_7.X2 = 768;
            this._Line1_7.Y1 = 131;
            this._Line1_7.Y2 = 131;
            this._Line1_6.BorderColor = SystemColors.WindowText;
            this._Line1_6.Enabled = false;
            this._Line1_6.Name = "_Line1_6";
            this._Line1_6.X1 = 16;
            this._Line1_6.X2 = 768;
            this._Line1_6.Y1 = 175;
            this._Line1_6.Y2 = 175;
            this._Line1_5.BorderColor = SystemColors.WindowText;
            this._Line1_5.Enabled = false;
            this._Line1_5.Name = "_Line1_5";
            this._Line1_5.X1 = 16;
            this._Line1_5.X2 = 768;
            this._Line1_5.Y1 = 59;
            this._Line1_5.Y2 = 59;
            this._Line1_4.BorderColor = SystemColors.WindowText;
            this._Line1_4.Enabled = false;
            this._Line1_4.Name = "_Line1_4";
            this._Line1_4.X1 = 16;
            this._Line1_4.X2 = 768;
            this._Line1_4.Y1 = 83;
            this._Line1_4.Y2 = 83;
            this._Line2_22.BorderColor = SystemColors.WindowText;
            this._Line2_22.Enabled = false;
            this._Line2_22.Name = "_Line2_22";
            this._Line2_22.X1 = 652;
            this._Line2_22.X2 = 652;
            this._Line2_22.Y1 = 37;
            this._Line2_22.Y2 = 627;
            this._Line2_21.BorderColor = SystemColors.WindowText;
            this._Line2_21.Enabled = false;
            this._Line2_21.Name = "_Line2_21";
            this._Line2_21.X1 = 544;
            this._Line2_21.X2 = 544;
            this._Line2_21.Y1 = 35;
            this._Line2_21.Y2 = 627;
            this._Line2_20.BorderColor = SystemColors.WindowText;
            this._Line2_20.Enabled = false;
            this._Line2_20.Name = "_Line2_20";
            this._Line2_20.X1 = 414;
            this._Line2_20.X2 = 414;
            this._Line2_20.Y1 = 37;
            this._Line2_20.Y2 = 627;
            this._Line2_19.BorderColor = SystemColors.WindowText;
            this._Line2_19.Enabled = false;
            this._Line2_19.Name = "_Line2_19";
            this._Line2_19.X1 = 72;
            this._Line2_19.X2 = 72;
            this._Line2_19.Y1 = 35;
            this._Line2_19.Y2 = 627;
            this.Line4.BorderColor = SystemColors.WindowText;
            this.Line4.Enabled = false;
            this.Line4.Name = "Line4";
            this.Line4.X1 = 240;
            this.Line4.X2 = 656;
            this.Line4.Y1 = 1619;
            this.Line4.Y2 = 1619;
            this.Line5.BorderColor = SystemColors.WindowText;
            this.Line5.Enabled = false;
            this.Line5.Name = "Line5";
            this.Line5.X1 = 347;
            this.Line5.X2 = 347;
            this.Line5.Y1 = 1619;
            this.Line5.Y2 = 1899;
            this.Line6.BorderColor = SystemColors.WindowText;
            this.Line6.Enabled = false;
            this.Line6.Name = "Line6";
            this.Line6.X1 = 72;
            this.Line6.X2 = 72;
            this.Line6.Y1 = 2368;
            this.Line6.Y2 = 2783;
            this.Line7.BorderColor = SystemColors.WindowText;
            this.Line7.Enabled = false;
            this.Line7.Name = "Line7";
            this.Line7.X1 = 416;
            this.Line7.X2 = 416;
            this.Line7.Y1 = 2368;
            this.Line7.Y2 = 2784;
            this.Line9.BorderColor = SystemColors.WindowText;
            this.Line9.Enabled = false;
            this.Line9.Name = "Line9";
            this.Line9.X1 = 544;
            this.Line9.X2 = 544;
            this.Line9.Y1 = 2368;
            this.Line9.Y2 = 2782;
            this.Line10.BorderColor = SystemColors.WindowText;
            this.Line10.Enabled = false;
            this.Line10.Name = "Line10";
            this.Line10.X1 = 656;
            this.Line10.X2 = 656;
            this.Line10.Y1 = 2368;
            this.Line10.Y2 = 2782;
            this.Line11.BorderColor = SystemColors.WindowText;
            this.Line11.Enabled = false;
            this.Line11.Name = "Line11";
            this.Line11.X1 = 16;
            this.Line11.X2 = 768;
            this.Line11.Y1 = 2414;
            this.Line11.Y2 = 2414;
            this.Line12.BorderColor = SystemColors.WindowText;
            this.Line12.Enabled = false;
            this.Line12.Name = "Line12";
            this.Line12.X1 = 16;
            this.Line12.X2 = 768;
            this.Line12.Y1 = 2478;
            this.Line12.Y2 = 2478;
            this.Line13.BorderColor = SystemColors.WindowText;
            this.Line13.Enabled = false;
            this.Line13.Name = "Line13";
            this.Line13.X1 = 16;
            this.Line13.X2 = 768;
            this.Line13.Y1 = 2515;
            this.Line13.Y2 = 2515;
            this.Line14.BorderColor = SystemColors.WindowText;
            this.Line14.Enabled = false;
            this.Line14.Name = "Line14";
            this.Line14.X1 = 68;
            this.Line14.X2 = 68;
            this.Line14.Y1 = 2811;
            this.Line14.Y2 = 2947;
            this.Line15.BorderColor = SystemColors.WindowText;
            this.Line15.Enabled = false;
            this.Line15.Name = "Line15";
            this.Line15.X1 = 424;
            this.Line15.X2 = 424;
            this.Line15.Y1 = 2811;
            this.Line15.Y2 = 2947;
            this.Line16.BorderColor = SystemColors.WindowText;
            this.Line16.Enabled = false;
            this.Line16.Name = "Line16";
            this.Line16.X1 = 548;
            this.Line16.X2 = 548;
            this.Line16.Y1 = 2811;
            this.Line16.Y2 = 2947;
            this.Line17.BorderColor = SystemColors.WindowText;
            this.Line17.Enabled = false;
            this.Line17.Name = "Line17";
            this.Line17.X1 = 661;
        }
    }
}
