/*
 * Sets position, font, size and text for the schedule's row and column labels, then registers the
 * table's border lines with ShapeContainer1.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using AuditNew.Interfaces;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.PowerPacks;
using VB = Microsoft.VisualBasic;

namespace AuditNew
{
    public partial class frmSch1 : System.Windows.Forms.Form, Itest
    {
        #region InitializeComponent Part 7 (generated)
        /// <summary>
        /// The resource manager is used only to load _Label7_24's text from the form's resources.
        /// </summary>
        private void InitializeComponentPart7()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSch1));
            
            this._Label7_38.Name = "_Label7_38";
            this._Label7_38.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_38.Size = new System.Drawing.Size(233, 33);
            this._Label7_38.TabIndex = 268;
            this._Label7_38.Text = "2.     Computation of tax payable under the M VAT Act";
            
            this._Label7_54.BackColor = System.Drawing.Color.Transparent;
            this._Label7_54.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_54.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_54.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_54.Location = new System.Drawing.Point(35, 405);
            this._Label7_54.Name = "_Label7_54";
            this._Label7_54.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_54.Size = new System.Drawing.Size(21, 17);
            this._Label7_54.TabIndex = 267;
            this._Label7_54.Text = "i )";
            this._Label7_54.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_53.BackColor = System.Drawing.Color.Transparent;
            this._Label7_53.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_53.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_53.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_53.Location = new System.Drawing.Point(80, 464);
            this._Label7_53.Name = "_Label7_53";
            this._Label7_53.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_53.Size = new System.Drawing.Size(305, 25);
            this._Label7_53.TabIndex = 266;
            this._Label7_53.Text = "Less:-Other allowable  deductions, if any (Please specify)";
            
            this._Label7_52.BackColor = System.Drawing.Color.Transparent;
            this._Label7_52.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_52.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_52.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_52.Location = new System.Drawing.Point(35, 464);
            this._Label7_52.Name = "_Label7_52";
            this._Label7_52.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_52.Size = new System.Drawing.Size(21, 17);
            this._Label7_52.TabIndex = 265;
            this._Label7_52.Text = "k)";
            this._Label7_52.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_51.BackColor = System.Drawing.Color.Transparent;
            this._Label7_51.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_51.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_51.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_51.Location = new System.Drawing.Point(80, 433);
            this._Label7_51.Name = "_Label7_51";
            this._Label7_51.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_51.Size = new System.Drawing.Size(281, 17);
            this._Label7_51.TabIndex = 264;
            this._Label7_51.Text = "Less:- Job work Charges or Labour charges";
            
            this._Label7_50.BackColor = System.Drawing.Color.Transparent;
            this._Label7_50.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_50.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_50.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_50.Location = new System.Drawing.Point(35, 433);
            this._Label7_50.Name = "_Label7_50";
            this._Label7_50.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_50.Size = new System.Drawing.Size(15, 17);
            this._Label7_50.TabIndex = 263;
            this._Label7_50.Text = "j)";
            this._Label7_50.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_49.BackColor = System.Drawing.Color.Transparent;
            this._Label7_49.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_49.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_49.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_49.Location = new System.Drawing.Point(80, 608);
            this._Label7_49.Name = "_Label7_49";
            this._Label7_49.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_49.Size = new System.Drawing.Size(329, 27);
            this._Label7_49.TabIndex = 262;
            this._Label7_49.Text = "Balance: - Net Turn-Over of Sales liable to tax (c) - (d+e+f+g+h+i+j+k) ";
            
            this._Label7_48.BackColor = System.Drawing.Color.Transparent;
            this._Label7_48.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_48.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_48.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_48.Location = new System.Drawing.Point(40, 608);
            this._Label7_48.Name = "_Label7_48";
            this._Label7_48.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_48.Size = new System.Drawing.Size(15, 17);
            this._Label7_48.TabIndex = 261;
            this._Label7_48.Text = "l)";
            
            this._Label7_29.BackColor = System.Drawing.Color.Transparent;
            this._Label7_29.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_29.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_29.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_29.Location = new System.Drawing.Point(24, 24);
            this._Label7_29.Name = "_Label7_29";
            this._Label7_29.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_29.Size = new System.Drawing.Size(385, 17);
            this._Label7_29.TabIndex = 260;
            this._Label7_29.Text = "1    Computation of Net Turn-Over of Sales liable to tax";
            
            this._Label7_28.BackColor = System.Drawing.Color.Transparent;
            this._Label7_28.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_28.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_28.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_28.Location = new System.Drawing.Point(35, 100);
            this._Label7_28.Name = "_Label7_28";
            this._Label7_28.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_28.Size = new System.Drawing.Size(21, 17);
            this._Label7_28.TabIndex = 259;
            this._Label7_28.Text = "a)";
            this._Label7_28.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_27.BackColor = System.Drawing.Color.Transparent;
            this._Label7_27.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_27.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_27.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_27.Location = new System.Drawing.Point(23, 56);
            this._Label7_27.Name = "_Label7_27";
            this._Label7_27.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_27.Size = new System.Drawing.Size(45, 17);
            this._Label7_27.TabIndex = 258;
            this._Label7_27.Text = "Sr. No.";
            
            this._Label7_3.BackColor = System.Drawing.Color.Transparent;
            this._Label7_3.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_3.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_3.Location = new System.Drawing.Point(152, 56);
            this._Label7_3.Name = "_Label7_3";
            this._Label7_3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_3.Size = new System.Drawing.Size(65, 17);
            this._Label7_3.TabIndex = 257;
            this._Label7_3.Text = "Particulars";
            
            this._Label7_4.BackColor = System.Drawing.Color.Transparent;
            this._Label7_4.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_4.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_4.Location = new System.Drawing.Point(418, 56);
            this._Label7_4.Name = "_Label7_4";
            this._Label7_4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_4.Size = new System.Drawing.Size(121, 17);
            this._Label7_4.TabIndex = 256;
            this._Label7_4.Text = "As per Returns (Rs.)";
            
            this._Label7_5.BackColor = System.Drawing.Color.Transparent;
            this._Label7_5.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_5.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_5.Location = new System.Drawing.Point(547, 56);
            this._Label7_5.Name = "_Label7_5";
            this._Label7_5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_5.Size = new System.Drawing.Size(105, 17);
            this._Label7_5.TabIndex = 255;
            this._Label7_5.Text = "As per Audit (Rs.)";
            
            this._Label7_6.BackColor = System.Drawing.Color.Transparent;
            this._Label7_6.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_6.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_6.Location = new System.Drawing.Point(655, 56);
            this._Label7_6.Name = "_Label7_6";
            this._Label7_6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_6.Size = new System.Drawing.Size(107, 17);
            this._Label7_6.TabIndex = 254;
            this._Label7_6.Text = "Difference";
            this._Label7_6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            
            this._Label7_7.BackColor = System.Drawing.Color.Transparent;
            this._Label7_7.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_7.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_7.Location = new System.Drawing.Point(32, 80);
            this._Label7_7.Name = "_Label7_7";
            this._Label7_7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_7.Size = new System.Drawing.Size(9, 17);
            this._Label7_7.TabIndex = 253;
            this._Label7_7.Text = "1";
            
            this._Label7_8.BackColor = System.Drawing.Color.Transparent;
            this._Label7_8.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_8.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_8.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_8.Location = new System.Drawing.Point(184, 80);
            this._Label7_8.Name = "_Label7_8";
            this._Label7_8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_8.Size = new System.Drawing.Size(9, 17);
            this._Label7_8.TabIndex = 252;
            this._Label7_8.Text = "2";
            
            this._Label7_9.BackColor = System.Drawing.Color.Transparent;
            this._Label7_9.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_9.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_9.Location = new System.Drawing.Point(472, 80);
            this._Label7_9.Name = "_Label7_9";
            this._Label7_9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_9.Size = new System.Drawing.Size(9, 17);
            this._Label7_9.TabIndex = 251;
            this._Label7_9.Text = "3";
            
            this._Label7_10.BackColor = System.Drawing.Color.Transparent;
            this._Label7_10.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_10.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_10.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_10.Location = new System.Drawing.Point(592, 80);
            this._Label7_10.Name = "_Label7_10";
            this._Label7_10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_10.Size = new System.Drawing.Size(9, 17);
            this._Label7_10.TabIndex = 250;
            this._Label7_10.Text = "4";
            
            this._Label7_11.BackColor = System.Drawing.Color.Transparent;
            this._Label7_11.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_11.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_11.Location = new System.Drawing.Point(704, 80);
            this._Label7_11.Name = "_Label7_11";
            this._Label7_11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_11.Size = new System.Drawing.Size(9, 17);
            this._Label7_11.TabIndex = 249;
            this._Label7_11.Text = "5";
            
            this._Label7_12.BackColor = System.Drawing.Color.Transparent;
            this._Label7_12.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_12.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_12.Location = new System.Drawing.Point(80, 100);
            this._Label7_12.Name = "_Label7_12";
            this._Label7_12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_12.Size = new System.Drawing.Size(329, 42);
            this._Label7_12.TabIndex = 248;
            this._Label7_12.Text = "Gross Turn-Over of Sales, including taxes as well as Turn-over of Non-Sales Transa" +
                "ctions like Value of Branch Transfers/ Consignment Transfers and job work charg" +
                "es";
            
            this._Label7_13.BackColor = System.Drawing.Color.Transparent;
            this._Label7_13.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_13.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_13.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_13.Location = new System.Drawing.Point(35, 148);
            this._Label7_13.Name = "_Label7_13";
            this._Label7_13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_13.Size = new System.Drawing.Size(21, 17);
            this._Label7_13.TabIndex = 247;
            this._Label7_13.Text = "b)";
            this._Label7_13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_14.BackColor = System.Drawing.Color.Transparent;
            this._Label7_14.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_14.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_14.Location = new System.Drawing.Point(80, 148);
            this._Label7_14.Name = "_Label7_14";
            this._Label7_14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_14.Size = new System.Drawing.Size(329, 41);
            this._Label7_14.TabIndex = 246;
            this._Label7_14.Text = "Less: - Turn-Over of Sales (including taxes thereon) including inter-State Consig" +
                "nment Transfers and Branch Transfers Covered under Schedule II, III, IV or V   ";
            
            this._Label7_15.BackColor = System.Drawing.Color.Transparent;
            this._Label7_15.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_15.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_15.Location = new System.Drawing.Point(35, 191);
            this._Label7_15.Name = "_Label7_15";
            this._Label7_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_15.Size = new System.Drawing.Size(21, 17);
            this._Label7_15.TabIndex = 245;
            this._Label7_15.Text = "c)";
            this._Label7_15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_16.BackColor = System.Drawing.Color.Transparent;
            this._Label7_16.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_16.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_16.Location = new System.Drawing.Point(80, 191);
            this._Label7_16.Name = "_Label7_16";
            this._Label7_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_16.Size = new System.Drawing.Size(329, 16);
            this._Label7_16.TabIndex = 244;
            this._Label7_16.Text = "Balance:- Turn-Over Considered under this Schedule (a-b)";
            
            this._Label7_17.BackColor = System.Drawing.Color.Transparent;
            this._Label7_17.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_17.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_17.Location = new System.Drawing.Point(35, 224);
            this._Label7_17.Name = "_Label7_17";
            this._Label7_17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_17.Size = new System.Drawing.Size(21, 17);
            this._Label7_17.TabIndex = 243;
            this._Label7_17.Text = "d)";
            this._Label7_17.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_18.BackColor = System.Drawing.Color.Transparent;
            this._Label7_18.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_18.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_18.Location = new System.Drawing.Point(80, 219);
            this._Label7_18.Name = "_Label7_18";
            this._Label7_18.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_18.Size = new System.Drawing.Size(329, 28);
            this._Label7_18.TabIndex = 242;
            this._Label7_18.Text = "Less:-Value of Goods Return (inclusive of tax), including reduction of sale price" +
                " on account of rate difference and discount.";
            
            this._Label7_19.BackColor = System.Drawing.Color.Transparent;
            this._Label7_19.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_19.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_19.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_19.Location = new System.Drawing.Point(35, 256);
            this._Label7_19.Name = "_Label7_19";
            this._Label7_19.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_19.Size = new System.Drawing.Size(21, 17);
            this._Label7_19.TabIndex = 241;
            this._Label7_19.Text = "e)";
            this._Label7_19.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_20.BackColor = System.Drawing.Color.Transparent;
            this._Label7_20.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_20.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_20.Location = new System.Drawing.Point(80, 253);
            this._Label7_20.Name = "_Label7_20";
            this._Label7_20.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_20.Size = new System.Drawing.Size(329, 31);
            this._Label7_20.TabIndex = 240;
            this._Label7_20.Text = "Less:-Net Tax amount (Tax included in sales shown in (a) above less Tax included" +
                " in (b) and (d) above)";
            
            this._Label7_21.BackColor = System.Drawing.Color.Transparent;
            this._Label7_21.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_21.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_21.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_21.Location = new System.Drawing.Point(35, 288);
            this._Label7_21.Name = "_Label7_21";
            this._Label7_21.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_21.Size = new System.Drawing.Size(15, 17);
            this._Label7_21.TabIndex = 239;
            this._Label7_21.Text = "f)";
            this._Label7_21.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_22.BackColor = System.Drawing.Color.Transparent;
            this._Label7_22.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_22.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_22.Location = new System.Drawing.Point(80, 286);
            this._Label7_22.Name = "_Label7_22";
            this._Label7_22.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_22.Size = new System.Drawing.Size(329, 26);
            this._Label7_22.TabIndex = 238;
            this._Label7_22.Text = "Less:-Value of Branch Transfers/ Consignment Transfers within the State if tax i" +
                "s to be paid by an Agent.";
            
            this._Label7_23.BackColor = System.Drawing.Color.Transparent;
            this._Label7_23.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_23.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_23.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_23.Location = new System.Drawing.Point(35, 316);
            this._Label7_23.Name = "_Label7_23";
            this._Label7_23.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_23.Size = new System.Drawing.Size(21, 17);
            this._Label7_23.TabIndex = 237;
            this._Label7_23.Text = "g)";
            this._Label7_23.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_24.BackColor = System.Drawing.Color.Transparent;
            this._Label7_24.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_24.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_24.Location = new System.Drawing.Point(80, 316);
            this._Label7_24.Name = "_Label7_24";
            this._Label7_24.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_24.Size = new System.Drawing.Size(329, 52);
            this._Label7_24.TabIndex = 236;
            this._Label7_24.Text = resources.GetString("_Label7_24.Text");
            
            this._Label7_25.BackColor = System.Drawing.Color.Transparent;
            this._Label7_25.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_25.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_25.Location = new System.Drawing.Point(80, 371);
            this._Label7_25.Name = "_Label7_25";
            this._Label7_25.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_25.Size = new System.Drawing.Size(332, 17);
            this._Label7_25.TabIndex = 235;
            this._Label7_25.Text = "Less:-Sales of tax-free goods specified in Schedule \"A\" of MVAT Act";
            
            this._Label7_26.BackColor = System.Drawing.Color.Transparent;
            this._Label7_26.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_26.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_26.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_26.Location = new System.Drawing.Point(35, 371);
            this._Label7_26.Name = "_Label7_26";
            this._Label7_26.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_26.Size = new System.Drawing.Size(21, 17);
            this._Label7_26.TabIndex = 234;
            this._Label7_26.Text = "h)";
            this._Label7_26.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_1.BackColor = System.Drawing.Color.Transparent;
            this._Label7_1.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_1.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_1.Location = new System.Drawing.Point(80, 397);
            this._Label7_1.Name = "_Label7_1";
            this._Label7_1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_1.Size = new System.Drawing.Size(333, 29);
            this._Label7_1.TabIndex = 233;
            this._Label7_1.Text = "Less:-Sales of taxable goods fully exempted u/s. 8 other than sales under section" +
                " 8(1) and covered in Box 1(g) above.";
            
            this._Label7_2.BackColor = System.Drawing.Color.Transparent;
            this._Label7_2.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_2.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_2.Location = new System.Drawing.Point(264, 1635);
            this._Label7_2.Name = "_Label7_2";
            this._Label7_2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_2.Size = new System.Drawing.Size(73, 29);
            this._Label7_2.TabIndex = 232;
            this._Label7_2.Text = "Purchase Value Rs.";
            this._Label7_2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_30.BackColor = System.Drawing.Color.Transparent;
            this._Label7_30.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_30.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_30.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_30.Location = new System.Drawing.Point(368, 1640);
            this._Label7_30.Name = "_Label7_30";
            this._Label7_30.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_30.Size = new System.Drawing.Size(73, 17);
            this._Label7_30.TabIndex = 231;
            this._Label7_30.Text = "Tax Amount";
            this._Label7_30.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_32.BackColor = System.Drawing.Color.Transparent;
            this._Label7_32.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_32.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_32.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_32.Location = new System.Drawing.Point(24, 1952);
            this._Label7_32.Name = "_Label7_32";
            this._Label7_32.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_32.Size = new System.Drawing.Size(44, 17);
            this._Label7_32.TabIndex = 230;
            this._Label7_32.Text = "Sr. No.";
            
            this._Label7_33.BackColor = System.Drawing.Color.Transparent;
            this._Label7_33.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_33.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_33.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_33.Location = new System.Drawing.Point(152, 1952);
            this._Label7_33.Name = "_Label7_33";
            this._Label7_33.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_33.Size = new System.Drawing.Size(65, 17);
            this._Label7_33.TabIndex = 229;
            this._Label7_33.Text = "Particulars";
            
            this._Label7_34.BackColor = System.Drawing.Color.Transparent;
            this._Label7_34.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_34.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_34.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_34.Location = new System.Drawing.Point(419, 1952);
            this._Label7_34.Name = "_Label7_34";
            this._Label7_34.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_34.Size = new System.Drawing.Size(124, 17);
            this._Label7_34.TabIndex = 228;
            this._Label7_34.Text = "As per Return (Rs.)";
            this._Label7_34.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_35.BackColor = System.Drawing.Color.Transparent;
            this._Label7_35.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_35.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_35.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_35.Location = new System.Drawing.Point(552, 1944);
            this._Label7_35.Name = "_Label7_35";
            this._Label7_35.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_35.Size = new System.Drawing.Size(97, 30);
            this._Label7_35.TabIndex = 227;
            this._Label7_35.Text = "As per Audit (Rs.)";
            this._Label7_35.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this._Label7_36.BackColor = System.Drawing.Color.Transparent;
            this._Label7_36.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_36.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_36.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_36.Location = new System.Drawing.Point(680, 1952);
            this._Label7_36.Name = "_Label7_36";
            this._Label7_36.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_36.Size = new System.Drawing.Size(70, 17);
            this._Label7_36.TabIndex = 226;
            this._Label7_36.Text = "Difference";
            
            this._Label7_37.BackColor = System.Drawing.Color.Transparent;
            this._Label7_37.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_37.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_37.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_37.Location = new System.Drawing.Point(24, 1977);
            this._Label7_37.Name = "_Label7_37";
            this._Label7_37.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_37.Size = new System.Drawing.Size(649, 18);
            this._Label7_37.TabIndex = 225;
            this._Label7_37.Text = "6A.  Aggregate of credit available for the period covered under Audit.";
            
            this.label2.BackColor = System.Drawing.SystemColors.Control;
            this.label2.Cursor = System.Windows.Forms.Cursors.Default;
            this.label2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label2.Location = new System.Drawing.Point(24, 2000);
            this.label2.Name = "label2";
            this.label2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label2.Size = new System.Drawing.Size(41, 17);
            this.label2.TabIndex = 224;
            this.label2.Text = "1";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this.label3.BackColor = System.Drawing.SystemColors.Control;
            this.label3.Cursor = System.Windows.Forms.Cursors.Default;
            this.label3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label3.Location = new System.Drawing.Point(80, 2000);
            this.label3.Name = "label3";
            this.label3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label3.Size = new System.Drawing.Size(329, 17);
            this.label3.TabIndex = 223;
            this.label3.Text = "2";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this.label4.BackColor = System.Drawing.SystemColors.Control;
            this.label4.Cursor = System.Windows.Forms.Cursors.Default;
            this.label4.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label4.Location = new System.Drawing.Point(424, 2000);
            this.label4.Name = "label4";
            this.label4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label4.Size = new System.Drawing.Size(113, 17);
            this.label4.TabIndex = 222;
            this.label4.Text = "3";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this.label5.BackColor = System.Drawing.SystemColors.Control;
            this.label5.Cursor = System.Windows.Forms.Cursors.Default;
            this.label5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label5.Location = new System.Drawing.Point(552, 2000);
            this.label5.Name = "label5";
            this.label5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label5.Size = new System.Drawing.Size(97, 17);
            this.label5.TabIndex = 221;
            this.label5.Text = "4";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this.label6.BackColor = System.Drawing.SystemColors.Control;
            this.label6.Cursor = System.Windows.Forms.Cursors.Default;
            this.label6.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label6.Location = new System.Drawing.Point(664, 2000);
            this.label6.Name = "label6";
            this.label6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label6.Size = new System.Drawing.Size(97, 17);
            this.label6.TabIndex = 220;
            this.label6.Text = "5";
            this.label6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Cursor = System.Windows.Forms.Cursors.Default;
            this.label7.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.label7.Location = new System.Drawing.Point(40, 2504);
            this.label7.Name = "label7";
            this.label7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.label7.Size = new System.Drawing.Size(17, 17);
            this.label7.TabIndex = 219;
            this.label7.Text = "e)";
            
            this.Label8.BackColor = System.Drawing.Color.Transparent;
            this.Label8.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label8.Location = new System.Drawing.Point(80, 2500);
            this.Label8.Name = "Label8";
            this.Label8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label8.Size = new System.Drawing.Size(329, 41);
            this.Label8.TabIndex = 218;
            this.Label8.Text = "Adjustment on account of ET payable under the Maharashtra Tax on Entry of Goods " +
                "into Local Areas Act, 2002/Motor Vehicle Entry Tax Act, 1987";
            
            this.Label9.BackColor = System.Drawing.SystemColors.Control;
            this.Label9.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label9.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label9.Location = new System.Drawing.Point(40, 2552);
            this.Label9.Name = "Label9";
            this.Label9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label9.Size = new System.Drawing.Size(17, 25);
            this.Label9.TabIndex = 217;
            this.Label9.Text = "f)";
            
            this.Label10.BackColor = System.Drawing.Color.Transparent;
            this.Label10.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label10.Location = new System.Drawing.Point(80, 2584);
            this.Label10.Name = "Label10";
            this.Label10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label10.Size = new System.Drawing.Size(321, 28);
            this.Label10.TabIndex = 216;
            this.Label10.Text = "Amount of Sales Tax Collected in Excess of the amount of Sales Tax payable, if an" +
                "y, As per Box 2A";
            
            this.Label11.BackColor = System.Drawing.Color.Transparent;
            this.Label11.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label11.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label11.Location = new System.Drawing.Point(40, 2592);
            this.Label11.Name = "Label11";
            this.Label11.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label11.Size = new System.Drawing.Size(25, 17);
            this.Label11.TabIndex = 215;
            this.Label11.Text = "g)";
            
            this.Label12.BackColor = System.Drawing.Color.Transparent;
            this.Label12.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label12.Location = new System.Drawing.Point(80, 2620);
            this.Label12.Name = "Label12";
            this.Label12.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label12.Size = new System.Drawing.Size(273, 17);
            this.Label12.TabIndex = 214;
            this.Label12.Text = "Total Amount";
            
            this.Label13.BackColor = System.Drawing.Color.Transparent;
            this.Label13.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label13.Location = new System.Drawing.Point(80, 2723);
            this.Label13.Name = "Label13";
            this.Label13.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label13.Size = new System.Drawing.Size(289, 19);
            this.Label13.TabIndex = 213;
            this.Label13.Text = "Aggregate of Credit Available as per Box 6A(g)";
            
            this.Label14.BackColor = System.Drawing.SystemColors.Control;
            this.Label14.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label14.Location = new System.Drawing.Point(80, 2778);
            this.Label14.Name = "Label14";
            this.Label14.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label14.Size = new System.Drawing.Size(257, 17);
            this.Label14.TabIndex = 212;
            this.Label14.Text = "Total Amount Refundable (b-a)";
            
            this._lbl_17.BackColor = System.Drawing.SystemColors.Control;
            this._lbl_17.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_17.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_17.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_17.Location = new System.Drawing.Point(208, 2248);
            this._lbl_17.Name = "_lbl_17";
            this._lbl_17.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_17.Size = new System.Drawing.Size(123, 15);
            this._lbl_17.TabIndex = 211;
            this._lbl_17.Text = "2.  Other Reduction";
            
            this._lbl_16.BackColor = System.Drawing.SystemColors.Control;
            this._lbl_16.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_16.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_16.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_16.Location = new System.Drawing.Point(208, 2227);
            this._lbl_16.Name = "_lbl_16";
            this._lbl_16.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_16.Size = new System.Drawing.Size(202, 15);
            this._lbl_16.TabIndex = 210;
            this._lbl_16.Text = "1.  SETOFF B/F From Last Year";
            
            this._lbl_15.BackColor = System.Drawing.SystemColors.Control;
            this._lbl_15.Cursor = System.Windows.Forms.Cursors.Default;
            this._lbl_15.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._lbl_15.ForeColor = System.Drawing.SystemColors.ControlText;
            this._lbl_15.Location = new System.Drawing.Point(208, 2269);
            this._lbl_15.Name = "_lbl_15";
            this._lbl_15.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._lbl_15.Size = new System.Drawing.Size(131, 15);
            this._lbl_15.TabIndex = 209;
            this._lbl_15.Text = "3.  R.A.O.";
            this._lbl_15.Visible = false;
            
            this.Label55.BackColor = System.Drawing.SystemColors.Control;
            this.Label55.Cursor = System.Windows.Forms.Cursors.Default;
            this.Label55.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Label55.ForeColor = System.Drawing.SystemColors.ControlText;
            this.Label55.Location = new System.Drawing.Point(208, 2291);
            this.Label55.Name = "Label55";
            this.Label55.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Label55.Size = new System.Drawing.Size(9, 17);
            this.Label55.TabIndex = 208;
            this.Label55.Text = "4.";
            
            this._Label7_31.BackColor = System.Drawing.Color.Transparent;
            this._Label7_31.Cursor = System.Windows.Forms.Cursors.Default;
            this._Label7_31.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this._Label7_31.ForeColor = System.Drawing.SystemColors.ControlText;
            this._Label7_31.Location = new System.Drawing.Point(97, 1426);
            this._Label7_31.Name = "_Label7_31";
            this._Label7_31.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this._Label7_31.Size = new System.Drawing.Size(185, 17);
            this._Label7_31.TabIndex = 207;
            this._Label7_31.Text = "4. Excess Tax paid on Purchase";
            
            this.ShapeContainer1.Location = new System.Drawing.Point(0, 14);
            this.ShapeContainer1.Margin = new System.Windows.Forms.Padding(0);
            this.ShapeContainer1.Name = "ShapeContainer1";
            this.ShapeContainer1.Shapes.AddRange(new Microsoft.VisualBasic.PowerPacks.Shape[] { Line22, _Shape2_5, Line23, Line21, Line58, Line56, Line8, _Line3_0, _Line1_356, _Line1_355, _Line1_104, _Line47_0, _Line48_1, _Line2_45, _Line1_83, _Line1_79, _Line1_80, _Line1_81, _Line1_82, _Line2_44, _Line2_43, _Line2_42, _Line1_65, _Line1_72, _Line1_73, _Line1_74, _Line1_75, _Line1_76, _Line1_77, _Line1_78, _Line2_41, _Line2_40, _Line2_39, _Line2_26, _Line2_38, _Line2_37, _Line2_36, _Line1_64, _Line1_62, _Line1_66, _Line1_67, _Line1_68, _Line1_69, _Line1_70, _Line2_35, _Line1_59, _Line1_52, _Line1_53, _Line1_54, _Line1_56, _Line1_51, _Line1_38, _Line1_40, _Line1_41, _Line1_42, _Line1_43, _Line1_44, _Line2_33, _Line2_32, _Line2_31, _Line1_45, _Line1_46, _Line1_47, _Line1_48, _Line1_49, _Line1_50, _Line2_30, _Line1_37, _Line1_39, _Line1_35, _Line1_23, _Line1_22, _Line1_21, _Line1_14, _Line1_13, _Line1_12, _Line1_11, _Line1_10, _Line1_9, _Line1_8, _Line1_7, _Line1_6, _Line1_5, _Line1_4, _Line2_22, _Line2_21, _Line2_20, _Line2_19, Line4, Line5, Line6, Line7, Line9, Line10, Line11, Line12, Line13, Line14, Line15, Line16, Line17, Line18, Line19, Line20 });
            this.ShapeContainer1.Size = new System.Drawing.Size(781, 2829);
            this.ShapeContainer1.TabIndex = 386;
            this.ShapeContainer1.TabStop = false;
            
            this.Line22.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line22.Name = "Line22";
            this.Line22.X1 = 16;
            this.Line22.X2 = 768;
            this.Line22.Y1 = 2563;
            this.Line22.Y2 = 2563;
            
            this._Shape2_5.BackColor = System.Drawing.SystemColors.Window;
            this._Shape2_5.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Shape2_5.FillColor = System.Drawing.Color.Black;
            this._Shape2_5.Location = new System.Drawing.Point(16, 35);
            this._Shape2_5.Name = "_Shape2_5";
            this._Shape2_5.Size = new System.Drawing.Size(751, 2753);
            
            this.Line23.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line23.Name = "Line23";
            this.Line23.X1 = 558;
            this.Line23.X2 = 558;
            this.Line23.Y1 = 1619;
            this.Line23.Y2 = 1899;
            
            this.Line21.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line21.Name = "Line21";
            this.Line21.X1 = 16;
            this.Line21.X2 = 768;
            this.Line21.Y1 = 1651;
            this.Line21.Y2 = 1651;
            
            this.Line58.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line58.Name = "Line58";
            this.Line58.X1 = 656;
            this.Line58.X2 = 656;
            this.Line58.Y1 = 675;
            this.Line58.Y2 = 731;
            
            this.Line56.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line56.Name = "Line56";
            this.Line56.X1 = 544;
            this.Line56.X2 = 544;
            this.Line56.Y1 = 675;
            this.Line56.Y2 = 731;
            
            this.Line8.BorderColor = System.Drawing.SystemColors.WindowText;
            this.Line8.Name = "Line8";
            this.Line8.X1 = 416;
            this.Line8.X2 = 416;
            this.Line8.Y1 = 675;
            this.Line8.Y2 = 731;
            
            this._Line3_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line3_0.Name = "_Line3_0";
            this._Line3_0.X1 = 72;
            this._Line3_0.X2 = 72;
            this._Line3_0.Y1 = 675;
            this._Line3_0.Y2 = 731;
            
            this._Line1_356.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_356.Name = "_Line1_356";
            this._Line1_356.X1 = 16;
            this._Line1_356.X2 = 768;
            this._Line1_356.Y1 = 2675;
            this._Line1_356.Y2 = 2675;
            
            this._Line1_355.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_355.Name = "_Line1_355";
            this._Line1_355.X1 = 16;
            this._Line1_355.X2 = 768;
            this._Line1_355.Y1 = 2651;
            this._Line1_355.Y2 = 2651;
            
            this._Line1_104.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_104.Name = "_Line1_104";
            this._Line1_104.X1 = 16;
            this._Line1_104.X2 = 768;
            this._Line1_104.Y1 = 2627;
            this._Line1_104.Y2 = 2627;
            
            this._Line47_0.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line47_0.Name = "_Line47_0";
            this._Line47_0.X1 = 16;
            this._Line47_0.X2 = 768;
            this._Line47_0.Y1 = 2443;
            this._Line47_0.Y2 = 2443;
            
            this._Line48_1.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line48_1.Name = "_Line48_1";
            this._Line48_1.X1 = 16;
            this._Line48_1.X2 = 768;
            this._Line48_1.Y1 = 2601;
            this._Line48_1.Y2 = 2601;
            
            this._Line2_45.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_45.Name = "_Line2_45";
            this._Line2_45.X1 = 72;
            this._Line2_45.X2 = 72;
            this._Line2_45.Y1 = 1987;
            this._Line2_45.Y2 = 2347;
            
            this._Line1_83.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_83.Name = "_Line1_83";
            this._Line1_83.X1 = 16;
            this._Line1_83.X2 = 768;
            this._Line1_83.Y1 = 2304;
            this._Line1_83.Y2 = 2304;
            
            this._Line1_79.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_79.Name = "_Line1_79";
            this._Line1_79.X1 = 16;
            this._Line1_79.X2 = 768;
            this._Line1_79.Y1 = 2195;
            this._Line1_79.Y2 = 2195;
            
            this._Line1_80.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_80.Name = "_Line1_80";
            this._Line1_80.X1 = 16;
            this._Line1_80.X2 = 768;
            this._Line1_80.Y1 = 2390;
            this._Line1_80.Y2 = 2390;
            
            this._Line1_81.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_81.Name = "_Line1_81";
            this._Line1_81.X1 = 16;
            this._Line1_81.X2 = 768;
            this._Line1_81.Y1 = 2366;
            this._Line1_81.Y2 = 2366;
            
            this._Line1_82.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_82.Name = "_Line1_82";
            this._Line1_82.X1 = 16;
            this._Line1_82.X2 = 768;
            this._Line1_82.Y1 = 2344;
            this._Line1_82.Y2 = 2344;
            
            this._Line2_44.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_44.Name = "_Line2_44";
            this._Line2_44.X1 = 546;
            this._Line2_44.X2 = 546;
            this._Line2_44.Y1 = 1987;
            this._Line2_44.Y2 = 2347;
            
            this._Line2_43.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_43.Name = "_Line2_43";
            this._Line2_43.X1 = 416;
            this._Line2_43.X2 = 416;
            this._Line2_43.Y1 = 1987;
            this._Line2_43.Y2 = 2347;
            
            this._Line2_42.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line2_42.Name = "_Line2_42";
            this._Line2_42.X1 = 656;
            this._Line2_42.X2 = 656;
            this._Line2_42.Y1 = 1987;
            this._Line2_42.Y2 = 2347;
            
            this._Line1_65.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_65.Name = "_Line1_65";
            this._Line1_65.X1 = 16;
            this._Line1_65.X2 = 768;
            this._Line1_65.Y1 = 1960;
            this._Line1_65.Y2 = 1960;
            
            this._Line1_72.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_72.Name = "_Line1_72";
            this._Line1_72.X1 = 16;
            this._Line1_72.X2 = 768;
            this._Line1_72.Y1 = 1928;
            this._Line1_72.Y2 = 1928;
            
            this._Line1_73.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_73.Name = "_Line1_73";
            this._Line1_73.X1 = 16;
            this._Line1_73.X2 = 768;
            this._Line1_73.Y1 = 2040;
            this._Line1_73.Y2 = 2040;
            
            this._Line1_74.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_74.Name = "_Line1_74";
            this._Line1_74.X1 = 16;
            this._Line1_74.X2 = 768;
            this._Line1_74.Y1 = 2008;
            this._Line1_74.Y2 = 2008;
            
            this._Line1_75.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_75.Name = "_Line1_75";
            this._Line1_75.X1 = 16;
            this._Line1_75.X2 = 768;
            this._Line1_75.Y1 = 2072;
            this._Line1_75.Y2 = 2072;
            
            this._Line1_76.BorderColor = System.Drawing.SystemColors.WindowText;
            this._Line1_76.Name = "_Line1_76";
            this._Line1_76.X1 = 16;
            this._Line1_76.X2 = 768;
            this._Line1_76.Y1 = 1984;
            this._Line1_76.Y2 = 1984;
            
            this._Line1_77.BorderColor = System.Drawing.SystemColors.WindowText;
        }
        #endregion
    }
}
