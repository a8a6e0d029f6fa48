/*
 * Sets fixed positions, sizes, fonts, tab order and captions on the form's schedule labels.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
	public partial class frmSch3New : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
        /// <summary>
        /// Positions are absolute pixels, and each row's labels share the same Y value.
        /// </summary>
        private void InitializeComponentPart8()
        {
            this._Label7_557.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_557.Size = new System.Drawing.Size(42, 14);
            this._Label7_557.TabIndex = 426;
            this._Label7_557.Text = "Sr. No.";
            //
            //_Label7_556
            //
            this._Label7_556.AutoSize = true;
            this._Label7_556.BackColor = System.Drawing.Color.Transparent;
            this._Label7_556.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_556.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_556.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_556.Location = new System.Drawing.Point(72, 2605);
            this._Label7_556.Name = "_Label7_556";
            this._Label7_556.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_556.Size = new System.Drawing.Size(66, 14);
            this._Label7_556.TabIndex = 425;
            this._Label7_556.Text = "Particulars";
            this._Label7_556.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //_Label7_555
            //
            this._Label7_555.AutoSize = true;
            this._Label7_555.BackColor = System.Drawing.Color.Transparent;
            this._Label7_555.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_555.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_555.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_555.Location = new System.Drawing.Point(312, 2605);
            this._Label7_555.Name = "_Label7_555";
            this._Label7_555.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_555.Size = new System.Drawing.Size(84, 14);
            this._Label7_555.TabIndex = 424;
            this._Label7_555.Text = "As per Return";
            this._Label7_555.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //_Label7_554
            //
            this._Label7_554.AutoSize = true;
            this._Label7_554.BackColor = System.Drawing.Color.Transparent;
            this._Label7_554.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_554.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_554.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_554.Location = new System.Drawing.Point(582, 2633);
            this._Label7_554.Name = "_Label7_554";
            this._Label7_554.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_554.Size = new System.Drawing.Size(73, 14);
            this._Label7_554.TabIndex = 423;
            this._Label7_554.Text = "Tax Amount";
            this._Label7_554.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //_Label7_553
            //
            this._Label7_553.BackColor = System.Drawing.Color.Transparent;
            this._Label7_553.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_553.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_553.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_553.Location = new System.Drawing.Point(488, 2605);
            this._Label7_553.Name = "_Label7_553";
            this._Label7_553.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_553.Size = new System.Drawing.Size(169, 13);
            this._Label7_553.TabIndex = 422;
            this._Label7_553.Text = "As per Audit";
            this._Label7_553.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //_Label7_552
            //
            this._Label7_552.BackColor = System.Drawing.Color.Transparent;
            this._Label7_552.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_552.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_552.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_552.Location = new System.Drawing.Point(32, 2120);
            this._Label7_552.Name = "_Label7_552";
            this._Label7_552.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_552.Size = new System.Drawing.Size(19, 17);
            this._Label7_552.TabIndex = 421;
            this._Label7_552.Text = "f)";
            //
            //_Label7_551
            //
            this._Label7_551.BackColor = System.Drawing.Color.Transparent;
            this._Label7_551.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_551.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_551.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_551.Location = new System.Drawing.Point(32, 2148);
            this._Label7_551.Name = "_Label7_551";
            this._Label7_551.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_551.Size = new System.Drawing.Size(19, 17);
            this._Label7_551.TabIndex = 420;
            this._Label7_551.Text = "g)";
            //
            //_Label7_550
            //
            this._Label7_550.BackColor = System.Drawing.Color.Transparent;
            this._Label7_550.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_550.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_550.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_550.Location = new System.Drawing.Point(32, 2179);
            this._Label7_550.Name = "_Label7_550";
            this._Label7_550.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_550.Size = new System.Drawing.Size(19, 17);
            this._Label7_550.TabIndex = 419;
            this._Label7_550.Text = "h)";
            //
            //_Label7_549
            //
            this._Label7_549.BackColor = System.Drawing.Color.Transparent;
            this._Label7_549.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_549.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_549.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_549.Location = new System.Drawing.Point(32, 2212);
            this._Label7_549.Name = "_Label7_549";
            this._Label7_549.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_549.Size = new System.Drawing.Size(19, 17);
            this._Label7_549.TabIndex = 418;
            this._Label7_549.Text = "i)";
            //
            //_Label7_548
            //
            this._Label7_548.BackColor = System.Drawing.Color.Transparent;
            this._Label7_548.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_548.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_548.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_548.Location = new System.Drawing.Point(72, 2148);
            this._Label7_548.Name = "_Label7_548";
            this._Label7_548.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_548.Size = new System.Drawing.Size(297, 17);
            this._Label7_548.TabIndex = 417;
            this._Label7_548.Text = "Less:-Inter-State purchases";
            //
            //_Label7_547
            //
            this._Label7_547.BackColor = System.Drawing.Color.Transparent;
            this._Label7_547.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_547.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_547.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_547.Location = new System.Drawing.Point(72, 2120);
            this._Label7_547.Name = "_Label7_547";
            this._Label7_547.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_547.Size = new System.Drawing.Size(329, 17);
            this._Label7_547.TabIndex = 416;
            this._Label7_547.Text = "Less:-Imports (Direct imports)";
            //
            //_Label7_546
            //
            this._Label7_546.BackColor = System.Drawing.Color.Transparent;
            this._Label7_546.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_546.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_546.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_546.Location = new System.Drawing.Point(72, 2209);
            this._Label7_546.Name = "_Label7_546";
            this._Label7_546.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_546.Size = new System.Drawing.Size(337, 31);
            this._Label7_546.TabIndex = 415;
            this._Label7_546.Text = "Less:-Within the State Branch Transfers / Consignment Transfers received where ta" +
    "x is to be paid by an Agent";
            //
            //_Label7_545
            //
            this._Label7_545.BackColor = System.Drawing.Color.Transparent;
            this._Label7_545.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_545.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_545.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_545.Location = new System.Drawing.Point(72, 2179);
            this._Label7_545.Name = "_Label7_545";
            this._Label7_545.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_545.Size = new System.Drawing.Size(337, 17);
            this._Label7_545.TabIndex = 414;
            this._Label7_545.Text = "Less:-Inter-State Branch Transfers/Consignment Transfers received";
            //
            //_Label7_544
            //
            this._Label7_544.AutoSize = true;
            this._Label7_544.BackColor = System.Drawing.Color.Transparent;
            this._Label7_544.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_544.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_544.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_544.Location = new System.Drawing.Point(32, 2352);
            this._Label7_544.Name = "_Label7_544";
            this._Label7_544.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_544.Size = new System.Drawing.Size(19, 14);
            this._Label7_544.TabIndex = 413;
            this._Label7_544.Text = "m)";
            //
            //_Label7_543
            //
            this._Label7_543.BackColor = System.Drawing.Color.Transparent;
            this._Label7_543.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_543.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_543.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_543.Location = new System.Drawing.Point(32, 2088);
            this._Label7_543.Name = "_Label7_543";
            this._Label7_543.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_543.Size = new System.Drawing.Size(19, 17);
            this._Label7_543.TabIndex = 412;
            this._Label7_543.Text = "e)";
            //
            //_Label7_542
            //
            this._Label7_542.BackColor = System.Drawing.Color.Transparent;
            this._Label7_542.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_542.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_542.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_542.Location = new System.Drawing.Point(32, 2315);
            this._Label7_542.Name = "_Label7_542";
            this._Label7_542.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_542.Size = new System.Drawing.Size(19, 17);
            this._Label7_542.TabIndex = 411;
            this._Label7_542.Text = "l)";
            //
            //_Label7_541
            //
            this._Label7_541.BackColor = System.Drawing.Color.Transparent;
            this._Label7_541.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_541.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_541.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_541.Location = new System.Drawing.Point(72, 2088);
            this._Label7_541.Name = "_Label7_541";
            this._Label7_541.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_541.Size = new System.Drawing.Size(329, 17);
            this._Label7_541.TabIndex = 410;
            this._Label7_541.Text = "Less:-Imports (High seas purchases)";
            //
            //_Label7_540
            //
            this._Label7_540.BackColor = System.Drawing.Color.Transparent;
            this._Label7_540.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_540.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_540.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_540.Location = new System.Drawing.Point(72, 2050);
            this._Label7_540.Name = "_Label7_540";
            this._Label7_540.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_540.Size = new System.Drawing.Size(337, 33);
            this._Label7_540.TabIndex = 409;
            this._Label7_540.Text = "Less:-Value of Goods Return (inclusive of tax), including reduction of purchase " +
    "price on account of rate difference and discount.";
            //
            //_Label7_539
            //
            this._Label7_539.BackColor = System.Drawing.Color.Transparent;
            this._Label7_539.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_539.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_539.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_539.Location = new System.Drawing.Point(72, 2016);
            this._Label7_539.Name = "_Label7_539";
            this._Label7_539.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_539.Size = new System.Drawing.Size(337, 33);
            this._Label7_539.TabIndex = 408;
            this._Label7_539.Text = "Balance:- Turn-Over of Purchases Considered under this Schedule (a-b)";
            //
            //_Label7_538
            //
            this._Label7_538.BackColor = System.Drawing.Color.Transparent;
            this._Label7_538.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_538.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_538.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_538.Location = new System.Drawing.Point(72, 2279);
            this._Label7_538.Name = "_Label7_538";
            this._Label7_538.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_538.Size = new System.Drawing.Size(337, 32);
            this._Label7_538.TabIndex = 407;
            this._Label7_538.Text = "Less:-Purchases of the taxable goods from registered dealers under MVAT Act, 2002" +
    " and which are not eligible for set-off";
            //
            //_Label7_537
            //
            this._Label7_537.BackColor = System.Drawing.Color.Transparent;
            this._Label7_537.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_537.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_537.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_537.Location = new System.Drawing.Point(72, 2245);
            this._Label7_537.Name = "_Label7_537";
            this._Label7_537.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_537.Size = new System.Drawing.Size(337, 29);
            this._Label7_537.TabIndex = 406;
            this._Label7_537.Text = "Less:-Within the State purchases of taxable goods from un-registered dealers";
            //
            //_Label7_536
            //
            this._Label7_536.AutoSize = true;
            this._Label7_536.BackColor = System.Drawing.Color.Transparent;
            this._Label7_536.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_536.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_536.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_536.Location = new System.Drawing.Point(32, 2515);
            this._Label7_536.Name = "_Label7_536";
            this._Label7_536.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_536.Size = new System.Drawing.Size(17, 14);
            this._Label7_536.TabIndex = 405;
            this._Label7_536.Text = "o)";
            //
            //_Label7_535
            //
            this._Label7_535.BackColor = System.Drawing.Color.Transparent;
            this._Label7_535.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_535.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_535.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_535.Location = new System.Drawing.Point(72, 2315);
            this._Label7_535.Name = "_Label7_535";
            this._Label7_535.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_535.Size = new System.Drawing.Size(337, 33);
            this._Label7_535.TabIndex = 404;
            this._Label7_535.Text = "Less:-Within the State purchases of taxable goods which are fully exempted from" +
    " tax u/s 8 but not covered under section 8(1)";
            //
            //_Label7_534
            //
            this._Label7_534.BackColor = System.Drawing.Color.Transparent;
            this._Label7_534.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_534.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_534.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_534.Location = new System.Drawing.Point(72, 2552);
            this._Label7_534.Name = "_Label7_534";
            this._Label7_534.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_534.Size = new System.Drawing.Size(585, 17);
            this._Label7_534.TabIndex = 403;
            this._Label7_534.Text = "Tax rate wise break-up of Purchases from registered dealers eligible for set-off" +
    " as per Box 6(o) above";
            //
            //_Label7_533
            //
            this._Label7_533.BackColor = System.Drawing.Color.Transparent;
            this._Label7_533.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_533.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_533.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_533.Location = new System.Drawing.Point(72, 2579);
            this._Label7_533.Name = "_Label7_533";
            this._Label7_533.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_533.Size = new System.Drawing.Size(185, 17);
            this._Label7_533.TabIndex = 402;
            this._Label7_533.Text = "Computation of set-off claim.";
            //
            //_Label7_532
            //
            this._Label7_532.AutoSize = true;
            this._Label7_532.BackColor = System.Drawing.Color.Transparent;
            this._Label7_532.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_532.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_532.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_532.Location = new System.Drawing.Point(32, 2579);
            this._Label7_532.Name = "_Label7_532";
            this._Label7_532.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_532.Size = new System.Drawing.Size(17, 14);
            this._Label7_532.TabIndex = 401;
            this._Label7_532.Text = "8)";
            //
            //_Label7_531
            //
            this._Label7_531.BackColor = System.Drawing.Color.Transparent;
            this._Label7_531.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_531.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_531.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_531.Location = new System.Drawing.Point(72, 2387);
            this._Label7_531.Name = "_Label7_531";
            this._Label7_531.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_531.Size = new System.Drawing.Size(337, 17);
            this._Label7_531.TabIndex = 400;
            this._Label7_531.Text = "Less:-Other allowable deductions /reductions, if any. (Please Specify)";
            //
            //_Label7_529
            //
            this._Label7_529.AutoSize = true;
            this._Label7_529.BackColor = System.Drawing.Color.Transparent;
            this._Label7_529.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_529.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_529.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_529.Location = new System.Drawing.Point(32, 2387);
            this._Label7_529.Name = "_Label7_529";
            this._Label7_529.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_529.Size = new System.Drawing.Size(17, 14);
            this._Label7_529.TabIndex = 399;
            this._Label7_529.Text = "n)";
            //
            //_Label7_528
            //
            this._Label7_528.BackColor = System.Drawing.Color.Transparent;
            this._Label7_528.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_528.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_528.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_528.Location = new System.Drawing.Point(72, 2515);
            this._Label7_528.Name = "_Label7_528";
            this._Label7_528.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_528.Size = new System.Drawing.Size(337, 30);
            this._Label7_528.TabIndex = 398;
            this._Label7_528.Text = "Balance: Within the State purchases of taxable goods from registered dealers eli" +
    "gible for set-off (c) - (d+e+f+g+h+i+j+k+l+m+n)";
            //
            //_Label7_527
            //
            this._Label7_527.AutoSize = true;
            this._Label7_527.BackColor = System.Drawing.Color.Transparent;
            this._Label7_527.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_527.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_527.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_527.Location = new System.Drawing.Point(32, 2552);
            this._Label7_527.Name = "_Label7_527";
            this._Label7_527.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_527.Size = new System.Drawing.Size(17, 14);
            this._Label7_527.TabIndex = 397;
            this._Label7_527.Text = "7)";
            //
            //_Label7_526
            //
            this._Label7_526.BackColor = System.Drawing.Color.Transparent;
            this._Label7_526.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_526.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_526.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_526.Location = new System.Drawing.Point(72, 1989);
            this._Label7_526.Name = "_Label7_526";
            this._Label7_526.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_526.Size = new System.Drawing.Size(337, 17);
            this._Label7_526.TabIndex = 396;
            this._Label7_526.Text = "Less:- Turn-Over of Purchases Covered under Schedule I, II, IV or V";
            //
            //_Label7_525
            //
            this._Label7_525.BackColor = System.Drawing.Color.Transparent;
            this._Label7_525.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_525.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_525.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_525.Location = new System.Drawing.Point(32, 2280);
            this._Label7_525.Name = "_Label7_525";
            this._Label7_525.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_525.Size = new System.Drawing.Size(19, 17);
            this._Label7_525.TabIndex = 395;
            this._Label7_525.Text = "k)";
            //
            //_Label7_524
            //
            this._Label7_524.BackColor = System.Drawing.Color.Transparent;
            this._Label7_524.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_524.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_524.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_524.Location = new System.Drawing.Point(70, 1941);
            this._Label7_524.Name = "_Label7_524";
            this._Label7_524.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_524.Size = new System.Drawing.Size(343, 43);
            this._Label7_524.TabIndex = 394;
            this._Label7_524.Text = "Total Turn-Over of Purchases including taxes, value of Branch Transfers / consig" +
    "nment transfers received and Labour/ job work charges.";
            //
            //_Label7_523
            //
            this._Label7_523.BackColor = System.Drawing.Color.Transparent;
            this._Label7_523.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_523.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_523.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_523.Location = new System.Drawing.Point(32, 2245);
            this._Label7_523.Name = "_Label7_523";
            this._Label7_523.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_523.Size = new System.Drawing.Size(19, 17);
            this._Label7_523.TabIndex = 393;
            this._Label7_523.Text = "j)";
            //
            //_Label7_522
            //
            this._Label7_522.AutoSize = true;
            this._Label7_522.BackColor = System.Drawing.Color.Transparent;
            this._Label7_522.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_522.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_522.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_522.Location = new System.Drawing.Point(664, 1916);
            this._Label7_522.Name = "_Label7_522";
            this._Label7_522.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_522.Size = new System.Drawing.Size(92, 14);
            this._Label7_522.TabIndex = 392;
            this._Label7_522.Text = "Difference (Rs.)";
            this._Label7_522.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //_Label7_521
            //
            this._Label7_521.BackColor = System.Drawing.Color.Transparent;
            this._Label7_521.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_521.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_521.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_521.Location = new System.Drawing.Point(32, 2052);
            this._Label7_521.Name = "_Label7_521";
            this._Label7_521.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_521.Size = new System.Drawing.Size(19, 17);
            this._Label7_521.TabIndex = 391;
            this._Label7_521.Text = "d)";
            //
            //_Label7_520
            //
            this._Label7_520.BackColor = System.Drawing.Color.Transparent;
            this._Label7_520.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_520.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_520.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_520.Location = new System.Drawing.Point(32, 1702);
            this._Label7_520.Name = "_Label7_520";
            this._Label7_520.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_520.Size = new System.Drawing.Size(9, 17);
            this._Label7_520.TabIndex = 390;
            this._Label7_520.Text = "1";
            //
            //_Label7_519
            //
            this._Label7_519.BackColor = System.Drawing.Color.Transparent;
            this._Label7_519.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_519.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_519.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_519.Location = new System.Drawing.Point(72, 1784);
            this._Label7_519.Name = "_Label7_519";
            this._Label7_519.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_519.Size = new System.Drawing.Size(337, 17);
            this._Label7_519.TabIndex = 389;
            this._Label7_519.Text = "Balance: Net turnover of sales liable to tax (a -b)";
            //
            //_Label7_518
            //
            this._Label7_518.AutoSize = true;
            this._Label7_518.BackColor = System.Drawing.Color.Transparent;
            this._Label7_518.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_518.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_518.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_518.Location = new System.Drawing.Point(72, 1813);
            this._Label7_518.Name = "_Label7_518";
            this._Label7_518.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_518.Size = new System.Drawing.Size(270, 14);
            this._Label7_518.TabIndex = 388;
            this._Label7_518.Text = "Computation of tax payable under the MVAT Act";
            //
            //_Label7_517
            //
            this._Label7_517.BackColor = System.Drawing.Color.Transparent;
            this._Label7_517.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_517.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_517.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_517.Location = new System.Drawing.Point(72, 1848);
            this._Label7_517.Name = "_Label7_517";
            this._Label7_517.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_517.Size = new System.Drawing.Size(337, 33);
            this._Label7_517.TabIndex = 387;
            this._Label7_517.Text = "Sales Tax collected in Excess of the Amount of Tax payable";
            //
            //_Label7_516
            //
            this._Label7_516.BackColor = System.Drawing.Color.Transparent;
            this._Label7_516.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_516.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_516.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_516.Location = new System.Drawing.Point(72, 1893);
            this._Label7_516.Name = "_Label7_516";
            this._Label7_516.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_516.Size = new System.Drawing.Size(289, 17);
            this._Label7_516.TabIndex = 386;
            this._Label7_516.Text = "Computation of Purchases Eligible for Set-off";
            //
            //_Label7_515
            //
            this._Label7_515.BackColor = System.Drawing.Color.Transparent;
            this._Label7_515.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_515.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_515.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_515.Location = new System.Drawing.Point(32, 1726);
            this._Label7_515.Name = "_Label7_515";
            this._Label7_515.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_515.Size = new System.Drawing.Size(18, 17);
            this._Label7_515.TabIndex = 385;
            this._Label7_515.Text = "a)";
            //
            //_Label7_514
            //
            this._Label7_514.BackColor = System.Drawing.Color.Transparent;
            this._Label7_514.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_514.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_514.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_514.Location = new System.Drawing.Point(32, 1758);
            this._Label7_514.Name = "_Label7_514";
            this._Label7_514.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_514.Size = new System.Drawing.Size(18, 17);
            this._Label7_514.TabIndex = 384;
            this._Label7_514.Text = "b)";
            //
            //_Label7_513
            //
            this._Label7_513.BackColor = System.Drawing.Color.Transparent;
            this._Label7_513.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_513.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_513.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_513.Location = new System.Drawing.Point(32, 1787);
            this._Label7_513.Name = "_Label7_513";
            this._Label7_513.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_513.Size = new System.Drawing.Size(18, 17);
            this._Label7_513.TabIndex = 383;
            this._Label7_513.Text = "c)";
            //
            //_Label7_512
            //
            this._Label7_512.AutoSize = true;
            this._Label7_512.BackColor = System.Drawing.Color.Transparent;
            this._Label7_512.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_512.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_512.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_512.Location = new System.Drawing.Point(32, 1813);
            this._Label7_512.Name = "_Label7_512";
            this._Label7_512.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_512.Size = new System.Drawing.Size(17, 14);
            this._Label7_512.TabIndex = 382;
            this._Label7_512.Text = "5)";
            //
            //_Label7_511
            //
            this._Label7_511.AutoSize = true;
            this._Label7_511.BackColor = System.Drawing.Color.Transparent;
            this._Label7_511.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_511.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_511.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_511.Location = new System.Drawing.Point(32, 1848);
            this._Label7_511.Name = "_Label7_511";
            this._Label7_511.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_511.Size = new System.Drawing.Size(25, 14);
            this._Label7_511.TabIndex = 381;
            this._Label7_511.Text = "5A)";
            //
            //_Label7_510
            //
            this._Label7_510.AutoSize = true;
            this._Label7_510.BackColor = System.Drawing.Color.Transparent;
            this._Label7_510.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_510.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_510.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_510.Location = new System.Drawing.Point(552, 1916);
            this._Label7_510.Name = "_Label7_510";
            this._Label7_510.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_510.Size = new System.Drawing.Size(76, 14);
            this._Label7_510.TabIndex = 380;
            this._Label7_510.Text = "As per Audit";
            this._Label7_510.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //_Label7_509
            //
            this._Label7_509.AutoSize = true;
            this._Label7_509.BackColor = System.Drawing.Color.Transparent;
            this._Label7_509.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_509.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_509.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_509.Location = new System.Drawing.Point(424, 1916);
            this._Label7_509.Name = "_Label7_509";
            this._Label7_509.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_509.Size = new System.Drawing.Size(119, 14);
            this._Label7_509.TabIndex = 379;
            this._Label7_509.Text = "As per Returns (Rs.)";
            this._Label7_509.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //_Label7_508
            //
            this._Label7_508.AutoSize = true;
            this._Label7_508.BackColor = System.Drawing.Color.Transparent;
            this._Label7_508.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_508.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_508.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_508.Location = new System.Drawing.Point(32, 1893);
            this._Label7_508.Name = "_Label7_508";
            this._Label7_508.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_508.Size = new System.Drawing.Size(17, 14);
            this._Label7_508.TabIndex = 378;
            this._Label7_508.Text = "6)";
            //
            //_Label7_507
            //
            this._Label7_507.AutoSize = true;
            this._Label7_507.BackColor = System.Drawing.Color.Transparent;
            this._Label7_507.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_507.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_507.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_507.Location = new System.Drawing.Point(72, 1916);
            this._Label7_507.Name = "_Label7_507";
            this._Label7_507.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_507.Size = new System.Drawing.Size(66, 14);
            this._Label7_507.TabIndex = 377;
            this._Label7_507.Text = "Particulars";
            this._Label7_507.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //_Label7_506
            //
            this._Label7_506.BackColor = System.Drawing.Color.Transparent;
            this._Label7_506.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_506.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_506.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_506.Location = new System.Drawing.Point(32, 1989);
            this._Label7_506.Name = "_Label7_506";
            this._Label7_506.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_506.Size = new System.Drawing.Size(17, 17);
            this._Label7_506.TabIndex = 376;
            this._Label7_506.Text = "b)";
            //
            //_Label7_505
            //
            this._Label7_505.BackColor = System.Drawing.Color.Transparent;
            this._Label7_505.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_505.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_505.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_505.Location = new System.Drawing.Point(32, 1941);
            this._Label7_505.Name = "_Label7_505";
            this._Label7_505.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_505.Size = new System.Drawing.Size(17, 17);
            this._Label7_505.TabIndex = 375;
            this._Label7_505.Text = "a)";
            //
            //_Label7_504
            //
            this._Label7_504.BackColor = System.Drawing.Color.Transparent;
            this._Label7_504.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_504.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_504.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_504.Location = new System.Drawing.Point(32, 2019);
            this._Label7_504.Name = "_Label7_504";
            this._Label7_504.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_504.Size = new System.Drawing.Size(19, 17);
            this._Label7_504.TabIndex = 374;
            this._Label7_504.Text = "c)";
            //
            //_Label7_503
            //
            this._Label7_503.BackColor = System.Drawing.Color.Transparent;
            this._Label7_503.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_503.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_503.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_503.Location = new System.Drawing.Point(72, 1724);
            this._Label7_503.Name = "_Label7_503";
            this._Label7_503.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_503.Size = new System.Drawing.Size(329, 29);
            this._Label7_503.TabIndex = 373;
            this._Label7_503.Text = "Turnover of sales (excluding taxes) Relating to On-going Leasing Contract [same " +
    "as Box 1(h)]";
            //
            //_Label7_502
            //
            this._Label7_502.BackColor = System.Drawing.Color.Transparent;
            this._Label7_502.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_502.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_502.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_502.Location = new System.Drawing.Point(72, 1757);
            this._Label7_502.Name = "_Label7_502";
            this._Label7_502.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_502.Size = new System.Drawing.Size(249, 17);
            this._Label7_502.TabIndex = 372;
            this._Label7_502.Text = "Less: Turnover of sales exempted from tax";
            //
            //_Label7_501
            //
            this._Label7_501.BackColor = System.Drawing.Color.Transparent;
            this._Label7_501.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_501.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_501.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_501.Location = new System.Drawing.Point(24, 1431);
            this._Label7_501.Name = "_Label7_501";
            this._Label7_501.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_501.Size = new System.Drawing.Size(737, 17);
            this._Label7_501.TabIndex = 371;
            this._Label7_501.Text = "Computation of net turnover of sales relating to on-going works contracts liable" +
    " to tax under section 96(1)(g) the MVAT Act, 2002:";
            //
            //_Label7_500
            //
            this._Label7_500.BackColor = System.Drawing.Color.Transparent;
            this._Label7_500.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_500.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_500.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_500.Location = new System.Drawing.Point(72, 1476);
            this._Label7_500.Name = "_Label7_500";
            this._Label7_500.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_500.Size = new System.Drawing.Size(337, 33);
            this._Label7_500.TabIndex = 370;
            this._Label7_500.Text = "Turnover of sales (excluding tax / composition) during the period [Same as Box 1" +
    "(g)]";
            //
            //_Label7_499
            //
            this._Label7_499.AutoSize = true;
            this._Label7_499.BackColor = System.Drawing.Color.Transparent;
            this._Label7_499.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_499.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_499.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_499.Location = new System.Drawing.Point(72, 1514);
            this._Label7_499.Name = "_Label7_499";
            this._Label7_499.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_499.Size = new System.Drawing.Size(217, 14);
            this._Label7_499.TabIndex = 369;
            this._Label7_499.Text = "Less:-Turnover of sales exempted from tax";
            //
            //_Label7_498
            //
            this._Label7_498.BackColor = System.Drawing.Color.Transparent;
            this._Label7_498.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_498.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_498.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_498.Location = new System.Drawing.Point(72, 1542);
            this._Label7_498.Name = "_Label7_498";
            this._Label7_498.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_498.Size = new System.Drawing.Size(337, 22);
            this._Label7_498.TabIndex = 368;
            this._Label7_498.Text = "Less:-Deductions u/s 6 of the ‘Earlier Law’";
            //
            //_Label7_497
            //
            this._Label7_497.BackColor = System.Drawing.Color.Transparent;
            this._Label7_497.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_497.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_497.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_497.Location = new System.Drawing.Point(72, 1572);
            this._Label7_497.Name = "_Label7_497";
            this._Label7_497.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_497.Size = new System.Drawing.Size(297, 17);
            this._Label7_497.TabIndex = 367;
            this._Label7_497.Text = "Less:-Deductions u/s 6(A) of the ‘Earlier Law’";
            //
            //_Label7_496
            //
            this._Label7_496.BackColor = System.Drawing.Color.Transparent;
            this._Label7_496.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_496.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_496.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_496.Location = new System.Drawing.Point(208, 1702);
            this._Label7_496.Name = "_Label7_496";
            this._Label7_496.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_496.Size = new System.Drawing.Size(9, 17);
            this._Label7_496.TabIndex = 366;
            this._Label7_496.Text = "2";
            //
            //_Label7_495
            //
            this._Label7_495.BackColor = System.Drawing.Color.Transparent;
            this._Label7_495.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_495.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_495.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_495.Location = new System.Drawing.Point(480, 1702);
            this._Label7_495.Name = "_Label7_495";
            this._Label7_495.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_495.Size = new System.Drawing.Size(9, 17);
            this._Label7_495.TabIndex = 365;
            this._Label7_495.Text = "3";
            //
            //_Label7_494
            //
            this._Label7_494.BackColor = System.Drawing.Color.Transparent;
            this._Label7_494.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_494.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_494.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_494.Location = new System.Drawing.Point(32, 1600);
            this._Label7_494.Name = "_Label7_494";
            this._Label7_494.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_494.Size = new System.Drawing.Size(21, 17);
            this._Label7_494.TabIndex = 364;
            this._Label7_494.Text = "e)";
            //
            //_Label7_493
            //
            this._Label7_493.BackColor = System.Drawing.Color.Transparent;
            this._Label7_493.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_493.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_493.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_493.Location = new System.Drawing.Point(32, 1476);
            this._Label7_493.Name = "_Label7_493";
            this._Label7_493.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_493.Size = new System.Drawing.Size(21, 17);
            this._Label7_493.TabIndex = 363;
            this._Label7_493.Text = "a)";
            //
            //_Label7_492
            //
            this._Label7_492.BackColor = System.Drawing.Color.Transparent;
            this._Label7_492.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_492.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_492.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_492.Location = new System.Drawing.Point(32, 1572);
            this._Label7_492.Name = "_Label7_492";
            this._Label7_492.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_492.Size = new System.Drawing.Size(21, 17);
            this._Label7_492.TabIndex = 362;
            this._Label7_492.Text = "d)";
            //
            //_Label7_491
            //
            this._Label7_491.BackColor = System.Drawing.Color.Transparent;
            this._Label7_491.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_491.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_491.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_491.Location = new System.Drawing.Point(32, 1542);
            this._Label7_491.Name = "_Label7_491";
            this._Label7_491.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_491.Size = new System.Drawing.Size(21, 17);
            this._Label7_491.TabIndex = 361;
            this._Label7_491.Text = "c)";
            //
            //_Label7_490
            //
            this._Label7_490.BackColor = System.Drawing.Color.Transparent;
            this._Label7_490.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_490.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_490.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_490.Location = new System.Drawing.Point(32, 1514);
            this._Label7_490.Name = "_Label7_490";
            this._Label7_490.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_490.Size = new System.Drawing.Size(21, 17);
            this._Label7_490.TabIndex = 360;
            this._Label7_490.Text = "b)";
            //
            //_Label7_489
            //
            this._Label7_489.AutoSize = true;
            this._Label7_489.BackColor = System.Drawing.Color.Transparent;
            this._Label7_489.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_489.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_489.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_489.Location = new System.Drawing.Point(712, 1704);
            this._Label7_489.Name = "_Label7_489";
            this._Label7_489.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_489.Size = new System.Drawing.Size(13, 14);
            this._Label7_489.TabIndex = 359;
            this._Label7_489.Text = "5";
            //
            //_Label7_488
            //
            this._Label7_488.BackColor = System.Drawing.Color.Transparent;
            this._Label7_488.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_488.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_488.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_488.Location = new System.Drawing.Point(592, 1702);
            this._Label7_488.Name = "_Label7_488";
            this._Label7_488.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_488.Size = new System.Drawing.Size(9, 17);
            this._Label7_488.TabIndex = 358;
            this._Label7_488.Text = "4";
            //
            //_Label7_487
            //
            this._Label7_487.BackColor = System.Drawing.Color.Transparent;
            this._Label7_487.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_487.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_487.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_487.Location = new System.Drawing.Point(24, 1643);
            this._Label7_487.Name = "_Label7_487";
            this._Label7_487.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_487.Size = new System.Drawing.Size(737, 33);
            this._Label7_487.TabIndex = 357;
            this._Label7_487.Text = "4) Computation of net turnover of sales relating to on-going leasing contracts l" +
    "iable to tax under Section 96(1) (f) of the MVAT Act, 2002:";
            //
            //_Label7_486
            //
            this._Label7_486.BackColor = System.Drawing.Color.Transparent;
            this._Label7_486.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_486.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_486.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_486.Location = new System.Drawing.Point(68, 1600);
            this._Label7_486.Name = "_Label7_486";
            this._Label7_486.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_486.Size = new System.Drawing.Size(348, 17);
            this._Label7_486.TabIndex = 356;
            this._Label7_486.Text = "Balance: Net turnover of sales liable to tax/composition [(a)] -[ (b+c+d)]";
            //
            //_Label7_485
            //
            this._Label7_485.BackColor = System.Drawing.Color.Transparent;
            this._Label7_485.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_485.Font = new System.Drawing.Font("Tahoma", 9f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_485.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_485.Location = new System.Drawing.Point(24, 1624);
            this._Label7_485.Name = "_Label7_485";
            this._Label7_485.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_485.Size = new System.Drawing.Size(105, 14);
            this._Label7_485.TabIndex = 355;
            this._Label7_485.Text = "4. PART-D.";
            //
            //_Label7_484
            //
            this._Label7_484.BackColor = System.Drawing.Color.Transparent;
            this._Label7_484.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_484.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_484.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_484.Location = new System.Drawing.Point(424, 1681);
            this._Label7_484.Name = "_Label7_484";
            this._Label7_484.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_484.Size = new System.Drawing.Size(337, 17);
            this._Label7_484.TabIndex = 354;
            this._Label7_484.Text = "Amount (Rs.)";
            this._Label7_484.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //_Label7_483
            //
            this._Label7_483.BackColor = System.Drawing.Color.Transparent;
            this._Label7_483.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_483.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_483.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_483.Location = new System.Drawing.Point(80, 1681);
            this._Label7_483.Name = "_Label7_483";
            this._Label7_483.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_483.Size = new System.Drawing.Size(329, 17);
            this._Label7_483.TabIndex = 353;
            this._Label7_483.Text = "Particulars";
            this._Label7_483.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //_Label7_482
            //
            this._Label7_482.BackColor = System.Drawing.Color.Transparent;
            this._Label7_482.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_482.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_482.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_482.Location = new System.Drawing.Point(424, 1453);
            this._Label7_482.Name = "_Label7_482";
            this._Label7_482.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_482.Size = new System.Drawing.Size(337, 17);
            this._Label7_482.TabIndex = 352;
            this._Label7_482.Text = "Amount (Rs.)";
            this._Label7_482.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //_Label7_481
            //
            this._Label7_481.BackColor = System.Drawing.Color.Transparent;
            this._Label7_481.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_481.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_481.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_481.Location = new System.Drawing.Point(72, 1453);
            this._Label7_481.Name = "_Label7_481";
            this._Label7_481.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_481.Size = new System.Drawing.Size(337, 17);
            this._Label7_481.TabIndex = 351;
            this._Label7_481.Text = "Particulars";
            this._Label7_481.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            //
            //_Label7_479
            //
            this._Label7_479.AutoSize = true;
            this._Label7_479.BackColor = System.Drawing.Color.Transparent;
            this._Label7_479.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_479.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_479.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_479.Location = new System.Drawing.Point(44, 1339);
            this._Label7_479.Name = "_Label7_479";
            this._Label7_479.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_479.Size = new System.Drawing.Size(17, 14);
            this._Label7_479.TabIndex = 350;
            this._Label7_479.Text = "c)";
            //
            //_Label7_478
            //
            this._Label7_478.AutoSize = true;
            this._Label7_478.BackColor = System.Drawing.Color.Transparent;
            this._Label7_478.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_478.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_478.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_478.Location = new System.Drawing.Point(32, 1371);
            this._Label7_478.Name = "_Label7_478";
            this._Label7_478.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_478.Size = new System.Drawing.Size(17, 14);
            this._Label7_478.TabIndex = 349;
            this._Label7_478.Text = "F)";
            //
            //_Label7_477
            //
            this._Label7_477.AutoSize = true;
            this._Label7_477.BackColor = System.Drawing.Color.Transparent;
            this._Label7_477.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_477.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, System.Convert.ToByte(0));
            this._Label7_477.ForeColor = System.Drawing.SystemColors.ControlText;
        }
	}
}
