/*
 * Lays out the captions, row labels and column headings of a tax-computation grid, then registers
 * the grid's ruling lines in one shape container and sets the first lines' coordinates.
 */
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using System.Drawing;
using System.Collections.Generic;




namespace AuditNew
{
	public partial class frmSch2New13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		private void InitializeComponentPart6()
		{
			//
			//_Label7_307
			//
			this._Label7_307.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_307.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_307.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_307.Location = new System.Drawing.Point(79, 908);
			this._Label7_307.Name = "_Label7_307";
			this._Label7_307.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_307.Size = new System.Drawing.Size(337, 29);
			this._Label7_307.TabIndex = 241;
			this._Label7_307.Text = "Less:-Within the State branch transfer/ consignment transfers received where ta" + "x is to be paid by an Agent";
			//
			//_Label7_306
			//
			this._Label7_306.BackColor = System.Drawing.Color.Transparent;
			this._Label7_306.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_306.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_306.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_306.Location = new System.Drawing.Point(80, 941);
			this._Label7_306.Name = "_Label7_306";
			this._Label7_306.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_306.Size = new System.Drawing.Size(333, 26);
			this._Label7_306.TabIndex = 240;
			this._Label7_306.Text = "Less:-Within the State purchases of taxable goods from un - registered dealers";
			//
			//_Label7_305
			//
			this._Label7_305.BackColor = System.Drawing.Color.Transparent;
			this._Label7_305.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_305.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_305.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_305.Location = new System.Drawing.Point(80, 1030);
			this._Label7_305.Name = "_Label7_305";
			this._Label7_305.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_305.Size = new System.Drawing.Size(329, 29);
			this._Label7_305.TabIndex = 239;
			this._Label7_305.Text = "Less:-Within the State purchases of tax-free goods specified in schedule A";
			//
			//_Label7_304
			//
			this._Label7_304.BackColor = System.Drawing.Color.Transparent;
			this._Label7_304.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_304.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_304.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_304.Location = new System.Drawing.Point(40, 908);
			this._Label7_304.Name = "_Label7_304";
			this._Label7_304.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_304.Size = new System.Drawing.Size(21, 20);
			this._Label7_304.TabIndex = 238;
			this._Label7_304.Text = "i)";
			//
			//_Label7_303
			//
			this._Label7_303.BackColor = System.Drawing.Color.Transparent;
			this._Label7_303.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_303.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_303.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_303.Location = new System.Drawing.Point(40, 941);
			this._Label7_303.Name = "_Label7_303";
			this._Label7_303.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_303.Size = new System.Drawing.Size(21, 20);
			this._Label7_303.TabIndex = 237;
			this._Label7_303.Text = "j)";
			//
			//_Label7_302
			//
			this._Label7_302.BackColor = System.Drawing.Color.Transparent;
			this._Label7_302.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_302.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_302.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_302.Location = new System.Drawing.Point(40, 970);
			this._Label7_302.Name = "_Label7_302";
			this._Label7_302.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_302.Size = new System.Drawing.Size(21, 20);
			this._Label7_302.TabIndex = 236;
			this._Label7_302.Text = "k)";
			//
			//_Label7_301
			//
			this._Label7_301.BackColor = System.Drawing.Color.Transparent;
			this._Label7_301.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_301.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_301.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_301.Location = new System.Drawing.Point(40, 1002);
			this._Label7_301.Name = "_Label7_301";
			this._Label7_301.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_301.Size = new System.Drawing.Size(17, 17);
			this._Label7_301.TabIndex = 235;
			this._Label7_301.Text = "l)";
			//
			//_Label7_300
			//
			this._Label7_300.BackColor = System.Drawing.Color.Transparent;
			this._Label7_300.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_300.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_300.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_300.Location = new System.Drawing.Point(80, 1078);
			this._Label7_300.Name = "_Label7_300";
			this._Label7_300.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_300.Size = new System.Drawing.Size(333, 17);
			this._Label7_300.TabIndex = 234;
			this._Label7_300.Text = "Less:-Other allowable deductions if any (Please Specify)";
			//
			//_Label7_299
			//
			this._Label7_299.BackColor = System.Drawing.Color.Transparent;
			this._Label7_299.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_299.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_299.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_299.Location = new System.Drawing.Point(77, 1123);
			this._Label7_299.Name = "_Label7_299";
			this._Label7_299.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_299.Size = new System.Drawing.Size(343, 29);
			this._Label7_299.TabIndex = 233;
			this._Label7_299.Text = "Balance: Within the State purchases of taxable goods from registered dealers eli" + "gible for set-off. [c]- [d+e+f+g+h+i+j+k+l+m+n]";
			//
			//_Label7_298
			//
			this._Label7_298.BackColor = System.Drawing.Color.Transparent;
			this._Label7_298.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_298.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_298.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_298.Location = new System.Drawing.Point(40, 1123);
			this._Label7_298.Name = "_Label7_298";
			this._Label7_298.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_298.Size = new System.Drawing.Size(25, 17);
			this._Label7_298.TabIndex = 232;
			this._Label7_298.Text = "o)";
			//
			//_Label7_230
			//
			this._Label7_230.BackColor = System.Drawing.Color.Transparent;
			this._Label7_230.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_230.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_230.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_230.Location = new System.Drawing.Point(24, 600);
			this._Label7_230.Name = "_Label7_230";
			this._Label7_230.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_230.Size = new System.Drawing.Size(377, 17);
			this._Label7_230.TabIndex = 231;
			this._Label7_230.Text = "9     Computation of Tax Payable under the MVAT Act";
			//
			//_Label7_269
			//
			this._Label7_269.BackColor = System.Drawing.Color.Transparent;
			this._Label7_269.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_269.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_269.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_269.Location = new System.Drawing.Point(32, 492);
			this._Label7_269.Name = "_Label7_269";
			this._Label7_269.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_269.Size = new System.Drawing.Size(22, 17);
			this._Label7_269.TabIndex = 230;
			this._Label7_269.Text = "b)";
			//
			//_Label7_268
			//
			this._Label7_268.BackColor = System.Drawing.Color.Transparent;
			this._Label7_268.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_268.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_268.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_268.Location = new System.Drawing.Point(80, 492);
			this._Label7_268.Name = "_Label7_268";
			this._Label7_268.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_268.Size = new System.Drawing.Size(321, 17);
			this._Label7_268.TabIndex = 229;
			this._Label7_268.Text = "Less: Allowable deductions";
			//
			//_Label7_265
			//
			this._Label7_265.BackColor = System.Drawing.Color.Transparent;
			this._Label7_265.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_265.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_265.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_265.Location = new System.Drawing.Point(32, 469);
			this._Label7_265.Name = "_Label7_265";
			this._Label7_265.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_265.Size = new System.Drawing.Size(22, 17);
			this._Label7_265.TabIndex = 228;
			this._Label7_265.Text = "a)";
			//
			//_Label7_264
			//
			this._Label7_264.BackColor = System.Drawing.Color.Transparent;
			this._Label7_264.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_264.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_264.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_264.Location = new System.Drawing.Point(80, 469);
			this._Label7_264.Name = "_Label7_264";
			this._Label7_264.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_264.Size = new System.Drawing.Size(305, 17);
			this._Label7_264.TabIndex = 227;
			this._Label7_264.Text = "Total Turn-Over of sales";
			//
			//_Label7_260
			//
			this._Label7_260.BackColor = System.Drawing.Color.Transparent;
			this._Label7_260.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_260.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_260.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_260.Location = new System.Drawing.Point(32, 344);
			this._Label7_260.Name = "_Label7_260";
			this._Label7_260.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_260.Size = new System.Drawing.Size(9, 17);
			this._Label7_260.TabIndex = 226;
			this._Label7_260.Text = "5";
			//
			//_Label7_258
			//
			this._Label7_258.BackColor = System.Drawing.Color.Transparent;
			this._Label7_258.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_258.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_258.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_258.Location = new System.Drawing.Point(32, 368);
			this._Label7_258.Name = "_Label7_258";
			this._Label7_258.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_258.Size = new System.Drawing.Size(22, 17);
			this._Label7_258.TabIndex = 225;
			this._Label7_258.Text = "a)";
			//
			//_Label7_256
			//
			this._Label7_256.BackColor = System.Drawing.Color.Transparent;
			this._Label7_256.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_256.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_256.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_256.Location = new System.Drawing.Point(32, 397);
			this._Label7_256.Name = "_Label7_256";
			this._Label7_256.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_256.Size = new System.Drawing.Size(17, 17);
			this._Label7_256.TabIndex = 224;
			this._Label7_256.Text = "6";
			//
			//_Label7_254
			//
			this._Label7_254.BackColor = System.Drawing.Color.Transparent;
			this._Label7_254.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_254.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_254.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_254.Location = new System.Drawing.Point(32, 419);
			this._Label7_254.Name = "_Label7_254";
			this._Label7_254.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_254.Size = new System.Drawing.Size(22, 17);
			this._Label7_254.TabIndex = 223;
			this._Label7_254.Text = "a)";
			//
			//_Label7_252
			//
			this._Label7_252.BackColor = System.Drawing.Color.Transparent;
			this._Label7_252.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_252.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_252.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_252.Location = new System.Drawing.Point(32, 448);
			this._Label7_252.Name = "_Label7_252";
			this._Label7_252.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_252.Size = new System.Drawing.Size(17, 17);
			this._Label7_252.TabIndex = 222;
			this._Label7_252.Text = "7";
			//
			//_Label7_251
			//
			this._Label7_251.BackColor = System.Drawing.Color.Transparent;
			this._Label7_251.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_251.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_251.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_251.Location = new System.Drawing.Point(80, 419);
			this._Label7_251.Name = "_Label7_251";
			this._Label7_251.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_251.Size = new System.Drawing.Size(281, 17);
			this._Label7_251.TabIndex = 221;
			this._Label7_251.Text = "Total turnover of sales.";
			//
			//_Label7_249
			//
			this._Label7_249.BackColor = System.Drawing.Color.Transparent;
			this._Label7_249.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_249.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_249.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_249.Location = new System.Drawing.Point(80, 448);
			this._Label7_249.Name = "_Label7_249";
			this._Label7_249.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_249.Size = new System.Drawing.Size(281, 17);
			this._Label7_249.TabIndex = 220;
			this._Label7_249.Text = "Second hand motor vehicles dealer";
			//
			//_Label7_186
			//
			this._Label7_186.BackColor = System.Drawing.Color.Transparent;
			this._Label7_186.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_186.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_186.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_186.Location = new System.Drawing.Point(80, 515);
			this._Label7_186.Name = "_Label7_186";
			this._Label7_186.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_186.Size = new System.Drawing.Size(321, 32);
			this._Label7_186.TabIndex = 219;
			this._Label7_186.Text = "Balance: Net Turn-Over of sales liable to tax under composition option (a - b)";
			//
			//_Label7_184
			//
			this._Label7_184.BackColor = System.Drawing.Color.Transparent;
			this._Label7_184.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_184.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_184.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_184.Location = new System.Drawing.Point(32, 515);
			this._Label7_184.Name = "_Label7_184";
			this._Label7_184.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_184.Size = new System.Drawing.Size(19, 17);
			this._Label7_184.TabIndex = 218;
			this._Label7_184.Text = "c)";
			//
			//_Label7_182
			//
			this._Label7_182.BackColor = System.Drawing.Color.Transparent;
			this._Label7_182.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_182.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_182.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_182.Location = new System.Drawing.Point(80, 558);
			this._Label7_182.Name = "_Label7_182";
			this._Label7_182.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_182.Size = new System.Drawing.Size(329, 33);
			this._Label7_182.TabIndex = 217;
			this._Label7_182.Text = "Total turnover of Sales Liable to tax under composition (4d+5a+6a+7c)";
			//
			//_Label7_181
			//
			this._Label7_181.BackColor = System.Drawing.Color.Transparent;
			this._Label7_181.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_181.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_181.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_181.Location = new System.Drawing.Point(32, 562);
			this._Label7_181.Name = "_Label7_181";
			this._Label7_181.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_181.Size = new System.Drawing.Size(17, 17);
			this._Label7_181.TabIndex = 216;
			this._Label7_181.Text = "8";
			//
			//_Label7_296
			//
			this._Label7_296.BackColor = System.Drawing.Color.Transparent;
			this._Label7_296.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_296.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_296.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_296.Location = new System.Drawing.Point(32, 308);
			this._Label7_296.Name = "_Label7_296";
			this._Label7_296.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_296.Size = new System.Drawing.Size(22, 17);
			this._Label7_296.TabIndex = 215;
			this._Label7_296.Text = "d)";
			//
			//_Label7_293
			//
			this._Label7_293.BackColor = System.Drawing.Color.Transparent;
			this._Label7_293.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_293.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_293.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_293.Location = new System.Drawing.Point(32, 277);
			this._Label7_293.Name = "_Label7_293";
			this._Label7_293.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_293.Size = new System.Drawing.Size(22, 17);
			this._Label7_293.TabIndex = 214;
			this._Label7_293.Text = "c)";
			//
			//_Label7_291
			//
			this._Label7_291.BackColor = System.Drawing.Color.Transparent;
			this._Label7_291.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_291.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_291.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_291.Location = new System.Drawing.Point(32, 244);
			this._Label7_291.Name = "_Label7_291";
			this._Label7_291.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_291.Size = new System.Drawing.Size(22, 17);
			this._Label7_291.TabIndex = 213;
			this._Label7_291.Text = "b)";
			//
			//_Label7_289
			//
			this._Label7_289.BackColor = System.Drawing.Color.Transparent;
			this._Label7_289.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_289.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_289.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_289.Location = new System.Drawing.Point(32, 220);
			this._Label7_289.Name = "_Label7_289";
			this._Label7_289.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_289.Size = new System.Drawing.Size(22, 17);
			this._Label7_289.TabIndex = 212;
			this._Label7_289.Text = "a)";
			//
			//_Label7_287
			//
			this._Label7_287.BackColor = System.Drawing.Color.Transparent;
			this._Label7_287.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_287.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_287.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_287.Location = new System.Drawing.Point(32, 200);
			this._Label7_287.Name = "_Label7_287";
			this._Label7_287.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_287.Size = new System.Drawing.Size(9, 17);
			this._Label7_287.TabIndex = 211;
			this._Label7_287.Text = "4";
			//
			//_Label7_285
			//
			this._Label7_285.BackColor = System.Drawing.Color.Transparent;
			this._Label7_285.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_285.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_285.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_285.Location = new System.Drawing.Point(32, 174);
			this._Label7_285.Name = "_Label7_285";
			this._Label7_285.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_285.Size = new System.Drawing.Size(9, 17);
			this._Label7_285.TabIndex = 210;
			this._Label7_285.Text = "3";
			//
			//_Label7_283
			//
			this._Label7_283.BackColor = System.Drawing.Color.Transparent;
			this._Label7_283.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_283.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_283.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_283.Location = new System.Drawing.Point(32, 125);
			this._Label7_283.Name = "_Label7_283";
			this._Label7_283.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_283.Size = new System.Drawing.Size(9, 17);
			this._Label7_283.TabIndex = 209;
			this._Label7_283.Text = "2";
			//
			//_Label7_281
			//
			this._Label7_281.BackColor = System.Drawing.Color.Transparent;
			this._Label7_281.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_281.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_281.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_281.Location = new System.Drawing.Point(712, 64);
			this._Label7_281.Name = "_Label7_281";
			this._Label7_281.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_281.Size = new System.Drawing.Size(13, 14);
			this._Label7_281.TabIndex = 208;
			this._Label7_281.Text = "5";
			//
			//_Label7_280
			//
			this._Label7_280.BackColor = System.Drawing.Color.Transparent;
			this._Label7_280.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_280.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_280.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_280.Location = new System.Drawing.Point(600, 64);
			this._Label7_280.Name = "_Label7_280";
			this._Label7_280.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_280.Size = new System.Drawing.Size(14, 14);
			this._Label7_280.TabIndex = 207;
			this._Label7_280.Text = "4";
			//
			//_Label7_279
			//
			this._Label7_279.BackColor = System.Drawing.Color.Transparent;
			this._Label7_279.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_279.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_279.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_279.Location = new System.Drawing.Point(472, 64);
			this._Label7_279.Name = "_Label7_279";
			this._Label7_279.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_279.Size = new System.Drawing.Size(14, 14);
			this._Label7_279.TabIndex = 206;
			this._Label7_279.Text = "3";
			//
			//_Label7_278
			//
			this._Label7_278.BackColor = System.Drawing.Color.Transparent;
			this._Label7_278.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_278.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_278.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_278.Location = new System.Drawing.Point(184, 64);
			this._Label7_278.Name = "_Label7_278";
			this._Label7_278.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_278.Size = new System.Drawing.Size(17, 13);
			this._Label7_278.TabIndex = 205;
			this._Label7_278.Text = "2";
			//
			//_Label7_277
			//
			this._Label7_277.BackColor = System.Drawing.Color.Transparent;
			this._Label7_277.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_277.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_277.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_277.Location = new System.Drawing.Point(32, 64);
			this._Label7_277.Name = "_Label7_277";
			this._Label7_277.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_277.Size = new System.Drawing.Size(15, 12);
			this._Label7_277.TabIndex = 204;
			this._Label7_277.Text = "1";
			//
			//_Label7_276
			//
			this._Label7_276.BackColor = System.Drawing.Color.Transparent;
			this._Label7_276.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_276.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_276.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_276.Location = new System.Drawing.Point(662, 44);
			this._Label7_276.Name = "_Label7_276";
			this._Label7_276.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_276.Size = new System.Drawing.Size(103, 17);
			this._Label7_276.TabIndex = 203;
			this._Label7_276.Text = "Difference";
			this._Label7_276.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			//
			//_Label7_275
			//
			this._Label7_275.BackColor = System.Drawing.Color.Transparent;
			this._Label7_275.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_275.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_275.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_275.Location = new System.Drawing.Point(547, 44);
			this._Label7_275.Name = "_Label7_275";
			this._Label7_275.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_275.Size = new System.Drawing.Size(110, 17);
			this._Label7_275.TabIndex = 202;
			this._Label7_275.Text = "As per Audit (Rs.)";
			//
			//_Label7_274
			//
			this._Label7_274.BackColor = System.Drawing.Color.Transparent;
			this._Label7_274.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_274.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_274.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_274.Location = new System.Drawing.Point(419, 44);
			this._Label7_274.Name = "_Label7_274";
			this._Label7_274.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_274.Size = new System.Drawing.Size(123, 17);
			this._Label7_274.TabIndex = 201;
			this._Label7_274.Text = "As per Returns (Rs.)";
			//
			//_Label7_273
			//
			this._Label7_273.BackColor = System.Drawing.Color.Transparent;
			this._Label7_273.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_273.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_273.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_273.Location = new System.Drawing.Point(152, 43);
			this._Label7_273.Name = "_Label7_273";
			this._Label7_273.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_273.Size = new System.Drawing.Size(65, 17);
			this._Label7_273.TabIndex = 200;
			this._Label7_273.Text = "Particulars";
			//
			//_Label7_272
			//
			this._Label7_272.BackColor = System.Drawing.Color.Transparent;
			this._Label7_272.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_272.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_272.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_272.Location = new System.Drawing.Point(22, 44);
			this._Label7_272.Name = "_Label7_272";
			this._Label7_272.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_272.Size = new System.Drawing.Size(45, 17);
			this._Label7_272.TabIndex = 199;
			this._Label7_272.Text = "Sr. No.";
			//
			//_Label7_271
			//
			this._Label7_271.BackColor = System.Drawing.Color.Transparent;
			this._Label7_271.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_271.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_271.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_271.Location = new System.Drawing.Point(32, 85);
			this._Label7_271.Name = "_Label7_271";
			this._Label7_271.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_271.Size = new System.Drawing.Size(27, 17);
			this._Label7_271.TabIndex = 198;
			this._Label7_271.Text = "1";
			//
			//_Label7_270
			//
			this._Label7_270.BackColor = System.Drawing.Color.Transparent;
			this._Label7_270.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_270.Font = new System.Drawing.Font("Arial", 9.75f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_270.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_270.Location = new System.Drawing.Point(16, 16);
			this._Label7_270.Name = "_Label7_270";
			this._Label7_270.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_270.Size = new System.Drawing.Size(545, 17);
			this._Label7_270.TabIndex = 197;
			this._Label7_270.Text = "1    Computation of net turnover of sales liable to Composition";
			//
			//_Label7_2
			//
			this._Label7_2.BackColor = System.Drawing.Color.Transparent;
			this._Label7_2.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_2.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_2.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_2.Location = new System.Drawing.Point(76, 724);
			this._Label7_2.Name = "_Label7_2";
			this._Label7_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_2.Size = new System.Drawing.Size(336, 19);
			this._Label7_2.TabIndex = 196;
			this._Label7_2.Text = "Less:-Turn-Over of Purchases covered under Schedule I, III, IV or V";
			//
			//_Label7_3
			//
			this._Label7_3.BackColor = System.Drawing.Color.Transparent;
			this._Label7_3.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_3.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_3.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_3.Location = new System.Drawing.Point(80, 745);
			this._Label7_3.Name = "_Label7_3";
			this._Label7_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_3.Size = new System.Drawing.Size(329, 28);
			this._Label7_3.TabIndex = 195;
			this._Label7_3.Text = "Balance:-Turn-Over of Purchases  considered under this Schedule (a-b)";
			//
			//_Label7_4
			//
			this._Label7_4.BackColor = System.Drawing.Color.Transparent;
			this._Label7_4.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_4.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_4.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_4.Location = new System.Drawing.Point(40, 1030);
			this._Label7_4.Name = "_Label7_4";
			this._Label7_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_4.Size = new System.Drawing.Size(25, 17);
			this._Label7_4.TabIndex = 194;
			this._Label7_4.Text = "m)";
			//
			//_Label7_5
			//
			this._Label7_5.BackColor = System.Drawing.Color.Transparent;
			this._Label7_5.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_5.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_5.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_5.Location = new System.Drawing.Point(40, 1080);
			this._Label7_5.Name = "_Label7_5";
			this._Label7_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_5.Size = new System.Drawing.Size(21, 20);
			this._Label7_5.TabIndex = 193;
			this._Label7_5.Text = "n)";
			//
			//_Label7_6
			//
			this._Label7_6.BackColor = System.Drawing.Color.Transparent;
			this._Label7_6.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_6.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_6.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_6.Location = new System.Drawing.Point(74, 1370);
			this._Label7_6.Name = "_Label7_6";
			this._Label7_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_6.Size = new System.Drawing.Size(205, 39);
			this._Label7_6.TabIndex = 192;
			this._Label7_6.Text = "Less: - Reduction in the amount of set off u/r 53 (2) of the of the correspondin" + "g purchase price of (Schedule B, C, D & E) the goods";
			//
			//_Label7_7
			//
			this._Label7_7.BackColor = System.Drawing.Color.Transparent;
			this._Label7_7.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_7.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_7.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_7.Location = new System.Drawing.Point(75, 1416);
			this._Label7_7.Name = "_Label7_7";
			this._Label7_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_7.Size = new System.Drawing.Size(203, 28);
			this._Label7_7.TabIndex = 191;
			this._Label7_7.Text = "Less: - Reduction in the amount of set off under any other Sub-rule of rule 53";
			//
			//_Label7_8
			//
			this._Label7_8.BackColor = System.Drawing.Color.Transparent;
			this._Label7_8.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_8.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_8.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_8.Location = new System.Drawing.Point(40, 1455);
			this._Label7_8.Name = "_Label7_8";
			this._Label7_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_8.Size = new System.Drawing.Size(21, 17);
			this._Label7_8.TabIndex = 190;
			this._Label7_8.Text = "d)";
			//
			//_Label7_9
			//
			this._Label7_9.BackColor = System.Drawing.Color.Transparent;
			this._Label7_9.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_9.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_9.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_9.Location = new System.Drawing.Point(104, 1691);
			this._Label7_9.Name = "_Label7_9";
			this._Label7_9.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_9.Size = new System.Drawing.Size(305, 17);
			this._Label7_9.TabIndex = 189;
			this._Label7_9.Text = "Any other (Please Specify)";
			//
			//_Label7_10
			//
			this._Label7_10.BackColor = System.Drawing.Color.Transparent;
			this._Label7_10.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_10.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_10.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_10.Location = new System.Drawing.Point(104, 1593);
			this._Label7_10.Name = "_Label7_10";
			this._Label7_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_10.Size = new System.Drawing.Size(310, 28);
			this._Label7_10.TabIndex = 188;
			this._Label7_10.Text = "Excess Credit if any, as per Schedule I, III, IV, or V to be adjusted against th" + "e liability as per this Schedule";
			//
			//_Label7_11
			//
			this._Label7_11.BackColor = System.Drawing.Color.Transparent;
			this._Label7_11.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_11.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_11.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_11.Location = new System.Drawing.Point(76, 1692);
			this._Label7_11.Name = "_Label7_11";
			this._Label7_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_11.Size = new System.Drawing.Size(19, 17);
			this._Label7_11.TabIndex = 187;
			this._Label7_11.Text = "f)";
			//
			//_Label7_12
			//
			this._Label7_12.BackColor = System.Drawing.Color.Transparent;
			this._Label7_12.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_12.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_12.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_12.Location = new System.Drawing.Point(76, 1718);
			this._Label7_12.Name = "_Label7_12";
			this._Label7_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_12.Size = new System.Drawing.Size(19, 17);
			this._Label7_12.TabIndex = 186;
			this._Label7_12.Text = "g)";
			//
			//_Label7_13
			//
			this._Label7_13.BackColor = System.Drawing.Color.Transparent;
			this._Label7_13.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_13.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_13.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_13.Location = new System.Drawing.Point(76, 1892);
			this._Label7_13.Name = "_Label7_13";
			this._Label7_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_13.Size = new System.Drawing.Size(19, 17);
			this._Label7_13.TabIndex = 185;
			this._Label7_13.Text = "e)";
			//
			//_Label7_14
			//
			this._Label7_14.BackColor = System.Drawing.Color.Transparent;
			this._Label7_14.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_14.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_14.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_14.Location = new System.Drawing.Point(76, 1914);
			this._Label7_14.Name = "_Label7_14";
			this._Label7_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_14.Size = new System.Drawing.Size(18, 17);
			this._Label7_14.TabIndex = 184;
			this._Label7_14.Text = "f)";
			//
			//_Label7_15
			//
			this._Label7_15.BackColor = System.Drawing.Color.Transparent;
			this._Label7_15.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_15.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_15.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_15.Location = new System.Drawing.Point(103, 1914);
			this._Label7_15.Name = "_Label7_15";
			this._Label7_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_15.Size = new System.Drawing.Size(313, 28);
			this._Label7_15.TabIndex = 183;
			this._Label7_15.Text = "Amount of Sales Tax Collected in Excess of the amount of Sales Tax payable, if a" + "ny (As per Box 6A)";
			//
			//_Label7_17
			//
			this._Label7_17.BackColor = System.Drawing.Color.Transparent;
			this._Label7_17.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_17.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_17.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_17.Location = new System.Drawing.Point(0, 2288);
			this._Label7_17.Name = "_Label7_17";
			this._Label7_17.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_17.Size = new System.Drawing.Size(313, 17);
			this._Label7_17.TabIndex = 182;
			//
			//_Label7_18
			//
			this._Label7_18.BackColor = System.Drawing.Color.Transparent;
			this._Label7_18.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_18.Font = new System.Drawing.Font("Tahoma", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_18.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_18.Location = new System.Drawing.Point(104, 1947);
			this._Label7_18.Name = "_Label7_18";
			this._Label7_18.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_18.Size = new System.Drawing.Size(313, 18);
			this._Label7_18.TabIndex = 181;
			this._Label7_18.Text = "Interest Payable under Section 30(2)";
			//
			//_Label7_261
			//
			this._Label7_261.BackColor = System.Drawing.Color.Transparent;
			this._Label7_261.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_261.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_261.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_261.Location = new System.Drawing.Point(80, 309);
			this._Label7_261.Name = "_Label7_261";
			this._Label7_261.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_261.Size = new System.Drawing.Size(324, 28);
			this._Label7_261.TabIndex = 180;
			this._Label7_261.Text = "Balance: Net turnover of sales liable to tax under Composition Scheme (a) - (b+c" + ")";
			//
			//_Label7_282
			//
			this._Label7_282.BackColor = System.Drawing.Color.Transparent;
			this._Label7_282.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_282.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_282.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_282.Location = new System.Drawing.Point(75, 80);
			this._Label7_282.Name = "_Label7_282";
			this._Label7_282.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_282.Size = new System.Drawing.Size(339, 42);
			this._Label7_282.TabIndex = 179;
			this._Label7_282.Text = "Gross turnover of sales including, taxes as well as  turnover of non sales transa" + "ctions like value of branch transfer/ consignment transfers , job work charges" + " etc.";
			//
			//_Label7_284
			//
			this._Label7_284.BackColor = System.Drawing.Color.Transparent;
			this._Label7_284.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_284.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_284.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_284.Location = new System.Drawing.Point(80, 127);
			this._Label7_284.Name = "_Label7_284";
			this._Label7_284.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_284.Size = new System.Drawing.Size(334, 42);
			this._Label7_284.TabIndex = 178;
			this._Label7_284.Text = "b) Less: - Turn-Over of Sales (including taxes thereon) including inter-state Co" + "nsignments and Branch Transfers Covered under Schedule I, II, IV or V";
			//
			//_Label7_286
			//
			this._Label7_286.BackColor = System.Drawing.Color.Transparent;
			this._Label7_286.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_286.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_286.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_286.Location = new System.Drawing.Point(80, 173);
			this._Label7_286.Name = "_Label7_286";
			this._Label7_286.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_286.Size = new System.Drawing.Size(329, 17);
			this._Label7_286.TabIndex = 177;
			this._Label7_286.Text = "Balance:- Turn-Over Considered under this Schedule (1-2)";
			//
			//_Label7_288
			//
			this._Label7_288.BackColor = System.Drawing.Color.Transparent;
			this._Label7_288.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_288.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_288.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_288.Location = new System.Drawing.Point(80, 200);
			this._Label7_288.Name = "_Label7_288";
			this._Label7_288.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_288.Size = new System.Drawing.Size(121, 17);
			this._Label7_288.TabIndex = 176;
			this._Label7_288.Text = "Retailer";
			//
			//_Label7_290
			//
			this._Label7_290.BackColor = System.Drawing.Color.Transparent;
			this._Label7_290.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_290.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_290.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_290.Location = new System.Drawing.Point(80, 220);
			this._Label7_290.Name = "_Label7_290";
			this._Label7_290.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_290.Size = new System.Drawing.Size(321, 17);
			this._Label7_290.TabIndex = 175;
			this._Label7_290.Text = "Total turnover of sales ";
			//
			//_Label7_292
			//
			this._Label7_292.BackColor = System.Drawing.Color.Transparent;
			this._Label7_292.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_292.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_292.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_292.Location = new System.Drawing.Point(80, 243);
			this._Label7_292.Name = "_Label7_292";
			this._Label7_292.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_292.Size = new System.Drawing.Size(335, 30);
			this._Label7_292.TabIndex = 174;
			this._Label7_292.Text = "Less:-Turnover of sales of goods excluded from the Composition Scheme ";
			//
			//_Label7_294
			//
			this._Label7_294.BackColor = System.Drawing.Color.Transparent;
			this._Label7_294.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_294.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_294.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_294.Location = new System.Drawing.Point(80, 277);
			this._Label7_294.Name = "_Label7_294";
			this._Label7_294.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_294.Size = new System.Drawing.Size(332, 26);
			this._Label7_294.TabIndex = 173;
			this._Label7_294.Text = "Less:- Other allowable deductions such as Goods Returns etc.";
			//
			//_Label7_255
			//
			this._Label7_255.BackColor = System.Drawing.Color.Transparent;
			this._Label7_255.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_255.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_255.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_255.Location = new System.Drawing.Point(80, 397);
			this._Label7_255.Name = "_Label7_255";
			this._Label7_255.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_255.Size = new System.Drawing.Size(281, 14);
			this._Label7_255.TabIndex = 172;
			this._Label7_255.Text = "Baker";
			//
			//_Label7_257
			//
			this._Label7_257.BackColor = System.Drawing.Color.Transparent;
			this._Label7_257.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_257.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_257.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_257.Location = new System.Drawing.Point(80, 368);
			this._Label7_257.Name = "_Label7_257";
			this._Label7_257.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_257.Size = new System.Drawing.Size(281, 18);
			this._Label7_257.TabIndex = 171;
			this._Label7_257.Text = "Total turnover of sales.";
			//
			//_Label7_259
			//
			this._Label7_259.BackColor = System.Drawing.Color.Transparent;
			this._Label7_259.Cursor = System.Windows.Forms.Cursors.Default;
			this._Label7_259.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
			this._Label7_259.ForeColor = System.Drawing.SystemColors.ControlText;
			this._Label7_259.Location = new System.Drawing.Point(80, 344);
			this._Label7_259.Name = "_Label7_259";
			this._Label7_259.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this._Label7_259.Size = new System.Drawing.Size(281, 17);
			this._Label7_259.TabIndex = 170;
			this._Label7_259.Text = " Restaurant, Club, Caterer etc.";

			//
			//ShapeContainer1
			//
						this.ShapeContainer1.Location = new System.Drawing.Point(0, 14);
			this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
			this.ShapeContainer1.Name = "ShapeContainer1";
			this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] {
		this.Line14,
		this.Line19,
		this.Line18,
		this.Line17,
		this.Line16,
		this._Line13_0,
		this._Line12_0,
		this._Line1_182,
		this._Line1_181,
		this._Line1_180,
		this._Line1_179,
		this._Line1_178,
		this._Line1_176,
		this._Line1_174,
		this._Line1_171,
		this._Line1_169,
		this._Line1_168,
		this._Line1_167,
		this._Line1_166,
		this._Line2_88,
		this._Line2_87,
		this._Line2_86,
		this._Line2_85,
		this._Line2_84,
		this._Line1_165,
		this._Line1_164,
		this._Line1_163,
		this._Line1_162,
		this._Line1_161,
		this._Line1_160,
		this._Line1_156,
		this._Line1_155,
		this._Line1_154,
		this._Line2_82,
		this._Line2_81,
		this._Line2_80,
		this._Line2_79,
		this._Line1_147,
		this._Line1_146,
		this._Line2_78,
		this._Line2_77,
		this._Line1_145,
		this._Line1_144,
		this._Line1_143,
		this._Line1_142,
		this._Line1_141,
		this._Line1_140,
		this._Line1_139,
		this._Line1_138,
		this._Line2_71,
		this._Line2_70,
		this._Line2_69,
		this._Line1_137,
		this._Line1_136,
		this._Line1_135,
		this._Line1_134,
		this._Line1_133,
		this._Line1_132,
		this._Line1_131,
		this._Line2_68,
		this._Line1_118,
		this._Line1_117,
		this._Line1_116,
		this._Line1_114,
		this._Line1_101,
		this._Line1_100,
		this._Line1_99,
		this._Line1_98,
		this._Line1_97,
		this._Line2_61,
		this._Line2_60,
		this._Line2_59,
		this._Line2_58,
		this._Line2_57,
		this._Line2_56,
		this._Line2_55,
		this._Line2_54,
		this._Line2_53,
		this._Line1_96,
		this._Line2_52,
		this._Line2_51,
		this._Line2_50,
		this._Line2_49,
		this._Line2_48,
		this._Line2_47,
		this._Line2_46,
		this._Line1_95,
		this._Line1_94,
		this._Line1_93,
		this._Line1_92,
		this._Line1_91,
		this._Line1_90,
		this._Line1_89,
		this._Line1_88,
		this._Line1_87,
		this._Line1_86,
		this.Line3,
		this.Line4,
		this._Line1_0,
		this._Line1_1,
		this._Line1_2,
		this._Line1_3,
		this._Line5_0,
		this._Line1_4,
		this._Line1_5,
		this._Line1_7,
		this.Line6,
		this.Line7,
		this.Line8,
		this.Line9,
		this.Line10,
		this.Line11,
		this._Shape2_6
	});
			this.ShapeContainer1.Size = new System.Drawing.Size(790, 2120);
			this.ShapeContainer1.TabIndex = 340;
			this.ShapeContainer1.TabStop = false;
			//
			//Line14
			//
			this.Line14.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line14.Enabled = false;
			this.Line14.Name = "Line14";
			this.Line14.X1 = 72;
			this.Line14.X2 = 769;
			this.Line14.Y1 = 1955;
			this.Line14.Y2 = 1955;
			//
			//Line19
			//
			this.Line19.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line19.Enabled = false;
			this.Line19.Name = "Line19";
			this.Line19.X1 = 16;
			this.Line19.X2 = 768;
			this.Line19.Y1 = 1995;
			this.Line19.Y2 = 1995;
			//
			//Line18
			//
			this.Line18.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line18.Enabled = false;
			this.Line18.Name = "Line18";
			this.Line18.X1 = 667;
			this.Line18.X2 = 667;
			this.Line18.Y1 = 1739;
			this.Line18.Y2 = 1980;
			//
			//Line17
			//
			this.Line17.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line17.Enabled = false;
			this.Line17.Name = "Line17";
			this.Line17.X1 = 552;
			this.Line17.X2 = 552;
			this.Line17.Y1 = 1739;
			this.Line17.Y2 = 1980;
			//
			//Line16
			//
			this.Line16.BorderColor = System.Drawing.SystemColors.WindowText;
			this.Line16.Enabled = false;
			this.Line16.Name = "Line16";
			this.Line16.X1 = 424;
			this.Line16.X2 = 424;
			this.Line16.Y1 = 1739;
			this.Line16.Y2 = 1980;
			//
			//_Line13_0
			//
			this._Line13_0.BorderColor = System.Drawing.SystemColors.WindowText;
			this._Line13_0.Enabled = false;
			this._Line13_0.Name = "_Line13_0";
			this._Line13_0.X1 = 96;
			this._Line13_0.X2 = 96;
		}

	}
}
