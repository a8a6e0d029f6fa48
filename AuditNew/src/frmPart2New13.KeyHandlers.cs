namespace AuditNew
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    
    
    public partial class frmPart2New13
    {
        
        private void ShowList(System.Windows.Forms.TextBox iTextBox, System.Windows.Forms.KeyEventArgs e)
                {
            MDIMain tObj;
    tObj = (MDIMain)MdiParent;

            if (e.KeyCode == System.Windows.Forms.Keys.F2)
            {
                if (iTextBox.Name == "part2_2c_1" || iTextBox.Name == "part2_2c_2" || iTextBox.Name == "part2_2c_3" || iTextBox.Name == "part2_2c_4"
                    || iTextBox.Name == "part2_2c_5" || iTextBox.Name == "part2_2c_s1" || iTextBox.Name == "part2_2c_s2"
                    || iTextBox.Name == "part2_2c_s3" || iTextBox.Name == "part2_2c_s4"
                    || iTextBox.Name == "part2_2c_s5")
                {
                    tObj.toolStripStatusLabel1.Text = "";
                    tObj.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;

                    AuditNew.frmCommodity frmD = new frmCommodity();
                    frmCommodity.m_CustomerID = frmPart1New13.CustomerId;
                    frmD.ShowDialog();
                    if (frmCommodity.str_name != "" && frmCommodity.m_ScheduleType != "")
                    {
                        if (iTextBox.Name == "part2_2c_1")
                        {
                            iTextBox.Text = frmCommodity.str_name;
                            part2_2c_s1.Text = frmCommodity.m_ScheduleType;
                        }
                        if (iTextBox.Name == "part2_2c_2")
                        {
                            iTextBox.Text = frmCommodity.str_name;
                            part2_2c_s2.Text = frmCommodity.m_ScheduleType;
                        }
                        if (iTextBox.Name == "part2_2c_3")
                        {
                            iTextBox.Text = frmCommodity.str_name;
                            part2_2c_s3.Text = frmCommodity.m_ScheduleType;
                        }
                        if (iTextBox.Name == "part2_2c_4")
                        {
                            iTextBox.Text = frmCommodity.str_name;
                            part2_2c_s4.Text = frmCommodity.m_ScheduleType;
                        }
                        if (iTextBox.Name == "part2_2c_5")
                        {
                            iTextBox.Text = frmCommodity.str_name;
                            part2_2c_s5.Text = frmCommodity.m_ScheduleType;
                        }
                        if (iTextBox.Name == "part2_2c_s1")
                        {
                            iTextBox.Text = frmCommodity.m_ScheduleType;
                            part2_2c_1.Text = frmCommodity.str_name;
                        }
                        if (iTextBox.Name == "part2_2c_s2")
                        {
                            iTextBox.Text = frmCommodity.m_ScheduleType;
                            part2_2c_2.Text = frmCommodity.str_name;
                        }
                        if (iTextBox.Name == "part2_2c_s3")
                        {
                            iTextBox.Text = frmCommodity.m_ScheduleType;
                            part2_2c_3.Text = frmCommodity.str_name;
                        }
                        if (iTextBox.Name == "part2_2c_s4")
                        {
                            iTextBox.Text = frmCommodity.m_ScheduleType;
                            part2_2c_4.Text = frmCommodity.str_name;
                        }
                        if (iTextBox.Name == "part2_2c_s5")
                        {
                            iTextBox.Text = frmCommodity.m_ScheduleType;
                            part2_2c_5.Text = frmCommodity.str_name;
                        }
                    }
                    frmCommodity.str_name = "";
                }
                else
                {
                tObj.toolStripStatusLabel1.Text = "F2 is not allowed for this cell";
                 tObj.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
                tObj.toolStripStatusLabel1.BackColor =System.Drawing.Color.Green;
                }

                
            }
            if (e.KeyCode == System.Windows.Forms.Keys.F3)
            {

                if (iTextBox.Name == "part2_2c_1" || iTextBox.Name == "part2_2c_2" || iTextBox.Name == "part2_2c_3" || iTextBox.Name == "part2_2c_4"
                    || iTextBox.Name == "part2_2c_5" || iTextBox.Name == "part2_2c_s1" || iTextBox.Name == "part2_2c_s2"
                    || iTextBox.Name == "part2_2c_s3" || iTextBox.Name == "part2_2c_s4"
                    || iTextBox.Name == "part2_2c_s5")
                {
                    tObj.toolStripStatusLabel1.Text = "";
                    tObj.toolStripStatusLabel1.BackColor = System.Drawing.Color.Transparent;
                    Mvat_Computation.frmAlpha frmD = new Mvat_Computation.frmAlpha();
                    Mvat_Computation.frmAlpha.YearID = yearid.Text;
                    frmD.ShowDialog();
                    if (Mvat_Computation.frmAlpha.str_name != "" && Mvat_Computation.frmAlpha.m_ScheduleType != "")
                    {
                        if (iTextBox.Name == "part2_2c_1")
                        {
                            iTextBox.Text = Mvat_Computation.frmAlpha.str_name;
                            part2_2c_s1.Text = Mvat_Computation.frmAlpha.m_ScheduleType;
                        }
                        if (iTextBox.Name == "part2_2c_2")
                        {
                            iTextBox.Text = Mvat_Computation.frmAlpha.str_name;
                            part2_2c_s2.Text = Mvat_Computation.frmAlpha.m_ScheduleType;
                        }
                        if (iTextBox.Name == "part2_2c_3")
                        {
                            iTextBox.Text = Mvat_Computation.frmAlpha.str_name;
                            part2_2c_s3.Text = Mvat_Computation.frmAlpha.m_ScheduleType;
                        }
                        if (iTextBox.Name == "part2_2c_4")
                        {
                            iTextBox.Text = Mvat_Computation.frmAlpha.str_name;
                            part2_2c_s4.Text = Mvat_Computation.frmAlpha.m_ScheduleType;
                        }
                        if (iTextBox.Name == "part2_2c_5")
                        {
                            iTextBox.Text = Mvat_Computation.frmAlpha.str_name;
                            part2_2c_s5.Text = Mvat_Computation.frmAlpha.m_ScheduleType;
                        }
                        if (iTextBox.Name == "part2_2c_s1")
                        {
                            iTextBox.Text = Mvat_Computation.frmAlpha.m_ScheduleType;
                            part2_2c_1.Text = Mvat_Computation.frmAlpha.str_name;
                        }
                        if (iTextBox.Name == "part2_2c_s2")
                        {
                            iTextBox.Text = Mvat_Computation.frmAlpha.m_ScheduleType;
                            part2_2c_2.Text = Mvat_Computation.frmAlpha.str_name;
                        }
                        if (iTextBox.Name == "part2_2c_s3")
                        {
                            iTextBox.Text = Mvat_Computation.frmAlpha.m_ScheduleType;
                            part2_2c_3.Text = Mvat_Computation.frmAlpha.str_name;
                        }
                        if (iTextBox.Name == "part2_2c_s4")
                        {
                            iTextBox.Text = Mvat_Computation.frmAlpha.m_ScheduleType;
                            part2_2c_4.Text = Mvat_Computation.frmAlpha.str_name;
                        }
                        if (iTextBox.Name == "part2_2c_s5")
                        {
                            iTextBox.Text = Mvat_Computation.frmAlpha.m_ScheduleType;
                            part2_2c_5.Text = Mvat_Computation.frmAlpha.str_name;
                        }
                    }
                    Mvat_Computation.frmAlpha.str_name = "";
                }
                else
                {
                    tObj.toolStripStatusLabel1.Text = "F3 is not allowed for this cell";
                    tObj.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
                    tObj.toolStripStatusLabel1.BackColor = System.Drawing.Color.Green;
                }
              }
            if (e.KeyCode == System.Windows.Forms.Keys.F12)
            {
                tObj.toolStripStatusLabel1.Text = "F2 - Dealer Commodities     F3 - Alphabetical Index      F12 - Observation and Remarks";
                tObj.toolStripStatusLabel1.ForeColor = System.Drawing.Color.White;
                tObj.toolStripStatusLabel1.BackColor = System.Drawing.Color.Green;
                AuditNew.frmComments13new frmD = new AuditNew.frmComments13new();
                frmComments13new.m_FieldName = iTextBox.Name;
                frmComments13new.m_FieldName1 = iTextBox.Name;
                frmD.ShowDialog();
                if (frmComments13new.str_name != "")
                {
                    iTextBox.Text = iTextBox.Text + " " + frmComments13new.str_name;
                }
                frmComments13new.str_name = "";
            }
        }
        private void auditee_phone_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F12)
                ShowList(auditee_phone, e);
        }
        private void part2_1b_2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_1b_2, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_1b_2, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_1b_2, e);
        }
        private void address_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F12)
                ShowList(address, e);
        }
        private void PTRNo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F12)
                ShowList(PTRNo, e);
        }
        private void part2_1c_2a_d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_1c_2a_d, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_1c_2a_d, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_1c_2a_d, e);
        }
        private void part2_1c_2b_d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_1c_2b_d, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_1c_2b_d, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_1c_2b_d, e);
        }
        private void PTENo_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F12)
                ShowList(PTENo, e);
        }
        private void part2_1c_6_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_1c_6, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_1c_6, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_1c_6, e);
        }
        private void part2_1c_7a_d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_1c_7a_d, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_1c_7a_d, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_1c_7a_d, e);
        }
        private void part2_1c_7b_d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_1c_7b_d, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_1c_7b_d, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_1c_7b_d, e);
        }
        private void part2_1c_8_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_1c_8, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_1c_8, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_1c_8, e);
        }
        private void part2_1c_9_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_1c_9, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_1c_9, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_1c_9, e);
        }
        private void eligibilitycertno_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F12)
                ShowList(eligibilitycertno, e);
        }
        private void ecno_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F12)
                ShowList(ecno, e);
        }
        private void part2_1c_12_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_1c_12, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_1c_12, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_1c_12, e);
        }
        private void part2_1c_13_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_1c_13, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_1c_13, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_1c_13, e);
        }
        private void part2_1c_14_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_1c_14, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_1c_14, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_1c_14, e);
        }
        
        private void part2_2a_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2a, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2a, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2a, e);
        }
        private void part2_2b_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2b, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2b, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2b, e);
        }
        private void part2_2c_1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2c_1, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2c_1, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2c_1, e);

            if (e.KeyCode == Keys.Delete)
            {
                part2_2c_1.Text = "";
                part2_2c_s1.Text = "";
            }
    
        }
        private void part2_2c_s1_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2c_s1, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2c_s1, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2c_s1, e);

            if (e.KeyCode == Keys.Delete)
            {
                part2_2c_1.Text = "";
                part2_2c_s1.Text = "";
            }
        }
        private void part2_2c_2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2c_2, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2c_2, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2c_2, e);

            if (e.KeyCode == Keys.Delete)
            {
                part2_2c_2.Text = "";
                part2_2c_s2.Text = "";
            }
        }
        
        private void part2_2c_s2_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2c_s2, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2c_s2, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2c_s2, e);

            if (e.KeyCode == Keys.Delete)
            {
                part2_2c_2.Text = "";
                part2_2c_s2.Text = "";
            }
        }
        
        private void part2_2c_3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2c_3, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2c_3, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2c_3, e);
            if (e.KeyCode == Keys.Delete)
            {
                part2_2c_3.Text = "";
                part2_2c_s3.Text = "";
            }
        }
        private void part2_2c_s3_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2c_s3, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2c_s3, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2c_s3, e);

            if (e.KeyCode == Keys.Delete)
            {
                part2_2c_3.Text = "";
                part2_2c_s3.Text = "";
            }
        }
        private void part2_2c_4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2c_4, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2c_4, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2c_4, e);

            if (e.KeyCode == Keys.Delete)
            {
                part2_2c_4.Text = "";
                part2_2c_s4.Text = "";
            }
        }
        private void part2_2c_s4_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2c_s4, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2c_s4, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2c_s4, e);

            if (e.KeyCode == Keys.Delete)
            {
                part2_2c_4.Text = "";
                part2_2c_s4.Text = "";
            }
        }
        private void part2_2c_5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2c_5, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2c_5, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2c_5, e);

            if (e.KeyCode == Keys.Delete)
            {
                part2_2c_5.Text = "";
                part2_2c_s5.Text = "";
            }
        }
        
        private void part2_2c_s5_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2c_s5, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2c_s5, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2c_s5, e);
            if (e.KeyCode == Keys.Delete)
            {
                part2_2c_5.Text = "";
                part2_2c_s5.Text = "";
            }
        }
        private void part2_2d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2d, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2d, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2d, e);
        }
        private void part2_2ei_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2ei, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2ei, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2ei, e);
        }
        private void part2_2eii_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2eii, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2eii, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2eii, e);
        }
        private void part2_2fi_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2fi, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2fi, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2fi, e);
        }
        private void part2_2fii_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2fii, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2fii, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2fii, e);
        }
        private void part2_2fiii_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2fiii, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2fiii, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2fiii, e);
        }
        private void part2_2fiv_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2fiv, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2fiv, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2fiv, e);
        }
        private void part2_2fv_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(part2_2fv, e);
            if (e.KeyCode == Keys.F3)
                ShowList(part2_2fv, e);

            if (e.KeyCode == Keys.F12)
                ShowList(part2_2fv, e);
        }
        private void otherG_SelectedIndexChanged(object sender, EventArgs e)
        {
            cmbYesNo(OtherG_d, otherG);
        }

        private void cmbYesNo(System.Windows.Forms.TextBox iTB, System.Windows.Forms.ComboBox iCombo)
        {
            if (iCombo.Text == "No")
            {
                if (iTB.Text == "N.A.")
                    iTB.Text = "";

                iTB.Text = "N.A.";
                iTB.Enabled = false;
            }
            else if (iCombo.Text == "Yes")
            {
                iTB.Text = "";
                iTB.Enabled = true;
            }
            else if (iCombo.Text == "N.A.")
            {
                iTB.Text = "N.A.";
                iTB.Enabled = false;
            }


        }
        private void OtherG_d_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {

            if (e.KeyCode == Keys.F2)
                ShowList(OtherG_d, e);
            if (e.KeyCode == Keys.F3)
                ShowList(OtherG_d, e);

            if (e.KeyCode == Keys.F12)
                ShowList(OtherG_d, e);
        }
        
        private void name_TextChanged(object sender, System.EventArgs e)
        {

        }
        
        private void auditee_phone_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidation(auditee_phone);
        }
        
        private void part2_1b_2_TextChanged(object sender, System.EventArgs e)
        {
            CheckValidationText(part2_1b_2);
        }
        
        private void PTRDate_ValueChanged(object sender, System.EventArgs e)
        {
        }
    }
}
