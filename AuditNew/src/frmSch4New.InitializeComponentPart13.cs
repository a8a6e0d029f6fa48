/*
 * Sets the names, colours and coordinates of the form's line and rectangle shapes, most of them
 * disabled.
 */
using AuditNew.Interfaces;
using System.Drawing;
using System.Resources;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace AuditNew
{
	public partial class frmSch4New : Form, Itest
	{
		/// <summary>
		/// Line89, Line87, _Line1_481 and _Line1_466 are never disabled here, and Shape16 gets only
		/// its location.
		/// </summary>
		private void InitializeComponentPart13()
		{
			//
			//Line105
			//
			Line105.Enabled = false;
			Line105.Name = "Line105";
			Line105.X1 = 360;
			Line105.X2 = 360;
			Line105.Y1 = 2419;
			Line105.Y2 = 2443;
			//
			//Line104
			//
			Line104.BorderColor = System.Drawing.SystemColors.WindowText;
			Line104.Enabled = false;
			Line104.Name = "Line104";
			Line104.X1 = 72;
			Line104.X2 = 72;
			Line104.Y1 = 2419;
			Line104.Y2 = 2443;
			//
			//_Line1_505
			//
			_Line1_505.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_505.Enabled = false;
			_Line1_505.Name = "_Line1_505";
			_Line1_505.X1 = 16;
			_Line1_505.X2 = 768;
			_Line1_505.Y1 = 2443;
			_Line1_505.Y2 = 2443;
			//
			//Line100
			//
			Line100.BorderColor = System.Drawing.SystemColors.WindowText;
			Line100.Enabled = false;
			Line100.Name = "Line100";
			Line100.X1 = 64;
			Line100.X2 = 64;
			Line100.Y1 = 2299;
			Line100.Y2 = 2395;
			//
			//Line99
			//
			Line99.BorderColor = System.Drawing.SystemColors.WindowText;
			Line99.Enabled = false;
			Line99.Name = "Line99";
			Line99.X1 = 659;
			Line99.X2 = 661;
			Line99.Y1 = 2019;
			Line99.Y2 = 2398;
			//
			//Line98
			//
			Line98.BorderColor = System.Drawing.SystemColors.WindowText;
			Line98.Enabled = false;
			Line98.Name = "Line98";
			Line98.X1 = 536;
			Line98.X2 = 536;
			Line98.Y1 = 2019;
			Line98.Y2 = 2283;
			//
			//Line97
			//
			Line97.BorderColor = System.Drawing.SystemColors.WindowText;
			Line97.Enabled = false;
			Line97.Name = "Line97";
			Line97.X1 = 64;
			Line97.X2 = 64;
			Line97.Y1 = 2019;
			Line97.Y2 = 2259;
			//
			//Line96
			//
			Line96.BorderColor = System.Drawing.SystemColors.WindowText;
			Line96.Enabled = false;
			Line96.Name = "Line96";
			Line96.X1 = 416;
			Line96.X2 = 416;
			Line96.Y1 = 1995;
			Line96.Y2 = 1763;
			//
			//Line94
			//
			Line94.BorderColor = System.Drawing.SystemColors.WindowText;
			Line94.Enabled = false;
			Line94.Name = "Line94";
			Line94.X1 = 536;
			Line94.X2 = 536;
			Line94.Y1 = 1995;
			Line94.Y2 = 1763;
			//
			//Line93
			//
			Line93.BorderColor = System.Drawing.SystemColors.WindowText;
			Line93.Enabled = false;
			Line93.Name = "Line93";
			Line93.X1 = 64;
			Line93.X2 = 64;
			Line93.Y1 = 1995;
			Line93.Y2 = 1763;
			//
			//Line92
			//
			Line92.BorderColor = System.Drawing.SystemColors.WindowText;
			Line92.Enabled = false;
			Line92.Name = "Line92";
			Line92.X1 = 416;
			Line92.X2 = 416;
			Line92.Y1 = 2281;
			Line92.Y2 = 2019;
			//
			//_Line1_503
			//
			_Line1_503.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_503.Enabled = false;
			_Line1_503.Name = "_Line1_503";
			_Line1_503.X1 = 16;
			_Line1_503.X2 = 768;
			_Line1_503.Y1 = 2419;
			_Line1_503.Y2 = 2419;
			//
			//_Line1_502
			//
			_Line1_502.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_502.Enabled = false;
			_Line1_502.Name = "_Line1_502";
			_Line1_502.X1 = 16;
			_Line1_502.X2 = 768;
			_Line1_502.Y1 = 2283;
			_Line1_502.Y2 = 2283;
			//
			//_Line1_501
			//
			_Line1_501.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_501.Enabled = false;
			_Line1_501.Name = "_Line1_501";
			_Line1_501.X1 = 16;
			_Line1_501.X2 = 768;
			_Line1_501.Y1 = 2348;
			_Line1_501.Y2 = 2348;
			//
			//_Line1_500
			//
			_Line1_500.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_500.Enabled = false;
			_Line1_500.Name = "_Line1_500";
			_Line1_500.X1 = 16;
			_Line1_500.X2 = 768;
			_Line1_500.Y1 = 2324;
			_Line1_500.Y2 = 2324;
			//
			//_Line1_499
			//
			_Line1_499.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_499.Enabled = false;
			_Line1_499.Name = "_Line1_499";
			_Line1_499.X1 = 16;
			_Line1_499.X2 = 768;
			_Line1_499.Y1 = 2371;
			_Line1_499.Y2 = 2371;
			//
			//_Line1_498
			//
			_Line1_498.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_498.Enabled = false;
			_Line1_498.Name = "_Line1_498";
			_Line1_498.X1 = 16;
			_Line1_498.X2 = 768;
			_Line1_498.Y1 = 2300;
			_Line1_498.Y2 = 2300;
			//
			//_Line1_495
			//
			_Line1_495.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_495.Enabled = false;
			_Line1_495.Name = "_Line1_495";
			_Line1_495.X1 = 16;
			_Line1_495.X2 = 768;
			_Line1_495.Y1 = 2090;
			_Line1_495.Y2 = 2090;
			//
			//_Line1_494
			//
			_Line1_494.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_494.Enabled = false;
			_Line1_494.Name = "_Line1_494";
			_Line1_494.X1 = 16;
			_Line1_494.X2 = 768;
			_Line1_494.Y1 = 2122;
			_Line1_494.Y2 = 2122;
			//
			//_Line1_493
			//
			_Line1_493.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_493.Enabled = false;
			_Line1_493.Name = "_Line1_493";
			_Line1_493.X1 = 16;
			_Line1_493.X2 = 768;
			_Line1_493.Y1 = 2164;
			_Line1_493.Y2 = 2164;
			//
			//_Line1_492
			//
			_Line1_492.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_492.Enabled = false;
			_Line1_492.Name = "_Line1_492";
			_Line1_492.X1 = 16;
			_Line1_492.X2 = 768;
			_Line1_492.Y1 = 2226;
			_Line1_492.Y2 = 2226;
			//
			//_Line1_491
			//
			_Line1_491.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_491.Enabled = false;
			_Line1_491.Name = "_Line1_491";
			_Line1_491.X1 = 16;
			_Line1_491.X2 = 768;
			_Line1_491.Y1 = 2254;
			_Line1_491.Y2 = 2254;
			//
			//_Line1_490
			//
			_Line1_490.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_490.Enabled = false;
			_Line1_490.Name = "_Line1_490";
			_Line1_490.X1 = 16;
			_Line1_490.X2 = 768;
			_Line1_490.Y1 = 2019;
			_Line1_490.Y2 = 2019;
			//
			//_Line1_489
			//
			_Line1_489.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_489.Enabled = false;
			_Line1_489.Name = "_Line1_489";
			_Line1_489.X1 = 16;
			_Line1_489.X2 = 768;
			_Line1_489.Y1 = 1859;
			_Line1_489.Y2 = 1859;
			//
			//_Line1_488
			//
			_Line1_488.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_488.Enabled = false;
			_Line1_488.Name = "_Line1_488";
			_Line1_488.X1 = 16;
			_Line1_488.X2 = 768;
			_Line1_488.Y1 = 1835;
			_Line1_488.Y2 = 1835;
			//
			//_Line1_487
			//
			_Line1_487.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_487.Enabled = false;
			_Line1_487.Name = "_Line1_487";
			_Line1_487.X1 = 16;
			_Line1_487.X2 = 768;
			_Line1_487.Y1 = 1890;
			_Line1_487.Y2 = 1890;
			//
			//_Line1_486
			//
			_Line1_486.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_486.Enabled = false;
			_Line1_486.Name = "_Line1_486";
			_Line1_486.X1 = 16;
			_Line1_486.X2 = 768;
			_Line1_486.Y1 = 1922;
			_Line1_486.Y2 = 1922;
			//
			//_Line1_485
			//
			_Line1_485.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_485.Enabled = false;
			_Line1_485.Name = "_Line1_485";
			_Line1_485.X1 = 16;
			_Line1_485.X2 = 768;
			_Line1_485.Y1 = 1948;
			_Line1_485.Y2 = 1948;
			//
			//_Line1_484
			//
			_Line1_484.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_484.Enabled = false;
			_Line1_484.Name = "_Line1_484";
			_Line1_484.X1 = 16;
			_Line1_484.X2 = 768;
			_Line1_484.Y1 = 1973;
			_Line1_484.Y2 = 1973;
			//
			//_Line1_481
			//
			_Line1_481.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_481.Name = "_Line1_481";
			_Line1_481.X1 = 16;
			_Line1_481.X2 = 768;
			_Line1_481.Y1 = 1780;
			_Line1_481.Y2 = 1780;
			//
			//_Line1_480
			//
			_Line1_480.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_480.Enabled = false;
			_Line1_480.Name = "_Line1_480";
			_Line1_480.X1 = 16;
			_Line1_480.X2 = 768;
			_Line1_480.Y1 = 1675;
			_Line1_480.Y2 = 1675;
			//
			//_Line1_479
			//
			_Line1_479.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_479.Enabled = false;
			_Line1_479.Name = "_Line1_479";
			_Line1_479.X1 = 16;
			_Line1_479.X2 = 768;
			_Line1_479.Y1 = 1811;
			_Line1_479.Y2 = 1811;
			//
			//_Line1_478
			//
			_Line1_478.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_478.Enabled = false;
			_Line1_478.Name = "_Line1_478";
			_Line1_478.X1 = 16;
			_Line1_478.X2 = 768;
			_Line1_478.Y1 = 1643;
			_Line1_478.Y2 = 1643;
			//
			//_Line1_477
			//
			_Line1_477.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_477.Enabled = false;
			_Line1_477.Name = "_Line1_477";
			_Line1_477.X1 = 16;
			_Line1_477.X2 = 768;
			_Line1_477.Y1 = 1715;
			_Line1_477.Y2 = 1715;
			//
			//Line91
			//
			Line91.BorderColor = System.Drawing.SystemColors.WindowText;
			Line91.Enabled = false;
			Line91.Name = "Line91";
			Line91.X1 = 61;
			Line91.X2 = 61;
			Line91.Y1 = 1419;
			Line91.Y2 = 1747;
			//
			//Line90
			//
			Line90.BorderColor = System.Drawing.SystemColors.WindowText;
			Line90.Enabled = false;
			Line90.Name = "Line90";
			Line90.X1 = 672;
			Line90.X2 = 672;
			Line90.Y1 = 1419;
			Line90.Y2 = 1747;
			//
			//Line89
			//
			Line89.BorderColor = System.Drawing.SystemColors.WindowText;
			Line89.Name = "Line89";
			Line89.X1 = 568;
			Line89.X2 = 568;
			Line89.Y1 = 1443;
			Line89.Y2 = 1747;
			//
			//Line88
			//
			Line88.BorderColor = System.Drawing.SystemColors.WindowText;
			Line88.Enabled = false;
			Line88.Name = "Line88";
			Line88.X1 = 464;
			Line88.X2 = 464;
			Line88.Y1 = 1419;
			Line88.Y2 = 1747;
			//
			//Line87
			//
			Line87.BorderColor = System.Drawing.SystemColors.WindowText;
			Line87.Name = "Line87";
			Line87.X1 = 360;
			Line87.X2 = 360;
			Line87.Y1 = 1443;
			Line87.Y2 = 1747;
			//
			//Line86
			//
			Line86.BorderColor = System.Drawing.SystemColors.WindowText;
			Line86.Enabled = false;
			Line86.Name = "Line86";
			Line86.X1 = 250;
			Line86.X2 = 250;
			Line86.Y1 = 1419;
			Line86.Y2 = 1747;
			//
			//_Line1_476
			//
			_Line1_476.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_476.Enabled = false;
			_Line1_476.Name = "_Line1_476";
			_Line1_476.X1 = 16;
			_Line1_476.X2 = 768;
			_Line1_476.Y1 = 1488;
			_Line1_476.Y2 = 1488;
			//
			//_Line1_475
			//
			_Line1_475.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_475.Enabled = false;
			_Line1_475.Name = "_Line1_475";
			_Line1_475.X1 = 16;
			_Line1_475.X2 = 768;
			_Line1_475.Y1 = 1600;
			_Line1_475.Y2 = 1600;
			//
			//_Line1_474
			//
			_Line1_474.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_474.Enabled = false;
			_Line1_474.Name = "_Line1_474";
			_Line1_474.X1 = 16;
			_Line1_474.X2 = 768;
			_Line1_474.Y1 = 1443;
			_Line1_474.Y2 = 1443;
			//
			//_Line1_473
			//
			_Line1_473.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_473.Enabled = false;
			_Line1_473.Name = "_Line1_473";
			_Line1_473.X1 = 61;
			_Line1_473.X2 = 768;
			_Line1_473.Y1 = 1544;
			_Line1_473.Y2 = 1544;
			//
			//_Line1_470
			//
			_Line1_470.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_470.Enabled = false;
			_Line1_470.Name = "_Line1_470";
			_Line1_470.X1 = 15;
			_Line1_470.X2 = 767;
			_Line1_470.Y1 = 859;
			_Line1_470.Y2 = 859;
			//
			//_Line2_132
			//
			_Line2_132.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line2_132.Enabled = false;
			_Line2_132.Name = "_Line2_132";
			_Line2_132.X1 = 659;
			_Line2_132.X2 = 659;
			_Line2_132.Y1 = 838;
			_Line2_132.Y2 = 1379;
			//
			//_Line2_131
			//
			_Line2_131.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line2_131.Enabled = false;
			_Line2_131.Name = "_Line2_131";
			_Line2_131.X1 = 66;
			_Line2_131.X2 = 66;
			_Line2_131.Y1 = 838;
			_Line2_131.Y2 = 1379;
			//
			//_Line2_98
			//
			_Line2_98.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line2_98.Enabled = false;
			_Line2_98.Name = "_Line2_98";
			_Line2_98.X1 = 414;
			_Line2_98.X2 = 414;
			_Line2_98.Y1 = 838;
			_Line2_98.Y2 = 1379;
			//
			//_Line2_97
			//
			_Line2_97.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line2_97.Enabled = false;
			_Line2_97.Name = "_Line2_97";
			_Line2_97.X1 = 536;
			_Line2_97.X2 = 536;
			_Line2_97.Y1 = 838;
			_Line2_97.Y2 = 1379;
			//
			//_Line1_468
			//
			_Line1_468.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_468.Enabled = false;
			_Line1_468.Name = "_Line1_468";
			_Line1_468.X1 = 16;
			_Line1_468.X2 = 768;
			_Line1_468.Y1 = 1337;
			_Line1_468.Y2 = 1337;
			//
			//_Line1_466
			//
			_Line1_466.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_466.Name = "_Line1_466";
			_Line1_466.X1 = 16;
			_Line1_466.X2 = 768;
			_Line1_466.Y1 = 1108;
			_Line1_466.Y2 = 1108;
			//
			//_Line1_465
			//
			_Line1_465.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_465.Enabled = false;
			_Line1_465.Name = "_Line1_465";
			_Line1_465.X1 = 16;
			_Line1_465.X2 = 768;
			_Line1_465.Y1 = 1074;
			_Line1_465.Y2 = 1074;
			//
			//_Line1_464
			//
			_Line1_464.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_464.Enabled = false;
			_Line1_464.Name = "_Line1_464";
			_Line1_464.X1 = 16;
			_Line1_464.X2 = 768;
			_Line1_464.Y1 = 1138;
			_Line1_464.Y2 = 1138;
			//
			//_Line1_463
			//
			_Line1_463.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_463.Enabled = false;
			_Line1_463.Name = "_Line1_463";
			_Line1_463.X1 = 16;
			_Line1_463.X2 = 768;
			_Line1_463.Y1 = 1048;
			_Line1_463.Y2 = 1048;
			//
			//_Line1_462
			//
			_Line1_462.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_462.Enabled = false;
			_Line1_462.Name = "_Line1_462";
			_Line1_462.X1 = 16;
			_Line1_462.X2 = 768;
			_Line1_462.Y1 = 1022;
			_Line1_462.Y2 = 1022;
			//
			//_Line1_461
			//
			_Line1_461.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_461.Enabled = false;
			_Line1_461.Name = "_Line1_461";
			_Line1_461.X1 = 16;
			_Line1_461.X2 = 768;
			_Line1_461.Y1 = 997;
			_Line1_461.Y2 = 997;
			//
			//_Line1_460
			//
			_Line1_460.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_460.Enabled = false;
			_Line1_460.Name = "_Line1_460";
			_Line1_460.X1 = 16;
			_Line1_460.X2 = 768;
			_Line1_460.Y1 = 971;
			_Line1_460.Y2 = 971;
			//
			//_Line1_459
			//
			_Line1_459.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_459.Enabled = false;
			_Line1_459.Name = "_Line1_459";
			_Line1_459.X1 = 16;
			_Line1_459.X2 = 768;
			_Line1_459.Y1 = 942;
			_Line1_459.Y2 = 942;
			//
			//_Line1_458
			//
			_Line1_458.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_458.Enabled = false;
			_Line1_458.Name = "_Line1_458";
			_Line1_458.X1 = 16;
			_Line1_458.X2 = 768;
			_Line1_458.Y1 = 891;
			_Line1_458.Y2 = 891;
			//
			//_Line1_457
			//
			_Line1_457.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_457.Enabled = false;
			_Line1_457.Name = "_Line1_457";
			_Line1_457.X1 = 16;
			_Line1_457.X2 = 768;
			_Line1_457.Y1 = 915;
			_Line1_457.Y2 = 915;
			//
			//Line85
			//
			Line85.BorderColor = System.Drawing.SystemColors.WindowText;
			Line85.Enabled = false;
			Line85.Name = "Line85";
			Line85.X1 = 414;
			Line85.X2 = 414;
			Line85.Y1 = 764;
			Line85.Y2 = 812;
			//
			//Line84
			//
			Line84.BorderColor = System.Drawing.SystemColors.WindowText;
			Line84.Enabled = false;
			Line84.Name = "Line84";
			Line84.X1 = 65;
			Line84.X2 = 65;
			Line84.Y1 = 764;
			Line84.Y2 = 812;
			//
			//_Line1_456
			//
			_Line1_456.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_456.Enabled = false;
			_Line1_456.Name = "_Line1_456";
			_Line1_456.X1 = 536;
			_Line1_456.X2 = 536;
			_Line1_456.Y1 = 764;
			_Line1_456.Y2 = 812;
			//
			//_Line1_455
			//
			_Line1_455.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_455.Enabled = false;
			_Line1_455.Name = "_Line1_455";
			_Line1_455.X1 = 414;
			_Line1_455.X2 = 768;
			_Line1_455.Y1 = 787;
			_Line1_455.Y2 = 787;
			//
			//_Line1_454
			//
			_Line1_454.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_454.Enabled = false;
			_Line1_454.Name = "_Line1_454";
			_Line1_454.X1 = 659;
			_Line1_454.X2 = 659;
			_Line1_454.Y1 = 764;
			_Line1_454.Y2 = 812;
			//
			//_Line1_452
			//
			_Line1_452.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_452.Enabled = false;
			_Line1_452.Name = "_Line1_452";
			_Line1_452.X1 = 16;
			_Line1_452.X2 = 768;
			_Line1_452.Y1 = 587;
			_Line1_452.Y2 = 587;
			//
			//_Line1_451
			//
			_Line1_451.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_451.Enabled = false;
			_Line1_451.Name = "_Line1_451";
			_Line1_451.X1 = 16;
			_Line1_451.X2 = 768;
			_Line1_451.Y1 = 612;
			_Line1_451.Y2 = 612;
			//
			//_Line1_450
			//
			_Line1_450.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_450.Enabled = false;
			_Line1_450.Name = "_Line1_450";
			_Line1_450.X1 = 16;
			_Line1_450.X2 = 768;
			_Line1_450.Y1 = 555;
			_Line1_450.Y2 = 555;
			//
			//_Line1_449
			//
			_Line1_449.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_449.Enabled = false;
			_Line1_449.Name = "_Line1_449";
			_Line1_449.X1 = 16;
			_Line1_449.X2 = 768;
			_Line1_449.Y1 = 520;
			_Line1_449.Y2 = 520;
			//
			//_Line1_448
			//
			_Line1_448.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_448.Enabled = false;
			_Line1_448.Name = "_Line1_448";
			_Line1_448.X1 = 16;
			_Line1_448.X2 = 768;
			_Line1_448.Y1 = 451;
			_Line1_448.Y2 = 451;
			//
			//_Line1_447
			//
			_Line1_447.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_447.Enabled = false;
			_Line1_447.Name = "_Line1_447";
			_Line1_447.X1 = 16;
			_Line1_447.X2 = 768;
			_Line1_447.Y1 = 493;
			_Line1_447.Y2 = 493;
			//
			//_Line1_446
			//
			_Line1_446.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_446.Enabled = false;
			_Line1_446.Name = "_Line1_446";
			_Line1_446.X1 = 16;
			_Line1_446.X2 = 768;
			_Line1_446.Y1 = 419;
			_Line1_446.Y2 = 419;
			//
			//_Line1_445
			//
			_Line1_445.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_445.Enabled = false;
			_Line1_445.Name = "_Line1_445";
			_Line1_445.X1 = 16;
			_Line1_445.X2 = 768;
			_Line1_445.Y1 = 355;
			_Line1_445.Y2 = 355;
			//
			//_Line1_409
			//
			_Line1_409.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_409.Enabled = false;
			_Line1_409.Name = "_Line1_409";
			_Line1_409.X1 = 16;
			_Line1_409.X2 = 768;
			_Line1_409.Y1 = 387;
			_Line1_409.Y2 = 387;
			//
			//_Line1_408
			//
			_Line1_408.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_408.Enabled = false;
			_Line1_408.Name = "_Line1_408";
			_Line1_408.X1 = 16;
			_Line1_408.X2 = 768;
			_Line1_408.Y1 = 287;
			_Line1_408.Y2 = 287;
			//
			//_Line1_407
			//
			_Line1_407.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_407.Enabled = false;
			_Line1_407.Name = "_Line1_407";
			_Line1_407.X1 = 16;
			_Line1_407.X2 = 768;
			_Line1_407.Y1 = 331;
			_Line1_407.Y2 = 331;
			//
			//_Line1_401
			//
			_Line1_401.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_401.Enabled = false;
			_Line1_401.Name = "_Line1_401";
			_Line1_401.X1 = 16;
			_Line1_401.X2 = 768;
			_Line1_401.Y1 = 227;
			_Line1_401.Y2 = 227;
			//
			//_Line1_400
			//
			_Line1_400.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line1_400.Enabled = false;
			_Line1_400.Name = "_Line1_400";
			_Line1_400.X1 = 16;
			_Line1_400.X2 = 768;
			_Line1_400.Y1 = 243;
			_Line1_400.Y2 = 243;
			//
			//_Line2_96
			//
			_Line2_96.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line2_96.Enabled = false;
			_Line2_96.Name = "_Line2_96";
			_Line2_96.X1 = 659;
			_Line2_96.X2 = 659;
			_Line2_96.Y1 = 195;
			_Line2_96.Y2 = 667;
			//
			//_Line2_67
			//
			_Line2_67.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line2_67.Enabled = false;
			_Line2_67.Name = "_Line2_67";
			_Line2_67.X1 = 536;
			_Line2_67.X2 = 536;
			_Line2_67.Y1 = 195;
			_Line2_67.Y2 = 667;
			//
			//_Line2_28
			//
			_Line2_28.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line2_28.Enabled = false;
			_Line2_28.Name = "_Line2_28";
			_Line2_28.X1 = 416;
			_Line2_28.X2 = 416;
			_Line2_28.Y1 = 195;
			_Line2_28.Y2 = 667;
			//
			//_Line2_18
			//
			_Line2_18.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line2_18.Enabled = false;
			_Line2_18.Name = "_Line2_18";
			_Line2_18.X1 = 64;
			_Line2_18.X2 = 64;
			_Line2_18.Y1 = 195;
			_Line2_18.Y2 = 667;
			//
			//_Line66_4
			//
			_Line66_4.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line66_4.Enabled = false;
			_Line66_4.Name = "_Line66_4";
			_Line66_4.X1 = 328;
			_Line66_4.X2 = 328;
			_Line66_4.Y1 = 134;
			_Line66_4.Y2 = 174;
			//
			//_Line66_1
			//
			_Line66_1.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line66_1.Enabled = false;
			_Line66_1.Name = "_Line66_1";
			_Line66_1.X1 = 328;
			_Line66_1.X2 = 328;
			_Line66_1.Y1 = 19;
			_Line66_1.Y2 = 115;
			//
			//_Line83_3
			//
			_Line83_3.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line83_3.Enabled = false;
			_Line83_3.Name = "_Line83_3";
			_Line83_3.X1 = 16;
			_Line83_3.X2 = 768;
			_Line83_3.Y1 = 155;
			_Line83_3.Y2 = 155;
			//
			//_Line83_2
			//
			_Line83_2.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line83_2.Enabled = false;
			_Line83_2.Name = "_Line83_2";
			_Line83_2.X1 = 16;
			_Line83_2.X2 = 768;
			_Line83_2.Y1 = 134;
			_Line83_2.Y2 = 134;
			//
			//_Line83_1
			//
			_Line83_1.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line83_1.Enabled = false;
			_Line83_1.Name = "_Line83_1";
			_Line83_1.X1 = 16;
			_Line83_1.X2 = 768;
			_Line83_1.Y1 = 115;
			_Line83_1.Y2 = 115;
			//
			//_Line72_1
			//
			_Line72_1.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line72_1.Enabled = false;
			_Line72_1.Name = "_Line72_1";
			_Line72_1.X1 = 16;
			_Line72_1.X2 = 768;
			_Line72_1.Y1 = 91;
			_Line72_1.Y2 = 91;
			//
			//_Line83_0
			//
			_Line83_0.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line83_0.Enabled = false;
			_Line83_0.Name = "_Line83_0";
			_Line83_0.X1 = 16;
			_Line83_0.X2 = 768;
			_Line83_0.Y1 = 68;
			_Line83_0.Y2 = 68;
			//
			//_Line72_0
			//
			_Line72_0.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line72_0.Enabled = false;
			_Line72_0.Name = "_Line72_0";
			_Line72_0.X1 = 16;
			_Line72_0.X2 = 768;
			_Line72_0.Y1 = 43;
			_Line72_0.Y2 = 43;
			//
			//_Line66_0
			//
			_Line66_0.BorderColor = System.Drawing.SystemColors.WindowText;
			_Line66_0.Enabled = false;
			_Line66_0.Name = "_Line66_0";
			_Line66_0.X1 = 64;
			_Line66_0.X2 = 64;
			_Line66_0.Y1 = 19;
			_Line66_0.Y2 = 174;
			//
			//Line3
			//
			Line3.BorderColor = System.Drawing.SystemColors.WindowText;
			Line3.Enabled = false;
			Line3.Name = "Line3";
			Line3.X1 = 504;
			Line3.X2 = 504;
			Line3.Y1 = 134;
			Line3.Y2 = 174;
			//
			//Line4
			//
			Line4.BorderColor = System.Drawing.SystemColors.WindowText;
			Line4.Enabled = false;
			Line4.Name = "Line4";
			Line4.X1 = 16;
			Line4.X2 = 768;
			Line4.Y1 = 636;
			Line4.Y2 = 636;
			//
			//Line5
			//
			Line5.BorderColor = System.Drawing.SystemColors.WindowText;
			Line5.Enabled = false;
			Line5.Name = "Line5";
			Line5.X1 = 16;
			Line5.X2 = 768;
			Line5.Y1 = 1170;
			Line5.Y2 = 1170;
			//
			//Line6
			//
			Line6.BorderColor = System.Drawing.SystemColors.WindowText;
			Line6.Enabled = false;
			Line6.Name = "Line6";
			Line6.X1 = 16;
			Line6.X2 = 768;
			Line6.Y1 = 1203;
			Line6.Y2 = 1203;
			//
			//Line7
			//
			Line7.BorderColor = System.Drawing.SystemColors.WindowText;
			Line7.Enabled = false;
			Line7.Name = "Line7";
			Line7.X1 = 16;
			Line7.X2 = 768;
			Line7.Y1 = 1235;
			Line7.Y2 = 1235;
			//
			//Line8
			//
			Line8.BorderColor = System.Drawing.SystemColors.WindowText;
			Line8.Enabled = false;
			Line8.Name = "Line8";
			Line8.X1 = 659;
			Line8.X2 = 659;
			Line8.Y1 = 1995;
			Line8.Y2 = 1763;
			//
			//Line9
			//
			Line9.BorderColor = System.Drawing.SystemColors.WindowText;
			Line9.Enabled = false;
			Line9.Name = "Line9";
			Line9.X1 = 16;
			Line9.X2 = 768;
			Line9.Y1 = 1998;
			Line9.Y2 = 1998;
			//
			//Shape5
			//
			Shape5.BackColor = System.Drawing.SystemColors.Window;
			Shape5.BorderColor = System.Drawing.SystemColors.WindowText;
			Shape5.Enabled = false;
			Shape5.FillColor = System.Drawing.Color.Black;
			Shape5.Location = new System.Drawing.Point(16, 19);
			Shape5.Name = "Shape5";
			Shape5.Size = new System.Drawing.Size(753, 155);
			//
			//Shape6
			//
			Shape6.BackColor = System.Drawing.SystemColors.Window;
			Shape6.BorderColor = System.Drawing.SystemColors.WindowText;
			Shape6.Enabled = false;
			Shape6.FillColor = System.Drawing.Color.Black;
			Shape6.Location = new System.Drawing.Point(16, 195);
			Shape6.Name = "Shape6";
			Shape6.Size = new System.Drawing.Size(753, 474);
			//
			//Shape7
			//
			Shape7.BackColor = System.Drawing.SystemColors.Window;
			Shape7.BorderColor = System.Drawing.SystemColors.WindowText;
			Shape7.Enabled = false;
			Shape7.FillColor = System.Drawing.Color.Black;
			Shape7.Location = new System.Drawing.Point(16, 763);
			Shape7.Name = "Shape7";
			Shape7.Size = new System.Drawing.Size(753, 50);
			//
			//Shape8
			//
			Shape8.BackColor = System.Drawing.SystemColors.Window;
			Shape8.BorderColor = System.Drawing.SystemColors.WindowText;
			Shape8.Enabled = false;
			Shape8.FillColor = System.Drawing.Color.Black;
			Shape8.Location = new System.Drawing.Point(16, 838);
			Shape8.Name = "Shape8";
			Shape8.Size = new System.Drawing.Size(753, 542);
			//
			//Shape9
			//
			Shape9.BackColor = System.Drawing.SystemColors.Window;
			Shape9.BorderColor = System.Drawing.SystemColors.WindowText;
			Shape9.Enabled = false;
			Shape9.FillColor = System.Drawing.Color.Black;
			Shape9.Location = new System.Drawing.Point(16, 1419);
			Shape9.Name = "Shape9";
			Shape9.Size = new System.Drawing.Size(753, 329);
			//
			//Shape10
			//
			Shape10.BackColor = System.Drawing.SystemColors.Window;
			Shape10.BorderColor = System.Drawing.SystemColors.WindowText;
			Shape10.Enabled = false;
			Shape10.FillColor = System.Drawing.Color.Black;
			Shape10.Location = new System.Drawing.Point(16, 1763);
			Shape10.Name = "Shape10";
			Shape10.Size = new System.Drawing.Size(753, 635);
			//
			//Shape13
			//
			Shape13.BackColor = System.Drawing.SystemColors.Window;
			Shape13.BorderColor = System.Drawing.SystemColors.WindowText;
			Shape13.Enabled = false;
			Shape13.FillColor = System.Drawing.Color.Black;
			Shape13.Location = new System.Drawing.Point(16, 2403);
			Shape13.Name = "Shape13";
			Shape13.Size = new System.Drawing.Size(753, 65);
			//
			//Shape11
			//
			Shape11.BackColor = System.Drawing.SystemColors.Window;
			Shape11.BorderColor = System.Drawing.SystemColors.WindowText;
			Shape11.Enabled = false;
			Shape11.FillColor = System.Drawing.Color.Black;
			Shape11.Location = new System.Drawing.Point(16, 2539);
			Shape11.Name = "Shape11";
			Shape11.Size = new System.Drawing.Size(753, 164);
			//
			//Shape12
			//
			Shape12.BackColor = System.Drawing.SystemColors.Window;
			Shape12.BorderColor = System.Drawing.SystemColors.WindowText;
			Shape12.Enabled = false;
			Shape12.FillColor = System.Drawing.Color.Black;
			Shape12.Location = new System.Drawing.Point(16, 2707);
			Shape12.Name = "Shape12";
			Shape12.Size = new System.Drawing.Size(753, 233);
			//
			//Shape15
			//
			Shape15.BackColor = System.Drawing.SystemColors.Window;
			Shape15.BorderColor = System.Drawing.SystemColors.WindowText;
			Shape15.Enabled = false;
			Shape15.FillColor = System.Drawing.Color.Black;
			Shape15.Location = new System.Drawing.Point(16, 3099);
			Shape15.Name = "Shape15";
			Shape15.Size = new System.Drawing.Size(753, 166);
			//
			//Shape16
			//
			Shape16.BackColor = System.Drawing.SystemColors.Window;
			Shape16.BorderColor = System.Drawing.SystemColors.WindowText;
			Shape16.Enabled = false;
			Shape16.FillColor = System.Drawing.Color.Black;
			Shape16.Location = new System.Drawing.Point(16, 3275);
		}
	}
}
