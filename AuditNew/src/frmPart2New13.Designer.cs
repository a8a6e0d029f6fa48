using System;
using System.Drawing;
using System.Windows.Forms;

namespace AuditNew
{
    public partial class frmPart2New13
    {
        /// <summary>
        /// Part 2 of Form 704: the dealer's particulars in fraMain (inside the scrolling panel1,
        /// under the caption label1), and the pop-up Panel with the grid that the "More" buttons
        /// open for bank accounts, divisions and additional places. Text boxes carry their column
        /// name in Tag, which Fun.Insert_Data reads.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            label1 = new Label();
            panel1 = new System.Windows.Forms.Panel();
            fraMain = new GroupBox();
            Panel = new System.Windows.Forms.Panel();
            lblHeding = new Label();
            Datagrid = new DataGridView();
            btnOk = new Button();
            btnCancel = new Button();
            Strip = new ContextMenuStrip(components);
            addNewRowToolStripMenuItem = new ToolStripMenuItem();
            deleteRowToolStripMenuItem = new ToolStripMenuItem();
            panel1.SuspendLayout();
            fraMain.SuspendLayout();
            Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Datagrid).BeginInit();
            Strip.SuspendLayout();
            SuspendLayout();

            // label1
            label1.BackColor = SystemColors.ActiveCaption;
            label1.Font = new Font("Tahoma", 9F, FontStyle.Bold);
            label1.ForeColor = Color.White;
            label1.Location = new Point(0, 0);
            label1.Name = "label1";
            label1.Size = new Size(1230, 21);
            label1.Text = "Audit Report";
            label1.TextAlign = ContentAlignment.MiddleLeft;

            // panel1
            panel1.AutoScroll = true;
            panel1.Location = new Point(0, 22);
            panel1.Name = "panel1";
            panel1.Size = new Size(1230, 640);
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.Controls.Add(fraMain);

            // fraMain
            fraMain.BackColor = SystemColors.ButtonFace;
            fraMain.Enabled = false;
            fraMain.Location = new Point(6, 0);
            fraMain.Name = "fraMain";
            fraMain.Size = new Size(1000, 1410);
            fraMain.Text = "Part 2 - Particulars of the dealer";

            int y = 20;
            auditid = AddText("auditid", null, 0, 0, 40);
            customercode = AddText("customercode", null, 0, 0, 40);
            yearid = AddText("yearid", null, 0, 0, 40);
            auditid.Visible = customercode.Visible = yearid.Visible = false;

            AddHeading("1. Dealer", y); y += 22;
            name = AddText("name", "(a) Name of the dealer", 20, y, 500); name.TextChanged += name_TextChanged; y += 26;
            address = AddText("address", "Address", 20, y, 640); address.KeyDown += address_KeyDown; y += 26;
            tinvat = AddText("tinvat", "TIN", 20, y, 150); y += 26;
            panno = AddText("panno", "PAN", 20, y, 150); y += 26;
            auditee_email = AddText("auditee_email", "E-mail", 20, y, 250); y += 26;
            auditee_phone = AddText("auditee_phone", "Telephone", 20, y, 150);
            auditee_phone.KeyDown += auditee_phone_KeyDown; auditee_phone.TextChanged += auditee_phone_TextChanged; y += 26;
            constitution = AddCombo("constitution", "Constitution of business", 20, y, 250); y += 26;
            part2_1b_2 = AddText("part2_1b_2", "(b) Name of the proprietor / partner / director", 20, y, 500);
            part2_1b_2.KeyDown += part2_1b_2_KeyDown; part2_1b_2.TextChanged += part2_1b_2_TextChanged; y += 30;

            AddHeading("(c) Registration under other Acts", y); y += 22;
            PTRNo = AddText("PTRNo", "Profession Tax registration certificate No.", 20, y, 150); PTRNo.KeyDown += PTRNo_KeyDown;
            PTRDate = AddDate("PTRDate", "Date", 680, y); PTRDate.ValueChanged += PTRDate_ValueChanged; y += 26;
            PTENo = AddText("PTENo", "Profession Tax enrolment certificate No.", 20, y, 150); PTENo.KeyDown += PTENo_KeyDown;
            PTEDate = AddDate("PTEDate", "Date", 680, y); y += 26;
            part2_1c_2a = AddYesNo("part2_1c_2a", "2(a)", 20, y);
            part2_1c_2a_d = AddText("part2_1c_2a_d", null, 400, y, 430); part2_1c_2a_d.KeyDown += part2_1c_2a_d_KeyDown; y += 26;
            part2_1c_2b = AddYesNo("part2_1c_2b", "2(b)", 20, y);
            part2_1c_2b_d = AddText("part2_1c_2b_d", null, 400, y, 430); part2_1c_2b_d.KeyDown += part2_1c_2b_d_KeyDown; y += 26;
            part2_1c_5 = AddText("part2_1c_5", "5", 20, y, 500); y += 26;
            part2_1c_6 = AddText("part2_1c_6", "6", 20, y, 500); part2_1c_6.KeyDown += part2_1c_6_KeyDown; y += 26;
            part2_1c_7a = AddYesNo("part2_1c_7a", "7(a)", 20, y);
            part2_1c_7a_d = AddText("part2_1c_7a_d", null, 400, y, 430); part2_1c_7a_d.KeyDown += part2_1c_7a_d_KeyDown; y += 26;
            part2_1c_7b = AddYesNo("part2_1c_7b", "7(b)", 20, y);
            part2_1c_7b_d = AddText("part2_1c_7b_d", null, 400, y, 430); part2_1c_7b_d.KeyDown += part2_1c_7b_d_KeyDown; y += 26;
            part2_1c_8 = AddText("part2_1c_8", "8", 20, y, 500); part2_1c_8.KeyDown += part2_1c_8_KeyDown; y += 26;
            part2_1c_9 = AddText("part2_1c_9", "9", 20, y, 500); part2_1c_9.KeyDown += part2_1c_9_KeyDown; y += 26;
            eligibilitycertno = AddText("eligibilitycertno", "10 Eligibility certificate No.", 20, y, 200); eligibilitycertno.KeyDown += eligibilitycertno_KeyDown; y += 26;
            ecno = AddText("ecno", "11 Entitlement certificate No.", 20, y, 200); ecno.KeyDown += ecno_KeyDown; y += 26;
            part2_1c_12 = AddText("part2_1c_12", "12", 20, y, 500); part2_1c_12.KeyDown += part2_1c_12_KeyDown; y += 26;
            part2_1c_13 = AddText("part2_1c_13", "13", 20, y, 500); part2_1c_13.KeyDown += part2_1c_13_KeyDown; y += 26;
            part2_1c_14 = AddText("part2_1c_14", "14", 20, y, 500); part2_1c_14.KeyDown += part2_1c_14_KeyDown; y += 30;

            AddHeading("2. Nature of business", y); y += 22;
            manufacturer = AddCheck("manufacturer", "Manufacturer", 20, y);
            Importer = AddCheck("Importer", "Importer", 220, y);
            wholesaler = AddCheck("wholesaler", "Wholesaler", 420, y);
            Reseller = AddCheck("Reseller", "Reseller", 620, y);
            Retailer = AddCheck("Retailer", "Retailer", 820, y); y += 22;
            works_contractor = AddCheck("works_contractor", "Works contractor", 20, y);
            job_worker = AddCheck("job_worker", "Job worker", 220, y);
            franchisee_agent = AddCheck("franchisee_agent", "Franchisee / agent", 420, y);
            motor_vehicle = AddCheck("motor_vehicle", "Motor vehicle dealer", 620, y);
            secHndMotorVeh = AddCheck("secHndMotorVeh", "Second-hand vehicles", 820, y); y += 22;
            restaurant = AddCheck("restaurant", "Restaurant", 20, y);
            Bakery = AddCheck("Bakery", "Bakery", 220, y);
            Liquor = AddCheck("Liquor", "Liquor", 420, y);
            mandapdecorator = AddCheck("mandapdecorator", "Mandap decorator", 620, y);
            psi_unit = AddCheck("psi_unit", "PSI unit", 820, y);
            y += 26;
            otherG = AddYesNo("otherG", "Others", 20, y);
            otherG.Items.Add("N.A.");
            otherG.SelectedIndexChanged += otherG_SelectedIndexChanged; otherG.Click += otherG_Click;
            OtherG_d = AddText("OtherG_d", null, 400, y, 430); OtherG_d.KeyDown += OtherG_d_KeyDown; y += 26;
            part2_2a = AddText("part2_2a", "(a)", 20, y, 500); part2_2a.KeyDown += part2_2a_KeyDown; y += 26;
            part2_2b = AddText("part2_2b", "(b) Business activity in brief", 20, y, 500); part2_2b.KeyDown += part2_2b_KeyDown; y += 26;
            AddCaption("(c) Commodities dealt in / Schedule entry", 20, y, 300);
            part2_2c_1 = AddText("part2_2c_1", null, 330, y, 450); part2_2c_s1 = AddText("part2_2c_s1", null, 790, y, 100); y += 26;
            part2_2c_2 = AddText("part2_2c_2", null, 330, y, 450); part2_2c_s2 = AddText("part2_2c_s2", null, 790, y, 100); y += 26;
            part2_2c_3 = AddText("part2_2c_3", null, 330, y, 450); part2_2c_s3 = AddText("part2_2c_s3", null, 790, y, 100); y += 26;
            part2_2c_4 = AddText("part2_2c_4", null, 330, y, 450); part2_2c_s4 = AddText("part2_2c_s4", null, 790, y, 100); y += 26;
            part2_2c_5 = AddText("part2_2c_5", null, 330, y, 450); part2_2c_s5 = AddText("part2_2c_s5", null, 790, y, 100); y += 26;
            part2_2c_1.KeyDown += part2_2c_1_KeyDown; part2_2c_s1.KeyDown += part2_2c_s1_KeyDown;
            part2_2c_2.KeyDown += part2_2c_2_KeyDown; part2_2c_s2.KeyDown += part2_2c_s2_KeyDown;
            part2_2c_3.KeyDown += part2_2c_3_KeyDown; part2_2c_s3.KeyDown += part2_2c_s3_KeyDown;
            part2_2c_4.KeyDown += part2_2c_4_KeyDown; part2_2c_s4.KeyDown += part2_2c_s4_KeyDown;
            part2_2c_5.KeyDown += part2_2c_5_KeyDown; part2_2c_s5.KeyDown += part2_2c_s5_KeyDown;
            part2_2d = AddText("part2_2d", "(d)", 20, y, 500); part2_2d.KeyDown += part2_2d_KeyDown; y += 26;
            part2_2ei = AddText("part2_2ei", "(e) (i)", 20, y, 500); part2_2ei.KeyDown += part2_2ei_KeyDown; y += 26;
            part2_2eii = AddText("part2_2eii", "(e) (ii)", 20, y, 500); part2_2eii.KeyDown += part2_2eii_KeyDown; y += 26;
            part2_2fi = AddText("part2_2fi", "(f) (i)", 20, y, 500); part2_2fi.KeyDown += part2_2fi_KeyDown; y += 26;
            part2_2fii = AddText("part2_2fii", "(f) (ii)", 20, y, 500); part2_2fii.KeyDown += part2_2fii_KeyDown; y += 26;
            part2_2fiii = AddText("part2_2fiii", "(f) (iii)", 20, y, 500); part2_2fiii.KeyDown += part2_2fiii_KeyDown; y += 26;
            part2_2fiv = AddText("part2_2fiv", "(f) (iv)", 20, y, 500); part2_2fiv.KeyDown += part2_2fiv_KeyDown; y += 26;
            part2_2fv = AddText("part2_2fv", "(f) (v)", 20, y, 500); part2_2fv.KeyDown += part2_2fv_KeyDown; y += 26;
            part2_2i = AddText("part2_2i", "(i)", 20, y, 150); y += 30;

            AddHeading("3. Activity codes (code, description, remarks, turnover, total turnover)", y);
            Command1 = AddButton("Command1", "Activity Codes...", 790, y - 2, 130);
            Command1.Click += Command1_Click;
            y += 24;
            part2_3_1 = AddCode("part2_3_1", y); part2_3_1d = AddCombo("part2_3_1d", null, 120, y, 400); part2_3_1r = AddText("part2_3_1r", null, 530, y, 120); part2_3_1t = AddText("part2_3_1t", null, 660, y, 120); part2_3_1to = AddText("part2_3_1to", null, 790, y, 120); y += 26;
            part2_3_2 = AddCode("part2_3_2", y); part2_3_2d = AddCombo("part2_3_2d", null, 120, y, 400); part2_3_2r = AddText("part2_3_2r", null, 530, y, 120); part2_3_2t = AddText("part2_3_2t", null, 660, y, 120); part2_3_2to = AddText("part2_3_2to", null, 790, y, 120); y += 26;
            part2_3_3 = AddCode("part2_3_3", y); part2_3_3d = AddCombo("part2_3_3d", null, 120, y, 400); part2_3_3r = AddText("part2_3_3r", null, 530, y, 120); part2_3_3t = AddText("part2_3_3t", null, 660, y, 120); part2_3_3to = AddText("part2_3_3to", null, 790, y, 120); y += 26;
            part2_3_4 = AddCode("part2_3_4", y); part2_3_4d = AddCombo("part2_3_4d", null, 120, y, 400); part2_3_4r = AddText("part2_3_4r", null, 530, y, 120); part2_3_4t = AddText("part2_3_4t", null, 660, y, 120); part2_3_4to = AddText("part2_3_4to", null, 790, y, 120); y += 26;
            part2_3_5 = AddCode("part2_3_5", y); part2_3_5d = AddCombo("part2_3_5d", null, 120, y, 400); part2_3_5r = AddText("part2_3_5r", null, 530, y, 120); part2_3_5t = AddText("part2_3_5t", null, 660, y, 120); part2_3_5to = AddText("part2_3_5to", null, 790, y, 120); y += 26;
            part2_3_6 = AddCode("part2_3_6", y); part2_3_6d = AddCombo("part2_3_6d", null, 120, y, 400); part2_3_6r = AddText("part2_3_6r", null, 530, y, 120); part2_3_6t = AddText("part2_3_6t", null, 660, y, 120); part2_3_6to = AddText("part2_3_6to", null, 790, y, 120); y += 30;
            part2_3_1.SelectedIndexChanged += part2_3_1_SelectedIndexChanged; part2_3_1d.SelectedIndexChanged += part2_3_1d_SelectedIndexChanged;
            part2_3_2.SelectedIndexChanged += part2_3_2_SelectedIndexChanged; part2_3_2d.SelectedIndexChanged += part2_3_2d_SelectedIndexChanged;
            part2_3_3.SelectedIndexChanged += part2_3_3_SelectedIndexChanged; part2_3_3d.SelectedIndexChanged += part2_3_3d_SelectedIndexChanged;
            part2_3_4.SelectedIndexChanged += part2_3_4_SelectedIndexChanged; part2_3_4d.SelectedIndexChanged += part2_3_4d_SelectedIndexChanged;
            part2_3_5.SelectedIndexChanged += part2_3_5_SelectedIndexChanged; part2_3_5d.SelectedIndexChanged += part2_3_5d_SelectedIndexChanged;
            part2_3_6.SelectedIndexChanged += part2_3_6_SelectedIndexChanged; part2_3_6d.SelectedIndexChanged += part2_3_6d_SelectedIndexChanged;
            part2_3_1t.TextChanged += part2_3_1t_TextChanged; part2_3_1to.TextChanged += part2_3_1to_TextChanged;
            part2_3_2t.TextChanged += part2_3_2t_TextChanged; part2_3_2to.TextChanged += part2_3_2to_TextChanged;
            part2_3_3t.TextChanged += part2_3_3t_TextChanged; part2_3_3to.TextChanged += part2_3_3to_TextChanged;
            part2_3_4t.TextChanged += part2_3_4t_TextChanged; part2_3_4to.TextChanged += part2_3_4to_TextChanged;
            part2_3_5t.TextChanged += part2_3_5t_TextChanged; part2_3_5to.TextChanged += part2_3_5to_TextChanged;
            part2_3_6t.TextChanged += part2_3_6t_TextChanged; part2_3_6to.TextChanged += part2_3_6to_TextChanged;

            AddHeading("4. Bank accounts", y);
            _cmd_2 = AddButton("_cmd_2", "More...", 330, y - 2, 90); _cmd_2.Click += _cmd_2_Click; y += 26;
            AddHeading("5. Divisions or units under the same constitution with separate books of account", y);
            _cmd_1 = AddButton("_cmd_1", "More...", 630, y - 2, 90); _cmd_1.Click += _cmd_1_Click; y += 26;
            AddHeading("6. Additional places of business", y);
            _cmd_0 = AddButton("_cmd_0", "More...", 330, y - 2, 90); _cmd_0.Click += _cmd_0_Click; y += 26;

            // Panel: the grid pop-up, hidden until a "More" button opens it
            Panel.BorderStyle = BorderStyle.FixedSingle;
            Panel.BackColor = SystemColors.Control;
            Panel.Location = new Point(390, 200);
            Panel.Name = "Panel";
            Panel.Size = new Size(700, 300);
            Panel.Visible = false;
            Panel.Controls.Add(lblHeding);
            Panel.Controls.Add(Datagrid);
            Panel.Controls.Add(btnOk);
            Panel.Controls.Add(btnCancel);

            // lblHeding: its title bar; dragging it moves the panel
            lblHeding.BackColor = SystemColors.ActiveCaption;
            lblHeding.ForeColor = Color.White;
            lblHeding.Font = new Font("Tahoma", 8.25F, FontStyle.Bold);
            lblHeding.Location = new Point(0, 0);
            lblHeding.Name = "lblHeding";
            lblHeding.Size = new Size(698, 20);
            lblHeding.TextAlign = ContentAlignment.MiddleLeft;
            lblHeding.MouseDown += frmPart2New13_MouseDown;
            lblHeding.MouseMove += frmPart2New13_MouseMove;
            lblHeding.MouseUp += frmPart2New13_MouseUp;

            // Datagrid
            Datagrid.AllowUserToAddRows = false;
            Datagrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            Datagrid.ContextMenuStrip = Strip;
            Datagrid.Location = new Point(4, 24);
            Datagrid.Name = "Datagrid";
            Datagrid.Size = new Size(690, 236);
            Datagrid.MouseClick += Datagrid_MouseClick;
            Datagrid.KeyPress += Datagrid_KeyPress;

            // btnOk, btnCancel
            btnOk.Location = new Point(530, 266);
            btnOk.Name = "btnOk";
            btnOk.Size = new Size(75, 25);
            btnOk.Text = "&Ok";
            btnOk.Click += btnOk_Click;
            btnCancel.Location = new Point(615, 266);
            btnCancel.Name = "btnCancel";
            btnCancel.Size = new Size(75, 25);
            btnCancel.Text = "&Cancel";
            btnCancel.Click += btnCancel_Click;

            // Strip: the grid's row menu
            Strip.Items.AddRange(new ToolStripItem[] { addNewRowToolStripMenuItem, deleteRowToolStripMenuItem });
            Strip.Name = "Strip";
            addNewRowToolStripMenuItem.Name = "addNewRowToolStripMenuItem";
            addNewRowToolStripMenuItem.Text = "Add New Row";
            addNewRowToolStripMenuItem.Click += addNewRowToolStripMenuItem_Click;
            deleteRowToolStripMenuItem.Name = "deleteRowToolStripMenuItem";
            deleteRowToolStripMenuItem.Text = "Delete Row";
            deleteRowToolStripMenuItem.Click += deleteRowToolStripMenuItem_Click;

            // frmPart2New13
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(1230, 662);
            Controls.Add(Panel);
            Controls.Add(panel1);
            Controls.Add(label1);
            Font = new Font("Arial", 8.25F);
            Name = "frmPart2New13";
            Text = "Part 2";
            Load += frmPart2New13_Load;
            Activated += frmPart2New13_Activated;
            panel1.ResumeLayout(false);
            fraMain.ResumeLayout(false);
            Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Datagrid).EndInit();
            Strip.ResumeLayout(false);
            ResumeLayout(false);
        }

        Label AddCaption(string caption, int x, int y, int width)
        {
            Label lbl = new Label();
            lbl.Text = caption;
            lbl.Location = new Point(x, y + 3);
            lbl.Size = new Size(width, 18);
            fraMain.Controls.Add(lbl);
            return lbl;
        }

        void AddHeading(string caption, int y)
        {
            AddCaption(caption, 10, y, 600).Font = new Font("Arial", 8.25F, FontStyle.Bold);
        }

        /// <summary>A text box for the column of the same name, with its caption to the left (none when caption is null).</summary>
        TextBox AddText(string column, string caption, int x, int y, int width)
        {
            if (caption != null)
            {
                AddCaption(caption, x, y, 300);
                x += 310;
            }
            TextBox txt = new TextBox();
            txt.Name = column;
            txt.Tag = column;
            txt.Location = new Point(x, y);
            txt.Size = new Size(width, 20);
            fraMain.Controls.Add(txt);
            return txt;
        }

        ComboBox AddCombo(string column, string caption, int x, int y, int width)
        {
            if (caption != null)
            {
                AddCaption(caption, x, y, 300);
                x += 310;
            }
            ComboBox cmb = new ComboBox();
            cmb.Name = column;
            cmb.Tag = column;
            cmb.Location = new Point(x, y);
            cmb.Size = new Size(width, 21);
            fraMain.Controls.Add(cmb);
            return cmb;
        }

        /// <summary>A Yes/No list with its caption; its details box sits beside it at x = 400.</summary>
        ComboBox AddYesNo(string column, string caption, int x, int y)
        {
            ComboBox cmb = AddCombo(column, caption, x, y, 60);
            cmb.Items.AddRange(new object[] { "Yes", "No" });
            return cmb;
        }

        /// <summary>An activity-code list (filled from activitysubclass in Load).</summary>
        SonCombo.SIPLCombo AddCode(string column, int y)
        {
            SonCombo.SIPLCombo cmb = new SonCombo.SIPLCombo();
            cmb.Name = column;
            cmb.Tag = column;
            cmb.Location = new Point(20, y);
            cmb.Size = new Size(90, 21);
            fraMain.Controls.Add(cmb);
            return cmb;
        }

        DateTimePicker AddDate(string column, string caption, int x, int y)
        {
            AddCaption(caption, x, y, 40);
            DateTimePicker dtp = new DateTimePicker();
            dtp.Name = column;
            dtp.Format = DateTimePickerFormat.Short;
            dtp.Location = new Point(x + 45, y);
            dtp.Size = new Size(100, 20);
            fraMain.Controls.Add(dtp);
            return dtp;
        }

        CheckBox AddCheck(string column, string caption, int x, int y)
        {
            CheckBox chk = new CheckBox();
            chk.Name = column;
            chk.Text = caption;
            chk.Location = new Point(x, y);
            chk.Size = new Size(190, 20);
            fraMain.Controls.Add(chk);
            return chk;
        }

        Button AddButton(string name, string caption, int x, int y, int width)
        {
            Button btn = new Button();
            btn.Name = name;
            btn.Text = caption;
            btn.Location = new Point(x, y);
            btn.Size = new Size(width, 23);
            fraMain.Controls.Add(btn);
            return btn;
        }
    }
}
