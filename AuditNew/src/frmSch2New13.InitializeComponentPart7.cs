namespace AuditNew
{
    public partial class frmSch2New13 : System.Windows.Forms.Form,AuditNew.Interfaces.Itest
    {

        private void InitializeComponentPart7()
        {
			System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
			// 
			// _Line13_0
			// 
			this._Line13_0.Y1 = 1739;
			this._Line13_0.Y2 = 1980;
			// 
			// _Line12_0
			// 
			this._Line12_0.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line12_0.Enabled = false;
			this._Line12_0.Name = "_Line12_0";
			this._Line12_0.X1 = 72;
			this._Line12_0.X2 = 72;
			this._Line12_0.Y1 = 1739;
			this._Line12_0.Y2 = 1980;
			// 
			// _Line1_182
			// 
			this._Line1_182.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_182.Enabled = false;
			this._Line1_182.Name = "_Line1_182";
			this._Line1_182.X1 = 72;
			this._Line1_182.X2 = 768;
			this._Line1_182.Y1 = 1875;
			this._Line1_182.Y2 = 1875;
			// 
			// _Line1_181
			// 
			this._Line1_181.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_181.Enabled = false;
			this._Line1_181.Name = "_Line1_181";
			this._Line1_181.X1 = 72;
			this._Line1_181.X2 = 768;
			this._Line1_181.Y1 = 1829;
			this._Line1_181.Y2 = 1829;
			// 
			// _Line1_180
			// 
			this._Line1_180.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_180.Enabled = false;
			this._Line1_180.Name = "_Line1_180";
			this._Line1_180.X1 = 72;
			this._Line1_180.X2 = 768;
			this._Line1_180.Y1 = 1796;
			this._Line1_180.Y2 = 1796;
			// 
			// _Line1_179
			// 
			this._Line1_179.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_179.Enabled = false;
			this._Line1_179.Name = "_Line1_179";
			this._Line1_179.X1 = 72;
			this._Line1_179.X2 = 768;
			this._Line1_179.Y1 = 1763;
			this._Line1_179.Y2 = 1763;
			// 
			// _Line1_178
			// 
			this._Line1_178.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_178.Enabled = false;
			this._Line1_178.Name = "_Line1_178";
			this._Line1_178.X1 = 16;
			this._Line1_178.X2 = 768;
			this._Line1_178.Y1 = 1739;
			this._Line1_178.Y2 = 1739;
			// 
			// _Line1_176
			// 
			this._Line1_176.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_176.Enabled = false;
			this._Line1_176.Name = "_Line1_176";
			this._Line1_176.X1 = 72;
			this._Line1_176.X2 = 768;
			this._Line1_176.Y1 = 1673;
			this._Line1_176.Y2 = 1673;
			// 
			// _Line1_174
			// 
			this._Line1_174.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_174.Enabled = false;
			this._Line1_174.Name = "_Line1_174";
			this._Line1_174.X1 = 16;
			this._Line1_174.X2 = 768;
			this._Line1_174.Y1 = 1721;
			this._Line1_174.Y2 = 1721;
			// 
			// _Line1_171
			// 
			this._Line1_171.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_171.Enabled = false;
			this._Line1_171.Name = "_Line1_171";
			this._Line1_171.X1 = 72;
			this._Line1_171.X2 = 768;
			this._Line1_171.Y1 = 1698;
			this._Line1_171.Y2 = 1698;
			// 
			// _Line1_169
			// 
			this._Line1_169.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_169.Enabled = false;
			this._Line1_169.Name = "_Line1_169";
			this._Line1_169.X1 = 16;
			this._Line1_169.X2 = 768;
			this._Line1_169.Y1 = 1495;
			this._Line1_169.Y2 = 1495;
			// 
			// _Line1_168
			// 
			this._Line1_168.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_168.Enabled = false;
			this._Line1_168.Name = "_Line1_168";
			this._Line1_168.X1 = 16;
			this._Line1_168.X2 = 768;
			this._Line1_168.Y1 = 1516;
			this._Line1_168.Y2 = 1516;
			// 
			// _Line1_167
			// 
			this._Line1_167.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_167.Enabled = false;
			this._Line1_167.Name = "_Line1_167";
			this._Line1_167.X1 = 72;
			this._Line1_167.X2 = 768;
			this._Line1_167.Y1 = 1547;
			this._Line1_167.Y2 = 1547;
			// 
			// _Line1_166
			// 
			this._Line1_166.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_166.Enabled = false;
			this._Line1_166.Name = "_Line1_166";
			this._Line1_166.X1 = 72;
			this._Line1_166.X2 = 768;
			this._Line1_166.Y1 = 1578;
			this._Line1_166.Y2 = 1578;
			// 
			// _Line2_88
			// 
			this._Line2_88.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_88.Enabled = false;
			this._Line2_88.Name = "_Line2_88";
			this._Line2_88.X1 = 72;
			this._Line2_88.X2 = 72;
			this._Line2_88.Y1 = 1515;
			this._Line2_88.Y2 = 1723;
			// 
			// _Line2_87
			// 
			this._Line2_87.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_87.Enabled = false;
			this._Line2_87.Name = "_Line2_87";
			this._Line2_87.X1 = 659;
			this._Line2_87.X2 = 659;
			this._Line2_87.Y1 = 1467;
			this._Line2_87.Y2 = 1723;
			// 
			// _Line2_86
			// 
			this._Line2_86.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_86.Enabled = false;
			this._Line2_86.Name = "_Line2_86";
			this._Line2_86.X1 = 544;
			this._Line2_86.X2 = 544;
			this._Line2_86.Y1 = 1467;
			this._Line2_86.Y2 = 1723;
			// 
			// _Line2_85
			// 
			this._Line2_85.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_85.Enabled = false;
			this._Line2_85.Name = "_Line2_85";
			this._Line2_85.X1 = 416;
			this._Line2_85.X2 = 416;
			this._Line2_85.Y1 = 1515;
			this._Line2_85.Y2 = 1723;
			// 
			// _Line2_84
			// 
			this._Line2_84.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_84.Enabled = false;
			this._Line2_84.Name = "_Line2_84";
			this._Line2_84.X1 = 96;
			this._Line2_84.X2 = 96;
			this._Line2_84.Y1 = 1515;
			this._Line2_84.Y2 = 1723;
			// 
			// _Line1_165
			// 
			this._Line1_165.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_165.Enabled = false;
			this._Line1_165.Name = "_Line1_165";
			this._Line1_165.X1 = 72;
			this._Line1_165.X2 = 768;
			this._Line1_165.Y1 = 1609;
			this._Line1_165.Y2 = 1609;
			// 
			// _Line1_164
			// 
			this._Line1_164.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_164.Enabled = false;
			this._Line1_164.Name = "_Line1_164";
			this._Line1_164.X1 = 72;
			this._Line1_164.X2 = 768;
			this._Line1_164.Y1 = 1641;
			this._Line1_164.Y2 = 1641;
			// 
			// _Line1_163
			// 
			this._Line1_163.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_163.Enabled = false;
			this._Line1_163.Name = "_Line1_163";
			this._Line1_163.X1 = 72;
			this._Line1_163.X2 = 768;
			this._Line1_163.Y1 = 1355;
			this._Line1_163.Y2 = 1355;
			// 
			// _Line1_162
			// 
			this._Line1_162.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_162.Enabled = false;
			this._Line1_162.Name = "_Line1_162";
			this._Line1_162.X1 = 16;
			this._Line1_162.X2 = 768;
			this._Line1_162.Y1 = 1310;
			this._Line1_162.Y2 = 1310;
			// 
			// _Line1_161
			// 
			this._Line1_161.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_161.Enabled = false;
			this._Line1_161.Name = "_Line1_161";
			this._Line1_161.X1 = 16;
			this._Line1_161.X2 = 768;
			this._Line1_161.Y1 = 1467;
			this._Line1_161.Y2 = 1467;
			// 
			// _Line1_160
			// 
			this._Line1_160.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_160.Enabled = false;
			this._Line1_160.Name = "_Line1_160";
			this._Line1_160.X1 = 280;
			this._Line1_160.X2 = 656;
			this._Line1_160.Y1 = 1219;
			this._Line1_160.Y2 = 1219;
			// 
			// _Line1_156
			// 
			this._Line1_156.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_156.Enabled = false;
			this._Line1_156.Name = "_Line1_156";
			this._Line1_156.X1 = 16;
			this._Line1_156.X2 = 768;
			this._Line1_156.Y1 = 1251;
			this._Line1_156.Y2 = 1251;
			// 
			// _Line1_155
			// 
			this._Line1_155.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_155.Enabled = false;
			this._Line1_155.Name = "_Line1_155";
			this._Line1_155.X1 = 16;
			this._Line1_155.X2 = 768;
			this._Line1_155.Y1 = 1203;
			this._Line1_155.Y2 = 1203;
			// 
			// _Line1_154
			// 
			this._Line1_154.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_154.Enabled = false;
			this._Line1_154.Name = "_Line1_154";
			this._Line1_154.X1 = 16;
			this._Line1_154.X2 = 768;
			this._Line1_154.Y1 = 1267;
			this._Line1_154.Y2 = 1267;
			// 
			// _Line2_82
			// 
			this._Line2_82.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_82.Enabled = false;
			this._Line2_82.Name = "_Line2_82";
			this._Line2_82.X1 = 568;
			this._Line2_82.X2 = 568;
			this._Line2_82.Y1 = 1219;
			this._Line2_82.Y2 = 1467;
			// 
			// _Line2_81
			// 
			this._Line2_81.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_81.Enabled = false;
			this._Line2_81.Name = "_Line2_81";
			this._Line2_81.X1 = 472;
			this._Line2_81.X2 = 472;
			this._Line2_81.Y1 = 1203;
			this._Line2_81.Y2 = 1467;
			// 
			// _Line2_80
			// 
			this._Line2_80.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_80.Enabled = false;
			this._Line2_80.Name = "_Line2_80";
			this._Line2_80.X1 = 659;
			this._Line2_80.X2 = 659;
			this._Line2_80.Y1 = 1203;
			this._Line2_80.Y2 = 1467;
			// 
			// _Line2_79
			// 
			this._Line2_79.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_79.Enabled = false;
			this._Line2_79.Name = "_Line2_79";
			this._Line2_79.X1 = 72;
			this._Line2_79.X2 = 72;
			this._Line2_79.Y1 = 1203;
			this._Line2_79.Y2 = 1467;
			// 
			// _Line1_147
			// 
			this._Line1_147.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_147.Enabled = false;
			this._Line1_147.Name = "_Line1_147";
			this._Line1_147.X1 = 16;
			this._Line1_147.X2 = 768;
			this._Line1_147.Y1 = 1139;
			this._Line1_147.Y2 = 1139;
			// 
			// _Line1_146
			// 
			this._Line1_146.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_146.Enabled = false;
			this._Line1_146.Name = "_Line1_146";
			this._Line1_146.X1 = 16;
			this._Line1_146.X2 = 768;
			this._Line1_146.Y1 = 1183;
			this._Line1_146.Y2 = 1183;
			// 
			// _Line2_78
			// 
			this._Line2_78.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_78.Enabled = false;
			this._Line2_78.Name = "_Line2_78";
			this._Line2_78.X1 = 280;
			this._Line2_78.X2 = 280;
			this._Line2_78.Y1 = 1203;
			this._Line2_78.Y2 = 1467;
			// 
			// _Line2_77
			// 
			this._Line2_77.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_77.Enabled = false;
			this._Line2_77.Name = "_Line2_77";
			this._Line2_77.X1 = 376;
			this._Line2_77.X2 = 376;
			this._Line2_77.Y1 = 1219;
			this._Line2_77.Y2 = 1467;
			// 
			// _Line1_145
			// 
			this._Line1_145.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_145.Enabled = false;
			this._Line1_145.Name = "_Line1_145";
			this._Line1_145.X1 = 16;
			this._Line1_145.X2 = 768;
			this._Line1_145.Y1 = 674;
			this._Line1_145.Y2 = 674;
			// 
			// _Line1_144
			// 
			this._Line1_144.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_144.Enabled = false;
			this._Line1_144.Name = "_Line1_144";
			this._Line1_144.X1 = 16;
			this._Line1_144.X2 = 768;
			this._Line1_144.Y1 = 660;
			this._Line1_144.Y2 = 660;
			// 
			// _Line1_143
			// 
			this._Line1_143.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_143.Enabled = false;
			this._Line1_143.Name = "_Line1_143";
			this._Line1_143.X1 = 16;
			this._Line1_143.X2 = 768;
			this._Line1_143.Y1 = 643;
			this._Line1_143.Y2 = 643;
			// 
			// _Line1_142
			// 
			this._Line1_142.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_142.Enabled = false;
			this._Line1_142.Name = "_Line1_142";
			this._Line1_142.X1 = 16;
			this._Line1_142.X2 = 768;
			this._Line1_142.Y1 = 707;
			this._Line1_142.Y2 = 707;
			// 
			// _Line1_141
			// 
			this._Line1_141.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_141.Enabled = false;
			this._Line1_141.Name = "_Line1_141";
			this._Line1_141.X1 = 16;
			this._Line1_141.X2 = 768;
			this._Line1_141.Y1 = 844;
			this._Line1_141.Y2 = 844;
			// 
			// _Line1_140
			// 
			this._Line1_140.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_140.Enabled = false;
			this._Line1_140.Name = "_Line1_140";
			this._Line1_140.X1 = 16;
			this._Line1_140.X2 = 768;
			this._Line1_140.Y1 = 819;
			this._Line1_140.Y2 = 819;
			// 
			// _Line1_139
			// 
			this._Line1_139.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_139.Enabled = false;
			this._Line1_139.Name = "_Line1_139";
			this._Line1_139.X1 = 16;
			this._Line1_139.X2 = 768;
			this._Line1_139.Y1 = 868;
			this._Line1_139.Y2 = 868;
			// 
			// _Line1_138
			// 
			this._Line1_138.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_138.Enabled = false;
			this._Line1_138.Name = "_Line1_138";
			this._Line1_138.X1 = 16;
			this._Line1_138.X2 = 768;
			this._Line1_138.Y1 = 794;
			this._Line1_138.Y2 = 794;
			// 
			// _Line2_71
			// 
			this._Line2_71.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_71.Enabled = false;
			this._Line2_71.Name = "_Line2_71";
			this._Line2_71.X1 = 544;
			this._Line2_71.X2 = 544;
			this._Line2_71.Y1 = 643;
			this._Line2_71.Y2 = 1139;
			// 
			// _Line2_70
			// 
			this._Line2_70.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_70.Enabled = false;
			this._Line2_70.Name = "_Line2_70";
			this._Line2_70.X1 = 421;
			this._Line2_70.X2 = 421;
			this._Line2_70.Y1 = 643;
			this._Line2_70.Y2 = 1139;
			// 
			// _Line2_69
			// 
			this._Line2_69.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_69.Enabled = false;
			this._Line2_69.Name = "_Line2_69";
			this._Line2_69.X1 = 72;
			this._Line2_69.X2 = 72;
			this._Line2_69.Y1 = 643;
			this._Line2_69.Y2 = 1139;
			// 
			// _Line1_137
			// 
			this._Line1_137.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_137.Enabled = false;
			this._Line1_137.Name = "_Line1_137";
			this._Line1_137.X1 = 16;
			this._Line1_137.X2 = 768;
			this._Line1_137.Y1 = 893;
			this._Line1_137.Y2 = 893;
			// 
			// _Line1_136
			// 
			this._Line1_136.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_136.Enabled = false;
			this._Line1_136.Name = "_Line1_136";
			this._Line1_136.X1 = 16;
			this._Line1_136.X2 = 768;
			this._Line1_136.Y1 = 984;
			this._Line1_136.Y2 = 984;
			// 
			// _Line1_135
			// 
			this._Line1_135.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_135.Enabled = false;
			this._Line1_135.Name = "_Line1_135";
			this._Line1_135.X1 = 16;
			this._Line1_135.X2 = 768;
			this._Line1_135.Y1 = 955;
			this._Line1_135.Y2 = 955;
			// 
			// _Line1_134
			// 
			this._Line1_134.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_134.Enabled = false;
			this._Line1_134.Name = "_Line1_134";
			this._Line1_134.X1 = 16;
			this._Line1_134.X2 = 768;
			this._Line1_134.Y1 = 1014;
			this._Line1_134.Y2 = 1014;
			// 
			// _Line1_133
			// 
			this._Line1_133.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_133.Enabled = false;
			this._Line1_133.Name = "_Line1_133";
			this._Line1_133.X1 = 16;
			this._Line1_133.X2 = 768;
			this._Line1_133.Y1 = 924;
			this._Line1_133.Y2 = 924;
			// 
			// _Line1_132
			// 
			this._Line1_132.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_132.Enabled = false;
			this._Line1_132.Name = "_Line1_132";
			this._Line1_132.X1 = 16;
			this._Line1_132.X2 = 768;
			this._Line1_132.Y1 = 1046;
			this._Line1_132.Y2 = 1046;
			// 
			// _Line1_131
			// 
			this._Line1_131.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_131.Enabled = false;
			this._Line1_131.Name = "_Line1_131";
			this._Line1_131.X1 = 16;
			this._Line1_131.X2 = 768;
			this._Line1_131.Y1 = 1107;
			this._Line1_131.Y2 = 1107;
			// 
			// _Line2_68
			// 
			this._Line2_68.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_68.Enabled = false;
			this._Line2_68.Name = "_Line2_68";
			this._Line2_68.X1 = 659;
			this._Line2_68.X2 = 659;
			this._Line2_68.Y1 = 643;
			this._Line2_68.Y2 = 1139;
			// 
			// _Line1_118
			// 
			this._Line1_118.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_118.Enabled = false;
			this._Line1_118.Name = "_Line1_118";
			this._Line1_118.X1 = 16;
			this._Line1_118.X2 = 768;
			this._Line1_118.Y1 = 611;
			this._Line1_118.Y2 = 611;
			// 
			// _Line1_117
			// 
			this._Line1_117.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_117.Enabled = false;
			this._Line1_117.Name = "_Line1_117";
			this._Line1_117.X1 = 16;
			this._Line1_117.X2 = 768;
			this._Line1_117.Y1 = 347;
			this._Line1_117.Y2 = 347;
			// 
			// _Line1_116
			// 
			this._Line1_116.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_116.Enabled = false;
			this._Line1_116.Name = "_Line1_116";
			this._Line1_116.X1 = 16;
			this._Line1_116.X2 = 768;
			this._Line1_116.Y1 = 401;
			this._Line1_116.Y2 = 401;
			// 
			// _Line1_114
			// 
			this._Line1_114.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_114.Enabled = false;
			this._Line1_114.Name = "_Line1_114";
			this._Line1_114.X1 = 16;
			this._Line1_114.X2 = 768;
			this._Line1_114.Y1 = 379;
			this._Line1_114.Y2 = 379;
			// 
			// _Line1_101
			// 
			this._Line1_101.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_101.Enabled = false;
			this._Line1_101.Name = "_Line1_101";
			this._Line1_101.X1 = 16;
			this._Line1_101.X2 = 768;
			this._Line1_101.Y1 = 427;
			this._Line1_101.Y2 = 427;
			// 
			// _Line1_100
			// 
			this._Line1_100.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_100.Enabled = false;
			this._Line1_100.Name = "_Line1_100";
			this._Line1_100.X1 = 16;
			this._Line1_100.X2 = 768;
			this._Line1_100.Y1 = 451;
			this._Line1_100.Y2 = 451;
			// 
			// _Line1_99
			// 
			this._Line1_99.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_99.Enabled = false;
			this._Line1_99.Name = "_Line1_99";
			this._Line1_99.X1 = 16;
			this._Line1_99.X2 = 768;
			this._Line1_99.Y1 = 475;
			this._Line1_99.Y2 = 475;
			// 
			// _Line1_98
			// 
			this._Line1_98.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_98.Enabled = false;
			this._Line1_98.Name = "_Line1_98";
			this._Line1_98.X1 = 16;
			this._Line1_98.X2 = 768;
			this._Line1_98.Y1 = 534;
			this._Line1_98.Y2 = 534;
			// 
			// _Line1_97
			// 
			this._Line1_97.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_97.Enabled = false;
			this._Line1_97.Name = "_Line1_97";
			this._Line1_97.X1 = 16;
			this._Line1_97.X2 = 768;
			this._Line1_97.Y1 = 499;
			this._Line1_97.Y2 = 499;
			// 
			// _Line2_61
			// 
			this._Line2_61.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_61.Enabled = false;
			this._Line2_61.Name = "_Line2_61";
			this._Line2_61.X1 = 659;
			this._Line2_61.X2 = 659;
			this._Line2_61.Y1 = 347;
			this._Line2_61.Y2 = 379;
			// 
			// _Line2_60
			// 
			this._Line2_60.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_60.Enabled = false;
			this._Line2_60.Name = "_Line2_60";
			this._Line2_60.X1 = 544;
			this._Line2_60.X2 = 544;
			this._Line2_60.Y1 = 347;
			this._Line2_60.Y2 = 379;
			// 
			// _Line2_59
			// 
			this._Line2_59.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_59.Enabled = false;
			this._Line2_59.Name = "_Line2_59";
			this._Line2_59.X1 = 416;
			this._Line2_59.X2 = 416;
			this._Line2_59.Y1 = 347;
			this._Line2_59.Y2 = 379;
			// 
			// _Line2_58
			// 
			this._Line2_58.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_58.Enabled = false;
			this._Line2_58.Name = "_Line2_58";
			this._Line2_58.X1 = 659;
			this._Line2_58.X2 = 659;
			this._Line2_58.Y1 = 403;
			this._Line2_58.Y2 = 427;
			// 
			// _Line2_57
			// 
			this._Line2_57.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_57.Enabled = false;
			this._Line2_57.Name = "_Line2_57";
			this._Line2_57.X1 = 544;
			this._Line2_57.X2 = 544;
			this._Line2_57.Y1 = 403;
			this._Line2_57.Y2 = 427;
			// 
			// _Line2_56
			// 
			this._Line2_56.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_56.Enabled = false;
			this._Line2_56.Name = "_Line2_56";
			this._Line2_56.X1 = 416;
			this._Line2_56.X2 = 416;
			this._Line2_56.Y1 = 403;
			this._Line2_56.Y2 = 427;
			// 
			// _Line2_55
			// 
			this._Line2_55.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_55.Enabled = false;
			this._Line2_55.Name = "_Line2_55";
			this._Line2_55.X1 = 659;
			this._Line2_55.X2 = 659;
			this._Line2_55.Y1 = 451;
			this._Line2_55.Y2 = 579;
			// 
			// _Line2_54
			// 
			this._Line2_54.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_54.Enabled = false;
			this._Line2_54.Name = "_Line2_54";
			this._Line2_54.X1 = 544;
			this._Line2_54.X2 = 544;
			this._Line2_54.Y1 = 451;
			this._Line2_54.Y2 = 579;
			// 
			// _Line2_53
			// 
			this._Line2_53.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_53.Enabled = false;
			this._Line2_53.Name = "_Line2_53";
			this._Line2_53.X1 = 416;
			this._Line2_53.X2 = 416;
			this._Line2_53.Y1 = 451;
			this._Line2_53.Y2 = 579;
			// 
			// _Line1_96
			// 
			this._Line1_96.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_96.Enabled = false;
			this._Line1_96.Name = "_Line1_96";
			this._Line1_96.X1 = 16;
			this._Line1_96.X2 = 768;
			this._Line1_96.Y1 = 579;
			this._Line1_96.Y2 = 579;
			// 
			// _Line2_52
			// 
			this._Line2_52.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_52.Enabled = false;
			this._Line2_52.Name = "_Line2_52";
			this._Line2_52.X1 = 659;
			this._Line2_52.X2 = 659;
			this._Line2_52.Y1 = 205;
			this._Line2_52.Y2 = 323;
			// 
			// _Line2_51
			// 
			this._Line2_51.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_51.Enabled = false;
			this._Line2_51.Name = "_Line2_51";
			this._Line2_51.X1 = 544;
			this._Line2_51.X2 = 544;
			this._Line2_51.Y1 = 203;
			this._Line2_51.Y2 = 323;
			// 
			// _Line2_50
			// 
			this._Line2_50.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_50.Enabled = false;
			this._Line2_50.Name = "_Line2_50";
			this._Line2_50.X1 = 416;
			this._Line2_50.X2 = 416;
			this._Line2_50.Y1 = 203;
			this._Line2_50.Y2 = 323;
			// 
			// _Line2_49
			// 
			this._Line2_49.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_49.Enabled = false;
			this._Line2_49.Name = "_Line2_49";
			this._Line2_49.X1 = 72;
			this._Line2_49.X2 = 72;
			this._Line2_49.Y1 = 27;
			this._Line2_49.Y2 = 579;
			// 
			// _Line2_48
			// 
			this._Line2_48.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_48.Enabled = false;
			this._Line2_48.Name = "_Line2_48";
			this._Line2_48.X1 = 416;
			this._Line2_48.X2 = 416;
			this._Line2_48.Y1 = 27;
			this._Line2_48.Y2 = 180;
			// 
			// _Line2_47
			// 
			this._Line2_47.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_47.Enabled = false;
			this._Line2_47.Name = "_Line2_47";
			this._Line2_47.X1 = 544;
			this._Line2_47.X2 = 544;
			this._Line2_47.Y1 = 27;
			this._Line2_47.Y2 = 180;
			// 
			// _Line2_46
			// 
			this._Line2_46.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line2_46.Enabled = false;
			this._Line2_46.Name = "_Line2_46";
			this._Line2_46.X1 = 659;
			this._Line2_46.X2 = 659;
			this._Line2_46.Y1 = 29;
			this._Line2_46.Y2 = 180;
			// 
			// _Line1_95
			// 
			this._Line1_95.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_95.Enabled = false;
			this._Line1_95.Name = "_Line1_95";
			this._Line1_95.X1 = 16;
			this._Line1_95.X2 = 768;
			this._Line1_95.Y1 = 65;
			this._Line1_95.Y2 = 65;
			// 
			// _Line1_94
			// 
			this._Line1_94.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_94.Enabled = false;
			this._Line1_94.Name = "_Line1_94";
			this._Line1_94.X1 = 16;
			this._Line1_94.X2 = 768;
			this._Line1_94.Y1 = 47;
			this._Line1_94.Y2 = 47;
			// 
			// _Line1_93
			// 
			this._Line1_93.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_93.Enabled = false;
			this._Line1_93.Name = "_Line1_93";
			this._Line1_93.X1 = 16;
			this._Line1_93.X2 = 768;
			this._Line1_93.Y1 = 155;
			this._Line1_93.Y2 = 155;
			// 
			// _Line1_92
			// 
			this._Line1_92.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_92.Enabled = false;
			this._Line1_92.Name = "_Line1_92";
			this._Line1_92.X1 = 16;
			this._Line1_92.X2 = 768;
			this._Line1_92.Y1 = 108;
			this._Line1_92.Y2 = 108;
			// 
			// _Line1_91
			// 
			this._Line1_91.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_91.Enabled = false;
			this._Line1_91.Name = "_Line1_91";
			this._Line1_91.X1 = 16;
			this._Line1_91.X2 = 768;
			this._Line1_91.Y1 = 203;
			this._Line1_91.Y2 = 203;
			// 
			// _Line1_90
			// 
			this._Line1_90.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_90.Enabled = false;
			this._Line1_90.Name = "_Line1_90";
			this._Line1_90.X1 = 16;
			this._Line1_90.X2 = 768;
			this._Line1_90.Y1 = 182;
			this._Line1_90.Y2 = 182;
			// 
			// _Line1_89
			// 
			this._Line1_89.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_89.Enabled = false;
			this._Line1_89.Name = "_Line1_89";
			this._Line1_89.X1 = 16;
			this._Line1_89.X2 = 768;
			this._Line1_89.Y1 = 259;
			this._Line1_89.Y2 = 259;
			// 
			// _Line1_88
			// 
			this._Line1_88.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_88.Enabled = false;
			this._Line1_88.Name = "_Line1_88";
			this._Line1_88.X1 = 16;
			this._Line1_88.X2 = 768;
			this._Line1_88.Y1 = 227;
			this._Line1_88.Y2 = 227;
			// 
			// _Line1_87
			// 
			this._Line1_87.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_87.Enabled = false;
			this._Line1_87.Name = "_Line1_87";
			this._Line1_87.X1 = 16;
			this._Line1_87.X2 = 768;
			this._Line1_87.Y1 = 324;
			this._Line1_87.Y2 = 324;
			// 
			// _Line1_86
			// 
			this._Line1_86.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_86.Enabled = false;
			this._Line1_86.Name = "_Line1_86";
			this._Line1_86.X1 = 16;
			this._Line1_86.X2 = 768;
			this._Line1_86.Y1 = 291;
			this._Line1_86.Y2 = 291;
			// 
			// Line3
			// 
			this.Line3.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line3.Enabled = false;
			this.Line3.Name = "Line3";
			this.Line3.X1 = 16;
			this.Line3.X2 = 769;
			this.Line3.Y1 = 761;
			this.Line3.Y2 = 761;
			// 
			// Line4
			// 
			this.Line4.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line4.Enabled = false;
			this.Line4.Name = "Line4";
			this.Line4.X1 = 16;
			this.Line4.X2 = 769;
			this.Line4.Y1 = 730;
			this.Line4.Y2 = 730;
			// 
			// _Line1_0
			// 
			this._Line1_0.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_0.Name = "_Line1_0";
			this._Line1_0.X1 = 16;
			this._Line1_0.X2 = 768;
			this._Line1_0.Y1 = 1395;
			this._Line1_0.Y2 = 1395;
			// 
			// _Line1_1
			// 
			this._Line1_1.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_1.Name = "_Line1_1";
			this._Line1_1.X1 = 16;
			this._Line1_1.X2 = 768;
			this._Line1_1.Y1 = 1435;
			this._Line1_1.Y2 = 1435;
			// 
			// _Line1_2
			// 
			this._Line1_2.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_2.Enabled = false;
			this._Line1_2.Name = "_Line1_2";
			this._Line1_2.X1 = 72;
			this._Line1_2.X2 = 768;
			this._Line1_2.Y1 = 1929;
			this._Line1_2.Y2 = 1929;
			// 
			// _Line1_3
			// 
			this._Line1_3.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_3.Enabled = false;
			this._Line1_3.Name = "_Line1_3";
			this._Line1_3.X1 = 72;
			this._Line1_3.X2 = 768;
			this._Line1_3.Y1 = 1899;
			this._Line1_3.Y2 = 1899;
			// 
			// _Line5_0
			// 
			this._Line5_0.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line5_0.Enabled = false;
			this._Line5_0.Name = "_Line5_0";
			this._Line5_0.X1 = 16;
			this._Line5_0.X2 = 770;
			this._Line5_0.Y1 = 1979;
			this._Line5_0.Y2 = 1979;
			// 
			// _Line1_4
			// 
			this._Line1_4.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_4.Enabled = false;
			this._Line1_4.Name = "_Line1_4";
			this._Line1_4.X1 = 72;
			this._Line1_4.X2 = 768;
			this._Line1_4.Y1 = 2043;
			this._Line1_4.Y2 = 2043;
			// 
			// _Line1_5
			// 
			this._Line1_5.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_5.Enabled = false;
			this._Line1_5.Name = "_Line1_5";
			this._Line1_5.X1 = 72;
			this._Line1_5.X2 = 768;
			this._Line1_5.Y1 = 2019;
			this._Line1_5.Y2 = 2019;
			// 
			// _Line1_7
			// 
			this._Line1_7.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line1_7.Enabled = false;
			this._Line1_7.Name = "_Line1_7";
			this._Line1_7.X1 = 72;
			this._Line1_7.X2 = 768;
			this._Line1_7.Y1 = 2067;
			this._Line1_7.Y2 = 2067;
			// 
			// Line6
			// 
			this.Line6.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line6.Enabled = false;
			this.Line6.Name = "Line6";
			this.Line6.X1 = 72;
			this.Line6.X2 = 72;
			this.Line6.Y1 = 1995;
			this.Line6.Y2 = 2091;
			// 
			// Line7
			// 
			this.Line7.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line7.Enabled = false;
			this.Line7.Name = "Line7";
			this.Line7.X1 = 96;
			this.Line7.X2 = 96;
			this.Line7.Y1 = 1995;
			this.Line7.Y2 = 2091;
			// 
			// Line8
			// 
			this.Line8.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line8.Enabled = false;
			this.Line8.Name = "Line8";
			this.Line8.X1 = 424;
			this.Line8.X2 = 424;
			this.Line8.Y1 = 1995;
			this.Line8.Y2 = 2091;
			// 
			// Line9
			// 
			this.Line9.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line9.Enabled = false;
			this.Line9.Name = "Line9";
			this.Line9.X1 = 552;
			this.Line9.X2 = 552;
			this.Line9.Y1 = 1995;
			this.Line9.Y2 = 2091;
			// 
			// Line10
			// 
			this.Line10.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line10.Enabled = false;
			this.Line10.Name = "Line10";
			this.Line10.X1 = 664;
			this.Line10.X2 = 664;
			this.Line10.Y1 = 1995;
			this.Line10.Y2 = 2091;
			// 
			// Line11
			// 
			this.Line11.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line11.Enabled = false;
			this.Line11.Name = "Line11";
			this.Line11.X1 = 416;
			this.Line11.X2 = 416;
			this.Line11.Y1 = 1467;
			this.Line11.Y2 = 1499;
			// 
			// _Shape2_6
			// 
			this._Shape2_6.BackColor = System.Drawing.SystemColors.Window;
			this._Shape2_6.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Shape2_6.Enabled = false;
			this._Shape2_6.FillColor = System.Drawing.Color.Black;
			this._Shape2_6.Location = new System.Drawing.Point(16, 27);
			this._Shape2_6.Name = "_Shape2_6";
			this._Shape2_6.Size = new System.Drawing.Size(753, 2065);
			// 
			// Panel
			// 
			this.Panel.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.Panel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.Panel.Controls.Add(this.txtTotalAmountTotal);
			this.Panel.Controls.Add(this.txtInterestTotal1);
			this.Panel.Controls.Add(this.txtAmountTotal1);
			this.Panel.Controls.Add(this.txtInterestTotal);
			this.Panel.Controls.Add(this.txtAmountTotal);
			this.Panel.Controls.Add(this.label20);
			this.Panel.Controls.Add(this.Datagrid);
			this.Panel.Controls.Add(this.label86);
			this.Panel.Controls.Add(this.lblHeding);
			this.Panel.Controls.Add(this.btnCancel);
			this.Panel.Controls.Add(this.btnOk);
			this.Panel.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Panel.Location = new System.Drawing.Point(820, 240);
			this.Panel.Name = "Panel";
			this.Panel.Size = new System.Drawing.Size(705, 373);
			this.Panel.TabIndex = 341;
			this.Panel.Visible = false;
			// 
			// txtTotalAmountTotal
			// 
			this.txtTotalAmountTotal.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtTotalAmountTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtTotalAmountTotal.Location = new System.Drawing.Point(565, 286);
			this.txtTotalAmountTotal.Name = "txtTotalAmountTotal";
			this.txtTotalAmountTotal.ReadOnly = true;
			this.txtTotalAmountTotal.Size = new System.Drawing.Size(79, 21);
			this.txtTotalAmountTotal.TabIndex = 14;
			this.txtTotalAmountTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtInterestTotal1
			// 
			this.txtInterestTotal1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtInterestTotal1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtInterestTotal1.Location = new System.Drawing.Point(483, 286);
			this.txtInterestTotal1.Name = "txtInterestTotal1";
			this.txtInterestTotal1.ReadOnly = true;
			this.txtInterestTotal1.Size = new System.Drawing.Size(79, 21);
			this.txtInterestTotal1.TabIndex = 13;
			this.txtInterestTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAmountTotal1
			// 
			this.txtAmountTotal1.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtAmountTotal1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAmountTotal1.Location = new System.Drawing.Point(401, 286);
			this.txtAmountTotal1.Name = "txtAmountTotal1";
			this.txtAmountTotal1.ReadOnly = true;
			this.txtAmountTotal1.Size = new System.Drawing.Size(79, 21);
			this.txtAmountTotal1.TabIndex = 12;
			this.txtAmountTotal1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtInterestTotal
			// 
			this.txtInterestTotal.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtInterestTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtInterestTotal.Location = new System.Drawing.Point(316, 286);
			this.txtInterestTotal.Name = "txtInterestTotal";
			this.txtInterestTotal.ReadOnly = true;
			this.txtInterestTotal.Size = new System.Drawing.Size(79, 21);
			this.txtInterestTotal.TabIndex = 11;
			this.txtInterestTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// txtAmountTotal
			// 
			this.txtAmountTotal.BackColor = System.Drawing.Color.WhiteSmoke;
			this.txtAmountTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.txtAmountTotal.Location = new System.Drawing.Point(231, 286);
			this.txtAmountTotal.Name = "txtAmountTotal";
			this.txtAmountTotal.ReadOnly = true;
			this.txtAmountTotal.Size = new System.Drawing.Size(79, 21);
			this.txtAmountTotal.TabIndex = 10;
			this.txtAmountTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label20
			// 
			this.label20.AutoSize = true;
			this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label20.Location = new System.Drawing.Point(187, 286);
			this.label20.Name = "label20";
			this.label20.Size = new System.Drawing.Size(36, 13);
			this.label20.TabIndex = 9;
			this.label20.Text = "Total";
			// 
			// Datagrid
			// 
			this.Datagrid.AllowUserToAddRows = false;
			this.Datagrid.AllowUserToResizeRows = false;
			this.Datagrid.BackgroundColor = System.Drawing.Color.LightGray;
			dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
			dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
			dataGridViewCellStyle19.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
			dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
			dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
			dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
			this.Datagrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
			this.Datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.Datagrid.Location = new System.Drawing.Point(5, 29);
			this.Datagrid.Name = "Datagrid";
			this.Datagrid.RowHeadersVisible = false;
			this.Datagrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Datagrid.RowTemplate.Height = 18;
			this.Datagrid.Size = new System.Drawing.Size(695, 250);
			this.Datagrid.TabIndex = 1;
			this.Datagrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_CellValueChanged);
			this.Datagrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Datagrid_MouseClick);
			this.Datagrid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_CellValidated);
			this.Datagrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Datagrid_EditingControlShowing);
			this.Datagrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datagrid_KeyPress);
			// 
			// label86
			// 
			this.label86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0))))); 
			this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.label86.ForeColor = System.Drawing.Color.White;
			this.label86.Location = new System.Drawing.Point(-2, 351);
			this.label86.Name = "label86";
			this.label86.Size = new System.Drawing.Size(705, 19);
			this.label86.TabIndex = 6;
			this.label86.Text = "  Add New Row-<Ctrl +Insert>  Delete Row-<Ctrl+Delete>  Delete Selected Text <D" +
    "elete>";
			this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// lblHeding
			// 
			this.lblHeding.BackColor = System.Drawing.Color.RoyalBlue;
			this.lblHeding.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.lblHeding.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.lblHeding.ForeColor = System.Drawing.Color.White;
			this.lblHeding.Location = new System.Drawing.Point(-2, -1);
			this.lblHeding.Name = "lblHeding";
			this.lblHeding.Size = new System.Drawing.Size(706, 23);
			this.lblHeding.TabIndex = 2;
			this.lblHeding.Text = "label1";
			this.lblHeding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.lblHeding.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmSch2New13_MouseMove);
			this.lblHeding.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSch2New13_MouseDown);
			this.lblHeding.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmSch2New13_MouseUp);
			// 
			// btnCancel
			// 
			this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnCancel.Location = new System.Drawing.Point(357, 318);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.Size = new System.Drawing.Size(70, 25);
			this.btnCancel.TabIndex = 8;
			this.btnCancel.Text = "&Cancel";
			this.btnCancel.UseVisualStyleBackColor = true;
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOk
			// 
			this.btnOk.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.btnOk.Location = new System.Drawing.Point(278, 318);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(73, 25);
			this.btnOk.TabIndex = 7;
			this.btnOk.Text = "&Ok";
			this.btnOk.UseVisualStyleBackColor = true;
			this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
			// 
			// Strip
			// 
			this.Strip.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.Strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.addNewRowToolStripMenuItem,
            this.deleteRowToolStripMenuItem});
			this.Strip.Name = "Strip";
			this.Strip.Size = new System.Drawing.Size(150, 48);
			// 
			// addNewRowToolStripMenuItem
			// 
			this.addNewRowToolStripMenuItem.Name = "addNewRowToolStripMenuItem";
			this.addNewRowToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.addNewRowToolStripMenuItem.Text = "Add New Row";
			this.addNewRowToolStripMenuItem.Click += new System.EventHandler(this.addNewRowToolStripMenuItem_Click);
			// 
			// deleteRowToolStripMenuItem
			// 
			this.deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
			this.deleteRowToolStripMenuItem.Size = new System.Drawing.Size(149, 22);
			this.deleteRowToolStripMenuItem.Text = "Delete Row";
			this.deleteRowToolStripMenuItem.Click += new System.EventHandler(this.deleteRowToolStripMenuItem_Click);
			// 
			// frmSch2New13
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.SystemColors.ButtonFace;
			this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.ClientSize = new System.Drawing.Size(1028, 625);
			this.ControlBox = false;
			this.Controls.Add(this.panel1);
			this.Controls.Add(this.Panel);
			this.Controls.Add(this.label1);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.KeyPreview = true;
			this.Name = "frmSch2New13";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "frmSch2New13";
			this.Load += new System.EventHandler(this.frmSch2New13_Load);
			this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.frmSch2New13_MouseUp);
			this.Activated += new System.EventHandler(this.frmSch2New13_Activated);
			this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.frmSch2New13_MouseDown);
			this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.frmSch2New13_MouseMove);
			this.panel1.ResumeLayout(false);
			this.fraMain.ResumeLayout(false);
			this.fraMain.PerformLayout();
			this.Panel.ResumeLayout(false);
			this.Panel.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.Datagrid)).EndInit();
			this.Strip.ResumeLayout(false);
			this.ResumeLayout(false);
        }
    }
}
