/*
 * Lays out and styles numbered report labels, loading long texts from form resources.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;

namespace AuditNew
{
    public partial class frmPart1New : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        private void InitializeComponentPart9()
        {
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(frmPart1New));
            _Label7_97.Text =
                "(i) dealer is dealing in the commodities mentioned in the Part-2 of this report;";
            _Label7_94.BackColor = System.Drawing.Color.Transparent;
            _Label7_94.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_94.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_94.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_94.Location = new System.Drawing.Point(34, 2043);
            _Label7_94.Name = "_Label7_94";
            _Label7_94.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_94.Size = new System.Drawing.Size(33, 17);
            _Label7_94.TabIndex = 1160;
            _Label7_94.Text = "(p)";
            _Label7_94.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_93.BackColor = System.Drawing.Color.Transparent;
            _Label7_93.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_93.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_93.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_93.Location = new System.Drawing.Point(74, 1942);
            _Label7_93.Name = "_Label7_93";
            _Label7_93.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_93.Size = new System.Drawing.Size(593, 33);
            _Label7_93.TabIndex = 1159;
            _Label7_93.Text = resources.GetString("_Label7_93.Text");
            _Label7_92.BackColor = System.Drawing.Color.Transparent;
            _Label7_92.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_92.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_92.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_92.Location = new System.Drawing.Point(34, 1942);
            _Label7_92.Name = "_Label7_92";
            _Label7_92.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_92.Size = new System.Drawing.Size(33, 17);
            _Label7_92.TabIndex = 1158;
            _Label7_92.Text = "(o)";
            _Label7_92.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_91.BackColor = System.Drawing.Color.Transparent;
            _Label7_91.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_91.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_91.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_91.Location = new System.Drawing.Point(74, 1867);
            _Label7_91.Name = "_Label7_91";
            _Label7_91.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_91.Size = new System.Drawing.Size(579, 46);
            _Label7_91.TabIndex = 1157;
            _Label7_91.Text = resources.GetString("_Label7_91.Text");
            _Label7_90.BackColor = System.Drawing.Color.Transparent;
            _Label7_90.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_90.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_90.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_90.Location = new System.Drawing.Point(34, 1867);
            _Label7_90.Name = "_Label7_90";
            _Label7_90.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_90.Size = new System.Drawing.Size(33, 17);
            _Label7_90.TabIndex = 1156;
            _Label7_90.Text = "(n)";
            _Label7_90.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_89.BackColor = System.Drawing.Color.Transparent;
            _Label7_89.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_89.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_89.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_89.Location = new System.Drawing.Point(74, 1824);
            _Label7_89.Name = "_Label7_89";
            _Label7_89.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_89.Size = new System.Drawing.Size(561, 17);
            _Label7_89.TabIndex = 1155;
            _Label7_89.Text =
                "The Bank statements have been examined by  *me/us  and they are fully reflected in the books of account.               ";
            _Label7_88.BackColor = System.Drawing.Color.Transparent;
            _Label7_88.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_88.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_88.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_88.Location = new System.Drawing.Point(34, 1824);
            _Label7_88.Name = "_Label7_88";
            _Label7_88.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_88.Size = new System.Drawing.Size(33, 17);
            _Label7_88.TabIndex = 1154;
            _Label7_88.Text = "(m)";
            _Label7_88.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_87.BackColor = System.Drawing.Color.Transparent;
            _Label7_87.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_87.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_87.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_87.Location = new System.Drawing.Point(74, 1780);
            _Label7_87.Name = "_Label7_87";
            _Label7_87.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_87.Size = new System.Drawing.Size(441, 17);
            _Label7_87.TabIndex = 1153;
            _Label7_87.Text =
                "The tax invoices in respect of sales are in conformity with the provisions of law.                                                                                      ";
            _Label7_86.BackColor = System.Drawing.Color.Transparent;
            _Label7_86.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_86.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_86.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_86.Location = new System.Drawing.Point(34, 1780);
            _Label7_86.Name = "_Label7_86";
            _Label7_86.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_86.Size = new System.Drawing.Size(33, 17);
            _Label7_86.TabIndex = 1152;
            _Label7_86.Text = "(l)";
            _Label7_86.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_85.BackColor = System.Drawing.Color.Transparent;
            _Label7_85.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_85.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_85.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_85.Location = new System.Drawing.Point(74, 1739);
            _Label7_85.Name = "_Label7_85";
            _Label7_85.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_85.Size = new System.Drawing.Size(489, 16);
            _Label7_85.TabIndex = 1151;
            _Label7_85.Text =
                "The records related to the receipts and dispatches of goods are correct and properly maintained.         ";
            _Label7_84.BackColor = System.Drawing.Color.Transparent;
            _Label7_84.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_84.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_84.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_84.Location = new System.Drawing.Point(34, 1739);
            _Label7_84.Name = "_Label7_84";
            _Label7_84.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_84.Size = new System.Drawing.Size(33, 17);
            _Label7_84.TabIndex = 1150;
            _Label7_84.Text = "(k)";
            _Label7_84.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_83.BackColor = System.Drawing.Color.Transparent;
            _Label7_83.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_83.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_83.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_83.Location = new System.Drawing.Point(74, 1685);
            _Label7_83.Name = "_Label7_83";
            _Label7_83.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_83.Size = new System.Drawing.Size(593, 29);
            _Label7_83.TabIndex = 1149;
            _Label7_83.Text = resources.GetString("_Label7_83.Text");
            _Label7_82.BackColor = System.Drawing.Color.Transparent;
            _Label7_82.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_82.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_82.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_82.Location = new System.Drawing.Point(34, 1687);
            _Label7_82.Name = "_Label7_82";
            _Label7_82.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_82.Size = new System.Drawing.Size(33, 17);
            _Label7_82.TabIndex = 1148;
            _Label7_82.Text = "(j)";
            _Label7_82.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_81.BackColor = System.Drawing.Color.Transparent;
            _Label7_81.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_81.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_81.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_81.Location = new System.Drawing.Point(74, 1621);
            _Label7_81.Name = "_Label7_81";
            _Label7_81.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_81.Size = new System.Drawing.Size(593, 41);
            _Label7_81.TabIndex = 1147;
            _Label7_81.Text = resources.GetString("_Label7_81.Text");
            _Label7_80.BackColor = System.Drawing.Color.Transparent;
            _Label7_80.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_80.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_80.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_80.Location = new System.Drawing.Point(34, 1624);
            _Label7_80.Name = "_Label7_80";
            _Label7_80.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_80.Size = new System.Drawing.Size(33, 17);
            _Label7_80.TabIndex = 1146;
            _Label7_80.Text = "(i)";
            _Label7_80.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_79.BackColor = System.Drawing.Color.Transparent;
            _Label7_79.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_79.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_79.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_79.Location = new System.Drawing.Point(74, 1532);
            _Label7_79.Name = "_Label7_79";
            _Label7_79.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_79.Size = new System.Drawing.Size(593, 65);
            _Label7_79.TabIndex = 1145;
            _Label7_79.Text = resources.GetString("_Label7_79.Text");
            _Label7_78.BackColor = System.Drawing.Color.Transparent;
            _Label7_78.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_78.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_78.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_78.Location = new System.Drawing.Point(34, 1532);
            _Label7_78.Name = "_Label7_78";
            _Label7_78.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_78.Size = new System.Drawing.Size(33, 17);
            _Label7_78.TabIndex = 1144;
            _Label7_78.Text = "(h)";
            _Label7_78.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_77.BackColor = System.Drawing.Color.Transparent;
            _Label7_77.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_77.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_77.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_77.Location = new System.Drawing.Point(74, 1478);
            _Label7_77.Name = "_Label7_77";
            _Label7_77.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_77.Size = new System.Drawing.Size(606, 49);
            _Label7_77.TabIndex = 1143;
            _Label7_77.Text = resources.GetString("_Label7_77.Text");
            _Label7_76.BackColor = System.Drawing.Color.Transparent;
            _Label7_76.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_76.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_76.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_76.Location = new System.Drawing.Point(34, 1478);
            _Label7_76.Name = "_Label7_76";
            _Label7_76.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_76.Size = new System.Drawing.Size(33, 17);
            _Label7_76.TabIndex = 1142;
            _Label7_76.Text = "(g)";
            _Label7_76.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_75.BackColor = System.Drawing.Color.Transparent;
            _Label7_75.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_75.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_75.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_75.Location = new System.Drawing.Point(74, 1406);
            _Label7_75.Name = "_Label7_75";
            _Label7_75.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_75.Size = new System.Drawing.Size(593, 42);
            _Label7_75.TabIndex = 1141;
            _Label7_75.Text = resources.GetString("_Label7_75.Text");
            _Label7_74.BackColor = System.Drawing.Color.Transparent;
            _Label7_74.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_74.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_74.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_74.Location = new System.Drawing.Point(34, 1411);
            _Label7_74.Name = "_Label7_74";
            _Label7_74.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_74.Size = new System.Drawing.Size(33, 17);
            _Label7_74.TabIndex = 1140;
            _Label7_74.Text = "(f)";
            _Label7_74.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            _Label7_72.BackColor = System.Drawing.Color.Transparent;
            _Label7_72.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_72.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_72.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_72.Location = new System.Drawing.Point(74, 1352);
            _Label7_72.Name = "_Label7_72";
            _Label7_72.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_72.Size = new System.Drawing.Size(593, 33);
            _Label7_72.TabIndex = 1139;
            _Label7_72.Text = resources.GetString("_Label7_72.Text");
            _Label7_71.BackColor = System.Drawing.Color.Transparent;
            _Label7_71.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_71.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_71.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_71.Location = new System.Drawing.Point(34, 1352);
            _Label7_71.Name = "_Label7_71";
            _Label7_71.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_71.Size = new System.Drawing.Size(33, 17);
            _Label7_71.TabIndex = 1138;
            _Label7_71.Text = "(e)";
            _Label7_71.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_70.BackColor = System.Drawing.Color.Transparent;
            _Label7_70.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_70.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_70.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_70.Location = new System.Drawing.Point(74, 1295);
            _Label7_70.Name = "_Label7_70";
            _Label7_70.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_70.Size = new System.Drawing.Size(593, 30);
            _Label7_70.TabIndex = 1137;
            _Label7_70.Text = resources.GetString("_Label7_70.Text");
            _Label7_69.BackColor = System.Drawing.Color.Transparent;
            _Label7_69.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_69.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_69.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_69.Location = new System.Drawing.Point(34, 1295);
            _Label7_69.Name = "_Label7_69";
            _Label7_69.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_69.Size = new System.Drawing.Size(33, 17);
            _Label7_69.TabIndex = 1136;
            _Label7_69.Text = "(d)";
            _Label7_69.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_68.BackColor = System.Drawing.Color.Transparent;
            _Label7_68.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_68.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_68.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_68.Location = new System.Drawing.Point(74, 1227);
            _Label7_68.Name = "_Label7_68";
            _Label7_68.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_68.Size = new System.Drawing.Size(589, 44);
            _Label7_68.TabIndex = 1135;
            _Label7_68.Text = resources.GetString("_Label7_68.Text");
            _Label7_67.BackColor = System.Drawing.Color.Transparent;
            _Label7_67.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_67.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_67.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_67.Location = new System.Drawing.Point(34, 1227);
            _Label7_67.Name = "_Label7_67";
            _Label7_67.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_67.Size = new System.Drawing.Size(33, 17);
            _Label7_67.TabIndex = 1134;
            _Label7_67.Text = "(c)";
            _Label7_67.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_65.BackColor = System.Drawing.Color.Transparent;
            _Label7_65.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_65.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_65.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_65.Location = new System.Drawing.Point(34, 1055);
            _Label7_65.Name = "_Label7_65";
            _Label7_65.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_65.Size = new System.Drawing.Size(33, 17);
            _Label7_65.TabIndex = 1133;
            _Label7_65.Text = "(b)";
            _Label7_65.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_64.BackColor = System.Drawing.Color.Transparent;
            _Label7_64.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_64.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_64.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_64.Location = new System.Drawing.Point(74, 1005);
            _Label7_64.Name = "_Label7_64";
            _Label7_64.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_64.Size = new System.Drawing.Size(586, 32);
            _Label7_64.TabIndex = 1132;
            _Label7_64.Text =
                "I/We have obtained all the information and explanations, which to the best of  *my/our knowledge and belief, were necessary for the purposes of the audit. ";
            _Label7_63.BackColor = System.Drawing.Color.Transparent;
            _Label7_63.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_63.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_63.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_63.Location = new System.Drawing.Point(34, 1004);
            _Label7_63.Name = "_Label7_63";
            _Label7_63.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_63.Size = new System.Drawing.Size(33, 17);
            _Label7_63.TabIndex = 1131;
            _Label7_63.Text = "(a)";
            _Label7_63.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_62.AutoSize = true;
            _Label7_62.BackColor = System.Drawing.Color.Transparent;
            _Label7_62.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_62.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_62.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_62.Location = new System.Drawing.Point(74, 975);
            _Label7_62.Name = "_Label7_62";
            _Label7_62.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_62.Size = new System.Drawing.Size(61, 14);
            _Label7_62.TabIndex = 1130;
            _Label7_62.Text = "Subject to  ";
            _Label7_61.BackColor = System.Drawing.Color.Transparent;
            _Label7_61.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_61.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_61.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_61.Location = new System.Drawing.Point(301, 926);
            _Label7_61.Name = "_Label7_61";
            _Label7_61.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_61.Size = new System.Drawing.Size(270, 43);
            _Label7_61.TabIndex = 1129;
            _Label7_61.Text =
                "(ii) Since there are no interstate sales or sales u/s. 5 in other periods, the dealer    has/has not  filed returns for such periods.";
            _Label7_60.BackColor = System.Drawing.Color.Transparent;
            _Label7_60.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_60.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_60.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_60.Location = new System.Drawing.Point(18, 977);
            _Label7_60.Name = "_Label7_60";
            _Label7_60.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_60.Size = new System.Drawing.Size(33, 17);
            _Label7_60.TabIndex = 1128;
            _Label7_60.Text = "2(B)  ";
            _Label7_60.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_59.BackColor = System.Drawing.Color.Transparent;
            _Label7_59.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_59.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_59.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_59.Location = new System.Drawing.Point(301, 899);
            _Label7_59.Name = "_Label7_59";
            _Label7_59.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_59.Size = new System.Drawing.Size(257, 28);
            _Label7_59.TabIndex = 1127;
            _Label7_59.Text =
                "(i) The dealer has filed returns only for the period in which there are inter-State sales or sales u/s. 5";
            _Label7_58.AutoSize = true;
            _Label7_58.BackColor = System.Drawing.Color.Transparent;
            _Label7_58.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_58.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_58.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_58.Location = new System.Drawing.Point(301, 883);
            _Label7_58.Name = "_Label7_58";
            _Label7_58.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_58.Size = new System.Drawing.Size(232, 14);
            _Label7_58.TabIndex = 1126;
            _Label7_58.Text =
                "Returns under the Central Sales Tax Act, 1956";
            _Label7_56.BackColor = System.Drawing.Color.Transparent;
            _Label7_56.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_56.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_56.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_56.Location = new System.Drawing.Point(283, 883);
            _Label7_56.Name = "_Label7_56";
            _Label7_56.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_56.Size = new System.Drawing.Size(23, 17);
            _Label7_56.TabIndex = 1125;
            _Label7_56.Text = "(b)";
            _Label7_56.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_57.AutoSize = true;
            _Label7_57.BackColor = System.Drawing.Color.Transparent;
            _Label7_57.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_57.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_57.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_57.Location = new System.Drawing.Point(297, 859);
            _Label7_57.Name = "_Label7_57";
            _Label7_57.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_57.Size = new System.Drawing.Size(134, 14);
            _Label7_57.TabIndex = 1124;
            _Label7_57.Text = "(ii) Return in Form 405       ";
            _Label7_55.AutoSize = true;
            _Label7_55.BackColor = System.Drawing.Color.Transparent;
            _Label7_55.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_55.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_55.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_55.Location = new System.Drawing.Point(297, 840);
            _Label7_55.Name = "_Label7_55";
            _Label7_55.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_55.Size = new System.Drawing.Size(311, 14);
            _Label7_55.TabIndex = 1123;
            _Label7_55.Text =
                "(i) Returns under the Maharashtra Value Added Tax Act, 2002 ";
            _Label7_54.BackColor = System.Drawing.Color.Transparent;
            _Label7_54.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_54.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_54.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_54.Location = new System.Drawing.Point(281, 840);
            _Label7_54.Name = "_Label7_54";
            _Label7_54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_54.Size = new System.Drawing.Size(22, 17);
            _Label7_54.TabIndex = 1122;
            _Label7_54.Text = "(a)";
            _Label7_54.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_53.BackColor = System.Drawing.Color.Transparent;
            _Label7_53.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_53.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_53.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_53.Location = new System.Drawing.Point(82, 840);
            _Label7_53.Name = "_Label7_53";
            _Label7_53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_53.Size = new System.Drawing.Size(185, 33);
            _Label7_53.TabIndex = 1121;
            _Label7_53.Text =
                "Returns verified (Please Select the appropriate box)    ";
            _Label7_52.BackColor = System.Drawing.Color.Transparent;
            _Label7_52.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_52.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_52.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_52.Location = new System.Drawing.Point(42, 840);
            _Label7_52.Name = "_Label7_52";
            _Label7_52.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_52.Size = new System.Drawing.Size(25, 17);
            _Label7_52.TabIndex = 1120;
            _Label7_52.Text = "5";
            _Label7_52.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_42.BackColor = System.Drawing.Color.Transparent;
            _Label7_42.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_42.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_42.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_42.Location = new System.Drawing.Point(82, 808);
            _Label7_42.Name = "_Label7_42";
            _Label7_42.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_42.Size = new System.Drawing.Size(193, 17);
            _Label7_42.TabIndex = 1119;
            _Label7_42.Text = "Dealer has maintained stock register.";
            _Label7_41.BackColor = System.Drawing.Color.Transparent;
            _Label7_41.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_41.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_41.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_41.Location = new System.Drawing.Point(42, 808);
            _Label7_41.Name = "_Label7_41";
            _Label7_41.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_41.Size = new System.Drawing.Size(25, 17);
            _Label7_41.TabIndex = 1118;
            _Label7_41.Text = "3";
            _Label7_41.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_40.BackColor = System.Drawing.Color.Transparent;
            _Label7_40.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_40.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_40.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_40.Location = new System.Drawing.Point(82, 768);
            _Label7_40.Name = "_Label7_40";
            _Label7_40.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_40.Size = new System.Drawing.Size(193, 33);
            _Label7_40.TabIndex = 1117;
            _Label7_40.Text =
                "Dealer has filed all the returns as per given frequency.";
            _Label7_39.BackColor = System.Drawing.Color.Transparent;
            _Label7_39.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_39.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_39.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_39.Location = new System.Drawing.Point(42, 779);
            _Label7_39.Name = "_Label7_39";
            _Label7_39.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_39.Size = new System.Drawing.Size(25, 17);
            _Label7_39.TabIndex = 1116;
            _Label7_39.Text = "2";
            _Label7_39.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_38.BackColor = System.Drawing.Color.Transparent;
            _Label7_38.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_38.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_38.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_38.Location = new System.Drawing.Point(82, 733);
            _Label7_38.Name = "_Label7_38";
            _Label7_38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_38.Size = new System.Drawing.Size(185, 28);
            _Label7_38.TabIndex = 1115;
            _Label7_38.Text =
                "Dealer is required to file returns (Tick appropriate Box)";
            _Label7_37.BackColor = System.Drawing.Color.Transparent;
            _Label7_37.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_37.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_37.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_37.Location = new System.Drawing.Point(43, 739);
            _Label7_37.Name = "_Label7_37";
            _Label7_37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_37.Size = new System.Drawing.Size(17, 17);
            _Label7_37.TabIndex = 1114;
            _Label7_37.Text = "1";
            _Label7_37.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_36.BackColor = System.Drawing.Color.Transparent;
            _Label7_36.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_36.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_36.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_36.Location = new System.Drawing.Point(290, 711);
            _Label7_36.Name = "_Label7_36";
            _Label7_36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_36.Size = new System.Drawing.Size(369, 17);
            _Label7_36.TabIndex = 1113;
            _Label7_36.Text = "Particulars";
            _Label7_36.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_35.BackColor = System.Drawing.Color.Transparent;
            _Label7_35.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_35.Font = new System.Drawing.Font("Tahoma", 6.75f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_35.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_35.Location = new System.Drawing.Point(34, 710);
            _Label7_35.Name = "_Label7_35";
            _Label7_35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_35.Size = new System.Drawing.Size(38, 18);
            _Label7_35.TabIndex = 1112;
            _Label7_35.Text = "Sr. No.";
            _Label7_35.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_34.BackColor = System.Drawing.Color.Transparent;
            _Label7_34.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_34.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_34.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_34.Location = new System.Drawing.Point(290, 692);
            _Label7_34.Name = "_Label7_34";
            _Label7_34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_34.Size = new System.Drawing.Size(105, 11);
            _Label7_34.TabIndex = 1111;
            _Label7_34.Text = "TABLE-1";
            _Label7_34.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_33.AutoSize = true;
            _Label7_33.BackColor = System.Drawing.Color.Transparent;
            _Label7_33.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_33.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_33.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_33.Location = new System.Drawing.Point(117, 679);
            _Label7_33.Name = "_Label7_33";
            _Label7_33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_33.Size = new System.Drawing.Size(516, 14);
            _Label7_33.TabIndex = 1110;
            _Label7_33.Text =
                "have verified correctness of the tax liability of the dealer in respect of below mentioned sales tax returns.";
            _Label7_32.BackColor = System.Drawing.Color.Transparent;
            _Label7_32.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_32.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_32.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_32.Location = new System.Drawing.Point(18, 677);
            _Label7_32.Name = "_Label7_32";
            _Label7_32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_32.Size = new System.Drawing.Size(49, 17);
            _Label7_32.TabIndex = 1109;
            _Label7_32.Text = "2(A). ";
            _Label7_31.BackColor = System.Drawing.Color.Transparent;
            _Label7_31.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_31.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_31.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_31.Location = new System.Drawing.Point(68, 567);
            _Label7_31.Name = "_Label7_31";
            _Label7_31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_31.Size = new System.Drawing.Size(611, 104);
            _Label7_31.TabIndex = 1108;
            _Label7_31.Text = resources.GetString("_Label7_31.Text");
            _Label7_30.AutoSize = true;
            _Label7_30.BackColor = System.Drawing.Color.Transparent;
            _Label7_30.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_30.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_30.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_30.Location = new System.Drawing.Point(177, 547);
            _Label7_30.Name = "_Label7_30";
            _Label7_30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_30.Size = new System.Drawing.Size(316, 14);
            _Label7_30.TabIndex = 1107;
            _Label7_30.Text =
                "duly certified by the dealer and the same are annexed herewith.";
            _Label7_29.AutoSize = true;
            _Label7_29.BackColor = System.Drawing.Color.Transparent;
            _Label7_29.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_29.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_29.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_29.Location = new System.Drawing.Point(177, 526);
            _Label7_29.Name = "_Label7_29";
            _Label7_29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_29.Size = new System.Drawing.Size(43, 14);
            _Label7_29.TabIndex = 1106;
            _Label7_29.Text = "and the";
            _Label7_28.AutoSize = true;
            _Label7_28.BackColor = System.Drawing.Color.Transparent;
            _Label7_28.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_28.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_28.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_28.Location = new System.Drawing.Point(71, 506);
            _Label7_28.Name = "_Label7_28";
            _Label7_28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_28.Size = new System.Drawing.Size(588, 14);
            _Label7_28.TabIndex = 1105;
            _Label7_28.Text =
                "The dealers books of accounts are not audited under any statute. Therefore, we have obtained the Balance Sheet as at ";
            _Label7_27.BackColor = System.Drawing.Color.Transparent;
            _Label7_27.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_27.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_27.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_27.Location = new System.Drawing.Point(18, 507);
            _Label7_27.Name = "_Label7_27";
            _Label7_27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_27.Size = new System.Drawing.Size(29, 17);
            _Label7_27.TabIndex = 1104;
            _Label7_27.Text = "1(C)";
            _Label7_26.AutoSize = true;
            _Label7_26.BackColor = System.Drawing.Color.Transparent;
            _Label7_26.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_26.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_26.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_26.Location = new System.Drawing.Point(349, 491);
            _Label7_26.Name = "_Label7_26";
            _Label7_26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_26.Size = new System.Drawing.Size(22, 14);
            _Label7_26.TabIndex = 1103;
            _Label7_26.Text = "OR";
            _Label7_26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_25.AutoSize = true;
            _Label7_25.BackColor = System.Drawing.Color.Transparent;
            _Label7_25.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_25.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_25.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_25.Location = new System.Drawing.Point(234, 478);
            _Label7_25.Name = "_Label7_25";
            _Label7_25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_25.Size = new System.Drawing.Size(185, 14);
            _Label7_25.TabIndex = 1102;
            _Label7_25.Text =
                "and the same are annexed herewith.";
            _Label7_24.AutoSize = true;
            _Label7_24.BackColor = System.Drawing.Color.Transparent;
            _Label7_24.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_24.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_24.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_24.Location = new System.Drawing.Point(75, 477);
            _Label7_24.Name = "_Label7_24";
            _Label7_24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_24.Size = new System.Drawing.Size(55, 14);
            _Label7_24.TabIndex = 1101;
            _Label7_24.Text = "ended on ";
            _Label7_23.AutoSize = true;
            _Label7_23.BackColor = System.Drawing.Color.Transparent;
            _Label7_23.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_23.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_23.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_23.Location = new System.Drawing.Point(250, 455);
            _Label7_23.Name = "_Label7_23";
            _Label7_23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_23.Size = new System.Drawing.Size(43, 14);
            _Label7_23.TabIndex = 1100;
            _Label7_23.Text = "and the";
            _Label7_22.AutoSize = true;
            _Label7_22.BackColor = System.Drawing.Color.Transparent;
            _Label7_22.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_22.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_22.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_22.Location = new System.Drawing.Point(74, 454);
            _Label7_22.Name = "_Label7_22";
            _Label7_22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_22.Size = new System.Drawing.Size(68, 14);
            _Label7_22.TabIndex = 1099;
            _Label7_22.Text = "Sheet  as at ";
            _Label7_21.AutoSize = true;
            _Label7_21.BackColor = System.Drawing.Color.Transparent;
            _Label7_21.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_21.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_21.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_21.Location = new System.Drawing.Point(364, 429);
            _Label7_21.Name = "_Label7_21";
            _Label7_21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_21.Size = new System.Drawing.Size(297, 14);
            _Label7_21.TabIndex = 1098;
            _Label7_21.Text =
                "Act.Therefore, we have obtained the Audit Report, Balance ";
            _Label7_20.AutoSize = true;
            _Label7_20.BackColor = System.Drawing.Color.Transparent;
            _Label7_20.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_20.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_20.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_20.Location = new System.Drawing.Point(74, 410);
            _Label7_20.Name = "_Label7_20";
            _Label7_20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_20.Size = new System.Drawing.Size(582, 14);
            _Label7_20.TabIndex = 1097;
            _Label7_20.Text =
                "The Tax Audit of the dealer under the provisions of the Income Tax Act, 1961 has not been conducted but the Statutory";
            _Label7_19.BackColor = System.Drawing.Color.Transparent;
            _Label7_19.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_19.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_19.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_19.Location = new System.Drawing.Point(18, 410);
            _Label7_19.Name = "_Label7_19";
            _Label7_19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_19.Size = new System.Drawing.Size(29, 17);
            _Label7_19.TabIndex = 1096;
            _Label7_19.Text = "1(B)";
            _Label7_18.AutoSize = true;
            _Label7_18.BackColor = System.Drawing.Color.Transparent;
            _Label7_18.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_18.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_18.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_18.Location = new System.Drawing.Point(349, 394);
            _Label7_18.Name = "_Label7_18";
            _Label7_18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_18.Size = new System.Drawing.Size(22, 14);
            _Label7_18.TabIndex = 1095;
            _Label7_18.Text = "OR";
            _Label7_18.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            _Label7_17.AutoSize = true;
            _Label7_17.BackColor = System.Drawing.Color.Transparent;
            _Label7_17.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_17.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_17.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_17.Location = new System.Drawing.Point(74, 429);
            _Label7_17.Name = "_Label7_17";
            _Label7_17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_17.Size = new System.Drawing.Size(126, 14);
            _Label7_17.TabIndex = 1094;
            _Label7_17.Text =
                "audit is conducted under";
            _Label7_16.AutoSize = true;
            _Label7_16.BackColor = System.Drawing.Color.Transparent;
            _Label7_16.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_16.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_16.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_16.Location = new System.Drawing.Point(78, 372);
            _Label7_16.Name = "_Label7_16";
            _Label7_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_16.Size = new System.Drawing.Size(181, 14);
            _Label7_16.TabIndex = 1093;
            _Label7_16.Text = "(b) The audited balance sheet as at ";
            _Label7_15.AutoSize = true;
            _Label7_15.BackColor = System.Drawing.Color.Transparent;
            _Label7_15.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_15.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_15.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_15.Location = new System.Drawing.Point(78, 348);
            _Label7_15.Name = "_Label7_15";
            _Label7_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_15.Size = new System.Drawing.Size(95, 14);
            _Label7_15.TabIndex = 1092;
            _Label7_15.Text = "(a) The audited (*)";
            _Label7_12.AutoSize = true;
            _Label7_12.BackColor = System.Drawing.Color.Transparent;
            _Label7_12.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_12.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_12.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_12.Location = new System.Drawing.Point(74, 283);
            _Label7_12.Name = "_Label7_12";
            _Label7_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_12.Size = new System.Drawing.Size(424, 14);
            _Label7_12.TabIndex = 1091;
            _Label7_12.Text =
                "The Tax Audit under the provisions of the Income Tax Act, 1961 was conducted by (*)";
            _Label7_11.BackColor = System.Drawing.Color.Transparent;
            _Label7_11.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_11.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_11.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_11.Location = new System.Drawing.Point(18, 283);
            _Label7_11.Name = "_Label7_11";
            _Label7_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_11.Size = new System.Drawing.Size(30, 17);
            _Label7_11.TabIndex = 1090;
            _Label7_11.Text = "1(A)";
            _Label7_10.AutoSize = true;
            _Label7_10.BackColor = System.Drawing.Color.Transparent;
            _Label7_10.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_10.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_10.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_10.Location = new System.Drawing.Point(437, 236);
            _Label7_10.Name = "_Label7_10";
            _Label7_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_10.Size = new System.Drawing.Size(247, 14);
            _Label7_10.TabIndex = 1089;
            _Label7_10.Text =
                "in pursuance of the section 61 of the MVAT Act . ";
            _Label7_8.BackColor = System.Drawing.Color.Transparent;
            _Label7_8.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_8.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_8.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_8.Location = new System.Drawing.Point(74, 194);
            _Label7_8.Name = "_Label7_8";
            _Label7_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_8.Size = new System.Drawing.Size(385, 17);
            _Label7_8.TabIndex = 1088;
            _Label7_8.Text =
                "(hereinafter referred to as \"the MVAT Act\") and Tax Payer Identification  Number";
            _Label7_7.AutoSize = true;
            _Label7_7.BackColor = System.Drawing.Color.Transparent;
            _Label7_7.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_7.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_7.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_7.Location = new System.Drawing.Point(74, 215);
            _Label7_7.Name = "_Label7_7";
            _Label7_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_7.Size = new System.Drawing.Size(409, 14);
            _Label7_7.TabIndex = 1087;
            _Label7_7.Text =
                "Sales Tax Act, 1956 (hereinafter referred to as \"the CST Act\" )  is conducted by (*)";
            _Label7_6.AutoSize = true;
            _Label7_6.BackColor = System.Drawing.Color.Transparent;
            _Label7_6.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_6.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_6.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_6.Location = new System.Drawing.Point(394, 171);
            _Label7_6.Name = "_Label7_6";
            _Label7_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_6.Size = new System.Drawing.Size(257, 14);
            _Label7_6.TabIndex = 1086;
            _Label7_6.Text =
                "under the Maharashtra Value Added Tax Act, 2002 ";
            _Label7_5.AutoSize = true;
            _Label7_5.BackColor = System.Drawing.Color.Transparent;
            _Label7_5.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_5.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_5.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_5.Location = new System.Drawing.Point(74, 171);
            _Label7_5.Name = "_Label7_5";
            _Label7_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_5.Size = new System.Drawing.Size(208, 14);
            _Label7_5.TabIndex = 1085;
            _Label7_5.Text = "holder of Tax Payer Identification Number ";
            _Label7_3.AutoSize = true;
            _Label7_3.BackColor = System.Drawing.Color.Transparent;
            _Label7_3.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_3.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular,
                System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            _Label7_3.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_3.Location = new System.Drawing.Point(74, 146);
            _Label7_3.Name = "_Label7_3";
            _Label7_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
        }
    }
}
