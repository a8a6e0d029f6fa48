/*
 * Sets position, size, font, text and tab order for the form's labels and shape container.
 */
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace AuditNew
{
    public partial class frmSch6New : System.Windows.Forms.Form, AuditNew.Interfaces.Itest
    {
        /// <summary>
        /// Only assigns properties, so every label must already be constructed before this runs.
        /// </summary>
        private void InitializeComponentPart4()
        {
            _Label7_603.Location = new System.Drawing.Point(32, 109);
            _Label7_603.Name = "_Label7_603";
            _Label7_603.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_603.Size = new System.Drawing.Size(9, 17);
            _Label7_603.TabIndex = 199;
            _Label7_603.Text = "1";

            _Label7_604.BackColor = System.Drawing.Color.Transparent;
            _Label7_604.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_604.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_604.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_604.Location = new System.Drawing.Point(184, 109);
            _Label7_604.Name = "_Label7_604";
            _Label7_604.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_604.Size = new System.Drawing.Size(9, 17);
            _Label7_604.TabIndex = 198;
            _Label7_604.Text = "2";

            _Label7_605.BackColor = System.Drawing.Color.Transparent;
            _Label7_605.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_605.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_605.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_605.Location = new System.Drawing.Point(464, 109);
            _Label7_605.Name = "_Label7_605";
            _Label7_605.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_605.Size = new System.Drawing.Size(9, 17);
            _Label7_605.TabIndex = 197;
            _Label7_605.Text = "3";

            _Label7_606.BackColor = System.Drawing.Color.Transparent;
            _Label7_606.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_606.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_606.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_606.Location = new System.Drawing.Point(592, 109);
            _Label7_606.Name = "_Label7_606";
            _Label7_606.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_606.Size = new System.Drawing.Size(9, 17);
            _Label7_606.TabIndex = 196;
            _Label7_606.Text = "4";

            _Label7_607.BackColor = System.Drawing.Color.Transparent;
            _Label7_607.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_607.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_607.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_607.Location = new System.Drawing.Point(704, 109);
            _Label7_607.Name = "_Label7_607";
            _Label7_607.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_607.Size = new System.Drawing.Size(9, 17);
            _Label7_607.TabIndex = 195;
            _Label7_607.Text = "5";

            _Label7_608.BackColor = System.Drawing.Color.Transparent;
            _Label7_608.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_608.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_608.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_608.Location = new System.Drawing.Point(80, 134);
            _Label7_608.Name = "_Label7_608";
            _Label7_608.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_608.Size = new System.Drawing.Size(329, 17);
            _Label7_608.TabIndex = 194;
            _Label7_608.Text = "Gross Turnover of Sales";

            _Label7_610.BackColor = System.Drawing.Color.Transparent;
            _Label7_610.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_610.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_610.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_610.Location = new System.Drawing.Point(80, 164);
            _Label7_610.Name = "_Label7_610";
            _Label7_610.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_610.Size = new System.Drawing.Size(297, 17);
            _Label7_610.TabIndex = 193;
            _Label7_610.Text = "Less:-Turnover of Sales within the State";

            _Label7_611.BackColor = System.Drawing.Color.Transparent;
            _Label7_611.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_611.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_611.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_611.Location = new System.Drawing.Point(32, 163);
            _Label7_611.Name = "_Label7_611";
            _Label7_611.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_611.Size = new System.Drawing.Size(17, 17);
            _Label7_611.TabIndex = 192;
            _Label7_611.Text = "a)";
            _Label7_611.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            _Label7_612.BackColor = System.Drawing.Color.Transparent;
            _Label7_612.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_612.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_612.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_612.Location = new System.Drawing.Point(80, 190);
            _Label7_612.Name = "_Label7_612";
            _Label7_612.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_612.Size = new System.Drawing.Size(329, 17);
            _Label7_612.TabIndex = 191;
            _Label7_612.Text = "Less:-Turnover of inter-State sales u/s 6(3)";

            _Label7_613.BackColor = System.Drawing.Color.Transparent;
            _Label7_613.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_613.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_613.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_613.Location = new System.Drawing.Point(32, 217);
            _Label7_613.Name = "_Label7_613";
            _Label7_613.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_613.Size = new System.Drawing.Size(17, 17);
            _Label7_613.TabIndex = 190;
            _Label7_613.Text = "c)";
            _Label7_613.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            _Label7_614.BackColor = System.Drawing.Color.Transparent;
            _Label7_614.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_614.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_614.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_614.Location = new System.Drawing.Point(80, 246);
            _Label7_614.Name = "_Label7_614";
            _Label7_614.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_614.Size = new System.Drawing.Size(297, 17);
            _Label7_614.TabIndex = 189;
            _Label7_614.Text = "Less:-Turnover of Sales of Goods outside the State";

            _Label7_615.BackColor = System.Drawing.Color.Transparent;
            _Label7_615.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_615.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_615.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_615.Location = new System.Drawing.Point(32, 248);
            _Label7_615.Name = "_Label7_615";
            _Label7_615.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_615.Size = new System.Drawing.Size(17, 17);
            _Label7_615.TabIndex = 188;
            _Label7_615.Text = "d)";
            _Label7_615.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            _Label7_616.BackColor = System.Drawing.Color.Transparent;
            _Label7_616.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_616.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_616.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_616.Location = new System.Drawing.Point(80, 218);
            _Label7_616.Name = "_Label7_616";
            _Label7_616.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_616.Size = new System.Drawing.Size(322, 17);
            _Label7_616.TabIndex = 187;
            _Label7_616.Text = "Less:-Value of goods returned within six months u/s 8 A(1)(b)";

            _Label7_617.BackColor = System.Drawing.Color.Transparent;
            _Label7_617.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_617.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_617.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_617.Location = new System.Drawing.Point(32, 304);
            _Label7_617.Name = "_Label7_617";
            _Label7_617.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_617.Size = new System.Drawing.Size(17, 17);
            _Label7_617.TabIndex = 186;
            _Label7_617.Text = "f)";
            _Label7_617.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            _Label7_618.BackColor = System.Drawing.Color.Transparent;
            _Label7_618.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_618.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_618.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_618.Location = new System.Drawing.Point(32, 328);
            _Label7_618.Name = "_Label7_618";
            _Label7_618.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_618.Size = new System.Drawing.Size(17, 17);
            _Label7_618.TabIndex = 185;
            _Label7_618.Text = "g)";
            _Label7_618.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            _Label7_619.BackColor = System.Drawing.Color.Transparent;
            _Label7_619.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_619.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_619.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_619.Location = new System.Drawing.Point(80, 272);
            _Label7_619.Name = "_Label7_619";
            _Label7_619.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_619.Size = new System.Drawing.Size(335, 17);
            _Label7_619.TabIndex = 184;
            _Label7_619.Text = "Less:-Sales of the goods in the course of Export out of India";

            _Label7_620.BackColor = System.Drawing.Color.Transparent;
            _Label7_620.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_620.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_620.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_620.Location = new System.Drawing.Point(32, 360);
            _Label7_620.Name = "_Label7_620";
            _Label7_620.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_620.Size = new System.Drawing.Size(17, 17);
            _Label7_620.TabIndex = 183;
            _Label7_620.Text = "h)";
            _Label7_620.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            _Label7_626.BackColor = System.Drawing.Color.Transparent;
            _Label7_626.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_626.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_626.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_626.Location = new System.Drawing.Point(80, 592);
            _Label7_626.Name = "_Label7_626";
            _Label7_626.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_626.Size = new System.Drawing.Size(169, 17);
            _Label7_626.TabIndex = 182;
            _Label7_626.Text = "Net Taxable interstate sales (3-4)";

            _Label7_628.BackColor = System.Drawing.Color.Transparent;
            _Label7_628.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_628.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_628.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_628.Location = new System.Drawing.Point(35, 592);
            _Label7_628.Name = "_Label7_628";
            _Label7_628.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_628.Size = new System.Drawing.Size(9, 17);
            _Label7_628.TabIndex = 181;
            _Label7_628.Text = "5";

            _Label7_629.BackColor = System.Drawing.Color.Transparent;
            _Label7_629.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_629.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_629.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_629.Location = new System.Drawing.Point(80, 633);
            _Label7_629.Name = "_Label7_629";
            _Label7_629.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_629.Size = new System.Drawing.Size(345, 17);
            _Label7_629.TabIndex = 180;
            _Label7_629.Text = "Sales Taxable U/s 8(1) and section 8(1) read with 8(5)";

            _Label7_630.AutoSize = true;
            _Label7_630.BackColor = System.Drawing.Color.Transparent;
            _Label7_630.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_630.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_630.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_630.Location = new System.Drawing.Point(32, 633);
            _Label7_630.Name = "_Label7_630";
            _Label7_630.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_630.Size = new System.Drawing.Size(21, 14);
            _Label7_630.TabIndex = 179;
            _Label7_630.Text = "6A";

            _Label7_635.BackColor = System.Drawing.Color.Transparent;
            _Label7_635.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_635.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_635.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_635.Location = new System.Drawing.Point(80, 533);
            _Label7_635.Name = "_Label7_635";
            _Label7_635.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_635.Size = new System.Drawing.Size(330, 24);
            _Label7_635.TabIndex = 178;
            _Label7_635.Text = "Balance :-Total Taxable inter-state sales [2]- [a+b+c+d]";

            _Label7_636.BackColor = System.Drawing.Color.Transparent;
            _Label7_636.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_636.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_636.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_636.Location = new System.Drawing.Point(35, 536);
            _Label7_636.Name = "_Label7_636";
            _Label7_636.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_636.Size = new System.Drawing.Size(17, 17);
            _Label7_636.TabIndex = 177;
            _Label7_636.Text = "3";

            _Label7_637.BackColor = System.Drawing.Color.Transparent;
            _Label7_637.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_637.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_637.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_637.Location = new System.Drawing.Point(80, 563);
            _Label7_637.Name = "_Label7_637";
            _Label7_637.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_637.Size = new System.Drawing.Size(161, 17);
            _Label7_637.TabIndex = 176;
            _Label7_637.Text = "Less:-Deduction u/s 8A(1)(a)";

            _Label7_638.BackColor = System.Drawing.Color.Transparent;
            _Label7_638.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_638.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_638.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_638.Location = new System.Drawing.Point(35, 563);
            _Label7_638.Name = "_Label7_638";
            _Label7_638.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_638.Size = new System.Drawing.Size(9, 17);
            _Label7_638.TabIndex = 175;
            _Label7_638.Text = "4";

            _Label7_639.BackColor = System.Drawing.Color.Transparent;
            _Label7_639.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_639.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_639.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_639.Location = new System.Drawing.Point(80, 664);
            _Label7_639.Name = "_Label7_639";
            _Label7_639.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_639.Size = new System.Drawing.Size(201, 17);
            _Label7_639.TabIndex = 174;
            _Label7_639.Text = "Sales Taxable under section 8(2)";

            _Label7_640.AutoSize = true;
            _Label7_640.BackColor = System.Drawing.Color.Transparent;
            _Label7_640.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_640.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_640.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_640.Location = new System.Drawing.Point(32, 664);
            _Label7_640.Name = "_Label7_640";
            _Label7_640.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_640.Size = new System.Drawing.Size(20, 14);
            _Label7_640.TabIndex = 173;
            _Label7_640.Text = "6B";

            _Label7_643.BackColor = System.Drawing.Color.Transparent;
            _Label7_643.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_643.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_643.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_643.Location = new System.Drawing.Point(420, 743);
            _Label7_643.Name = "_Label7_643";
            _Label7_643.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_643.Size = new System.Drawing.Size(123, 17);
            _Label7_643.TabIndex = 172;
            _Label7_643.Text = "As per Returns (Rs.)";

            _Label7_644.BackColor = System.Drawing.Color.Transparent;
            _Label7_644.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_644.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_644.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_644.Location = new System.Drawing.Point(552, 742);
            _Label7_644.Name = "_Label7_644";
            _Label7_644.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_644.Size = new System.Drawing.Size(105, 17);
            _Label7_644.TabIndex = 171;
            _Label7_644.Text = "As per Audit (Rs.)";

            _Label7_645.BackColor = System.Drawing.Color.Transparent;
            _Label7_645.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_645.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_645.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_645.Location = new System.Drawing.Point(662, 742);
            _Label7_645.Name = "_Label7_645";
            _Label7_645.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_645.Size = new System.Drawing.Size(105, 17);
            _Label7_645.TabIndex = 170;
            _Label7_645.Text = "Difference";
            _Label7_645.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            _Label7_621.BackColor = System.Drawing.Color.Transparent;
            _Label7_621.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_621.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_621.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_621.Location = new System.Drawing.Point(32, 928);
            _Label7_621.Name = "_Label7_621";
            _Label7_621.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_621.Size = new System.Drawing.Size(19, 17);
            _Label7_621.TabIndex = 169;
            _Label7_621.Text = "c)";

            _Label7_622.BackColor = System.Drawing.Color.Transparent;
            _Label7_622.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_622.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_622.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_622.Location = new System.Drawing.Point(80, 925);
            _Label7_622.Name = "_Label7_622";
            _Label7_622.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_622.Size = new System.Drawing.Size(161, 17);
            _Label7_622.TabIndex = 168;
            _Label7_622.Text = "Balance Amount Payable [a-b]";

            _Label7_623.BackColor = System.Drawing.Color.Transparent;
            _Label7_623.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_623.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_623.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_623.Location = new System.Drawing.Point(80, 953);
            _Label7_623.Name = "_Label7_623";
            _Label7_623.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_623.Size = new System.Drawing.Size(329, 28);
            _Label7_623.TabIndex = 167;
            _Label7_623.Text = "Interest Payable u/s 9(2) read with section 30 of the MVAT Act, 2002";

            _Label7_624.BackColor = System.Drawing.Color.Transparent;
            _Label7_624.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_624.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_624.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_624.Location = new System.Drawing.Point(80, 890);
            _Label7_624.Name = "_Label7_624";
            _Label7_624.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_624.Size = new System.Drawing.Size(329, 30);
            _Label7_624.TabIndex = 166;
            _Label7_624.Text = "Less:-Amount deferred (out of Box (6A)) ( under package scheme of incentives) if any";

            _Label7_625.BackColor = System.Drawing.Color.Transparent;
            _Label7_625.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_625.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_625.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_625.Location = new System.Drawing.Point(32, 896);
            _Label7_625.Name = "_Label7_625";
            _Label7_625.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_625.Size = new System.Drawing.Size(19, 17);
            _Label7_625.TabIndex = 165;
            _Label7_625.Text = "b)";

            _Label7_627.BackColor = System.Drawing.Color.Transparent;
            _Label7_627.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_627.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_627.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_627.Location = new System.Drawing.Point(32, 864);
            _Label7_627.Name = "_Label7_627";
            _Label7_627.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_627.Size = new System.Drawing.Size(19, 17);
            _Label7_627.TabIndex = 164;
            _Label7_627.Text = "a)";

            _Label7_633.BackColor = System.Drawing.Color.Transparent;
            _Label7_633.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_633.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_633.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_633.Location = new System.Drawing.Point(32, 959);
            _Label7_633.Name = "_Label7_633";
            _Label7_633.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_633.Size = new System.Drawing.Size(19, 17);
            _Label7_633.TabIndex = 163;
            _Label7_633.Text = "d)";

            _Label7_634.BackColor = System.Drawing.Color.Transparent;
            _Label7_634.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_634.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_634.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_634.Location = new System.Drawing.Point(80, 867);
            _Label7_634.Name = "_Label7_634";
            _Label7_634.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_634.Size = new System.Drawing.Size(329, 17);
            _Label7_634.TabIndex = 162;
            _Label7_634.Text = "Total Amount of C.S.T Payable (Total tax 6 (A+B+C))";

            _Label7_641.BackColor = System.Drawing.Color.Transparent;
            _Label7_641.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_641.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_641.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_641.Location = new System.Drawing.Point(80, 752);
            _Label7_641.Name = "_Label7_641";
            _Label7_641.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_641.Size = new System.Drawing.Size(329, 33);
            _Label7_641.TabIndex = 161;
            _Label7_641.Text = "Amount of tax collected in Excess of Amount of Tax Payable";

            _Label7_642.AutoSize = true;
            _Label7_642.BackColor = System.Drawing.Color.Transparent;
            _Label7_642.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_642.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_642.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_642.Location = new System.Drawing.Point(32, 752);
            _Label7_642.Name = "_Label7_642";
            _Label7_642.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_642.Size = new System.Drawing.Size(20, 14);
            _Label7_642.TabIndex = 160;
            _Label7_642.Text = "6D";

            _Label7_646.BackColor = System.Drawing.Color.Transparent;
            _Label7_646.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_646.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_646.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_646.Location = new System.Drawing.Point(80, 814);
            _Label7_646.Name = "_Label7_646";
            _Label7_646.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_646.Size = new System.Drawing.Size(337, 17);
            _Label7_646.TabIndex = 159;
            _Label7_646.Text = "Computation of Central Sales Tax payable";

            _Label7_647.BackColor = System.Drawing.Color.Transparent;
            _Label7_647.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_647.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_647.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_647.Location = new System.Drawing.Point(32, 814);
            _Label7_647.Name = "_Label7_647";
            _Label7_647.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_647.Size = new System.Drawing.Size(17, 17);
            _Label7_647.TabIndex = 158;
            _Label7_647.Text = "7";

            _Label7_648.BackColor = System.Drawing.Color.Transparent;
            _Label7_648.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_648.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_648.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_648.Location = new System.Drawing.Point(80, 840);
            _Label7_648.Name = "_Label7_648";
            _Label7_648.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_648.Size = new System.Drawing.Size(329, 17);
            _Label7_648.TabIndex = 157;
            _Label7_648.Text = "Particulars";
            _Label7_648.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            _Label7_649.BackColor = System.Drawing.Color.Transparent;
            _Label7_649.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_649.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_649.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_649.Location = new System.Drawing.Point(421, 840);
            _Label7_649.Name = "_Label7_649";
            _Label7_649.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_649.Size = new System.Drawing.Size(121, 17);
            _Label7_649.TabIndex = 156;
            _Label7_649.Text = "As per Returns (Rs.)";
            _Label7_649.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            _Label7_650.BackColor = System.Drawing.Color.Transparent;
            _Label7_650.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_650.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_650.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_650.Location = new System.Drawing.Point(552, 840);
            _Label7_650.Name = "_Label7_650";
            _Label7_650.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_650.Size = new System.Drawing.Size(105, 17);
            _Label7_650.TabIndex = 155;
            _Label7_650.Text = "As per Audit (Rs.)";

            _Label7_651.BackColor = System.Drawing.Color.Transparent;
            _Label7_651.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_651.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_651.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_651.Location = new System.Drawing.Point(664, 840);
            _Label7_651.Name = "_Label7_651";
            _Label7_651.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_651.Size = new System.Drawing.Size(105, 17);
            _Label7_651.TabIndex = 154;
            _Label7_651.Text = "Difference";
            _Label7_651.TextAlign = System.Drawing.ContentAlignment.TopCenter;

            _Label7_652.BackColor = System.Drawing.Color.Transparent;
            _Label7_652.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_652.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_652.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_652.Location = new System.Drawing.Point(80, 1048);
            _Label7_652.Name = "_Label7_652";
            _Label7_652.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_652.Size = new System.Drawing.Size(331, 22);
            _Label7_652.TabIndex = 153;
            _Label7_652.Text = "  Aggregate of credit available";

            _Label7_653.BackColor = System.Drawing.Color.Transparent;
            _Label7_653.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_653.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_653.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_653.Location = new System.Drawing.Point(32, 1048);
            _Label7_653.Name = "_Label7_653";
            _Label7_653.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_653.Size = new System.Drawing.Size(17, 17);
            _Label7_653.TabIndex = 152;
            _Label7_653.Text = "8";

            _Label7_654.BackColor = System.Drawing.Color.Transparent;
            _Label7_654.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_654.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_654.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_654.Location = new System.Drawing.Point(32, 1088);
            _Label7_654.Name = "_Label7_654";
            _Label7_654.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_654.Size = new System.Drawing.Size(21, 17);
            _Label7_654.TabIndex = 151;
            _Label7_654.Text = "a)";

            _Label7_655.BackColor = System.Drawing.Color.Transparent;
            _Label7_655.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_655.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_655.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_655.Location = new System.Drawing.Point(80, 1085);
            _Label7_655.Name = "_Label7_655";
            _Label7_655.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_655.Size = new System.Drawing.Size(305, 17);
            _Label7_655.TabIndex = 150;
            _Label7_655.Text = "Excess MVAT refund to be adjusted against the CST liability.";

            _Label7_658.BackColor = System.Drawing.Color.Transparent;
            _Label7_658.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_658.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_658.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_658.Location = new System.Drawing.Point(32, 1149);
            _Label7_658.Name = "_Label7_658";
            _Label7_658.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_658.Size = new System.Drawing.Size(21, 17);
            _Label7_658.TabIndex = 149;
            _Label7_658.Text = "c)";

            _Label7_659.BackColor = System.Drawing.Color.Transparent;
            _Label7_659.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_659.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_659.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_659.Location = new System.Drawing.Point(80, 1148);
            _Label7_659.Name = "_Label7_659";
            _Label7_659.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_659.Size = new System.Drawing.Size(257, 17);
            _Label7_659.TabIndex = 148;
            _Label7_659.Text = "Amount Credited under Refund Adjustment Order ";

            _Label7_660.BackColor = System.Drawing.Color.Transparent;
            _Label7_660.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_660.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_660.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_660.Location = new System.Drawing.Point(80, 1192);
            _Label7_660.Name = "_Label7_660";
            _Label7_660.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_660.Size = new System.Drawing.Size(137, 15);
            _Label7_660.TabIndex = 147;
            _Label7_660.Text = "Any Other (Pl. Specify)";

            _Label7_661.BackColor = System.Drawing.Color.Transparent;
            _Label7_661.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_661.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_661.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_661.Location = new System.Drawing.Point(80, 1118);
            _Label7_661.Name = "_Label7_661";
            _Label7_661.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_661.Size = new System.Drawing.Size(329, 14);
            _Label7_661.TabIndex = 146;
            _Label7_661.Text = "Amount paid with returns and /or challans (as per 11A)";

            _Label7_662.BackColor = System.Drawing.Color.Transparent;
            _Label7_662.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_662.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_662.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_662.Location = new System.Drawing.Point(32, 1118);
            _Label7_662.Name = "_Label7_662";
            _Label7_662.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_662.Size = new System.Drawing.Size(21, 17);
            _Label7_662.TabIndex = 145;
            _Label7_662.Text = "b)";

            _Label7_663.BackColor = System.Drawing.Color.Transparent;
            _Label7_663.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_663.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_663.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_663.Location = new System.Drawing.Point(80, 1285);
            _Label7_663.Name = "_Label7_663";
            _Label7_663.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_663.Size = new System.Drawing.Size(161, 17);
            _Label7_663.TabIndex = 144;
            _Label7_663.Text = "Total available credit (a+b+c+d)";

            _Label7_664.BackColor = System.Drawing.Color.Transparent;
            _Label7_664.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_664.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_664.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_664.Location = new System.Drawing.Point(32, 1285);
            _Label7_664.Name = "_Label7_664";
            _Label7_664.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_664.Size = new System.Drawing.Size(21, 17);
            _Label7_664.TabIndex = 143;
            _Label7_664.Text = "e)";

            _Label7_665.BackColor = System.Drawing.Color.Transparent;
            _Label7_665.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_665.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_665.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_665.Location = new System.Drawing.Point(32, 1192);
            _Label7_665.Name = "_Label7_665";
            _Label7_665.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_665.Size = new System.Drawing.Size(21, 17);
            _Label7_665.TabIndex = 142;
            _Label7_665.Text = "d)";

            _Label7_666.BackColor = System.Drawing.Color.Transparent;
            _Label7_666.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_666.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_666.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_666.Location = new System.Drawing.Point(80, 1352);
            _Label7_666.Name = "_Label7_666";
            _Label7_666.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_666.Size = new System.Drawing.Size(281, 17);
            _Label7_666.TabIndex = 141;
            _Label7_666.Text = "Total Amount of Refundable (8e-7e)";

            _Label7_667.BackColor = System.Drawing.Color.Transparent;
            _Label7_667.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_667.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_667.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_667.Location = new System.Drawing.Point(32, 1328);
            _Label7_667.Name = "_Label7_667";
            _Label7_667.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_667.Size = new System.Drawing.Size(17, 17);
            _Label7_667.TabIndex = 140;
            _Label7_667.Text = "9";

            _Label7_668.BackColor = System.Drawing.Color.Transparent;
            _Label7_668.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_668.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_668.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_668.Location = new System.Drawing.Point(80, 1328);
            _Label7_668.Name = "_Label7_668";
            _Label7_668.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_668.Size = new System.Drawing.Size(289, 17);
            _Label7_668.TabIndex = 139;
            _Label7_668.Text = "Total Amount payable (7e-8e)";

            _Label7_669.BackColor = System.Drawing.Color.Transparent;
            _Label7_669.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_669.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_669.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_669.Location = new System.Drawing.Point(32, 1353);
            _Label7_669.Name = "_Label7_669";
            _Label7_669.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_669.Size = new System.Drawing.Size(28, 17);
            _Label7_669.TabIndex = 138;
            _Label7_669.Text = "10";

            _Label7_677.BackColor = System.Drawing.Color.Transparent;
            _Label7_677.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_677.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_677.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_677.Location = new System.Drawing.Point(608, 5656);
            _Label7_677.Name = "_Label7_677";
            _Label7_677.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_677.Size = new System.Drawing.Size(17, 17);
            _Label7_677.TabIndex = 137;
            _Label7_677.Text = "4";

            _Label7_678.BackColor = System.Drawing.Color.Transparent;
            _Label7_678.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_678.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_678.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_678.Location = new System.Drawing.Point(584, 5624);
            _Label7_678.Name = "_Label7_678";
            _Label7_678.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_678.Size = new System.Drawing.Size(81, 17);
            _Label7_678.TabIndex = 136;
            _Label7_678.Text = "Date of RAO";

            _Label7_679.BackColor = System.Drawing.Color.Transparent;
            _Label7_679.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_679.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_679.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_679.Location = new System.Drawing.Point(8, 5624);
            _Label7_679.Name = "_Label7_679";
            _Label7_679.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_679.Size = new System.Drawing.Size(41, 17);
            _Label7_679.TabIndex = 135;
            _Label7_679.Text = "Sr. No.";

            _Label7_680.BackColor = System.Drawing.Color.Transparent;
            _Label7_680.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_680.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_680.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_680.Location = new System.Drawing.Point(144, 5624);
            _Label7_680.Name = "_Label7_680";
            _Label7_680.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_680.Size = new System.Drawing.Size(49, 17);
            _Label7_680.TabIndex = 134;
            _Label7_680.Text = "RAO No";

            _Label7_681.BackColor = System.Drawing.Color.Transparent;
            _Label7_681.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_681.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_681.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_681.Location = new System.Drawing.Point(312, 5624);
            _Label7_681.Name = "_Label7_681";
            _Label7_681.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_681.Size = new System.Drawing.Size(137, 17);
            _Label7_681.TabIndex = 133;
            _Label7_681.Text = "Amount Adjusted ( Rs)";

            _Label7_682.BackColor = System.Drawing.Color.Transparent;
            _Label7_682.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_682.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_682.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_682.Location = new System.Drawing.Point(16, 5656);
            _Label7_682.Name = "_Label7_682";
            _Label7_682.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_682.Size = new System.Drawing.Size(9, 17);
            _Label7_682.TabIndex = 132;
            _Label7_682.Text = "1";

            _Label7_683.BackColor = System.Drawing.Color.Transparent;
            _Label7_683.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_683.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_683.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_683.Location = new System.Drawing.Point(160, 5656);
            _Label7_683.Name = "_Label7_683";
            _Label7_683.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_683.Size = new System.Drawing.Size(17, 17);
            _Label7_683.TabIndex = 131;
            _Label7_683.Text = "2";

            _Label7_684.BackColor = System.Drawing.Color.Transparent;
            _Label7_684.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_684.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_684.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_684.Location = new System.Drawing.Point(368, 5656);
            _Label7_684.Name = "_Label7_684";
            _Label7_684.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_684.Size = new System.Drawing.Size(9, 17);
            _Label7_684.TabIndex = 130;
            _Label7_684.Text = "3";

            _Label7_685.BackColor = System.Drawing.Color.Transparent;
            _Label7_685.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_685.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_685.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_685.Location = new System.Drawing.Point(16, 5688);
            _Label7_685.Name = "_Label7_685";
            _Label7_685.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_685.Size = new System.Drawing.Size(9, 17);
            _Label7_685.TabIndex = 129;
            _Label7_685.Text = "1";

            _Label7_686.BackColor = System.Drawing.Color.Transparent;
            _Label7_686.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_686.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_686.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_686.Location = new System.Drawing.Point(208, 5848);
            _Label7_686.Name = "_Label7_686";
            _Label7_686.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_686.Size = new System.Drawing.Size(33, 17);
            _Label7_686.TabIndex = 128;
            _Label7_686.Text = "Total";

            _Label7_687.BackColor = System.Drawing.Color.Transparent;
            _Label7_687.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_687.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_687.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_687.Location = new System.Drawing.Point(16, 5784);
            _Label7_687.Name = "_Label7_687";
            _Label7_687.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_687.Size = new System.Drawing.Size(9, 17);
            _Label7_687.TabIndex = 127;
            _Label7_687.Text = "4";

            _Label7_688.BackColor = System.Drawing.Color.Transparent;
            _Label7_688.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_688.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_688.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_688.Location = new System.Drawing.Point(16, 5816);
            _Label7_688.Name = "_Label7_688";
            _Label7_688.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_688.Size = new System.Drawing.Size(17, 17);
            _Label7_688.TabIndex = 126;
            _Label7_688.Text = "5";

            _Label7_689.BackColor = System.Drawing.Color.Transparent;
            _Label7_689.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_689.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_689.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_689.Location = new System.Drawing.Point(16, 5720);
            _Label7_689.Name = "_Label7_689";
            _Label7_689.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_689.Size = new System.Drawing.Size(9, 17);
            _Label7_689.TabIndex = 125;
            _Label7_689.Text = "2";

            _Label7_690.BackColor = System.Drawing.Color.Transparent;
            _Label7_690.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_690.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_690.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_690.Location = new System.Drawing.Point(16, 5752);
            _Label7_690.Name = "_Label7_690";
            _Label7_690.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_690.Size = new System.Drawing.Size(9, 17);
            _Label7_690.TabIndex = 124;
            _Label7_690.Text = "3";

            _lbl_fnameVI_889.BackColor = System.Drawing.Color.Transparent;
            _lbl_fnameVI_889.Cursor = System.Windows.Forms.Cursors.Default;
            _lbl_fnameVI_889.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _lbl_fnameVI_889.ForeColor = System.Drawing.Color.Blue;
            _lbl_fnameVI_889.Location = new System.Drawing.Point(392, 1536);
            _lbl_fnameVI_889.Name = "_lbl_fnameVI_889";
            _lbl_fnameVI_889.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _lbl_fnameVI_889.Size = new System.Drawing.Size(321, 17);
            _lbl_fnameVI_889.TabIndex = 123;

            _Label7_890.BackColor = System.Drawing.Color.Transparent;
            _Label7_890.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_890.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_890.ForeColor = System.Drawing.Color.Blue;
            _Label7_890.Location = new System.Drawing.Point(104, 1408);
            _Label7_890.Name = "_Label7_890";
            _Label7_890.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_890.Size = new System.Drawing.Size(297, 17);
            _Label7_890.TabIndex = 122;
            _Label7_890.Text = "Note : Excel File Page size must be in A4 Size";

            _Label7_891.BackColor = System.Drawing.Color.Transparent;
            _Label7_891.Cursor = System.Windows.Forms.Cursors.Default;
            _Label7_891.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            _Label7_891.ForeColor = System.Drawing.SystemColors.ControlText;
            _Label7_891.Location = new System.Drawing.Point(16, 1384);
            _Label7_891.Name = "_Label7_891";
            _Label7_891.RightToLeft = System.Windows.Forms.RightToLeft.No;
            _Label7_891.Size = new System.Drawing.Size(433, 17);
            _Label7_891.TabIndex = 121;
            _Label7_891.Text = "    11.     Other Observations, if any, not covered herein before";

            ShapeContainer1.Location = new System.Drawing.Point(0, 14);
            ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            ShapeContainer1.Name = "ShapeContainer1";
        }
    }
}
