#pragma warning disable 1591

namespace AuditNew
{
    public partial class frmSch6New13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        void InitializeComponentPart5()
        {
          System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
          this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
            this.Line25,
            this.Line23,
            this.Line22,
            this.Line21,
            this.Line20,
            this.Line19,
            this.Line18,
            this.Line17,
            this.Line16,
            this.Line15,
            this.Line13,
            this.Line12,
            this.Line11,
            this.Line10,
            this.Line9,
            this.Line8,
            this.Line7,
            this.Line6,
            this.Line3,
            this.Line4,
            this._Line1_250,
            this._Line1_252,
            this._Line1_253,
            this._Line1_254,
            this._Line1_255,
            this._Line1_256,
            this._Line1_257,
            this._Line1_258,
            this._Line1_259,
            this._Line1_260,
            this._Line1_261,
            this._Line1_262,
            this._Line2_8,
            this._Line2_9,
            this._Line2_10,
            this._Line2_11,
            this._Line1_265,
            this._Line1_268,
            this._Line1_275,
            this._Line1_276,
            this._Line2_108,
            this._Line5_1,
            this.Line28,
            this._Line1_266,
            this._Line1_269,
            this._Line1_270,
            this._Line1_271,
            this._Line1_272,
            this._Line1_273,
            this._Line1_274,
            this._Line2_109,
            this._Line2_110,
            this._Line2_111,
            this._Line1_281,
            this._Line1_284,
            this._Line1_286,
            this._Line1_289,
            this._Line48_2,
            this._Line49_2,
            this._Line46_0,
            this._Line47_2,
            this._Line48_3,
            this._Line49_3,
            this._Line1_283,
            this._Line1_292,
            this.Line29,
            this.Line30,
            this.Line31,
            this.Shape1,
            this.Shape3,
            this.Shape4,
            this.Shape5,
            this.Shape6,
            this.Shape7});
          // 
          // ShapeContainer1
          // 
          this.ShapeContainer1.TabIndex = 240;
            this.ShapeContainer1.TabStop = false;
            this.ShapeContainer1.Size = new System.Drawing.Size(781, 1366);
            // 
            // Line25
            // 
            this.Line25.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line25.Name = "Line25";
            this.Line25.X1 = 8;
            this.Line25.X2 = 768;
            this.Line25.Y1 = 480;
            this.Line25.Y2 = 480;
            // 
            // Line23
            // 
            this.Line23.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line23.Enabled = false;
            this.Line23.Name = "Line23";
            this.Line23.X1 = 72;
            this.Line23.X2 = 72;
            this.Line23.Y1 = 1307;
            this.Line23.Y2 = 1363;
            // 
            // Line22
            // 
            this.Line22.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line22.Enabled = false;
            this.Line22.Name = "Line22";
            this.Line22.X1 = 659;
            this.Line22.X2 = 659;
            this.Line22.Y1 = 1307;
            this.Line22.Y2 = 1363;
            // 
            // Line21
            // 
            this.Line21.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line21.Enabled = false;
            this.Line21.Name = "Line21";
            this.Line21.X1 = 544;
            this.Line21.X2 = 544;
            this.Line21.Y1 = 1307;
            this.Line21.Y2 = 1363;
            // 
            // Line20
            // 
            this.Line20.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line20.Enabled = false;
            this.Line20.Name = "Line20";
            this.Line20.X1 = 416;
            this.Line20.X2 = 416;
            this.Line20.Y1 = 1307;
            this.Line20.Y2 = 1363;
            // 
            // Line19
            // 
            this.Line19.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line19.Enabled = false;
            this.Line19.Name = "Line19";
            this.Line19.X1 = 659;
            this.Line19.X2 = 659;
            this.Line19.Y1 = 1067;
            this.Line19.Y2 = 1299;
            // 
            // Line18
            // 
            this.Line18.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line18.Enabled = false;
            this.Line18.Name = "Line18";
            this.Line18.X1 = 544;
            this.Line18.X2 = 544;
            this.Line18.Y1 = 1067;
            this.Line18.Y2 = 1299;
            // 
            // Line17
            // 
            this.Line17.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line17.Enabled = false;
            this.Line17.Name = "Line17";
            this.Line17.X1 = 416;
            this.Line17.X2 = 416;
            this.Line17.Y1 = 1019;
            this.Line17.Y2 = 1299;
            // 
            // Line16
            // 
            this.Line16.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line16.Enabled = false;
            this.Line16.Name = "Line16";
            this.Line16.X1 = 72;
            this.Line16.X2 = 72;
            this.Line16.Y1 = 1019;
            this.Line16.Y2 = 1299;
            // 
            // Line15
            // 
            this.Line15.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line15.Enabled = false;
            this.Line15.Name = "Line15";
            this.Line15.X1 = 8;
            this.Line15.X2 = 768;
            this.Line15.Y1 = 1173;
            this.Line15.Y2 = 1173;
            // 
            // Line13
            // 
            this.Line13.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line13.Enabled = false;
            this.Line13.Name = "Line13";
            this.Line13.X1 = 72;
            this.Line13.X2 = 72;
            this.Line13.Y1 = 819;
            this.Line13.Y2 = 1003;
            // 
            // Line12
            // 
            this.Line12.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line12.Enabled = false;
            this.Line12.Name = "Line12";
            this.Line12.X1 = 72;
            this.Line12.X2 = 72;
            this.Line12.Y1 = 723;
            this.Line12.Y2 = 779;
            // 
            // Line11
            // 
            this.Line11.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line11.Enabled = false;
            this.Line11.Name = "Line11";
            this.Line11.X1 = 72;
            this.Line11.X2 = 72;
            this.Line11.Y1 = 611;
            this.Line11.Y2 = 707;
            // 
            // Line10
            // 
            this.Line10.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line10.Enabled = false;
            this.Line10.Name = "Line10";
            this.Line10.X1 = 72;
            this.Line10.X2 = 72;
            this.Line10.Y1 = 515;
            this.Line10.Y2 = 603;
            // 
            // Line9
            // 
            this.Line9.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line9.Enabled = false;
            this.Line9.Name = "Line9";
            this.Line9.X1 = 659;
            this.Line9.X2 = 659;
            this.Line9.Y1 = 515;
            this.Line9.Y2 = 603;
            // 
            // Line8
            // 
            this.Line8.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line8.Enabled = false;
            this.Line8.Name = "Line8";
            this.Line8.X1 = 544;
            this.Line8.X2 = 544;
            this.Line8.Y1 = 515;
            this.Line8.Y2 = 603;
            // 
            // Line7
            // 
            this.Line7.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line7.Enabled = false;
            this.Line7.Name = "Line7";
            this.Line7.X1 = 416;
            this.Line7.X2 = 416;
            this.Line7.Y1 = 515;
            this.Line7.Y2 = 603;
            // 
            // Line6
            // 
            this.Line6.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line6.Enabled = false;
            this.Line6.Name = "Line6";
            this.Line6.X1 = 8;
            this.Line6.X2 = 768;
            this.Line6.Y1 = 405;
            this.Line6.Y2 = 405;
            // 
            // Line3
            // 
            this.Line3.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line3.Enabled = false;
            this.Line3.Name = "Line3";
            this.Line3.X1 = 8;
            this.Line3.X2 = 768;
            this.Line3.Y1 = 91;
            this.Line3.Y2 = 91;
            // 
            // Line4
            // 
            this.Line4.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line4.Enabled = false;
            this.Line4.Name = "Line4";
            this.Line4.X1 = 8;
            this.Line4.X2 = 768;
            this.Line4.Y1 = 643;
            this.Line4.Y2 = 643;
            // 
            // Line1
            // 
            this._Line1_250.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_250.Enabled = false;
            this._Line1_250.Name = "_Line1_250";
            this._Line1_250.X1 = 8;
            this._Line1_250.X2 = 768;
            this._Line1_250.Y1 = 455;
            this._Line1_250.Y2 = 455;
            // 
            // Line1_252
            // 
            this._Line1_252.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_252.Enabled = false;
            this._Line1_252.Name = "_Line1_252";
            this._Line1_252.X1 = 8;
            this._Line1_252.X2 = 768;
            this._Line1_252.Y1 = 432;
            this._Line1_252.Y2 = 432;
            // 
            // Line1_253
            // 
            this._Line1_253.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_253.Enabled = false;
            this._Line1_253.Name = "_Line1_253";
            this._Line1_253.X1 = 8;
            this._Line1_253.X2 = 768;
            this._Line1_253.Y1 = 374;
            this._Line1_253.Y2 = 374;
            // 
            // Line1_254
            // 
            this._Line1_254.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_254.Enabled = false;
            this._Line1_254.Name = "_Line1_254";
            this._Line1_254.X1 = 8;
            this._Line1_254.X2 = 768;
            this._Line1_254.Y1 = 339;
            this._Line1_254.Y2 = 339;
            // 
            // Line1_255
            // 
            this._Line1_255.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_255.Enabled = false;
            this._Line1_255.Name = "_Line1_255";
            this._Line1_255.X1 = 8;
            this._Line1_255.X2 = 768;
            this._Line1_255.Y1 = 310;
            this._Line1_255.Y2 = 310;
            // 
            // Line1_256
            // 
            this._Line1_256.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_256.Enabled = false;
            this._Line1_256.Name = "_Line1_256";
            this._Line1_256.X1 = 8;
            this._Line1_256.X2 = 768;
            this._Line1_256.Y1 = 254;
            this._Line1_256.Y2 = 254;
            // 
            // Line1_257
            // 
            this._Line1_257.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_257.Enabled = false;
            this._Line1_257.Name = "_Line1_257";
            this._Line1_257.X1 = 8;
            this._Line1_257.X2 = 768;
            this._Line1_257.Y1 = 282;
            this._Line1_257.Y2 = 282;
            // 
            // Line1_258
            // 
            this._Line1_258.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_258.Enabled = false;
            this._Line1_258.Name = "_Line1_258";
            this._Line1_258.X1 = 8;
            this._Line1_258.X2 = 768;
            this._Line1_258.Y1 = 227;
            this._Line1_258.Y2 = 227;
            // 
            // Line1_259
            // 
            this._Line1_259.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_259.Enabled = false;
            this._Line1_259.Name = "_Line1_259";
            this._Line1_259.X1 = 8;
            this._Line1_259.X2 = 768;
            this._Line1_259.Y1 = 172;
            this._Line1_259.Y2 = 172;
            // 
            // Line1_260
            // 
            this._Line1_260.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_260.Enabled = false;
            this._Line1_260.Name = "_Line1_260";
            this._Line1_260.X1 = 8;
            this._Line1_260.X2 = 768;
            this._Line1_260.Y1 = 200;
            this._Line1_260.Y2 = 200;
            // 
            // Line1_261
            // 
            this._Line1_261.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_261.Enabled = false;
            this._Line1_261.Name = "_Line1_261";
            this._Line1_261.X1 = 8;
            this._Line1_261.X2 = 768;
            this._Line1_261.Y1 = 115;
            this._Line1_261.Y2 = 115;
            // 
            // Line1_262
            // 
            this._Line1_262.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_262.Enabled = false;
            this._Line1_262.Name = "_Line1_262";
            this._Line1_262.X1 = 8;
            this._Line1_262.X2 = 768;
            this._Line1_262.Y1 = 146;
            this._Line1_262.Y2 = 146;
            // 
            // Line2_8
            // 
            this._Line2_8.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_8.Enabled = false;
            this._Line2_8.Name = "_Line2_8";
            this._Line2_8.X1 = 659;
            this._Line2_8.X2 = 659;
            this._Line2_8.Y1 = 59;
            this._Line2_8.Y2 = 515;
            // 
            // Line2_9
            // 
            this._Line2_9.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_9.Enabled = false;
            this._Line2_9.Name = "_Line2_9";
            this._Line2_9.X1 = 544;
            this._Line2_9.X2 = 544;
            this._Line2_9.Y1 = 59;
            this._Line2_9.Y2 = 515;
            // 
            // Line2_10
            // 
            this._Line2_10.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_10.Enabled = false;
            this._Line2_10.Name = "_Line2_10";
            this._Line2_10.X1 = 416;
            this._Line2_10.X2 = 416;
            this._Line2_10.Y1 = 59;
            this._Line2_10.Y2 = 515;
            // 
            // Line2_11
            // 
            this._Line2_11.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_11.Enabled = false;
            this._Line2_11.Name = "_Line2_11";
            this._Line2_11.X1 = 72;
            this._Line2_11.X2 = 72;
            this._Line2_11.Y1 = 59;
            this._Line2_11.Y2 = 515;
            // 
            // Line1_265
            // 
            this._Line1_265.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_265.Enabled = false;
            this._Line1_265.Name = "_Line1_265";
            this._Line1_265.X1 = 8;
            this._Line1_265.X2 = 768;
            this._Line1_265.Y1 = 675;
            this._Line1_265.Y2 = 675;
            // 
            // Line1_268
            // 
            this._Line1_268.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_268.Enabled = false;
            this._Line1_268.Name = "_Line1_268";
            this._Line1_268.X1 = 416;
            this._Line1_268.X2 = 768;
            this._Line1_268.Y1 = 747;
            this._Line1_268.Y2 = 747;
            // 
            // Line1_275
            // 
            this._Line1_275.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_275.Enabled = false;
            this._Line1_275.Name = "_Line1_275";
            this._Line1_275.X1 = 8;
            this._Line1_275.X2 = 768;
            this._Line1_275.Y1 = 574;
            this._Line1_275.Y2 = 574;
            // 
            // Line1_276
            // 
            this._Line1_276.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_276.Enabled = false;
            this._Line1_276.Name = "_Line1_276";
            this._Line1_276.X1 = 8;
            this._Line1_276.X2 = 768;
            this._Line1_276.Y1 = 545;
            this._Line1_276.Y2 = 545;
            // 
            // Line2_108
            // 
            this._Line2_108.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_108.Enabled = false;
            this._Line2_108.Name = "_Line2_108";
            this._Line2_108.X1 = 416;
            this._Line2_108.X2 = 416;
            this._Line2_108.Y1 = 723;
            this._Line2_108.Y2 = 779;
            // 
            // Line5_1
            // 
            this._Line5_1.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line5_1.Enabled = false;
            this._Line5_1.Name = "_Line5_1";
            this._Line5_1.X1 = 544;
            this._Line5_1.X2 = 544;
            this._Line5_1.Y1 = 723;
            this._Line5_1.Y2 = 779;
            // 
            // Line28
            // 
            this.Line28.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line28.Enabled = false;
            this.Line28.Name = "Line28";
            this.Line28.X1 = 659;
            this.Line28.X2 = 659;
            this.Line28.Y1 = 723;
            this.Line28.Y2 = 779;
            // 
            // Line1_266
            // 
            this._Line1_266.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_266.Enabled = false;
            this._Line1_266.Name = "_Line1_266";
            this._Line1_266.X1 = 8;
            this._Line1_266.X2 = 768;
            this._Line1_266.Y1 = 847;
            this._Line1_266.Y2 = 847;
            // 
            // Line1_269
            // 
            this._Line1_269.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_269.Enabled = false;
            this._Line1_269.Name = "_Line1_269";
            this._Line1_269.X1 = 8;
            this._Line1_269.X2 = 768;
            this._Line1_269.Y1 = 819;
            this._Line1_269.Y2 = 819;
            // 
            // Line1_270
            // 
            this._Line1_270.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_270.Enabled = false;
            this._Line1_270.Name = "_Line1_270";
            this._Line1_270.X1 = 8;
            this._Line1_270.X2 = 768;
            this._Line1_270.Y1 = 1066;
            this._Line1_270.Y2 = 1066;
            // 
            // Line1_271
            // 
            this._Line1_271.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_271.Enabled = false;
            this._Line1_271.Name = "_Line1_271";
            this._Line1_271.X1 = 8;
            this._Line1_271.X2 = 768;
            this._Line1_271.Y1 = 874;
            this._Line1_271.Y2 = 874;
            // 
            // Line1_272
            // 
            this._Line1_272.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_272.Enabled = false;
            this._Line1_272.Name = "_Line1_272";
            this._Line1_272.X1 = 8;
            this._Line1_272.X2 = 768;
            this._Line1_272.Y1 = 906;
            this._Line1_272.Y2 = 906;
            // 
            // Line1_273
            // 
            this._Line1_273.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_273.Enabled = false;
            this._Line1_273.Name = "_Line1_273";
            this._Line1_273.X1 = 8;
            this._Line1_273.X2 = 768;
            this._Line1_273.Y1 = 934;
            this._Line1_273.Y2 = 934;
            // 
            // Line1_274
            // 
            this._Line1_274.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_274.Enabled = false;
            this._Line1_274.Name = "_Line1_274";
            this._Line1_274.X1 = 8;
            this._Line1_274.X2 = 768;
            this._Line1_274.Y1 = 969;
            this._Line1_274.Y2 = 969;
            // 
            // Line2_109
            // 
            this._Line2_109.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_109.Enabled = false;
            this._Line2_109.Name = "_Line2_109";
            this._Line2_109.X1 = 659;
            this._Line2_109.X2 = 659;
            this._Line2_109.Y1 = 819;
            this._Line2_109.Y2 = 1003;
            // 
            // Line2_110
            // 
            this._Line2_110.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_110.Enabled = false;
            this._Line2_110.Name = "_Line2_110";
            this._Line2_110.X1 = 544;
            this._Line2_110.X2 = 544;
            this._Line2_110.Y1 = 819;
            this._Line2_110.Y2 = 1003;
            // 
            // Line2_111
            // 
            this._Line2_111.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_111.Enabled = false;
            this._Line2_111.Name = "_Line2_111";
            this._Line2_111.X1 = 416;
            this._Line2_111.X2 = 416;
            this._Line2_111.Y1 = 819;
            this._Line2_111.Y2 = 1003;
            // 
            // Line1_281
            // 
            this._Line1_281.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_281.Enabled = false;
            this._Line1_281.Name = "_Line1_281";
            this._Line1_281.X1 = 8;
            this._Line1_281.X2 = 768;
            this._Line1_281.Y1 = 1098;
            this._Line1_281.Y2 = 1098;
            // 
            // Line1_284
            // 
            this._Line1_284.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_284.Enabled = false;
            this._Line1_284.Name = "_Line1_284";
            this._Line1_284.X1 = 8;
            this._Line1_284.X2 = 768;
            this._Line1_284.Y1 = 1131;
            this._Line1_284.Y2 = 1131;
            // 
            // Line1_286
            // 
            this._Line1_286.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_286.Enabled = false;
            this._Line1_286.Name = "_Line1_286";
            this._Line1_286.X1 = 8;
            this._Line1_286.X2 = 768;
            this._Line1_286.Y1 = 1258;
            this._Line1_286.Y2 = 1258;
            // 
            // Line1_289
            // 
            this._Line1_289.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_289.Enabled = false;
            this._Line1_289.Name = "_Line1_289";
            this._Line1_289.X1 = 8;
            this._Line1_289.X2 = 769;
            this._Line1_289.Y1 = 1335;
            this._Line1_289.Y2 = 1335;
            // 
            // Line48_2
            // 
            this._Line48_2.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line48_2.Name = "_Line48_2";
            this._Line48_2.X1 = 0;
            this._Line48_2.X2 = 752;
            this._Line48_2.Y1 = 5635;
            this._Line48_2.Y2 = 5635;
            // 
            // Line49_2
            // 
            this._Line49_2.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line49_2.Name = "_Line49_2";
            this._Line49_2.X1 = 0;
            this._Line49_2.X2 = 752;
            this._Line49_2.Y1 = 5667;
            this._Line49_2.Y2 = 5667;
            // 
            // Line46_0
            // 
            this._Line46_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line46_0.Name = "_Line46_0";
            this._Line46_0.X1 = 0;
            this._Line46_0.X2 = 752;
            this._Line46_0.Y1 = 5761;
            this._Line46_0.Y2 = 5761;
            // 
            // Line47_2
            // 
            this._Line47_2.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line47_2.Name = "_Line47_2";
            this._Line47_2.X1 = 0;
            this._Line47_2.X2 = 752;
            this._Line47_2.Y1 = 5793;
            this._Line47_2.Y2 = 5793;
            // 
            // Line48_3
            // 
            this._Line48_3.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line48_3.Name = "_Line48_3";
            this._Line48_3.X1 = 0;
            this._Line48_3.X2 = 752;
            this._Line48_3.Y1 = 5825;
            this._Line48_3.Y2 = 5825;
            // 
            // Line49_3
            // 
            this._Line49_3.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line49_3.Name = "_Line49_3";
            this._Line49_3.X1 = 0;
            this._Line49_3.X2 = 752;
            this._Line49_3.Y1 = 5857;
            this._Line49_3.Y2 = 5857;
            // 
            // Line1_283
            // 
            this._Line1_283.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_283.Name = "_Line1_283";
            this._Line1_283.X1 = 0;
            this._Line1_283.X2 = 752;
            this._Line1_283.Y1 = 5731;
            this._Line1_283.Y2 = 5731;
            // 
            // Line1_292
            // 
            this._Line1_292.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_292.Name = "_Line1_292";
            this._Line1_292.X1 = 0;
            this._Line1_292.X2 = 752;
            this._Line1_292.Y1 = 5699;
            this._Line1_292.Y2 = 5699;
            // 
            // Line29
            // 
            this.Line29.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line29.Name = "Line29";
            this.Line29.X1 = 56;
            this.Line29.X2 = 56;
            this.Line29.Y1 = 5603;
            this.Line29.Y2 = 5859;
            // 
            // Line30
            // 
            this.Line30.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line30.Name = "Line30";
            this.Line30.X1 = 248;
            this.Line30.X2 = 248;
            this.Line30.Y1 = 5603;
            this.Line30.Y2 = 5859;
            // 
            // Line31
            // 
            this.Line31.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line31.Name = "Line31";
            this.Line31.X1 = 496;
            this.Line31.X2 = 496;
            this.Line31.Y1 = 5603;
            this.Line31.Y2 = 5859;
            // 
            // Shape1
            // 
            this.Shape1.BackColor = System.Drawing.SystemColors.Window;
            this.Shape1.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape1.Enabled = false;
            this.Shape1.FillColor = System.Drawing.Color.Black;
            this.Shape1.Location = new System.Drawing.Point(8, 59);
            this.Shape1.Name = "Shape1";
            this.Shape1.Size = new System.Drawing.Size(761, 546);
            // 
            // Shape3
            // 
            this.Shape3.BackColor = System.Drawing.SystemColors.Window;
            this.Shape3.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape3.Enabled = false;
            this.Shape3.FillColor = System.Drawing.Color.Black;
            this.Shape3.Location = new System.Drawing.Point(8, 611);
            this.Shape3.Name = "Shape3";
            this.Shape3.Size = new System.Drawing.Size(761, 97);
            // 
            // Shape4
            // 
            this.Shape4.BackColor = System.Drawing.SystemColors.Window;
            this.Shape4.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape4.Enabled = false;
            this.Shape4.FillColor = System.Drawing.Color.Black;
            this.Shape4.Location = new System.Drawing.Point(8, 723);
            this.Shape4.Name = "Shape4";
            this.Shape4.Size = new System.Drawing.Size(761, 57);
            // 
            // Shape5
            // 
            this.Shape5.BackColor = System.Drawing.SystemColors.Window;
            this.Shape5.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape5.Enabled = false;
            this.Shape5.FillColor = System.Drawing.Color.Black;
            this.Shape5.Location = new System.Drawing.Point(8, 795);
            this.Shape5.Name = "Shape5";
            this.Shape5.Size = new System.Drawing.Size(761, 209);
            // 
            // Shape6
            // 
            this.Shape6.BackColor = System.Drawing.SystemColors.Window;
            this.Shape6.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape6.Enabled = false;
            this.Shape6.FillColor = System.Drawing.Color.Black;
            this.Shape6.Location = new System.Drawing.Point(8, 1019);
            this.Shape6.Name = "Shape6";
            this.Shape6.Size = new System.Drawing.Size(761, 281);
            // 
            // Shape7
            // 
            this.Shape7.BackColor = System.Drawing.SystemColors.Window;
            this.Shape7.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Shape7.Enabled = false;
            this.Shape7.FillColor = System.Drawing.Color.Black;
            this.Shape7.Location = new System.Drawing.Point(8, 1307);
            this.Shape7.Name = "Shape7";
            this.Shape7.Size = new System.Drawing.Size(761, 57);
            // 
            // Panel
            // 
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
            this.Panel.Location = new System.Drawing.Point(843, 220);
            this.Panel.Name = "Panel";
            this.Panel.Size = new System.Drawing.Size(736, 305);
            this.Panel.TabIndex = 286;
            this.Panel.Visible = false;
            // 
            // txtTotalAmountTotal
            // 
            this.txtTotalAmountTotal.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTotalAmountTotal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTotalAmountTotal.Location = new System.Drawing.Point(652, 221);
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
            this.txtInterestTotal1.Location = new System.Drawing.Point(570, 221);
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
            this.txtAmountTotal1.Location = new System.Drawing.Point(488, 221);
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
            this.txtInterestTotal.Location = new System.Drawing.Point(403, 221);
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
            this.txtAmountTotal.Location = new System.Drawing.Point(318, 221);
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
            this.label20.Location = new System.Drawing.Point(274, 225);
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
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.Datagrid.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.Datagrid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.Datagrid.Location = new System.Drawing.Point(5, 26);
            this.Datagrid.Name = "Datagrid";
            this.Datagrid.RowHeadersVisible = false;
            this.Datagrid.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Datagrid.RowTemplate.Height = 18;
            this.Datagrid.Size = new System.Drawing.Size(726, 188);
            this.Datagrid.TabIndex = 1;
            this.Datagrid.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_CellValueChanged);
            this.Datagrid.MouseClick += new System.Windows.Forms.MouseEventHandler(this.Datagrid_MouseClick);
            this.Datagrid.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.Datagrid_CellValidated);
            this.Datagrid.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.Datagrid_EditingControlShowing);
            this.Datagrid.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.Datagrid_DataError);
            this.Datagrid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Datagrid_KeyPress);
            // 
            // label86
            // 
            this.label86.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.label86.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label86.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label86.ForeColor = System.Drawing.Color.White;
            this.label86.Location = new System.Drawing.Point(0, 284);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(734, 19);
            this.label86.TabIndex = 6;
            this.label86.Text = "  Add New Row-<Ctrl +Insert>  Delete Row-<Ctrl+Delete>  Delete Selected Text <Delet" +
    "e>";
            this.label86.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblHeding
            // 
            this.lblHeding.BackColor = System.Drawing.Color.RoyalBlue;
            this.lblHeding.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.lblHeding.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblHeding.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHeding.ForeColor = System.Drawing.Color.White;
            this.lblHeding.Location = new System.Drawing.Point(0, 0);
            this.lblHeding.Name = "lblHeding";
            this.lblHeding.Size = new System.Drawing.Size(734, 23);
            this.lblHeding.TabIndex = 2;
            this.lblHeding.Text = "label1";
            this.lblHeding.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblHeding.MouseMove += new System.Windows.Forms.MouseEventHandler(this.lblHeding_MouseMove);
            this.lblHeding.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lblHeding_MouseDown);
            this.lblHeding.MouseUp += new System.Windows.Forms.MouseEventHandler(this.lblHeding_MouseUp);
            // 
            // btnCancel
            // 
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCancel.Location = new System.Drawing.Point(373, 253);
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
            this.btnOk.Location = new System.Drawing.Point(294, 253);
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
            // frmSch6New13
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonFace;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1230, 587);
            this.ControlBox = false;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.Panel);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.KeyPreview = true;
            this.Name = "frmSch6New13";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "frmSch6New";
            this.Load += new System.EventHandler(this.frmSch6New13_Load);
            this.Activated += new System.EventHandler(this.frmSch6New13_Activated);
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

#pragma warning restore 1591
