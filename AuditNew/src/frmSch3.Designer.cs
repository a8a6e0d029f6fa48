using System;
using AuditNew;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using Microsoft.Win32;
using System.Drawing;
using System.Windows.Forms;
namespace AuditNew
{
	public partial class frmSch3 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{
		private void InitializeComponentPart2()
			{
				this.fraMain.Controls.Add(this.sch3_6m_diff);
				this.fraMain.Controls.Add(this.sch3_6l_diff);
				this.fraMain.Controls.Add(this.sch3_6n_1_diff);
				this.fraMain.Controls.Add(this.sch3_6o_diff);
				this.fraMain.Controls.Add(this.sch3_8ap_a);
				this.fraMain.Controls.Add(this.sch3_8at_r);
				this.fraMain.Controls.Add(this.sch3_8ap_r);
				this.fraMain.Controls.Add(this.sch3_6m_r);
				this.fraMain.Controls.Add(this.sch3_6l_r);
				this.fraMain.Controls.Add(this.sch3_6n_1_r);
				this.fraMain.Controls.Add(this.sch3_6o_r);
				this.fraMain.Controls.Add(this.sch3_6i_a);
				this.fraMain.Controls.Add(this.sch3_6h_a);
				this.fraMain.Controls.Add(this.sch3_6g_a);
				this.fraMain.Controls.Add(this.sch3_6j_a);
				this.fraMain.Controls.Add(this.sch3_6k_a);
				this.fraMain.Controls.Add(this.sch3_6a_a);
				this.fraMain.Controls.Add(this.sch3_5a_a);
				this.fraMain.Controls.Add(this.sch3_4b_a);
				this.fraMain.Controls.Add(this.sch3_6b_a);
				this.fraMain.Controls.Add(this.sch3_6f_a);
				this.fraMain.Controls.Add(this.sch3_4a_a);
				this.fraMain.Controls.Add(this.sch3_3e_a);
				this.fraMain.Controls.Add(this.sch3_3d_a);
				this.fraMain.Controls.Add(this.sch3_3a_a);
				this.fraMain.Controls.Add(this.sch3_2f_a);
				this.fraMain.Controls.Add(this.sch3_3b_a);
				this.fraMain.Controls.Add(this.sch3_3c_a);
				this.fraMain.Controls.Add(this.sch3_6i_diff);
				this.fraMain.Controls.Add(this.sch3_6h_diff);
				this.fraMain.Controls.Add(this.sch3_6g_diff);
				this.fraMain.Controls.Add(this.sch3_6j_diff);
				this.fraMain.Controls.Add(this.sch3_6k_diff);
				this.fraMain.Controls.Add(this.sch3_6a_diff);
				this.fraMain.Controls.Add(this.sch3_5a_diff);
				this.fraMain.Controls.Add(this.sch3_4b_diff);
				this.fraMain.Controls.Add(this.sch3_4c_diff);
				this.fraMain.Controls.Add(this.sch3_6b_diff);
				this.fraMain.Controls.Add(this.sch3_6f_diff);
				this.fraMain.Controls.Add(this.sch3_4a_diff);
				this.fraMain.Controls.Add(this.sch3_3e_diff);
				this.fraMain.Controls.Add(this.sch3_3d_diff);
				this.fraMain.Controls.Add(this.sch3_3a_diff);
				this.fraMain.Controls.Add(this.sch3_2f_diff);
				this.fraMain.Controls.Add(this.sch3_3b_diff);
				this.fraMain.Controls.Add(this.sch3_3c_diff);
				this.fraMain.Controls.Add(this.sch3_6i_r);
				this.fraMain.Controls.Add(this.sch3_6h_r);
				this.fraMain.Controls.Add(this.sch3_6g_r);
				this.fraMain.Controls.Add(this.sch3_6j_r);
				this.fraMain.Controls.Add(this.sch3_6k_r);
				this.fraMain.Controls.Add(this.sch3_3c_r);
				this.fraMain.Controls.Add(this.sch3_3b_r);
				this.fraMain.Controls.Add(this.sch3_2f_r);
				this.fraMain.Controls.Add(this.sch3_3a_r);
				this.fraMain.Controls.Add(this.sch3_3d_r);
				this.fraMain.Controls.Add(this.sch3_4a_r);
				this.fraMain.Controls.Add(this.sch3_6f_r);
				this.fraMain.Controls.Add(this.sch3_6b_r);
				this.fraMain.Controls.Add(this.sch3_4c_r);
				this.fraMain.Controls.Add(this.sch3_4b_r);
				this.fraMain.Controls.Add(this.sch3_5a_r);
				this.fraMain.Controls.Add(this.sch3_6a_r);
				this.fraMain.Controls.Add(this.sch3_2ec_r);
				this.fraMain.Controls.Add(this.sch3_2ec_a);
				this.fraMain.Controls.Add(this.sch3_2ec_diff);
				this.fraMain.Controls.Add(this.sch3_2eb_diff);
				this.fraMain.Controls.Add(this.sch3_2eb_a);
				this.fraMain.Controls.Add(this.sch3_2eb_r);
				this.fraMain.Controls.Add(this.sch3_2ca_r);
				this.fraMain.Controls.Add(this.sch3_2ea_diff);
				this.fraMain.Controls.Add(this.sch3_2ca_diff);
				this.fraMain.Controls.Add(this.sch3_2da_diff);
				this.fraMain.Controls.Add(this.sch3_2ea_a);
				this.fraMain.Controls.Add(this.sch3_2ca_a);
				this.fraMain.Controls.Add(this.sch3_2da_a);
				this.fraMain.Controls.Add(this.sch3_2da_r);
				this.fraMain.Controls.Add(this.sch3_2ea_r);
				this.fraMain.Controls.Add(this.sch3_2bd_r);
				this.fraMain.Controls.Add(this.sch3_2bc_r);
				this.fraMain.Controls.Add(this.sch3_2ba_r);
				this.fraMain.Controls.Add(this.sch3_2bb_r);
				this.fraMain.Controls.Add(this.sch3_2bb_a);
				this.fraMain.Controls.Add(this.sch3_2ba_a);
				this.fraMain.Controls.Add(this.sch3_2a_a);
				this.fraMain.Controls.Add(this.sch3_2bc_a);
				this.fraMain.Controls.Add(this.sch3_2bd_a);
				this.fraMain.Controls.Add(this.sch3_2bb_diff);
				this.fraMain.Controls.Add(this.sch3_2ba_diff);
				this.fraMain.Controls.Add(this.sch3_2a_diff);
				this.fraMain.Controls.Add(this.sch3_2bc_diff);
				this.fraMain.Controls.Add(this.sch3_2bd_diff);
				this.fraMain.Controls.Add(this.sch3_2a_r);
				this.fraMain.Controls.Add(this._DBChk_32);
				this.fraMain.Controls.Add(this.auditid);
				this.fraMain.Controls.Add(this.yearid);
				this.fraMain.Controls.Add(this.part1id);
				this.fraMain.Controls.Add(this.customercode);
				this.fraMain.Controls.Add(this.Label17);
				this.fraMain.Controls.Add(this.Label16);
				this.fraMain.Controls.Add(this.Label15);
				this.fraMain.Controls.Add(this.Label14);
				this.fraMain.Controls.Add(this.Label13);
				this.fraMain.Controls.Add(this._Label7_3);
				this.fraMain.Controls.Add(this._Label7_2);
				this.fraMain.Controls.Add(this._Label7_1);
				this.fraMain.Controls.Add(this._Label7_0);
				this.fraMain.Controls.Add(this._Label7_904);
				this.fraMain.Controls.Add(this._Label7_530);
				this.fraMain.Controls.Add(this._Label7_920);
				this.fraMain.Controls.Add(this._Label7_919);
				this.fraMain.Controls.Add(this._Label7_917);
				this.fraMain.Controls.Add(this._Label7_916);
				this.fraMain.Controls.Add(this._Label7_915);
				this.fraMain.Controls.Add(this._Label7_914);
				this.fraMain.Controls.Add(this._Label7_913);
				this.fraMain.Controls.Add(this._Label7_912);
				this.fraMain.Controls.Add(this._Label7_911);
				this.fraMain.Controls.Add(this._Label7_910);
				this.fraMain.Controls.Add(this._Label7_909);
				this.fraMain.Controls.Add(this._Label7_908);
				this.fraMain.Controls.Add(this._Label7_907);
				this.fraMain.Controls.Add(this._Label7_906);
				this.fraMain.Controls.Add(this._Label7_905);
				this.fraMain.Controls.Add(this._Label7_903);
				this.fraMain.Controls.Add(this._Label7_902);
				this.fraMain.Controls.Add(this._Label7_901);
				this.fraMain.Controls.Add(this._Label7_900);
				this.fraMain.Controls.Add(this._Label7_899);
				this.fraMain.Controls.Add(this._Label7_898);
				this.fraMain.Controls.Add(this._Label7_893);
				this.fraMain.Controls.Add(this._Label7_892);
				this.fraMain.Controls.Add(this._Label7_889);
				this.fraMain.Controls.Add(this._Label7_859);
				this.fraMain.Controls.Add(this._Label7_858);
				this.fraMain.Controls.Add(this._Label7_857);
				this.fraMain.Controls.Add(this._Label7_856);
				this.fraMain.Controls.Add(this._Label7_854);
				this.fraMain.Controls.Add(this._Label7_853);
				this.fraMain.Controls.Add(this._Label7_852);
				this.fraMain.Controls.Add(this._Label7_851);
				this.fraMain.Controls.Add(this._Label7_850);
				this.fraMain.Controls.Add(this._Label7_849);
				this.fraMain.Controls.Add(this._Label7_848);
				this.fraMain.Controls.Add(this._Label7_847);
				this.fraMain.Controls.Add(this._Label7_846);
				this.fraMain.Controls.Add(this._Label7_581);
				this.fraMain.Controls.Add(this._Label7_580);
				this.fraMain.Controls.Add(this._Label7_573);
				this.fraMain.Controls.Add(this._Label7_578);
				this.fraMain.Controls.Add(this._Label7_577);
				this.fraMain.Controls.Add(this._Label7_576);
				this.fraMain.Controls.Add(this._Label7_575);
				this.fraMain.Controls.Add(this._Label7_574);
				this.fraMain.Controls.Add(this._Label7_572);
				this.fraMain.Controls.Add(this._Label7_571);
				this.fraMain.Controls.Add(this._Label7_570);
				this.fraMain.Controls.Add(this._Label7_569);
				this.fraMain.Controls.Add(this._Label7_568);
				this.fraMain.Controls.Add(this._Label7_567);
				this.fraMain.Controls.Add(this._Label7_566);
				this.fraMain.Controls.Add(this._Label7_565);
				this.fraMain.Controls.Add(this._Label7_564);
				this.fraMain.Controls.Add(this._Label7_563);
				this.fraMain.Controls.Add(this._Label7_562);
				this.fraMain.Controls.Add(this._Label7_561);
				this.fraMain.Controls.Add(this._Label7_560);
				this.fraMain.Controls.Add(this._Label7_559);
				this.fraMain.Controls.Add(this._Label7_558);
				this.fraMain.Controls.Add(this._Label7_557);
				this.fraMain.Controls.Add(this._Label7_556);
				this.fraMain.Controls.Add(this._Label7_555);
				this.fraMain.Controls.Add(this._Label7_554);
				this.fraMain.Controls.Add(this._Label7_553);
				this.fraMain.Controls.Add(this._Label7_552);
				this.fraMain.Controls.Add(this._Label7_551);
				this.fraMain.Controls.Add(this._Label7_550);
				this.fraMain.Controls.Add(this._Label7_549);
				this.fraMain.Controls.Add(this._Label7_548);
				this.fraMain.Controls.Add(this._Label7_547);
				this.fraMain.Controls.Add(this._Label7_546);
				this.fraMain.Controls.Add(this._Label7_545);
				this.fraMain.Controls.Add(this._Label7_544);
				this.fraMain.Controls.Add(this._Label7_543);
				this.fraMain.Controls.Add(this._Label7_542);
				this.fraMain.Controls.Add(this._Label7_541);
				this.fraMain.Controls.Add(this._Label7_540);
				this.fraMain.Controls.Add(this._Label7_539);
				this.fraMain.Controls.Add(this._Label7_538);
				this.fraMain.Controls.Add(this._Label7_537);
				this.fraMain.Controls.Add(this._Label7_536);
				this.fraMain.Controls.Add(this._Label7_535);
				this.fraMain.Controls.Add(this._Label7_534);
				this.fraMain.Controls.Add(this._Label7_533);
				this.fraMain.Controls.Add(this._Label7_532);
				this.fraMain.Controls.Add(this._Label7_531);
				this.fraMain.Controls.Add(this._Label7_529);
				this.fraMain.Controls.Add(this._Label7_528);
				this.fraMain.Controls.Add(this._Label7_527);
				this.fraMain.Controls.Add(this._Label7_526);
				this.fraMain.Controls.Add(this._Label7_525);
				this.fraMain.Controls.Add(this._Label7_524);
				this.fraMain.Controls.Add(this._Label7_523);
				this.fraMain.Controls.Add(this._Label7_522);
				this.fraMain.Controls.Add(this._Label7_521);
				this.fraMain.Controls.Add(this._Label7_520);
				this.fraMain.Controls.Add(this._Label7_519);
				this.fraMain.Controls.Add(this._Label7_518);
				this.fraMain.Controls.Add(this._Label7_517);
				this.fraMain.Controls.Add(this._Label7_516);
				this.fraMain.Controls.Add(this._Label7_515);
				this.fraMain.Controls.Add(this._Label7_514);
				this.fraMain.Controls.Add(this._Label7_513);
				this.fraMain.Controls.Add(this._Label7_512);
				this.fraMain.Controls.Add(this._Label7_511);
				this.fraMain.Controls.Add(this._Label7_510);
				this.fraMain.Controls.Add(this._Label7_509);
				this.fraMain.Controls.Add(this._Label7_508);
				this.fraMain.Controls.Add(this._Label7_507);
				this.fraMain.Controls.Add(this._Label7_506);
				this.fraMain.Controls.Add(this._Label7_505);
				this.fraMain.Controls.Add(this._Label7_504);
				this.fraMain.Controls.Add(this._Label7_503);
				this.fraMain.Controls.Add(this._Label7_502);
				this.fraMain.Controls.Add(this._Label7_501);
				this.fraMain.Controls.Add(this._Label7_500);
				this.fraMain.Controls.Add(this._Label7_499);
				this.fraMain.Controls.Add(this._Label7_498);
				this.fraMain.Controls.Add(this._Label7_497);
				this.fraMain.Controls.Add(this._Label7_496);
				this.fraMain.Controls.Add(this._Label7_495);
				this.fraMain.Controls.Add(this._Label7_494);
				this.fraMain.Controls.Add(this._Label7_493);
				this.fraMain.Controls.Add(this._Label7_492);
				this.fraMain.Controls.Add(this._Label7_491);
				this.fraMain.Controls.Add(this._Label7_490);
				this.fraMain.Controls.Add(this._Label7_489);
				this.fraMain.Controls.Add(this._Label7_488);
				this.fraMain.Controls.Add(this._Label7_487);
				this.fraMain.Controls.Add(this._Label7_486);
				this.fraMain.Controls.Add(this._Label7_485);
				this.fraMain.Controls.Add(this._Label7_484);
				this.fraMain.Controls.Add(this._Label7_483);
				this.fraMain.Controls.Add(this._Label7_482);
				this.fraMain.Controls.Add(this._Label7_481);
				this.fraMain.Controls.Add(this._Label7_479);
				this.fraMain.Controls.Add(this._Label7_478);
				this.fraMain.Controls.Add(this._Label7_477);
				this.fraMain.Controls.Add(this._Label7_476);
				this.fraMain.Controls.Add(this._Label7_475);
				this.fraMain.Controls.Add(this._Label7_474);
				this.fraMain.Controls.Add(this._Label7_473);
				this.fraMain.Controls.Add(this._Label7_472);
				this.fraMain.Controls.Add(this._Label7_471);
				this.fraMain.Controls.Add(this._Label7_470);
				this.fraMain.Controls.Add(this._Label7_464);
				this.fraMain.Controls.Add(this._Label7_463);
				this.fraMain.Controls.Add(this._Label7_462);
				this.fraMain.Controls.Add(this._Label7_461);
				this.fraMain.Controls.Add(this._Label7_460);
				this.fraMain.Controls.Add(this._Label7_459);
				this.fraMain.Controls.Add(this._Label7_458);
				this.fraMain.Controls.Add(this._Label7_457);
				this.fraMain.Controls.Add(this._Label7_456);
				this.fraMain.Controls.Add(this._Label7_455);
				this.fraMain.Controls.Add(this._Label7_454);
				this.fraMain.Controls.Add(this._Label7_453);
				this.fraMain.Controls.Add(this._Label7_452);
				this.fraMain.Controls.Add(this._Label7_451);
				this.fraMain.Controls.Add(this._Label7_450);
				this.fraMain.Controls.Add(this._Label7_449);
				this.fraMain.Controls.Add(this._Label7_434);
				this.fraMain.Controls.Add(this._Label7_433);
				this.fraMain.Controls.Add(this._Label7_432);
				this.fraMain.Controls.Add(this._Label7_431);
				this.fraMain.Controls.Add(this._Label7_430);
				this.fraMain.Controls.Add(this._Label7_429);
				this.fraMain.Controls.Add(this._Label7_446);
				this.fraMain.Controls.Add(this._Label7_444);
				this.fraMain.Controls.Add(this._Label7_443);
				this.fraMain.Controls.Add(this._Label7_442);
				this.fraMain.Controls.Add(this._Label7_441);
				this.fraMain.Controls.Add(this._Label7_440);
				this.fraMain.Controls.Add(this._Label7_439);
				this.fraMain.Controls.Add(this._Label7_438);
				this.fraMain.Controls.Add(this._Label7_437);
				this.fraMain.Controls.Add(this._Label7_436);
				this.fraMain.Controls.Add(this._Label7_435);
				this.fraMain.Controls.Add(this._Label7_428);
				this.fraMain.Controls.Add(this._Label7_426);
				this.fraMain.Controls.Add(this._Label7_424);
				this.fraMain.Controls.Add(this._Label7_421);
				this.fraMain.Controls.Add(this._Label7_420);
				this.fraMain.Controls.Add(this._Label7_419);
				this.fraMain.Controls.Add(this._Label7_366);
				this.fraMain.Controls.Add(this._Label7_365);
				this.fraMain.Controls.Add(this._Label7_363);
				this.fraMain.Controls.Add(this._Label7_360);
				this.fraMain.Controls.Add(this._Label7_358);
				this.fraMain.Controls.Add(this._Label7_357);
				this.fraMain.Controls.Add(this._Label7_356);
				this.fraMain.Controls.Add(this._Label7_355);
				this.fraMain.Controls.Add(this._Label7_354);
				this.fraMain.Controls.Add(this._Label7_353);
				this.fraMain.Controls.Add(this._Label7_352);
				this.fraMain.Controls.Add(this._Label7_351);
				this.fraMain.Controls.Add(this._Label7_350);
				this.fraMain.Controls.Add(this._Label7_348);
				this.fraMain.Controls.Add(this._Label7_347);
				this.fraMain.Controls.Add(this._Label7_346);
				this.fraMain.Controls.Add(this._Label7_345);
				this.fraMain.Controls.Add(this._Label7_344);
				this.fraMain.Controls.Add(this._Label7_343);
				this.fraMain.Controls.Add(this._Label7_342);
				this.fraMain.Controls.Add(this._Label7_341);
				this.fraMain.Controls.Add(this._Label7_297);
				this.fraMain.Controls.Add(this._Label7_267);
				this.fraMain.Controls.Add(this._Label7_266);
				this.fraMain.Controls.Add(this._Label7_262);
				this.fraMain.Controls.Add(this._Label7_229);
				this.fraMain.Controls.Add(this._Label7_228);
				this.fraMain.Controls.Add(this._Label7_227);
				this.fraMain.Controls.Add(this._Label7_225);
				this.fraMain.Controls.Add(this._Label7_224);
				this.fraMain.Controls.Add(this._Label7_223);
				this.fraMain.Controls.Add(this._Label7_222);
				this.fraMain.Controls.Add(this._Label7_221);
				this.fraMain.Controls.Add(this._Label7_220);
				this.fraMain.Controls.Add(this._Label7_219);
				this.fraMain.Controls.Add(this._Label7_253);
				this.fraMain.Controls.Add(this._Label7_250);
				this.fraMain.Controls.Add(this._Label7_216);
				this.fraMain.Controls.Add(this._Label7_199);
				this.fraMain.Controls.Add(this._Label7_195);
				this.fraMain.Controls.Add(this.label2);
				this.fraMain.Controls.Add(this.label3);
				this.fraMain.Controls.Add(this.label4);
				this.fraMain.Controls.Add(this.label5);
				this.fraMain.Controls.Add(this.label6);
				this.fraMain.Controls.Add(this.label7);
				this.fraMain.Controls.Add(this.Label8);
				this.fraMain.Controls.Add(this.Label9);
				this.fraMain.Controls.Add(this.Label10);
				this.fraMain.Controls.Add(this.Label11);
				this.fraMain.Controls.Add(this.Label12);
				this.fraMain.Controls.Add(this.ShapeContainer2);
				//
				//fraMain
				//
				this.fraMain.Enabled = false;
				this.fraMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.fraMain.ForeColor = System.Drawing.Color.Black;
				this.fraMain.Location = new System.Drawing.Point(10, 3);
				this.fraMain.Name = "fraMain";
				this.fraMain.Padding = new System.Windows.Forms.Padding(0);
				this.fraMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.fraMain.Size = new System.Drawing.Size(784, 3772);
				this.fraMain.TabIndex = 2;
				this.fraMain.TabStop = false;
				this.fraMain.Tag = "1";
				this.fraMain.Text = "Schedule III New";
				//
				//sch3_9ag2
				//
				this.sch3_9ag2.AcceptsReturn = true;
				this.sch3_9ag2.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_9ag2.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_9ag2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_9ag2.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_9ag2.Location = new System.Drawing.Point(202, 3225);
				this.sch3_9ag2.MaxLength = 30;
				this.sch3_9ag2.Name = "sch3_9ag2";
				this.sch3_9ag2.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_9ag2.Size = new System.Drawing.Size(131, 20);
				this.sch3_9ag2.TabIndex = 234;
				this.sch3_9ag2.Tag = "sch3_9ag2";
				//
				//sch3_9ag2_r
				//
				this.sch3_9ag2_r.AcceptsReturn = true;
				this.sch3_9ag2_r.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_9ag2_r.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_9ag2_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_9ag2_r.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_9ag2_r.Location = new System.Drawing.Point(361, 3225);
				this.sch3_9ag2_r.MaxLength = 0;
				this.sch3_9ag2_r.Name = "sch3_9ag2_r";
				this.sch3_9ag2_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_9ag2_r.Size = new System.Drawing.Size(108, 20);
				this.sch3_9ag2_r.TabIndex = 235;
				this.sch3_9ag2_r.Tag = "sch3_9ag2_r";
				this.sch3_9ag2_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_9ag2_r.TextChanged += new System.EventHandler(this.sch3_9ag2_r_TextChanged);
				//
				//sch3_9ag2_a
				//
				this.sch3_9ag2_a.AcceptsReturn = true;
				this.sch3_9ag2_a.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_9ag2_a.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_9ag2_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_9ag2_a.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_9ag2_a.Location = new System.Drawing.Point(513, 3225);
				this.sch3_9ag2_a.MaxLength = 0;
				this.sch3_9ag2_a.Name = "sch3_9ag2_a";
				this.sch3_9ag2_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_9ag2_a.Size = new System.Drawing.Size(108, 20);
				this.sch3_9ag2_a.TabIndex = 236;
				this.sch3_9ag2_a.Tag = "sch3_9ag2_a";
				this.sch3_9ag2_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_9ag2_a.TextChanged += new System.EventHandler(this.sch3_9ag2_a_TextChanged);
				//
				//sch3_9ag2_diff
				//
				this.sch3_9ag2_diff.AcceptsReturn = true;
				this.sch3_9ag2_diff.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_9ag2_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_9ag2_diff.Enabled = false;
				this.sch3_9ag2_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_9ag2_diff.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_9ag2_diff.Location = new System.Drawing.Point(649, 3225);
				this.sch3_9ag2_diff.MaxLength = 0;
				this.sch3_9ag2_diff.Name = "sch3_9ag2_diff";
				this.sch3_9ag2_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_9ag2_diff.Size = new System.Drawing.Size(108, 20);
				this.sch3_9ag2_diff.TabIndex = 237;
				this.sch3_9ag2_diff.Tag = "sch3_9ag2_diff";
				this.sch3_9ag2_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				//
				//sch3_9ag1_a
				//
				this.sch3_9ag1_a.AcceptsReturn = true;
				this.sch3_9ag1_a.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_9ag1_a.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_9ag1_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_9ag1_a.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_9ag1_a.Location = new System.Drawing.Point(512, 3187);
				this.sch3_9ag1_a.MaxLength = 0;
				this.sch3_9ag1_a.Name = "sch3_9ag1_a";
				this.sch3_9ag1_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_9ag1_a.Size = new System.Drawing.Size(108, 20);
				this.sch3_9ag1_a.TabIndex = 229;
				this.sch3_9ag1_a.Tag = "sch3_9ag1_a";
				this.sch3_9ag1_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_9ag1_a.TextChanged += new System.EventHandler(this.sch3_9ag1_a_TextChanged);
				//
				//sch3_9ag1_r
				//
				this.sch3_9ag1_r.AcceptsReturn = true;
				this.sch3_9ag1_r.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_9ag1_r.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_9ag1_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_9ag1_r.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_9ag1_r.Location = new System.Drawing.Point(360, 3187);
				this.sch3_9ag1_r.MaxLength = 0;
				this.sch3_9ag1_r.Name = "sch3_9ag1_r";
				this.sch3_9ag1_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_9ag1_r.Size = new System.Drawing.Size(108, 20);
				this.sch3_9ag1_r.TabIndex = 228;
				this.sch3_9ag1_r.Tag = "sch3_9ag1_r";
				this.sch3_9ag1_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_9ag1_r.TextChanged += new System.EventHandler(this.sch3_9ag1_r_TextChanged);
				//
				//sch3_9ag1_diff
				//
				this.sch3_9ag1_diff.AcceptsReturn = true;
				this.sch3_9ag1_diff.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_9ag1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_9ag1_diff.Enabled = false;
				this.sch3_9ag1_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_9ag1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_9ag1_diff.Location = new System.Drawing.Point(649, 3187);
				this.sch3_9ag1_diff.MaxLength = 0;
				this.sch3_9ag1_diff.Name = "sch3_9ag1_diff";
				this.sch3_9ag1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_9ag1_diff.Size = new System.Drawing.Size(108, 20);
				this.sch3_9ag1_diff.TabIndex = 230;
				this.sch3_9ag1_diff.Tag = "sch3_9ag1_diff";
				this.sch3_9ag1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				//
				//sch3_1r_4
				//
				this.sch3_1r_4.AcceptsReturn = true;
				this.sch3_1r_4.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1r_4.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1r_4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1r_4.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1r_4.Location = new System.Drawing.Point(88, 831);
				this.sch3_1r_4.MaxLength = 30;
				this.sch3_1r_4.Name = "sch3_1r_4";
				this.sch3_1r_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1r_4.Size = new System.Drawing.Size(252, 20);
				this.sch3_1r_4.TabIndex = 60;
				this.sch3_1r_4.Tag = "sch3_1r_4";
				//
				//sch3_6n_4
				//
				this.sch3_6n_4.AcceptsReturn = true;
				this.sch3_6n_4.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_6n_4.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_6n_4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_6n_4.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_6n_4.Location = new System.Drawing.Point(221, 2479);
				this.sch3_6n_4.MaxLength = 30;
				this.sch3_6n_4.Name = "sch3_6n_4";
				this.sch3_6n_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_6n_4.Size = new System.Drawing.Size(192, 20);
				this.sch3_6n_4.TabIndex = 177;
				this.sch3_6n_4.Tag = "sch3_6n_4";
				//
				//sch3_6n_4_r
				//
				this.sch3_6n_4_r.AcceptsReturn = true;
				this.sch3_6n_4_r.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_6n_4_r.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_6n_4_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_6n_4_r.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_6n_4_r.Location = new System.Drawing.Point(440, 2481);
				this.sch3_6n_4_r.MaxLength = 0;
				this.sch3_6n_4_r.Name = "sch3_6n_4_r";
				this.sch3_6n_4_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_6n_4_r.Size = new System.Drawing.Size(92, 20);
				this.sch3_6n_4_r.TabIndex = 178;
				this.sch3_6n_4_r.Tag = "sch3_6n_4_r";
				this.sch3_6n_4_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_6n_4_r.TextChanged += new System.EventHandler(this.sch3_6n_4_r_TextChanged);
				//
				//sch3_6n_4_a
				//
				this.sch3_6n_4_a.AcceptsReturn = true;
				this.sch3_6n_4_a.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_6n_4_a.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_6n_4_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_6n_4_a.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_6n_4_a.Location = new System.Drawing.Point(558, 2481);
				this.sch3_6n_4_a.MaxLength = 0;
				this.sch3_6n_4_a.Name = "sch3_6n_4_a";
				this.sch3_6n_4_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_6n_4_a.Size = new System.Drawing.Size(92, 20);
				this.sch3_6n_4_a.TabIndex = 179;
				this.sch3_6n_4_a.Tag = "sch3_6n_4_a";
				this.sch3_6n_4_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_6n_4_a.TextChanged += new System.EventHandler(this.sch3_6n_4_a_TextChanged);
				//
				//sch3_6n_4_diff
				//
				this.sch3_6n_4_diff.AcceptsReturn = true;
				this.sch3_6n_4_diff.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_6n_4_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_6n_4_diff.Enabled = false;
				this.sch3_6n_4_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_6n_4_diff.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_6n_4_diff.Location = new System.Drawing.Point(670, 2481);
				this.sch3_6n_4_diff.MaxLength = 0;
				this.sch3_6n_4_diff.Name = "sch3_6n_4_diff";
				this.sch3_6n_4_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_6n_4_diff.Size = new System.Drawing.Size(92, 20);
				this.sch3_6n_4_diff.TabIndex = 180;
				this.sch3_6n_4_diff.Tag = "sch3_6n_4_diff";
				this.sch3_6n_4_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				//
				//sch3_4c_a
				//
				this.sch3_4c_a.AcceptsReturn = true;
				this.sch3_4c_a.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_4c_a.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_4c_a.Enabled = false;
				this.sch3_4c_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_4c_a.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_4c_a.Location = new System.Drawing.Point(557, 1784);
				this.sch3_4c_a.MaxLength = 0;
				this.sch3_4c_a.Name = "sch3_4c_a";
				this.sch3_4c_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_4c_a.Size = new System.Drawing.Size(92, 20);
				this.sch3_4c_a.TabIndex = 122;
				this.sch3_4c_a.Tag = "sch3_4c_a";
				this.sch3_4c_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_4c_a.TextChanged += new System.EventHandler(this.sch3_4c_a_TextChanged);
				//
				//sch3_3e_r
				//
				this.sch3_3e_r.AcceptsReturn = true;
				this.sch3_3e_r.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_3e_r.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_3e_r.Enabled = false;
				this.sch3_3e_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_3e_r.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_3e_r.Location = new System.Drawing.Point(440, 1599);
				this.sch3_3e_r.MaxLength = 0;
				this.sch3_3e_r.Name = "sch3_3e_r";
				this.sch3_3e_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_3e_r.Size = new System.Drawing.Size(92, 20);
				this.sch3_3e_r.TabIndex = 112;
				this.sch3_3e_r.Tag = "sch3_3e_r";
				this.sch3_3e_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_3e_r.TextChanged += new System.EventHandler(this.sch3_3e_r_TextChanged);
				//
				//sch3_6n_3_diff
				//
				this.sch3_6n_3_diff.AcceptsReturn = true;
				this.sch3_6n_3_diff.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_6n_3_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_6n_3_diff.Enabled = false;
				this.sch3_6n_3_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_6n_3_diff.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_6n_3_diff.Location = new System.Drawing.Point(668, 2456);
				this.sch3_6n_3_diff.MaxLength = 0;
				this.sch3_6n_3_diff.Name = "sch3_6n_3_diff";
				this.sch3_6n_3_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_6n_3_diff.Size = new System.Drawing.Size(92, 20);
				this.sch3_6n_3_diff.TabIndex = 176;
				this.sch3_6n_3_diff.Tag = "sch3_6n_3_diff";
				this.sch3_6n_3_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				//
				//sch3_6n_3_a
				//
				this.sch3_6n_3_a.AcceptsReturn = true;
				this.sch3_6n_3_a.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_6n_3_a.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_6n_3_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_6n_3_a.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_6n_3_a.Location = new System.Drawing.Point(556, 2456);
				this.sch3_6n_3_a.MaxLength = 0;
				this.sch3_6n_3_a.Name = "sch3_6n_3_a";
				this.sch3_6n_3_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_6n_3_a.Size = new System.Drawing.Size(92, 20);
				this.sch3_6n_3_a.TabIndex = 175;
				this.sch3_6n_3_a.Tag = "sch3_6n_3_a";
				this.sch3_6n_3_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_6n_3_a.TextChanged += new System.EventHandler(this.sch3_6n_3_a_TextChanged);
				//
				//sch3_6n_3_r
				//
				this.sch3_6n_3_r.AcceptsReturn = true;
				this.sch3_6n_3_r.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_6n_3_r.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_6n_3_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_6n_3_r.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_6n_3_r.Location = new System.Drawing.Point(440, 2456);
				this.sch3_6n_3_r.MaxLength = 0;
				this.sch3_6n_3_r.Name = "sch3_6n_3_r";
				this.sch3_6n_3_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_6n_3_r.Size = new System.Drawing.Size(92, 20);
				this.sch3_6n_3_r.TabIndex = 174;
				this.sch3_6n_3_r.Tag = "sch3_6n_3_r";
				this.sch3_6n_3_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_6n_3_r.TextChanged += new System.EventHandler(this.sch3_6n_3_r_TextChanged);
				//
				//sch3_6n_2_r
				//
				this.sch3_6n_2_r.AcceptsReturn = true;
				this.sch3_6n_2_r.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_6n_2_r.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_6n_2_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_6n_2_r.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_6n_2_r.Location = new System.Drawing.Point(440, 2432);
				this.sch3_6n_2_r.MaxLength = 0;
				this.sch3_6n_2_r.Name = "sch3_6n_2_r";
				this.sch3_6n_2_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_6n_2_r.Size = new System.Drawing.Size(92, 20);
				this.sch3_6n_2_r.TabIndex = 171;
				this.sch3_6n_2_r.Tag = "sch3_6n_2_r";
				this.sch3_6n_2_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_6n_2_r.TextChanged += new System.EventHandler(this.sch3_6n_2_r_TextChanged);
				//
				//sch3_6n_2_diff
				//
				this.sch3_6n_2_diff.AcceptsReturn = true;
				this.sch3_6n_2_diff.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_6n_2_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_6n_2_diff.Enabled = false;
				this.sch3_6n_2_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_6n_2_diff.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_6n_2_diff.Location = new System.Drawing.Point(668, 2432);
				this.sch3_6n_2_diff.MaxLength = 0;
				this.sch3_6n_2_diff.Name = "sch3_6n_2_diff";
				this.sch3_6n_2_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_6n_2_diff.Size = new System.Drawing.Size(92, 20);
				this.sch3_6n_2_diff.TabIndex = 173;
				this.sch3_6n_2_diff.Tag = "sch3_6n_2_diff";
				this.sch3_6n_2_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				//
				//sch3_6n_2_a
				//
				this.sch3_6n_2_a.AcceptsReturn = true;
				this.sch3_6n_2_a.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_6n_2_a.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_6n_2_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_6n_2_a.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_6n_2_a.Location = new System.Drawing.Point(556, 2432);
				this.sch3_6n_2_a.MaxLength = 0;
				this.sch3_6n_2_a.Name = "sch3_6n_2_a";
				this.sch3_6n_2_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_6n_2_a.Size = new System.Drawing.Size(92, 20);
				this.sch3_6n_2_a.TabIndex = 172;
				this.sch3_6n_2_a.Tag = "sch3_6n_2_a";
				this.sch3_6n_2_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_6n_2_a.TextChanged += new System.EventHandler(this.sch3_6n_2_a_TextChanged);
				//
				//sch3_1r_4_a
				//
				this.sch3_1r_4_a.AcceptsReturn = true;
				this.sch3_1r_4_a.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1r_4_a.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1r_4_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1r_4_a.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1r_4_a.Location = new System.Drawing.Point(556, 832);
				this.sch3_1r_4_a.MaxLength = 0;
				this.sch3_1r_4_a.Name = "sch3_1r_4_a";
				this.sch3_1r_4_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1r_4_a.Size = new System.Drawing.Size(92, 20);
				this.sch3_1r_4_a.TabIndex = 62;
				this.sch3_1r_4_a.Tag = "sch3_1r_4_a";
				this.sch3_1r_4_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_1r_4_a.TextChanged += new System.EventHandler(this.sch3_1r_4_a_TextChanged);
				//
				//sch3_1r_4_r
				//
				this.sch3_1r_4_r.AcceptsReturn = true;
				this.sch3_1r_4_r.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1r_4_r.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1r_4_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1r_4_r.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1r_4_r.Location = new System.Drawing.Point(440, 832);
				this.sch3_1r_4_r.MaxLength = 0;
				this.sch3_1r_4_r.Name = "sch3_1r_4_r";
				this.sch3_1r_4_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1r_4_r.Size = new System.Drawing.Size(92, 20);
				this.sch3_1r_4_r.TabIndex = 61;
				this.sch3_1r_4_r.Tag = "sch3_1r_4_r";
				this.sch3_1r_4_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_1r_4_r.TextChanged += new System.EventHandler(this.sch3_1r_4_r_TextChanged);
				//
				//sch3_1r_3_diff
				//
				this.sch3_1r_3_diff.AcceptsReturn = true;
				this.sch3_1r_3_diff.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1r_3_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1r_3_diff.Enabled = false;
				this.sch3_1r_3_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1r_3_diff.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1r_3_diff.Location = new System.Drawing.Point(668, 808);
				this.sch3_1r_3_diff.MaxLength = 0;
				this.sch3_1r_3_diff.Name = "sch3_1r_3_diff";
				this.sch3_1r_3_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1r_3_diff.Size = new System.Drawing.Size(92, 20);
				this.sch3_1r_3_diff.TabIndex = 59;
				this.sch3_1r_3_diff.Tag = "sch3_1r_3_diff";
				this.sch3_1r_3_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				//
				//sch3_1r_3_a
				//
				this.sch3_1r_3_a.AcceptsReturn = true;
				this.sch3_1r_3_a.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1r_3_a.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1r_3_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1r_3_a.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1r_3_a.Location = new System.Drawing.Point(556, 808);
				this.sch3_1r_3_a.MaxLength = 0;
				this.sch3_1r_3_a.Name = "sch3_1r_3_a";
				this.sch3_1r_3_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1r_3_a.Size = new System.Drawing.Size(92, 20);
				this.sch3_1r_3_a.TabIndex = 58;
				this.sch3_1r_3_a.Tag = "sch3_1r_3_a";
				this.sch3_1r_3_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_1r_3_a.TextChanged += new System.EventHandler(this.sch3_1r_3_a_TextChanged);
				//
				//sch3_1r_3_r
				//
				this.sch3_1r_3_r.AcceptsReturn = true;
				this.sch3_1r_3_r.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1r_3_r.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1r_3_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1r_3_r.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1r_3_r.Location = new System.Drawing.Point(440, 808);
				this.sch3_1r_3_r.MaxLength = 0;
				this.sch3_1r_3_r.Name = "sch3_1r_3_r";
				this.sch3_1r_3_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1r_3_r.Size = new System.Drawing.Size(92, 20);
				this.sch3_1r_3_r.TabIndex = 57;
				this.sch3_1r_3_r.Tag = "sch3_1r_3_r";
				this.sch3_1r_3_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_1r_3_r.TextChanged += new System.EventHandler(this.sch3_1r_3_r_TextChanged);
				//
				//sch3_1r_2_diff
				//
				this.sch3_1r_2_diff.AcceptsReturn = true;
				this.sch3_1r_2_diff.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1r_2_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1r_2_diff.Enabled = false;
				this.sch3_1r_2_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1r_2_diff.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1r_2_diff.Location = new System.Drawing.Point(668, 784);
				this.sch3_1r_2_diff.MaxLength = 0;
				this.sch3_1r_2_diff.Name = "sch3_1r_2_diff";
				this.sch3_1r_2_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1r_2_diff.Size = new System.Drawing.Size(92, 20);
				this.sch3_1r_2_diff.TabIndex = 56;
				this.sch3_1r_2_diff.Tag = "sch3_1r_2_diff";
				this.sch3_1r_2_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				//
				//sch3_1r_2_a
				//
				this.sch3_1r_2_a.AcceptsReturn = true;
				this.sch3_1r_2_a.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1r_2_a.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1r_2_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1r_2_a.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1r_2_a.Location = new System.Drawing.Point(556, 784);
				this.sch3_1r_2_a.MaxLength = 0;
				this.sch3_1r_2_a.Name = "sch3_1r_2_a";
				this.sch3_1r_2_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1r_2_a.Size = new System.Drawing.Size(92, 20);
				this.sch3_1r_2_a.TabIndex = 55;
				this.sch3_1r_2_a.Tag = "sch3_1r_2_a";
				this.sch3_1r_2_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_1r_2_a.TextChanged += new System.EventHandler(this.sch3_1r_2_a_TextChanged);
				//
				//sch3_1r_2_r
				//
				this.sch3_1r_2_r.AcceptsReturn = true;
				this.sch3_1r_2_r.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1r_2_r.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1r_2_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1r_2_r.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1r_2_r.Location = new System.Drawing.Point(440, 784);
				this.sch3_1r_2_r.MaxLength = 0;
				this.sch3_1r_2_r.Name = "sch3_1r_2_r";
				this.sch3_1r_2_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1r_2_r.Size = new System.Drawing.Size(92, 20);
				this.sch3_1r_2_r.TabIndex = 54;
				this.sch3_1r_2_r.Tag = "sch3_1r_2_r";
				this.sch3_1r_2_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_1r_2_r.TextChanged += new System.EventHandler(this.sch3_1r_2_r_TextChanged);
				//
				//sch3_1r_4_diff
				//
				this.sch3_1r_4_diff.AcceptsReturn = true;
				this.sch3_1r_4_diff.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1r_4_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1r_4_diff.Enabled = false;
				this.sch3_1r_4_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1r_4_diff.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1r_4_diff.Location = new System.Drawing.Point(668, 832);
				this.sch3_1r_4_diff.MaxLength = 0;
				this.sch3_1r_4_diff.Name = "sch3_1r_4_diff";
				this.sch3_1r_4_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1r_4_diff.Size = new System.Drawing.Size(92, 20);
				this.sch3_1r_4_diff.TabIndex = 63;
				this.sch3_1r_4_diff.Tag = "sch3_1r_4_diff";
				this.sch3_1r_4_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				//
				//sch3_1l_diff
				//
				this.sch3_1l_diff.AcceptsReturn = true;
				this.sch3_1l_diff.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1l_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1l_diff.Enabled = false;
				this.sch3_1l_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1l_diff.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1l_diff.Location = new System.Drawing.Point(668, 555);
				this.sch3_1l_diff.MaxLength = 0;
				this.sch3_1l_diff.Name = "sch3_1l_diff";
				this.sch3_1l_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1l_diff.Size = new System.Drawing.Size(92, 20);
				this.sch3_1l_diff.TabIndex = 35;
				this.sch3_1l_diff.Tag = "sch3_1l_diff";
				this.sch3_1l_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				//
				//sch3_1h_diff
				//
				this.sch3_1h_diff.AcceptsReturn = true;
				this.sch3_1h_diff.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1h_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1h_diff.Enabled = false;
				this.sch3_1h_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1h_diff.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1h_diff.Location = new System.Drawing.Point(668, 387);
				this.sch3_1h_diff.MaxLength = 0;
				this.sch3_1h_diff.Name = "sch3_1h_diff";
				this.sch3_1h_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1h_diff.Size = new System.Drawing.Size(92, 20);
				this.sch3_1h_diff.TabIndex = 23;
				this.sch3_1h_diff.Tag = "sch3_1h_diff";
				this.sch3_1h_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				//
				//sch3_1g_a
				//
				this.sch3_1g_a.AcceptsReturn = true;
				this.sch3_1g_a.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1g_a.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1g_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1g_a.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1g_a.Location = new System.Drawing.Point(556, 350);
				this.sch3_1g_a.MaxLength = 0;
				this.sch3_1g_a.Name = "sch3_1g_a";
				this.sch3_1g_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1g_a.Size = new System.Drawing.Size(92, 20);
				this.sch3_1g_a.TabIndex = 19;
				this.sch3_1g_a.Tag = "sch3_1g_a";
				this.sch3_1g_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				this.sch3_1g_a.TextChanged += new System.EventHandler(this.sch3_1g_a_TextChanged);
				//
				//sch3_1i_diff
				//
				this.sch3_1i_diff.AcceptsReturn = true;
				this.sch3_1i_diff.BackColor = System.Drawing.SystemColors.Window;
				this.sch3_1i_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
				this.sch3_1i_diff.Enabled = false;
				this.sch3_1i_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
				this.sch3_1i_diff.ForeColor = System.Drawing.SystemColors.WindowText;
				this.sch3_1i_diff.Location = new System.Drawing.Point(668, 434);
				this.sch3_1i_diff.MaxLength = 0;
				this.sch3_1i_diff.Name = "sch3_1i_diff";
				this.sch3_1i_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
				this.sch3_1i_diff.Size = new System.Drawing.Size(92, 20);
				this.sch3_1i_diff.TabIndex = 26;
				this.sch3_1i_diff.Tag = "sch3_1i_diff";
				this.sch3_1i_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
				//
				//sch3_1k_diff
				//
				this.sch3_1k_diff.AcceptsReturn = true;
			}
	}
}
