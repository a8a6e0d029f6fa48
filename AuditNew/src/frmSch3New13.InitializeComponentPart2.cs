/*
 * Second stage of the form's layout: adds the schedule controls to fraMain, which starts disabled,
 * then styles labels and text boxes.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Interaction = Microsoft.VisualBasic.Interaction;

using AuditNew.Properties;
namespace AuditNew
{
	public partial class frmSch3New13 : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
	{

		/// <summary>
		/// The _diff boxes are disabled and get no TextChanged handler; only the _r and _a boxes
		/// are wired.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		private void InitializeComponentPart2()
		{

			fraMain.Controls.Add(sch3_9ab_a);
			fraMain.Controls.Add(sch3_9ad_a);
			fraMain.Controls.Add(sch3_9aa_r);
			fraMain.Controls.Add(sch3_9af_a);
			fraMain.Controls.Add(sch3_9aa_a);
			fraMain.Controls.Add(sch3_9ac_r);
			fraMain.Controls.Add(sch3_8dt_diff);
			fraMain.Controls.Add(sch3_8dp_a);
			fraMain.Controls.Add(sch3_9ae_a);
			fraMain.Controls.Add(sch3_9af_r);
			fraMain.Controls.Add(sch3_8dt_a);
			fraMain.Controls.Add(sch3_9ae_r);
			fraMain.Controls.Add(sch3_9ae_diff);
			fraMain.Controls.Add(sch3_8dt_r);
			fraMain.Controls.Add(sch3_8b2t_a);
			fraMain.Controls.Add(sch3_8b1t_diff);
			fraMain.Controls.Add(sch3_8cp_a);
			fraMain.Controls.Add(sch3_8dp_r);
			fraMain.Controls.Add(sch3_8b2t_diff);
			fraMain.Controls.Add(sch3_8b2t_r);
			fraMain.Controls.Add(sch3_8ct_a);
			fraMain.Controls.Add(sch3_8ct_diff);
			fraMain.Controls.Add(sch3_8b2p_a);
			fraMain.Controls.Add(sch3_8b2p_r);
			fraMain.Controls.Add(sch3_8cp_r);
			fraMain.Controls.Add(sch3_8ct_r);
			fraMain.Controls.Add(sch3_8b1p_a);
			fraMain.Controls.Add(sch3_8b1t_a);
			fraMain.Controls.Add(sch3_8at_a);
			fraMain.Controls.Add(sch3_6m_a);
			fraMain.Controls.Add(sch3_6l_a);
			fraMain.Controls.Add(sch3_6n_1_a);
			fraMain.Controls.Add(sch3_6o_a);
			fraMain.Controls.Add(sch3_8b1p_r);
			fraMain.Controls.Add(sch3_8b1t_r);
			fraMain.Controls.Add(sch3_8at_diff);
			fraMain.Controls.Add(sch3_6m_diff);
			fraMain.Controls.Add(sch3_6l_diff);
			fraMain.Controls.Add(sch3_6n_1_diff);
			fraMain.Controls.Add(sch3_6o_diff);
			fraMain.Controls.Add(sch3_8ap_a);
			fraMain.Controls.Add(sch3_8at_r);
			fraMain.Controls.Add(sch3_8ap_r);
			fraMain.Controls.Add(sch3_6m_r);
			fraMain.Controls.Add(sch3_6l_r);
			fraMain.Controls.Add(sch3_6n_1_r);
			fraMain.Controls.Add(sch3_6o_r);
			fraMain.Controls.Add(sch3_6i_a);
			fraMain.Controls.Add(sch3_6h_a);
			fraMain.Controls.Add(sch3_6g_a);
			fraMain.Controls.Add(sch3_6j_a);
			fraMain.Controls.Add(sch3_6k_a);
			fraMain.Controls.Add(sch3_6a_a);
			fraMain.Controls.Add(sch3_5a_a);
			fraMain.Controls.Add(sch3_4b_a);
			fraMain.Controls.Add(sch3_6b_a);
			fraMain.Controls.Add(sch3_6f_a);
			fraMain.Controls.Add(sch3_4a_a);
			fraMain.Controls.Add(sch3_3e_a);
			fraMain.Controls.Add(sch3_3d_a);
			fraMain.Controls.Add(sch3_3a_a);
			fraMain.Controls.Add(sch3_2f_a);
			fraMain.Controls.Add(sch3_3b_a);
			fraMain.Controls.Add(sch3_3c_a);
			fraMain.Controls.Add(sch3_6i_diff);
			fraMain.Controls.Add(sch3_6h_diff);
			fraMain.Controls.Add(sch3_6g_diff);
			fraMain.Controls.Add(sch3_6j_diff);
			fraMain.Controls.Add(sch3_6k_diff);
			fraMain.Controls.Add(sch3_6a_diff);
			fraMain.Controls.Add(sch3_5a_diff);
			fraMain.Controls.Add(sch3_4b_diff);
			fraMain.Controls.Add(sch3_4c_diff);
			fraMain.Controls.Add(sch3_6b_diff);
			fraMain.Controls.Add(sch3_6f_diff);
			fraMain.Controls.Add(sch3_4a_diff);
			fraMain.Controls.Add(sch3_3e_diff);
			fraMain.Controls.Add(sch3_3d_diff);
			fraMain.Controls.Add(sch3_3a_diff);
			fraMain.Controls.Add(sch3_2f_diff);
			fraMain.Controls.Add(sch3_3b_diff);
			fraMain.Controls.Add(sch3_3c_diff);
			fraMain.Controls.Add(sch3_6i_r);
			fraMain.Controls.Add(sch3_6h_r);
			fraMain.Controls.Add(sch3_6g_r);
			fraMain.Controls.Add(sch3_6j_r);
			fraMain.Controls.Add(sch3_6k_r);
			fraMain.Controls.Add(sch3_3c_r);
			fraMain.Controls.Add(sch3_3b_r);
			fraMain.Controls.Add(sch3_2f_r);
			fraMain.Controls.Add(sch3_3a_r);
			fraMain.Controls.Add(sch3_3d_r);
			fraMain.Controls.Add(sch3_4a_r);
			fraMain.Controls.Add(sch3_6f_r);
			fraMain.Controls.Add(sch3_6b_r);
			fraMain.Controls.Add(sch3_4c_r);
			fraMain.Controls.Add(sch3_4b_r);
			fraMain.Controls.Add(sch3_5a_r);
			fraMain.Controls.Add(sch3_6a_r);
			fraMain.Controls.Add(sch3_2ec_r);
			fraMain.Controls.Add(sch3_2ec_a);
			fraMain.Controls.Add(sch3_2ec_diff);
			fraMain.Controls.Add(sch3_2eb_diff);
			fraMain.Controls.Add(sch3_2eb_a);
			fraMain.Controls.Add(sch3_2eb_r);
			fraMain.Controls.Add(sch3_2ca_r);
			fraMain.Controls.Add(sch3_2ea_diff);
			fraMain.Controls.Add(sch3_2ca_diff);
			fraMain.Controls.Add(sch3_2da_diff);
			fraMain.Controls.Add(sch3_2ea_a);
			fraMain.Controls.Add(sch3_2ca_a);
			fraMain.Controls.Add(sch3_2da_a);
			fraMain.Controls.Add(sch3_2da_r);
			fraMain.Controls.Add(sch3_2ea_r);
			fraMain.Controls.Add(sch3_2bd_r);
			fraMain.Controls.Add(sch3_2bc_r);
			fraMain.Controls.Add(sch3_2ba_r);
			fraMain.Controls.Add(sch3_2bb_r);
			fraMain.Controls.Add(sch3_2bb_a);
			fraMain.Controls.Add(sch3_2ba_a);
			fraMain.Controls.Add(sch3_2a_a);
			fraMain.Controls.Add(sch3_2bc_a);
			fraMain.Controls.Add(sch3_2bd_a);
			fraMain.Controls.Add(sch3_2bb_diff);
			fraMain.Controls.Add(sch3_2ba_diff);
			fraMain.Controls.Add(sch3_2a_diff);
			fraMain.Controls.Add(sch3_2bc_diff);
			fraMain.Controls.Add(sch3_2bd_diff);
			fraMain.Controls.Add(sch3_2a_r);
			fraMain.Controls.Add(_DBChk_32);
			fraMain.Controls.Add(auditid);
			fraMain.Controls.Add(yearid);
			fraMain.Controls.Add(part1id);
			fraMain.Controls.Add(customercode);
			fraMain.Controls.Add(Label17);
			fraMain.Controls.Add(Label16);
			fraMain.Controls.Add(Label15);
			fraMain.Controls.Add(Label14);
			fraMain.Controls.Add(Label13);
			fraMain.Controls.Add(_Label7_3);
			fraMain.Controls.Add(_Label7_2);
			fraMain.Controls.Add(_Label7_1);
			fraMain.Controls.Add(_Label7_0);
			fraMain.Controls.Add(_Label7_904);
			fraMain.Controls.Add(_Label7_530);
			fraMain.Controls.Add(_Label7_920);
			fraMain.Controls.Add(_Label7_919);
			fraMain.Controls.Add(_Label7_917);
			fraMain.Controls.Add(_Label7_916);
			fraMain.Controls.Add(_Label7_915);
			fraMain.Controls.Add(_Label7_914);
			fraMain.Controls.Add(_Label7_913);
			fraMain.Controls.Add(_Label7_912);
			fraMain.Controls.Add(_Label7_911);
			fraMain.Controls.Add(_Label7_910);
			fraMain.Controls.Add(_Label7_909);
			fraMain.Controls.Add(_Label7_908);
			fraMain.Controls.Add(_Label7_907);
			fraMain.Controls.Add(_Label7_906);
			fraMain.Controls.Add(_Label7_905);
			fraMain.Controls.Add(_Label7_903);
			fraMain.Controls.Add(_Label7_902);
			fraMain.Controls.Add(_Label7_901);
			fraMain.Controls.Add(_Label7_900);
			fraMain.Controls.Add(_Label7_899);
			fraMain.Controls.Add(_Label7_898);
			fraMain.Controls.Add(_Label7_893);
			fraMain.Controls.Add(_Label7_892);
			fraMain.Controls.Add(_Label7_889);
			fraMain.Controls.Add(_Label7_859);
			fraMain.Controls.Add(_Label7_858);
			fraMain.Controls.Add(_Label7_857);
			fraMain.Controls.Add(_Label7_856);
			fraMain.Controls.Add(_Label7_854);
			fraMain.Controls.Add(_Label7_853);
			fraMain.Controls.Add(_Label7_852);
			fraMain.Controls.Add(_Label7_851);
			fraMain.Controls.Add(_Label7_850);
			fraMain.Controls.Add(_Label7_849);
			fraMain.Controls.Add(_Label7_848);
			fraMain.Controls.Add(_Label7_846);
			fraMain.Controls.Add(_Label7_581);
			fraMain.Controls.Add(_Label7_580);
			fraMain.Controls.Add(_Label7_573);
			fraMain.Controls.Add(_Label7_578);
			fraMain.Controls.Add(_Label7_577);
			fraMain.Controls.Add(_Label7_576);
			fraMain.Controls.Add(_Label7_575);
			fraMain.Controls.Add(_Label7_574);
			fraMain.Controls.Add(_Label7_572);
			fraMain.Controls.Add(_Label7_571);
			fraMain.Controls.Add(_Label7_570);
			fraMain.Controls.Add(_Label7_569);
			fraMain.Controls.Add(_Label7_568);
			fraMain.Controls.Add(_Label7_567);
			fraMain.Controls.Add(_Label7_566);
			fraMain.Controls.Add(_Label7_565);
			fraMain.Controls.Add(_Label7_564);
			fraMain.Controls.Add(_Label7_563);
			fraMain.Controls.Add(_Label7_562);
			fraMain.Controls.Add(_Label7_561);
			fraMain.Controls.Add(_Label7_560);
			fraMain.Controls.Add(_Label7_559);
			fraMain.Controls.Add(_Label7_558);
			fraMain.Controls.Add(_Label7_557);
			fraMain.Controls.Add(_Label7_556);
			fraMain.Controls.Add(_Label7_555);
			fraMain.Controls.Add(_Label7_554);
			fraMain.Controls.Add(_Label7_553);
			fraMain.Controls.Add(_Label7_552);
			fraMain.Controls.Add(_Label7_551);
			fraMain.Controls.Add(_Label7_550);
			fraMain.Controls.Add(_Label7_549);
			fraMain.Controls.Add(_Label7_548);
			fraMain.Controls.Add(_Label7_547);
			fraMain.Controls.Add(_Label7_546);
			fraMain.Controls.Add(_Label7_545);
			fraMain.Controls.Add(_Label7_544);
			fraMain.Controls.Add(_Label7_543);
			fraMain.Controls.Add(_Label7_542);
			fraMain.Controls.Add(_Label7_541);
			fraMain.Controls.Add(_Label7_540);
			fraMain.Controls.Add(_Label7_539);
			fraMain.Controls.Add(_Label7_538);
			fraMain.Controls.Add(_Label7_537);
			fraMain.Controls.Add(_Label7_536);
			fraMain.Controls.Add(_Label7_535);
			fraMain.Controls.Add(_Label7_534);
			fraMain.Controls.Add(_Label7_533);
			fraMain.Controls.Add(_Label7_532);
			fraMain.Controls.Add(_Label7_531);
			fraMain.Controls.Add(_Label7_529);
			fraMain.Controls.Add(_Label7_528);
			fraMain.Controls.Add(_Label7_527);
			fraMain.Controls.Add(_Label7_526);
			fraMain.Controls.Add(_Label7_525);
			fraMain.Controls.Add(_Label7_524);
			fraMain.Controls.Add(_Label7_523);
			fraMain.Controls.Add(_Label7_522);
			fraMain.Controls.Add(_Label7_521);
			fraMain.Controls.Add(_Label7_520);
			fraMain.Controls.Add(_Label7_519);
			fraMain.Controls.Add(_Label7_518);
			fraMain.Controls.Add(_Label7_517);
			fraMain.Controls.Add(_Label7_516);
			fraMain.Controls.Add(_Label7_515);
			fraMain.Controls.Add(_Label7_514);
			fraMain.Controls.Add(_Label7_513);
			fraMain.Controls.Add(_Label7_512);
			fraMain.Controls.Add(_Label7_511);
			fraMain.Controls.Add(_Label7_510);
			fraMain.Controls.Add(_Label7_509);
			fraMain.Controls.Add(_Label7_508);
			fraMain.Controls.Add(_Label7_507);
			fraMain.Controls.Add(_Label7_506);
			fraMain.Controls.Add(_Label7_505);
			fraMain.Controls.Add(_Label7_504);
			fraMain.Controls.Add(_Label7_503);
			fraMain.Controls.Add(_Label7_502);
			fraMain.Controls.Add(_Label7_501);
			fraMain.Controls.Add(_Label7_500);
			fraMain.Controls.Add(_Label7_499);
			fraMain.Controls.Add(_Label7_498);
			fraMain.Controls.Add(_Label7_497);
			fraMain.Controls.Add(_Label7_496);
			fraMain.Controls.Add(_Label7_495);
			fraMain.Controls.Add(_Label7_494);
			fraMain.Controls.Add(_Label7_493);
			fraMain.Controls.Add(_Label7_492);
			fraMain.Controls.Add(_Label7_491);
			fraMain.Controls.Add(_Label7_490);
			fraMain.Controls.Add(_Label7_489);
			fraMain.Controls.Add(_Label7_488);
			fraMain.Controls.Add(_Label7_487);
			fraMain.Controls.Add(_Label7_486);
			fraMain.Controls.Add(_Label7_485);
			fraMain.Controls.Add(_Label7_484);
			fraMain.Controls.Add(_Label7_483);
			fraMain.Controls.Add(_Label7_482);
			fraMain.Controls.Add(_Label7_481);
			fraMain.Controls.Add(_Label7_479);
			fraMain.Controls.Add(_Label7_478);
			fraMain.Controls.Add(_Label7_477);
			fraMain.Controls.Add(_Label7_476);
			fraMain.Controls.Add(_Label7_475);
			fraMain.Controls.Add(_Label7_474);
			fraMain.Controls.Add(_Label7_473);
			fraMain.Controls.Add(_Label7_472);
			fraMain.Controls.Add(_Label7_471);
			fraMain.Controls.Add(_Label7_470);
			fraMain.Controls.Add(_Label7_464);
			fraMain.Controls.Add(_Label7_463);
			fraMain.Controls.Add(_Label7_462);
			fraMain.Controls.Add(_Label7_461);
			fraMain.Controls.Add(_Label7_460);
			fraMain.Controls.Add(_Label7_459);
			fraMain.Controls.Add(_Label7_458);
			fraMain.Controls.Add(_Label7_457);
			fraMain.Controls.Add(_Label7_456);
			fraMain.Controls.Add(_Label7_455);
			fraMain.Controls.Add(_Label7_454);
			fraMain.Controls.Add(_Label7_453);
			fraMain.Controls.Add(_Label7_452);
			fraMain.Controls.Add(_Label7_451);
			fraMain.Controls.Add(_Label7_450);
			fraMain.Controls.Add(_Label7_449);
			fraMain.Controls.Add(_Label7_434);
			fraMain.Controls.Add(_Label7_433);
			fraMain.Controls.Add(_Label7_432);
			fraMain.Controls.Add(_Label7_431);
			fraMain.Controls.Add(_Label7_430);
			fraMain.Controls.Add(_Label7_429);
			fraMain.Controls.Add(_Label7_446);
			fraMain.Controls.Add(_Label7_444);
			fraMain.Controls.Add(_Label7_443);
			fraMain.Controls.Add(_Label7_442);
			fraMain.Controls.Add(_Label7_441);
			fraMain.Controls.Add(_Label7_440);
			fraMain.Controls.Add(_Label7_439);
			fraMain.Controls.Add(_Label7_438);
			fraMain.Controls.Add(_Label7_437);
			fraMain.Controls.Add(_Label7_436);
			fraMain.Controls.Add(_Label7_435);
			fraMain.Controls.Add(_Label7_428);
			fraMain.Controls.Add(_Label7_426);
			fraMain.Controls.Add(_Label7_424);
			fraMain.Controls.Add(_Label7_421);
			fraMain.Controls.Add(_Label7_420);
			fraMain.Controls.Add(_Label7_419);
			fraMain.Controls.Add(_Label7_366);
			fraMain.Controls.Add(_Label7_365);
			fraMain.Controls.Add(_Label7_363);
			fraMain.Controls.Add(_Label7_360);
			fraMain.Controls.Add(_Label7_358);
			fraMain.Controls.Add(_Label7_357);
			fraMain.Controls.Add(_Label7_356);
			fraMain.Controls.Add(_Label7_355);
			fraMain.Controls.Add(_Label7_354);
			fraMain.Controls.Add(_Label7_353);
			fraMain.Controls.Add(_Label7_352);
			fraMain.Controls.Add(_Label7_351);
			fraMain.Controls.Add(_Label7_350);
			fraMain.Controls.Add(_Label7_348);
			fraMain.Controls.Add(_Label7_347);
			fraMain.Controls.Add(_Label7_346);
			fraMain.Controls.Add(_Label7_345);
			fraMain.Controls.Add(_Label7_344);
			fraMain.Controls.Add(_Label7_343);
			fraMain.Controls.Add(_Label7_342);
			fraMain.Controls.Add(_Label7_341);
			fraMain.Controls.Add(_Label7_297);
			fraMain.Controls.Add(_Label7_267);
			fraMain.Controls.Add(_Label7_266);
			fraMain.Controls.Add(_Label7_262);
			fraMain.Controls.Add(_Label7_229);
			fraMain.Controls.Add(_Label7_228);
			fraMain.Controls.Add(_Label7_227);
			fraMain.Controls.Add(_Label7_225);
			fraMain.Controls.Add(_Label7_224);
			fraMain.Controls.Add(_Label7_223);
			fraMain.Controls.Add(_Label7_222);
			fraMain.Controls.Add(_Label7_221);
			fraMain.Controls.Add(_Label7_220);
			fraMain.Controls.Add(_Label7_219);
			fraMain.Controls.Add(_Label7_253);
			fraMain.Controls.Add(_Label7_250);
			fraMain.Controls.Add(_Label7_216);
			fraMain.Controls.Add(_Label7_199);
			fraMain.Controls.Add(_Label7_195);
			fraMain.Controls.Add(label2);
			fraMain.Controls.Add(label3);
			fraMain.Controls.Add(label4);
			fraMain.Controls.Add(label5);
			fraMain.Controls.Add(label6);
			fraMain.Controls.Add(label7);
			fraMain.Controls.Add(Label8);
			fraMain.Controls.Add(Label9);
			fraMain.Controls.Add(Label10);
			fraMain.Controls.Add(Label11);
			fraMain.Controls.Add(Label12);
			fraMain.Controls.Add(ShapeContainer2);
			fraMain.Controls.Add(_Label7_847);
			this.fraMain.Enabled = false;
			this.fraMain.Font = new System.Drawing.Font("Tahoma", 8.25f, (System.Drawing.FontStyle.Bold), System.Drawing.GraphicsUnit.Point, 0);
			this.fraMain.ForeColor = System.Drawing.Color.Black;
			this.fraMain.Location = new System.Drawing.Point(5, 3);
			this.fraMain.Name = "fraMain";
			this.fraMain.Padding = new System.Windows.Forms.Padding(0);
			this.fraMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.fraMain.Size = new System.Drawing.Size(784, 3917);
			this.fraMain.TabIndex = 2;
			this.fraMain.TabStop = false;
			this.fraMain.Tag = "1";
			this.fraMain.Text = "Schedule III New";


			//
			//Label24
			//
			
			
			this.label24.AutoSize = true;
			this.label24.BackColor = System.Drawing.Color.Transparent;
			this.label24.Cursor = System.Windows.Forms.Cursors.Default;
			this.label24.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.label24.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label24.Location = new System.Drawing.Point(34, 3576);
			this.label24.Name = "label24";
			this.label24.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.label24.Size = new System.Drawing.Size(23, 14);
			this.label24.TabIndex = 468;
			this.label24.Text = "e1)";


			//
			//sch3_9bh3
			//
			
			
			this.sch3_9bh3.AcceptsReturn = true;
			this.sch3_9bh3.BackColor = System.Drawing.SystemColors.Window;
			this.sch3_9bh3.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch3_9bh3.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bh3.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch3_9bh3.Location = new System.Drawing.Point(219, 3634);
			this.sch3_9bh3.MaxLength = 0;
			this.sch3_9bh3.Name = "sch3_9bh3";
			this.sch3_9bh3.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch3_9bh3.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bh3.TabIndex = 286;
			this.sch3_9bh3.Tag = "sch3_9bh3";
			this.sch3_9bh3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			//
			//Label21
			//
			
			
			this.label21.AutoSize = true;
			this.label21.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label21.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label21.Location = new System.Drawing.Point(218, 3606);
			this.label21.Name = "label21";
			this.label21.Size = new System.Drawing.Size(61, 14);
			this.label21.TabIndex = 529;
			this.label21.Text = "2. Late Fee";
			//
			//Label22
			//
			
			
			this.label22.AutoSize = true;
			this.label22.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label22.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label22.Location = new System.Drawing.Point(216, 3581);
			this.label22.Name = "label22";
			this.label22.Size = new System.Drawing.Size(85, 14);
			this.label22.TabIndex = 530;
			this.label22.Text = "1. Purchase Tax";
			//
			//Label23
			//
			
			
			this.label23.AutoSize = true;
			this.label23.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label23.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label23.Location = new System.Drawing.Point(72, 3558);
			this.label23.Name = "label23";
			this.label23.Size = new System.Drawing.Size(138, 14);
			this.label23.TabIndex = 531;
			this.label23.Text = "Any other (Please Specify)";


			//
			//sch3_9bh3_diff
			//
			
			
			this.sch3_9bh3_diff.AcceptsReturn = true;
			this.sch3_9bh3_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch3_9bh3_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch3_9bh3_diff.Enabled = false;
			this.sch3_9bh3_diff.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bh3_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch3_9bh3_diff.Location = new System.Drawing.Point(656, 3632);
			this.sch3_9bh3_diff.MaxLength = 0;
			this.sch3_9bh3_diff.Name = "sch3_9bh3_diff";
			this.sch3_9bh3_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch3_9bh3_diff.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bh3_diff.TabIndex = 287;
			this.sch3_9bh3_diff.Tag = "sch3_9bh3_diff";
			this.sch3_9bh3_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			//
			//sch3_9bh3_a
			//
			
			
			this.sch3_9bh3_a.AcceptsReturn = true;
			this.sch3_9bh3_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch3_9bh3_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch3_9bh3_a.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bh3_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch3_9bh3_a.Location = new System.Drawing.Point(509, 3633);
			this.sch3_9bh3_a.MaxLength = 0;
			this.sch3_9bh3_a.Name = "sch3_9bh3_a";
			this.sch3_9bh3_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch3_9bh3_a.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bh3_a.TabIndex = 286;
			this.sch3_9bh3_a.Tag = "sch3_9bh3_a";
			this.sch3_9bh3_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch3_9bh3_a.TextChanged += new System.EventHandler(this.sch3_9bh3_a_TextChanged);

			//
			//sch3_9bh3_r
			//
			
			
			this.sch3_9bh3_r.AcceptsReturn = true;
			this.sch3_9bh3_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch3_9bh3_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch3_9bh3_r.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bh3_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch3_9bh3_r.Location = new System.Drawing.Point(373, 3624);
			this.sch3_9bh3_r.MaxLength = 0;
			this.sch3_9bh3_r.Name = "sch3_9bh3_r";
			this.sch3_9bh3_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch3_9bh3_r.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bh3_r.TabIndex = 285;
			this.sch3_9bh3_r.Tag = "sch3_9bh3_r";
			this.sch3_9bh3_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch3_9bh3_r.TextChanged += new System.EventHandler(this.sch3_9bh3_r_TextChanged);

			//
			//sch3_9bh2_a
			//
			
			
			this.sch3_9bh2_a.AcceptsReturn = true;
			this.sch3_9bh2_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch3_9bh2_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch3_9bh2_a.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bh2_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch3_9bh2_a.Location = new System.Drawing.Point(513, 3598);
			this.sch3_9bh2_a.MaxLength = 0;
			this.sch3_9bh2_a.Name = "sch3_9bh2_a";
			this.sch3_9bh2_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch3_9bh2_a.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bh2_a.TabIndex = 289;
			this.sch3_9bh2_a.Tag = "sch3_9bh2_a";
			this.sch3_9bh2_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch3_9bh2_a.TextChanged += new System.EventHandler(this.sch3_9bh2_a_TextChanged);

			//
			//sch3_9bh2_r
			//
			
			
			this.sch3_9bh2_r.AcceptsReturn = true;
			this.sch3_9bh2_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch3_9bh2_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch3_9bh2_r.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bh2_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch3_9bh2_r.Location = new System.Drawing.Point(373, 3598);
			this.sch3_9bh2_r.MaxLength = 0;
			this.sch3_9bh2_r.Name = "sch3_9bh2_r";
			this.sch3_9bh2_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch3_9bh2_r.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bh2_r.TabIndex = 288;
			this.sch3_9bh2_r.Tag = "sch3_9bh2_r";
			this.sch3_9bh2_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch3_9bh2_r.TextChanged += new System.EventHandler(this.sch3_9bh2_r_TextChanged);

			//
			//sch3_9bh2_diff
			//
			
			
			this.sch3_9bh2_diff.AcceptsReturn = true;
			this.sch3_9bh2_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch3_9bh2_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch3_9bh2_diff.Enabled = false;
			this.sch3_9bh2_diff.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bh2_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch3_9bh2_diff.Location = new System.Drawing.Point(649, 3598);
			this.sch3_9bh2_diff.MaxLength = 0;
			this.sch3_9bh2_diff.Name = "sch3_9bh2_diff";
			this.sch3_9bh2_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch3_9bh2_diff.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bh2_diff.TabIndex = 290;
			this.sch3_9bh2_diff.Tag = "sch3_9bh2_diff";
			this.sch3_9bh2_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			//
			//sch3_9bh1_a
			//
			
			
			this.sch3_9bh1_a.AcceptsReturn = true;
			this.sch3_9bh1_a.BackColor = System.Drawing.SystemColors.Window;
			this.sch3_9bh1_a.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch3_9bh1_a.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bh1_a.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch3_9bh1_a.Location = new System.Drawing.Point(516, 3565);
			this.sch3_9bh1_a.MaxLength = 0;
			this.sch3_9bh1_a.Name = "sch3_9bh1_a";
			this.sch3_9bh1_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch3_9bh1_a.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bh1_a.TabIndex = 286;
			this.sch3_9bh1_a.Tag = "sch3_9bh1_a";
			this.sch3_9bh1_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch3_9bh1_a.TextChanged += new System.EventHandler(this.sch3_9bh1_a_TextChanged);

			//
			//sch3_9bh1_r
			//
			
			
			this.sch3_9bh1_r.AcceptsReturn = true;
			this.sch3_9bh1_r.BackColor = System.Drawing.SystemColors.Window;
			this.sch3_9bh1_r.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch3_9bh1_r.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bh1_r.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch3_9bh1_r.Location = new System.Drawing.Point(376, 3565);
			this.sch3_9bh1_r.MaxLength = 0;
			this.sch3_9bh1_r.Name = "sch3_9bh1_r";
			this.sch3_9bh1_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch3_9bh1_r.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bh1_r.TabIndex = 285;
			this.sch3_9bh1_r.Tag = "sch3_9bh1_r";
			this.sch3_9bh1_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch3_9bh1_r.TextChanged += new System.EventHandler(this.sch3_9bh1_r_TextChanged);

			//
			//sch3_9bh1_diff
			//
			
			
			this.sch3_9bh1_diff.AcceptsReturn = true;
			this.sch3_9bh1_diff.BackColor = System.Drawing.SystemColors.Window;
			this.sch3_9bh1_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch3_9bh1_diff.Enabled = false;
			this.sch3_9bh1_diff.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bh1_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch3_9bh1_diff.Location = new System.Drawing.Point(652, 3565);
			this.sch3_9bh1_diff.MaxLength = 0;
			this.sch3_9bh1_diff.Name = "sch3_9bh1_diff";
			this.sch3_9bh1_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch3_9bh1_diff.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bh1_diff.TabIndex = 287;
			this.sch3_9bh1_diff.Tag = "sch3_9bh1_diff";
			this.sch3_9bh1_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			//
			//Label19
			//
			
			
			this.label19.AutoSize = true;
			this.label19.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label19.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label19.Location = new System.Drawing.Point(43, 3737);
			this.label19.Name = "label19";
			this.label19.Size = new System.Drawing.Size(17, 14);
			this.label19.TabIndex = 532;
			this.label19.Text = "h)";
			//
			//sch3_9bg_diff
			//
			
			
			this.sch3_9bg_diff.Enabled = false;
			this.sch3_9bg_diff.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bg_diff.Location = new System.Drawing.Point(656, 3736);
			this.sch3_9bg_diff.Name = "sch3_9bg_diff";
			this.sch3_9bg_diff.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bg_diff.TabIndex = 531;
			this.sch3_9bg_diff.Tag = "sch3_9bg_diff";
			this.sch3_9bg_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;

			//
			//sch3_9bg_a
			//
			
			
			this.sch3_9bg_a.Enabled = false;
			this.sch3_9bg_a.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bg_a.Location = new System.Drawing.Point(519, 3735);
			this.sch3_9bg_a.Name = "sch3_9bg_a";
			this.sch3_9bg_a.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bg_a.TabIndex = 530;
			this.sch3_9bg_a.Tag = "sch3_9bg_a";
			this.sch3_9bg_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch3_9bg_a.TextChanged += new System.EventHandler(this.sch3_9bg_a_TextChanged);

			//
			//sch3_9bg_r
			//
			
			
			this.sch3_9bg_r.AcceptsReturn = true;
			this.sch3_9bg_r.Enabled = false;
			this.sch3_9bg_r.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_9bg_r.Location = new System.Drawing.Point(380, 3736);
			this.sch3_9bg_r.Name = "sch3_9bg_r";
			this.sch3_9bg_r.Size = new System.Drawing.Size(100, 20);
			this.sch3_9bg_r.TabIndex = 529;
			this.sch3_9bg_r.Tag = "sch3_9bg_r";
			this.sch3_9bg_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.sch3_9bg_r.TextChanged += new System.EventHandler(this.sch3_9bg_r_TextChanged);
			//
			//Label18
			//
			
			
			this.label18.AutoSize = true;
			this.label18.Font = new System.Drawing.Font("Arial", 8.25f, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
			this.label18.ForeColor = System.Drawing.SystemColors.ControlText;
			this.label18.Location = new System.Drawing.Point(74, 3514);
			this.label18.Name = "label18";
			this.label18.Size = new System.Drawing.Size(276, 14);
			this.label18.TabIndex = 528;
			this.label18.Text = "Excess credit carried forword to subsequent tax period";

			//
			//sch3_9ag2
			//
			
			
			this.sch3_9ag2.AcceptsReturn = true;
			this.sch3_9ag2.BackColor = System.Drawing.SystemColors.Window;
			this.sch3_9ag2.Cursor = System.Windows.Forms.Cursors.IBeam;
			this.sch3_9ag2.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_9ag2_r.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_9ag2_a.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_9ag2_diff.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_9ag1_a.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_9ag1_r.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_9ag1_diff.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_1r_4.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_6n_4.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_6n_4_r.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_6n_4_a.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_6n_4_diff.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_4c_a.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_3e_r.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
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
			this.sch3_6n_3_diff.Font = new System.Drawing.Font("Arial", 8.25f, (System.Drawing.FontStyle.Regular), System.Drawing.GraphicsUnit.Point, 0);
			this.sch3_6n_3_diff.ForeColor = System.Drawing.SystemColors.WindowText;
			this.sch3_6n_3_diff.Location = new System.Drawing.Point(668, 2456);
			this.sch3_6n_3_diff.MaxLength = 0;
			this.sch3_6n_3_diff.Name = "sch3_6n_3_diff";
			this.sch3_6n_3_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.sch3_6n_3_diff.Size = new System.Drawing.Size(92, 20);
		}
	}
}
