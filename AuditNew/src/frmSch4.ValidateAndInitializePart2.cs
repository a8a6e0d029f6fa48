/*
 * Gives frmSch4 a lazily built shared instance, an upper-bound check on the actual amounts of
 * items 9a, 9b and 9c, and the second half of the form's layout setup. DefInstance creates the
 * form on first read and again whenever m_IsDisposed is true. Validate reads text boxes in pairs
 * and returns on the first row whose actual exceeds its reported value. InitializeComponentPart2
 * places every Schedule IV control inside fraMain, fixes fraMain's size and font, and configures
 * the date pickers and extra text boxes; it needs those control fields already constructed,
 * because it sets their properties.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.VisualBasic;
namespace AuditNew
{
	public partial class frmSch4 : System.Windows.Forms.Form,AuditNew.Interfaces.Itest
	{ 
		
		#region "Upgrade Support "
		/// <summary>
		/// Static, so one form is shared by every caller in the process; DefInstance reads and
		/// replaces it.
		/// </summary>
		private static frmSch4 m_vb6FormDefInstance;
		private static bool m_InitializingDefInstance;
		/// <summary>
		/// Lazily created single shared form. A new one is built when none exists or the current
		/// one reports itself disposed, so callers always get a usable instance.
		/// </summary>
		public static frmSch4 DefInstance
		{
			get
			{
                // The disposed test uses the form's own m_IsDisposed field, not
                // Control.IsDisposed.
                if (m_vb6FormDefInstance == null || m_vb6FormDefInstance.m_IsDisposed)
				{
					// Raised only while the constructor runs, so code that runs during
					// construction can tell it is building the shared instance.
					m_InitializingDefInstance = true;
					// Building the form here runs InitializeComponent and also creates the
					// frmPart1 held in Part1.
					m_vb6FormDefInstance = new frmSch4();
					m_InitializingDefInstance = false;
				}
				// Repeated reads return the same object until the setter replaces it or
				// m_IsDisposed forces a new one.
				return m_vb6FormDefInstance;
			}
			set
			{
				// Replaces the shared instance without disposing the old one. Assigning null makes
				// the next read build a fresh form.
				m_vb6FormDefInstance = value;
			}
		}

		#endregion 	
        #region Upgrade Support 
        /// <summary>
        /// Read by DefInstance. While it stays false, a closed form keeps being handed out as the
        /// shared instance.
        /// </summary>
        private bool m_IsDisposed = false;
        #endregion
		#region "" 
        /// <summary>
        /// Checks that no actual amount exceeds its reported amount for the rows in 9a, 9b and 9c,
        /// in screen order. It stops at the first failure, so later rows are left unchecked until
        /// that one passes.
        /// </summary>
        public bool Validate()
        {

            // A blank actual skips the row, so a row is only checked once an actual amount is
            // entered.
            if (!string.IsNullOrEmpty(sch4_9a_a_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9a_a_a.Text.Trim()) > Convert.ToDouble(sch4_9a_a_r.Text.Trim()))
                {
                    // Clears the reported box, not the actual one, and puts the cursor there, so
                    // the user re-enters the reported amount.
                    sch4_9a_a_r.Text = "";
                    // Focus takes effect only while fraMain is enabled, because boxes inside a
                    // disabled container cannot take focus.
                    sch4_9a_a_r.Focus();
                    return false;
                }
            }
            // Each later row repeats the same actual-versus-reported test with its own pair of
            // boxes.
            if (!string.IsNullOrEmpty(sch4_9a_b_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9a_b_a.Text.Trim()) > Convert.ToDouble(sch4_9a_b_r.Text.Trim()))
                {
                    sch4_9a_b_r.Text = "";
                    sch4_9a_b_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9a_c_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9a_c_a.Text.Trim()) > Convert.ToDouble(sch4_9a_c_r.Text.Trim()))
                {
                    sch4_9a_c_r.Text = "";
                    sch4_9a_c_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9a_d_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9a_d_a.Text.Trim()) > Convert.ToDouble(sch4_9a_d_r.Text.Trim()))
                {
                    sch4_9a_d_r.Text = "";
                    sch4_9a_d_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9a_e_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9a_e_a.Text.Trim()) > Convert.ToDouble(sch4_9a_e_r.Text.Trim()))
                {
                    sch4_9a_e_r.Text = "";
                    sch4_9a_e_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9a_f_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9a_f_a.Text.Trim()) > Convert.ToDouble(sch4_9a_f_r.Text.Trim()))
                {
                    sch4_9a_f_r.Text = "";
                    sch4_9a_f_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9a_g_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9a_g_a.Text.Trim()) > Convert.ToDouble(sch4_9a_g_r.Text.Trim()))
                {
                    sch4_9a_g_r.Text = "";
                    sch4_9a_g_r.Focus();
                    return false;
                }
            }

            // The 9b block starts here, still within the same single pass.
            if (!string.IsNullOrEmpty(sch4_9b_a_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9b_a_a.Text.Trim()) > Convert.ToDouble(sch4_9b_a_r.Text.Trim()))
                {
                    sch4_9b_a_r.Text = "";
                    sch4_9b_a_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9b_b_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9b_b_a.Text.Trim()) > Convert.ToDouble(sch4_9b_b_r.Text.Trim()))
                {
                    sch4_9b_b_r.Text = "";
                    sch4_9b_b_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9b_c_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9b_c_a.Text.Trim()) > Convert.ToDouble(sch4_9b_c_r.Text.Trim()))
                {
                    sch4_9b_c_r.Text = "";
                    sch4_9b_c_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9b_d_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9b_d_a.Text.Trim()) > Convert.ToDouble(sch4_9b_d_r.Text.Trim()))
                {
                    sch4_9b_d_r.Text = "";
                    sch4_9b_d_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9b_e_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9b_e_a.Text.Trim()) > Convert.ToDouble(sch4_9b_e_r.Text.Trim()))
                {
                    sch4_9b_e_r.Text = "";
                    sch4_9b_e_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9b_f_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9b_f_a.Text.Trim()) > Convert.ToDouble(sch4_9b_f_r.Text.Trim()))
                {
                    sch4_9b_f_r.Text = "";
                    sch4_9b_f_r.Focus();
                    return false;
                }
            }
            // The 5I row sits between f and g here, matching the tab order of the 9b block.
            if (!string.IsNullOrEmpty(sch4_9b_5I_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9b_5I_a.Text.Trim()) > Convert.ToDouble(sch4_9b_5I_r.Text.Trim()))
                {
                    sch4_9b_5I_r.Text = "";
                    sch4_9b_5I_r.Focus();
                    return false;
                }
            }
            // g is tested after 5I, so a 5I failure hides any g failure until 5I passes.
            if (!string.IsNullOrEmpty(sch4_9b_g_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9b_g_a.Text.Trim()) > Convert.ToDouble(sch4_9b_g_r.Text.Trim()))
                {
                    sch4_9b_g_r.Text = "";
                    sch4_9b_g_r.Focus();
                    return false;
                }
            }

            // 9c covers four rows, a to d.
            if (!string.IsNullOrEmpty(sch4_9c_a_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9c_a_a.Text.Trim()) > Convert.ToDouble(sch4_9c_a_r.Text.Trim()))
                {
                    sch4_9c_a_r.Text = "";
                    sch4_9c_a_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9c_b_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9c_b_a.Text.Trim()) > Convert.ToDouble(sch4_9c_b_r.Text.Trim()))
                {
                    sch4_9c_b_r.Text = "";
                    sch4_9c_b_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9c_c_a.Text.Trim()))
            {
                if (Convert.ToDouble(sch4_9c_c_a.Text.Trim()) > Convert.ToDouble(sch4_9c_c_r.Text.Trim()))
                {
                    sch4_9c_c_r.Text = "";
                    sch4_9c_c_r.Focus();
                    return false;
                }
            }
            if (!string.IsNullOrEmpty(sch4_9c_d_a.Text.Trim()))
            {
                // Last check; a failure here still clears sch4_9c_d_r and moves focus to it.
                if (Convert.ToDouble(sch4_9c_d_a.Text.Trim()) > Convert.ToDouble(sch4_9c_d_r.Text.Trim()))
                {
                    sch4_9c_d_r.Text = "";
                    sch4_9c_d_r.Focus();
                    return false;
                }
            }

            
            // Reached only when every checked row has an empty actual or actual <= reported.
            return true;
        }
		#endregion 

        /// <summary>
        /// The container is added disabled, so none of these fields accept input until fraMain is
        /// enabled.
        /// </summary>
        private void InitializeComponentPart2()
        {
            this.fraMain.Controls.Add(this.sch4_12e_c_a);
            this.fraMain.Controls.Add(this.sch4_12e_d_a);
            this.fraMain.Controls.Add(this.sch4_12e_e_a);
            this.fraMain.Controls.Add(this.sch4_12e_f_a);
            this.fraMain.Controls.Add(this.sch4_12e_a_a);
            this.fraMain.Controls.Add(this.sch4_12e_b_r);
            this.fraMain.Controls.Add(this.sch4_12e_c_r);
            this.fraMain.Controls.Add(this.sch4_12e_d_r);
            this.fraMain.Controls.Add(this.sch4_12e_e_r);
            this.fraMain.Controls.Add(this.sch4_12e_f_r);
            this.fraMain.Controls.Add(this.sch4_12e_a_r);
            this.fraMain.Controls.Add(this._cmd_56);
            this.fraMain.Controls.Add(this._cmd_55);
            this.fraMain.Controls.Add(this.sch4_12d_a_pr);
            this.fraMain.Controls.Add(this.sch4_12d_a_pa);
            this.fraMain.Controls.Add(this.sch4_12d_a_tr);
            this.fraMain.Controls.Add(this.sch4_12d_c_pr);
            this.fraMain.Controls.Add(this.sch4_12d_c_pa);
            this.fraMain.Controls.Add(this.sch4_12d_c_tr);
            this.fraMain.Controls.Add(this.sch4_12d_b_pr);
            this.fraMain.Controls.Add(this.sch4_12d_b_pa);
            this.fraMain.Controls.Add(this.sch4_12d_b_tr);
            this.fraMain.Controls.Add(this.sch4_12d_a_diff);
            this.fraMain.Controls.Add(this.sch4_12d_a_ta);
            this.fraMain.Controls.Add(this.sch4_12d_c_diff);
            this.fraMain.Controls.Add(this.sch4_12d_c_ta);
            this.fraMain.Controls.Add(this.sch4_12d_b_diff);
            this.fraMain.Controls.Add(this.sch4_12d_b_ta);
            this.fraMain.Controls.Add(this.sch4_11e_b_diff);
            this.fraMain.Controls.Add(this.sch4_11e_c_diff);
            this.fraMain.Controls.Add(this.sch4_11e_d_diff);
            this.fraMain.Controls.Add(this.sch4_11e_e_diff);
            this.fraMain.Controls.Add(this.sch4_11e_f_diff);
            this.fraMain.Controls.Add(this.sch4_11e_a_diff);
            this.fraMain.Controls.Add(this.sch4_11e_b_a);
            this.fraMain.Controls.Add(this.sch4_11e_c_a);
            this.fraMain.Controls.Add(this.sch4_11e_d_a);
            this.fraMain.Controls.Add(this.sch4_11e_e_a);
            this.fraMain.Controls.Add(this.sch4_11e_f_a);
            this.fraMain.Controls.Add(this.sch4_11e_a_a);
            this.fraMain.Controls.Add(this.sch4_11e_b_r);
            this.fraMain.Controls.Add(this.sch4_11e_c_r);
            this.fraMain.Controls.Add(this.sch4_11e_d_r);
            this.fraMain.Controls.Add(this.sch4_11e_e_r);
            this.fraMain.Controls.Add(this.sch4_11e_f_r);
            this.fraMain.Controls.Add(this.sch4_11e_a_r);
            this.fraMain.Controls.Add(this._cmd_54);
            this.fraMain.Controls.Add(this._cmd_52);
            this.fraMain.Controls.Add(this.sch4_11d_a_pr);
            this.fraMain.Controls.Add(this.sch4_11d_a_pa);
            this.fraMain.Controls.Add(this.sch4_11d_a_tr);
            this.fraMain.Controls.Add(this.sch4_11d_c_pr);
            this.fraMain.Controls.Add(this.sch4_11d_c_pa);
            this.fraMain.Controls.Add(this.sch4_11d_c_tr);
            this.fraMain.Controls.Add(this.sch4_11d_b_pr);
            this.fraMain.Controls.Add(this.sch4_11d_b_pa);
            this.fraMain.Controls.Add(this.sch4_11d_b_tr);
            this.fraMain.Controls.Add(this.sch4_11d_a_diff);
            this.fraMain.Controls.Add(this.sch4_11d_a_ta);
            this.fraMain.Controls.Add(this.sch4_11d_c_diff);
            this.fraMain.Controls.Add(this.sch4_11d_c_ta);
            this.fraMain.Controls.Add(this.sch4_11d_b_diff);
            this.fraMain.Controls.Add(this.sch4_11d_b_ta);
            this.fraMain.Controls.Add(this.sch4_10e_a_r);
            this.fraMain.Controls.Add(this.sch4_10e_f_r);
            this.fraMain.Controls.Add(this.sch4_10e_e_r);
            this.fraMain.Controls.Add(this.sch4_10e_d_r);
            this.fraMain.Controls.Add(this.sch4_10e_c_r);
            this.fraMain.Controls.Add(this.sch4_10e_b_r);
            this.fraMain.Controls.Add(this.sch4_10e_a_a);
            this.fraMain.Controls.Add(this.sch4_10e_f_a);
            this.fraMain.Controls.Add(this.sch4_10e_e_a);
            this.fraMain.Controls.Add(this.sch4_10e_d_a);
            this.fraMain.Controls.Add(this.sch4_10e_c_a);
            this.fraMain.Controls.Add(this.sch4_10e_b_a);
            this.fraMain.Controls.Add(this.sch4_10e_a_diff);
            this.fraMain.Controls.Add(this.sch4_10e_f_diff);
            this.fraMain.Controls.Add(this.sch4_10e_e_diff);
            this.fraMain.Controls.Add(this.sch4_10e_d_diff);
            this.fraMain.Controls.Add(this.sch4_10e_c_diff);
            this.fraMain.Controls.Add(this.sch4_10e_b_diff);
            this.fraMain.Controls.Add(this.sch4_10d_b_ta);
            this.fraMain.Controls.Add(this.sch4_10d_b_diff);
            this.fraMain.Controls.Add(this.sch4_10d_c_ta);
            this.fraMain.Controls.Add(this.sch4_10d_c_diff);
            this.fraMain.Controls.Add(this.sch4_10d_a_ta);
            this.fraMain.Controls.Add(this.sch4_10d_a_diff);
            this.fraMain.Controls.Add(this.sch4_10d_b_tr);
            this.fraMain.Controls.Add(this.sch4_10d_b_pa);
            this.fraMain.Controls.Add(this.sch4_10d_b_pr);
            this.fraMain.Controls.Add(this.sch4_10d_c_tr);
            this.fraMain.Controls.Add(this.sch4_10d_c_pa);
            this.fraMain.Controls.Add(this.sch4_10d_c_pr);
            this.fraMain.Controls.Add(this.sch4_10d_a_tr);
            this.fraMain.Controls.Add(this.sch4_10d_a_pa);
            this.fraMain.Controls.Add(this.sch4_10d_a_pr);
            this.fraMain.Controls.Add(this._cmd_53);
            this.fraMain.Controls.Add(this._cmd_51);
            this.fraMain.Controls.Add(this.sch4_9b_g_r);
            this.fraMain.Controls.Add(this.sch4_9b_g_a);
            this.fraMain.Controls.Add(this.sch4_9b_g_diff);
            this.fraMain.Controls.Add(this.sch4_9c_d_r);
            this.fraMain.Controls.Add(this.sch4_9c_c_r);
            this.fraMain.Controls.Add(this.sch4_9c_b_r);
            this.fraMain.Controls.Add(this.sch4_9c_a_r);
            this.fraMain.Controls.Add(this.sch4_9c_d_a);
            this.fraMain.Controls.Add(this.sch4_9c_c_a);
            this.fraMain.Controls.Add(this.sch4_9c_b_a);
            this.fraMain.Controls.Add(this.sch4_9c_a_a);
            this.fraMain.Controls.Add(this.sch4_9c_d_diff);
            this.fraMain.Controls.Add(this.sch4_9c_c_diff);
            this.fraMain.Controls.Add(this.sch4_9c_b_diff);
            this.fraMain.Controls.Add(this.sch4_9c_a_diff);
            this.fraMain.Controls.Add(this.sch4_9b_a_r);
            this.fraMain.Controls.Add(this.sch4_9b_f_r);
            this.fraMain.Controls.Add(this.sch4_9b_e_r);
            this.fraMain.Controls.Add(this.sch4_9b_d_r);
            this.fraMain.Controls.Add(this.sch4_9b_c_r);
            this.fraMain.Controls.Add(this.sch4_9b_b_r);
            this.fraMain.Controls.Add(this.sch4_9b_5I_r);
            this.fraMain.Controls.Add(this.sch4_9b_a_a);
            this.fraMain.Controls.Add(this.sch4_9b_f_a);
            this.fraMain.Controls.Add(this.sch4_9b_e_a);
            this.fraMain.Controls.Add(this.sch4_9b_d_a);
            this.fraMain.Controls.Add(this.sch4_9b_c_a);
            this.fraMain.Controls.Add(this.sch4_9b_b_a);
            this.fraMain.Controls.Add(this.sch4_9b_5I_a);
            this.fraMain.Controls.Add(this.sch4_9b_a_diff);
            this.fraMain.Controls.Add(this.sch4_9b_f_diff);
            this.fraMain.Controls.Add(this.sch4_9b_e_diff);
            this.fraMain.Controls.Add(this.sch4_9b_d_diff);
            this.fraMain.Controls.Add(this.sch4_9b_c_diff);
            this.fraMain.Controls.Add(this.sch4_9b_b_diff);
            this.fraMain.Controls.Add(this.sch4_9b_5I_diff);
            this.fraMain.Controls.Add(this.sch4_9a_a_r);
            this.fraMain.Controls.Add(this.sch4_9a_g_r);
            this.fraMain.Controls.Add(this.sch4_9a_f_r);
            this.fraMain.Controls.Add(this.sch4_9a_e_r);
            this.fraMain.Controls.Add(this.sch4_9a_d_r);
            this.fraMain.Controls.Add(this.sch4_9a_c_r);
            this.fraMain.Controls.Add(this.sch4_9a_b_r);
            this.fraMain.Controls.Add(this.sch4_9a_a_a);
            this.fraMain.Controls.Add(this.sch4_9a_g_a);
            this.fraMain.Controls.Add(this.sch4_9a_f_a);
            this.fraMain.Controls.Add(this.sch4_9a_e_a);
            this.fraMain.Controls.Add(this.sch4_9a_d_a);
            this.fraMain.Controls.Add(this.sch4_9a_c_a);
            this.fraMain.Controls.Add(this.sch4_9a_b_a);
            this.fraMain.Controls.Add(this.sch4_9a_a_diff);
            this.fraMain.Controls.Add(this.sch4_9a_g_diff);
            this.fraMain.Controls.Add(this.sch4_9a_f_diff);
            this.fraMain.Controls.Add(this.sch4_9a_e_diff);
            this.fraMain.Controls.Add(this.sch4_9a_d_diff);
            this.fraMain.Controls.Add(this.sch4_9a_c_diff);
            this.fraMain.Controls.Add(this.sch4_9a_b_diff);
            this.fraMain.Controls.Add(this.sch4_8e_ta);
            this.fraMain.Controls.Add(this.sch4_8e_diff);
            this.fraMain.Controls.Add(this.sch4_8f_ta);
            this.fraMain.Controls.Add(this.sch4_8f_diff);
            this.fraMain.Controls.Add(this.sch4_8d_ta);
            this.fraMain.Controls.Add(this.sch4_8d_diff);
            this.fraMain.Controls.Add(this.sch4_8b_2_ta);
            this.fraMain.Controls.Add(this.sch4_8b_2_diff);
            this.fraMain.Controls.Add(this.sch4_8c_ta);
            this.fraMain.Controls.Add(this.sch4_8c_diff);
            this.fraMain.Controls.Add(this.sch4_8a_ta);
            this.fraMain.Controls.Add(this.sch4_8a_diff);
            this.fraMain.Controls.Add(this.sch4_8a_1_ta);
            this.fraMain.Controls.Add(this.sch4_8a_1_diff);
            this.fraMain.Controls.Add(this.sch4_8e_tr);
            this.fraMain.Controls.Add(this.sch4_8e_pa);
            this.fraMain.Controls.Add(this.sch4_8e_pr);
            this.fraMain.Controls.Add(this.sch4_8f_tr);
            this.fraMain.Controls.Add(this.sch4_8f_pa);
            this.fraMain.Controls.Add(this.sch4_8f_pr);
            this.fraMain.Controls.Add(this.sch4_8d_tr);
            this.fraMain.Controls.Add(this.sch4_8d_pa);
            this.fraMain.Controls.Add(this.sch4_8d_pr);
            this.fraMain.Controls.Add(this.sch4_8b_2_tr);
            this.fraMain.Controls.Add(this.sch4_8b_2_pa);
            this.fraMain.Controls.Add(this.sch4_8b_2_pr);
            this.fraMain.Controls.Add(this.sch4_8c_tr);
            this.fraMain.Controls.Add(this.sch4_8c_pa);
            this.fraMain.Controls.Add(this.sch4_8c_pr);
            this.fraMain.Controls.Add(this.sch4_8a_tr);
            this.fraMain.Controls.Add(this.sch4_8a_pa);
            this.fraMain.Controls.Add(this.sch4_8a_pr);
            this.fraMain.Controls.Add(this.sch4_8b_1_tr);
            this.fraMain.Controls.Add(this.sch4_8b_1_pa);
            this.fraMain.Controls.Add(this.sch4_8b_1_pr);
            this.fraMain.Controls.Add(this._cmd_50);
            this.fraMain.Controls.Add(this.sch4_6n_3_r);
            this.fraMain.Controls.Add(this.sch4_6n_2_r);
            this.fraMain.Controls.Add(this.sch4_6n_1_r);
            this.fraMain.Controls.Add(this.sch4_6n_3_a);
            this.fraMain.Controls.Add(this.sch4_6n_2_a);
            this.fraMain.Controls.Add(this.sch4_6n_1_a);
            this.fraMain.Controls.Add(this.sch4_6n_2_diff);
            this.fraMain.Controls.Add(this.sch4_6n_1_diff);
            this.fraMain.Controls.Add(this.sch4_6n_4_diff);
            this.fraMain.Controls.Add(this.sch4_6n_4_a);
            this.fraMain.Controls.Add(this.sch4_6n_4_r);
            this.fraMain.Controls.Add(this.sch4_6n_3_diff);
            this.fraMain.Controls.Add(this.sch4_6_m_diff);
            this.fraMain.Controls.Add(this.sch4_6_o_diff);
            this.fraMain.Controls.Add(this.sch4_6_m_a);
            this.fraMain.Controls.Add(this.sch4_6_o_a);
            this.fraMain.Controls.Add(this.sch4_6_m_r);
            this.fraMain.Controls.Add(this.sch4_6_o_r);
            this.fraMain.Controls.Add(this.sch4_6_k_diff);
            this.fraMain.Controls.Add(this.sch4_6_l_diff);
            this.fraMain.Controls.Add(this.sch4_6_b_diff);
            this.fraMain.Controls.Add(this.sch4_6_c_diff);
            this.fraMain.Controls.Add(this.sch4_6_d_diff);
            this.fraMain.Controls.Add(this.sch4_6_e_diff);
            this.fraMain.Controls.Add(this.sch4_6_f_diff);
            this.fraMain.Controls.Add(this.sch4_6_h_diff);
            this.fraMain.Controls.Add(this.sch4_6_g_diff);
            this.fraMain.Controls.Add(this.sch4_6_i_diff);
            this.fraMain.Controls.Add(this.sch4_6_j_diff);
            this.fraMain.Controls.Add(this.sch4_6_a_diff);
            this.fraMain.Controls.Add(this.sch4_6_k_a);
            this.fraMain.Controls.Add(this.sch4_6_l_a);
            this.fraMain.Controls.Add(this.sch4_6_b_a);
            this.fraMain.Controls.Add(this.sch4_6_c_a);
            this.fraMain.Controls.Add(this.sch4_6_d_a);
            this.fraMain.Controls.Add(this.sch4_6_e_a);
            this.fraMain.Controls.Add(this.sch4_6_f_a);
            this.fraMain.Controls.Add(this.sch4_6_h_a);
            this.fraMain.Controls.Add(this.sch4_6_g_a);
            this.fraMain.Controls.Add(this.sch4_6_i_a);
            this.fraMain.Controls.Add(this.sch4_6_j_a);
            this.fraMain.Controls.Add(this.sch4_6_a_a);
            this.fraMain.Controls.Add(this.sch4_6_k_r);
            this.fraMain.Controls.Add(this.sch4_6_l_r);
            this.fraMain.Controls.Add(this.sch4_6_b_r);
            this.fraMain.Controls.Add(this.sch4_6_c_r);
            this.fraMain.Controls.Add(this.sch4_6_d_r);
            this.fraMain.Controls.Add(this.sch4_6_e_r);
            this.fraMain.Controls.Add(this.sch4_6_f_r);
            this.fraMain.Controls.Add(this.sch4_6_h_r);
            this.fraMain.Controls.Add(this.sch4_6_g_r);
            this.fraMain.Controls.Add(this.sch4_6_i_r);
            this.fraMain.Controls.Add(this.sch4_6_j_r);
            this.fraMain.Controls.Add(this.sch4_6_a_r);
            this.fraMain.Controls.Add(this._cmd_49);
            this.fraMain.Controls.Add(this._cmd_48);
            this.fraMain.Controls.Add(this.sch4_5a_a);
            this.fraMain.Controls.Add(this.sch4_5a_r);
            this.fraMain.Controls.Add(this.sch4_5a_diff);
            this.fraMain.Controls.Add(this.sch4_4_m_r);
            this.fraMain.Controls.Add(this.sch4_4_m_diff);
            this.fraMain.Controls.Add(this.sch4_4_m_a);
            this.fraMain.Controls.Add(this.sch4_4_k_r);
            this.fraMain.Controls.Add(this.sch4_4_l_r);
            this.fraMain.Controls.Add(this.sch4_4_j_diff);
            this.fraMain.Controls.Add(this.sch4_4_i_diff);
            this.fraMain.Controls.Add(this.sch4_4_l_diff);
            this.fraMain.Controls.Add(this.sch4_4_k_diff);
            this.fraMain.Controls.Add(this.sch4_4_j_a);
            this.fraMain.Controls.Add(this.sch4_4_i_a);
            this.fraMain.Controls.Add(this.sch4_4_l_a);
            this.fraMain.Controls.Add(this.sch4_4_k_a);
            this.fraMain.Controls.Add(this.sch4_4_j_r);
            this.fraMain.Controls.Add(this.sch4_4_i_r);
            this.fraMain.Controls.Add(this.sch4_4_a_r);
            this.fraMain.Controls.Add(this.sch4_4_g_r);
            this.fraMain.Controls.Add(this.sch4_4_h_r);
            this.fraMain.Controls.Add(this.sch4_4_f_diff);
            this.fraMain.Controls.Add(this.sch4_4_e_diff);
            this.fraMain.Controls.Add(this.sch4_4_d_diff);
            this.fraMain.Controls.Add(this.sch4_4_c_diff);
            this.fraMain.Controls.Add(this.sch4_4_b_diff);
            this.fraMain.Controls.Add(this.sch4_4_a_diff);
            this.fraMain.Controls.Add(this.sch4_4_h_diff);
            this.fraMain.Controls.Add(this.sch4_4_g_diff);
            this.fraMain.Controls.Add(this.sch4_4_f_a);
            this.fraMain.Controls.Add(this.sch4_4_e_a);
            this.fraMain.Controls.Add(this.sch4_4_d_a);
            this.fraMain.Controls.Add(this.sch4_4_c_a);
            this.fraMain.Controls.Add(this.sch4_4_b_a);
            this.fraMain.Controls.Add(this.sch4_4_a_a);
            this.fraMain.Controls.Add(this.sch4_4_h_a);
            this.fraMain.Controls.Add(this.sch4_4_g_a);
            this.fraMain.Controls.Add(this.sch4_4_f_r);
            this.fraMain.Controls.Add(this.sch4_4_e_r);
            this.fraMain.Controls.Add(this.sch4_4_d_r);
            this.fraMain.Controls.Add(this.sch4_4_b_r);
            this.fraMain.Controls.Add(this._DBChk_33);
            this.fraMain.Controls.Add(this.schedule4id);
            this.fraMain.Controls.Add(this.yearid);
            this.fraMain.Controls.Add(this.customercode);
            this.fraMain.Controls.Add(this.auditid);
            this.fraMain.Controls.Add(this.sch4_ECNo);
            this.fraMain.Controls.Add(this.sch4_ECNo2);
            this.fraMain.Controls.Add(this.sch4_ECNo3);
            this.fraMain.Controls.Add(this.sch4_COENo);
            this.fraMain.Controls.Add(this.sch4_COENo2);
            this.fraMain.Controls.Add(this.sch4_COENo3);
            this.fraMain.Controls.Add(this.sch4_exemption);
            this.fraMain.Controls.Add(this.sch4_deferment);
            this.fraMain.Controls.Add(this.sch4_newunit);
            this.fraMain.Controls.Add(this.sch4_expansionunit);
            this.fraMain.Controls.Add(this.sch4_10_location);
            this.fraMain.Controls.Add(this.sch4_COENo1);
            this.fraMain.Controls.Add(this.sch4_11_location);
            this.fraMain.Controls.Add(this.sch4_COENo4);
            this.fraMain.Controls.Add(this.sch4_12_location);
            this.fraMain.Controls.Add(this.sch4_COENo5);
            this.fraMain.Controls.Add(this.Label5);
            this.fraMain.Controls.Add(this.Label4);
            this.fraMain.Controls.Add(this.Label3);
            this.fraMain.Controls.Add(this.Label2);
            this.fraMain.Controls.Add(this.label6);
            this.fraMain.Controls.Add(this._Label7_1246);
            this.fraMain.Controls.Add(this._Label7_1397);
            this.fraMain.Controls.Add(this._Label7_1396);
            this.fraMain.Controls.Add(this._Label7_1395);
            this.fraMain.Controls.Add(this._Label7_1394);
            this.fraMain.Controls.Add(this._Label7_1393);
            this.fraMain.Controls.Add(this._Label7_1392);
            this.fraMain.Controls.Add(this._Label7_1391);
            this.fraMain.Controls.Add(this._Label7_1390);
            this.fraMain.Controls.Add(this._Label7_1389);
            this.fraMain.Controls.Add(this._Label7_1388);
            this.fraMain.Controls.Add(this._Label7_1387);
            this.fraMain.Controls.Add(this._Label7_1386);
            this.fraMain.Controls.Add(this._Label7_1385);
            this.fraMain.Controls.Add(this._Label7_1384);
            this.fraMain.Controls.Add(this._Label7_1383);
            this.fraMain.Controls.Add(this._Label7_1382);
            this.fraMain.Controls.Add(this._Label7_1381);
            this.fraMain.Controls.Add(this._Label7_1380);
            this.fraMain.Controls.Add(this._Label7_1379);
            this.fraMain.Controls.Add(this._Label7_1378);
            this.fraMain.Controls.Add(this._Label7_1377);
            this.fraMain.Controls.Add(this._Label7_1376);
            this.fraMain.Controls.Add(this._Label7_1375);
            this.fraMain.Controls.Add(this._Label7_1374);
            this.fraMain.Controls.Add(this._Label7_1373);
            this.fraMain.Controls.Add(this._Label7_1372);
            this.fraMain.Controls.Add(this._Label7_1371);
            this.fraMain.Controls.Add(this._Label7_1370);
            this.fraMain.Controls.Add(this._Label7_1369);
            this.fraMain.Controls.Add(this._Label7_1368);
            this.fraMain.Controls.Add(this._Label7_1367);
            this.fraMain.Controls.Add(this._Label7_1366);
            this.fraMain.Controls.Add(this._Label7_1365);
            this.fraMain.Controls.Add(this._Label7_1364);
            this.fraMain.Controls.Add(this._Label7_1363);
            this.fraMain.Controls.Add(this._Label7_1362);
            this.fraMain.Controls.Add(this._Label7_1361);
            this.fraMain.Controls.Add(this._Label7_1360);
            this.fraMain.Controls.Add(this._Label7_1359);
            this.fraMain.Controls.Add(this._Label7_1358);
            this.fraMain.Controls.Add(this._Label7_1357);
            this.fraMain.Controls.Add(this._Label7_1356);
            this.fraMain.Controls.Add(this._Label7_1355);
            this.fraMain.Controls.Add(this._Label7_1354);
            this.fraMain.Controls.Add(this._Label7_1353);
            this.fraMain.Controls.Add(this._Label7_1352);
            this.fraMain.Controls.Add(this._Label7_1351);
            this.fraMain.Controls.Add(this._Label7_1350);
            this.fraMain.Controls.Add(this._Label7_1349);
            this.fraMain.Controls.Add(this._Label7_1348);
            this.fraMain.Controls.Add(this._Label7_1347);
            this.fraMain.Controls.Add(this._Label7_1346);
            this.fraMain.Controls.Add(this._Label7_1345);
            this.fraMain.Controls.Add(this._Label7_1344);
            this.fraMain.Controls.Add(this._Label7_1343);
            this.fraMain.Controls.Add(this._Label7_1342);
            this.fraMain.Controls.Add(this._Label7_1341);
            this.fraMain.Controls.Add(this._Label7_1340);
            this.fraMain.Controls.Add(this._Label7_1339);
            this.fraMain.Controls.Add(this._Label7_1338);
            this.fraMain.Controls.Add(this._Label7_1337);
            this.fraMain.Controls.Add(this._Label7_1336);
            this.fraMain.Controls.Add(this._Label7_1335);
            this.fraMain.Controls.Add(this._Label7_1334);
            this.fraMain.Controls.Add(this._Label7_1333);
            this.fraMain.Controls.Add(this._Label7_1332);
            this.fraMain.Controls.Add(this._Label7_1331);
            this.fraMain.Controls.Add(this._Label7_1330);
            this.fraMain.Controls.Add(this._Label7_1329);
            this.fraMain.Controls.Add(this._Label7_1328);
            this.fraMain.Controls.Add(this._Label7_1327);
            this.fraMain.Controls.Add(this._Label7_1326);
            this.fraMain.Controls.Add(this._Label7_1325);
            this.fraMain.Controls.Add(this._Label7_1324);
            this.fraMain.Controls.Add(this._Label7_1323);
            this.fraMain.Controls.Add(this._Label7_1322);
            this.fraMain.Controls.Add(this._Label7_1321);
            this.fraMain.Controls.Add(this._Label7_1320);
            this.fraMain.Controls.Add(this._Label7_1319);
            this.fraMain.Controls.Add(this._Label7_1318);
            this.fraMain.Controls.Add(this._Label7_1317);
            this.fraMain.Controls.Add(this._Label7_1316);
            this.fraMain.Controls.Add(this._Label7_1307);
            this.fraMain.Controls.Add(this._Label7_1305);
            this.fraMain.Controls.Add(this._Label7_1315);
            this.fraMain.Controls.Add(this._Label7_1314);
            this.fraMain.Controls.Add(this._Label7_1313);
            this.fraMain.Controls.Add(this._Label7_1312);
            this.fraMain.Controls.Add(this._Label7_1311);
            this.fraMain.Controls.Add(this._Label7_1310);
            this.fraMain.Controls.Add(this._Label7_1309);
            this.fraMain.Controls.Add(this._Label7_1308);
            this.fraMain.Controls.Add(this._Label7_1306);
            this.fraMain.Controls.Add(this._Label7_1304);
            this.fraMain.Controls.Add(this._Label7_1303);
            this.fraMain.Controls.Add(this._Label7_1302);
            this.fraMain.Controls.Add(this._Label7_1301);
            this.fraMain.Controls.Add(this._Label7_1300);
            this.fraMain.Controls.Add(this._Label7_1299);
            this.fraMain.Controls.Add(this._Label7_1298);
            this.fraMain.Controls.Add(this._Label7_1297);
            this.fraMain.Controls.Add(this._Label7_1296);
            this.fraMain.Controls.Add(this._Label7_1295);
            this.fraMain.Controls.Add(this._Label7_1294);
            this.fraMain.Controls.Add(this._Label7_1293);
            this.fraMain.Controls.Add(this._Label7_1292);
            this.fraMain.Controls.Add(this._Label7_1291);
            this.fraMain.Controls.Add(this._Label7_1290);
            this.fraMain.Controls.Add(this._Label7_1289);
            this.fraMain.Controls.Add(this._Label7_1288);
            this.fraMain.Controls.Add(this._Label7_1287);
            this.fraMain.Controls.Add(this._Label7_1286);
            this.fraMain.Controls.Add(this._Label7_1285);
            this.fraMain.Controls.Add(this._Label7_1284);
            this.fraMain.Controls.Add(this._Label7_1283);
            this.fraMain.Controls.Add(this._Label7_1282);
            this.fraMain.Controls.Add(this._Label7_1281);
            this.fraMain.Controls.Add(this._Label7_1280);
            this.fraMain.Controls.Add(this._Label7_1279);
            this.fraMain.Controls.Add(this._Label7_1278);
            this.fraMain.Controls.Add(this._Label7_1277);
            this.fraMain.Controls.Add(this._Label7_1276);
            this.fraMain.Controls.Add(this._Label7_1275);
            this.fraMain.Controls.Add(this._Label7_1274);
            this.fraMain.Controls.Add(this._Label7_1273);
            this.fraMain.Controls.Add(this._Label7_1272);
            this.fraMain.Controls.Add(this._Label7_1271);
            this.fraMain.Controls.Add(this._Label7_1270);
            this.fraMain.Controls.Add(this._Label7_1269);
            this.fraMain.Controls.Add(this._Label7_1268);
            this.fraMain.Controls.Add(this._Label7_1267);
            this.fraMain.Controls.Add(this._Label7_1266);
            this.fraMain.Controls.Add(this._Label7_1265);
            this.fraMain.Controls.Add(this._Label7_1264);
            this.fraMain.Controls.Add(this._Label7_1263);
            this.fraMain.Controls.Add(this._Label7_1262);
            this.fraMain.Controls.Add(this._Label7_1261);
            this.fraMain.Controls.Add(this._Label7_1260);
            this.fraMain.Controls.Add(this._Label7_1259);
            this.fraMain.Controls.Add(this._Label7_1258);
            this.fraMain.Controls.Add(this._Label7_1257);
            this.fraMain.Controls.Add(this._Label7_1256);
            this.fraMain.Controls.Add(this._Label7_1255);
            this.fraMain.Controls.Add(this._Label7_1254);
            this.fraMain.Controls.Add(this._Label7_1253);
            this.fraMain.Controls.Add(this._Label7_1252);
            this.fraMain.Controls.Add(this._Label7_1251);
            this.fraMain.Controls.Add(this._Label7_1250);
            this.fraMain.Controls.Add(this._Label7_1249);
            this.fraMain.Controls.Add(this._Label7_1248);
            this.fraMain.Controls.Add(this._Label7_1247);
            this.fraMain.Controls.Add(this._Label7_1245);
            this.fraMain.Controls.Add(this._Label7_1244);
            this.fraMain.Controls.Add(this._Label7_1243);
            this.fraMain.Controls.Add(this._Label7_1242);
            this.fraMain.Controls.Add(this._Label7_1241);
            this.fraMain.Controls.Add(this._Label7_1240);
            this.fraMain.Controls.Add(this._Label7_1239);
            this.fraMain.Controls.Add(this._Label7_1238);
            this.fraMain.Controls.Add(this._Label7_1237);
            this.fraMain.Controls.Add(this._Label7_1236);
            this.fraMain.Controls.Add(this._Label7_1235);
            this.fraMain.Controls.Add(this._Label7_1234);
            this.fraMain.Controls.Add(this._Label7_1233);
            this.fraMain.Controls.Add(this._Label7_1219);
            this.fraMain.Controls.Add(this._Label7_1232);
            this.fraMain.Controls.Add(this._Label7_1227);
            this.fraMain.Controls.Add(this._Label7_1226);
            this.fraMain.Controls.Add(this._Label7_1225);
            this.fraMain.Controls.Add(this._Label7_1224);
            this.fraMain.Controls.Add(this._Label7_1223);
            this.fraMain.Controls.Add(this._Label7_1222);
            this.fraMain.Controls.Add(this._Label7_1221);
            this.fraMain.Controls.Add(this._Label7_1220);
            this.fraMain.Controls.Add(this._Label7_1218);
            this.fraMain.Controls.Add(this._Label7_1217);
            this.fraMain.Controls.Add(this._Label7_1212);
            this.fraMain.Controls.Add(this._Label7_1216);
            this.fraMain.Controls.Add(this._Label7_1215);
            this.fraMain.Controls.Add(this._Label7_1214);
            this.fraMain.Controls.Add(this._Label7_1213);
            this.fraMain.Controls.Add(this._Label7_1211);
            this.fraMain.Controls.Add(this._Label7_1210);
            this.fraMain.Controls.Add(this._Label7_1209);
            this.fraMain.Controls.Add(this._Label7_1208);
            this.fraMain.Controls.Add(this._Label7_1207);
            this.fraMain.Controls.Add(this._Label7_1206);
            this.fraMain.Controls.Add(this._Label7_1205);
            this.fraMain.Controls.Add(this._Label7_1204);
            this.fraMain.Controls.Add(this._Label7_1203);
            this.fraMain.Controls.Add(this._Label7_1202);
            this.fraMain.Controls.Add(this._Label7_1201);
            this.fraMain.Controls.Add(this._Label7_1200);
            this.fraMain.Controls.Add(this._Label7_1199);
            this.fraMain.Controls.Add(this._Label7_1198);
            this.fraMain.Controls.Add(this._Label7_1197);
            this.fraMain.Controls.Add(this._Label7_1196);
            this.fraMain.Controls.Add(this._Label7_1195);
            this.fraMain.Controls.Add(this._Label7_1194);
            this.fraMain.Controls.Add(this._Label7_1193);
            this.fraMain.Controls.Add(this._Label7_1192);
            this.fraMain.Controls.Add(this._Label7_1191);
            this.fraMain.Controls.Add(this._Label7_1190);
            this.fraMain.Controls.Add(this._Label7_1189);
            this.fraMain.Controls.Add(this._Label7_1188);
            this.fraMain.Controls.Add(this._Label7_1183);
            this.fraMain.Controls.Add(this._Label7_1182);
            this.fraMain.Controls.Add(this._Label7_1181);
            this.fraMain.Controls.Add(this._Label7_1180);
            this.fraMain.Controls.Add(this._Label7_1179);
            this.fraMain.Controls.Add(this._Label7_1178);
            this.fraMain.Controls.Add(this._Label7_1177);
            this.fraMain.Controls.Add(this._Label7_1176);
            this.fraMain.Controls.Add(this._Label7_1175);
            this.fraMain.Controls.Add(this._Label7_1174);
            this.fraMain.Controls.Add(this._Label7_1173);
            this.fraMain.Controls.Add(this._Label7_1172);
            this.fraMain.Controls.Add(this._Label7_1171);
            this.fraMain.Controls.Add(this._Label7_1170);
            this.fraMain.Controls.Add(this._Label7_1169);
            this.fraMain.Controls.Add(this._Label7_1168);
            this.fraMain.Controls.Add(this._Label7_1167);
            this.fraMain.Controls.Add(this._Label7_1166);
            this.fraMain.Controls.Add(this._Label7_1165);
            this.fraMain.Controls.Add(this._Label7_1164);
            this.fraMain.Controls.Add(this._Label7_1163);
            this.fraMain.Controls.Add(this._Label7_1162);
            this.fraMain.Controls.Add(this._Label7_1161);
            this.fraMain.Controls.Add(this._Label7_1160);
            this.fraMain.Controls.Add(this._Label7_1159);
            this.fraMain.Controls.Add(this._Label7_1158);
            this.fraMain.Controls.Add(this._Label7_1157);
            this.fraMain.Controls.Add(this._Label7_1156);
            this.fraMain.Controls.Add(this._Label7_1155);
            this.fraMain.Controls.Add(this._Label7_1154);
            this.fraMain.Controls.Add(this._Label7_1153);
            this.fraMain.Controls.Add(this._Label7_1152);
            this.fraMain.Controls.Add(this._Label7_1151);
            this.fraMain.Controls.Add(this._Label7_1150);
            this.fraMain.Controls.Add(this._Label7_1149);
            this.fraMain.Controls.Add(this._Label7_1148);
            this.fraMain.Controls.Add(this._Label7_1147);
            this.fraMain.Controls.Add(this._Label7_1146);
            this.fraMain.Controls.Add(this._Label7_1145);
            this.fraMain.Controls.Add(this._Label7_1144);
            this.fraMain.Controls.Add(this._Label7_1143);
            this.fraMain.Controls.Add(this._Label7_1142);
            this.fraMain.Controls.Add(this._Label7_1141);
            this.fraMain.Controls.Add(this._Label7_1140);
            this.fraMain.Controls.Add(this._Label7_1139);
            this.fraMain.Controls.Add(this._Label7_1138);
            this.fraMain.Controls.Add(this._Label7_1137);
            this.fraMain.Controls.Add(this._Label7_1136);
            this.fraMain.Controls.Add(this._Label7_1135);
            this.fraMain.Controls.Add(this._Label7_1134);
            this.fraMain.Controls.Add(this._Label7_1133);
            this.fraMain.Controls.Add(this._Label7_1132);
            this.fraMain.Controls.Add(this._Label7_1131);
            this.fraMain.Controls.Add(this._Label7_1130);
            this.fraMain.Controls.Add(this._Label7_1129);
            this.fraMain.Controls.Add(this._Label7_1128);
            this.fraMain.Controls.Add(this._Label7_1127);
            this.fraMain.Controls.Add(this._Label7_1126);
            this.fraMain.Controls.Add(this._Label7_1125);
            this.fraMain.Controls.Add(this._Label7_1124);
            this.fraMain.Controls.Add(this._Label7_1123);
            this.fraMain.Controls.Add(this._Label7_1122);
            this.fraMain.Controls.Add(this._Label7_1035);
            this.fraMain.Controls.Add(this._Label7_1034);
            this.fraMain.Controls.Add(this._Label7_1033);
            this.fraMain.Controls.Add(this._Label7_1032);
            this.fraMain.Controls.Add(this._Label7_1031);
            this.fraMain.Controls.Add(this._Label7_1030);
            this.fraMain.Controls.Add(this._Label7_1029);
            this.fraMain.Controls.Add(this._Label7_1028);
            this.fraMain.Controls.Add(this._Label7_1027);
            this.fraMain.Controls.Add(this._Label7_1026);
            this.fraMain.Controls.Add(this._Label7_1025);
            this.fraMain.Controls.Add(this._Label7_1024);
            this.fraMain.Controls.Add(this._Label7_1023);
            this.fraMain.Controls.Add(this._Label7_1022);
            this.fraMain.Controls.Add(this._Label7_1021);
            this.fraMain.Controls.Add(this._Label7_1020);
            this.fraMain.Controls.Add(this._Label7_1019);
            this.fraMain.Controls.Add(this._Label7_1018);
            this.fraMain.Controls.Add(this._Label7_1017);
            this.fraMain.Controls.Add(this._Label7_1013);
            this.fraMain.Controls.Add(this._Label7_1012);
            this.fraMain.Controls.Add(this._Label7_1011);
            this.fraMain.Controls.Add(this._Label7_974);
            this.fraMain.Controls.Add(this._Label7_972);
            this.fraMain.Controls.Add(this._Label7_971);
            this.fraMain.Controls.Add(this._Label7_964);
            this.fraMain.Controls.Add(this._Label7_963);
            this.fraMain.Controls.Add(this._Label7_962);
            this.fraMain.Controls.Add(this._Label7_0);
            this.fraMain.Controls.Add(this.ShapeContainer1);
            this.fraMain.Enabled = false;
            this.fraMain.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fraMain.ForeColor = System.Drawing.Color.Black;
            this.fraMain.Location = new System.Drawing.Point(10, 3);
            this.fraMain.Name = "fraMain";
            this.fraMain.Padding = new System.Windows.Forms.Padding(0);
            this.fraMain.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.fraMain.Size = new System.Drawing.Size(785, 4091);
            this.fraMain.TabIndex = 2;
            this.fraMain.TabStop = false;
            this.fraMain.Tag = "1";
            this.fraMain.Text = "Schedule IV";
            // 
            // EODToDate3
            // 
            this.EODToDate3.Checked = false;
            this.EODToDate3.Enabled = false;
            this.EODToDate3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EODToDate3.Location = new System.Drawing.Point(655, 3554);
            this.EODToDate3.Name = "EODToDate3";
            this.EODToDate3.ShowCheckBox = true;
            this.EODToDate3.Size = new System.Drawing.Size(111, 21);
            this.EODToDate3.TabIndex = 287;
            this.EODToDate3.Tag = "EODToDate3";
            // 
            // EODFromDate3
            // 
            this.EODFromDate3.Checked = false;
            this.EODFromDate3.Enabled = false;
            this.EODFromDate3.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EODFromDate3.Location = new System.Drawing.Point(504, 3555);
            this.EODFromDate3.Name = "EODFromDate3";
            this.EODFromDate3.ShowCheckBox = true;
            this.EODFromDate3.Size = new System.Drawing.Size(111, 21);
            this.EODFromDate3.TabIndex = 286;
            this.EODFromDate3.Tag = "EODFromDate3";
            // 
            // EODToDate2
            // 
            this.EODToDate2.Checked = false;
            this.EODToDate2.Enabled = false;
            this.EODToDate2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EODToDate2.Location = new System.Drawing.Point(648, 2985);
            this.EODToDate2.Name = "EODToDate2";
            this.EODToDate2.ShowCheckBox = true;
            this.EODToDate2.Size = new System.Drawing.Size(111, 21);
            this.EODToDate2.TabIndex = 248;
            this.EODToDate2.Tag = "EODToDate2";
            // 
            // EODFromDate2
            // 
            this.EODFromDate2.Checked = false;
            this.EODFromDate2.Enabled = false;
            this.EODFromDate2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EODFromDate2.Location = new System.Drawing.Point(504, 2986);
            this.EODFromDate2.Name = "EODFromDate2";
            this.EODFromDate2.ShowCheckBox = true;
            this.EODFromDate2.Size = new System.Drawing.Size(111, 21);
            this.EODFromDate2.TabIndex = 247;
            this.EODFromDate2.Tag = "EODFromDate2";
            // 
            // EODToDate
            // 
            this.EODToDate.Checked = false;
            this.EODToDate.Enabled = false;
            this.EODToDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EODToDate.Location = new System.Drawing.Point(650, 2437);
            this.EODToDate.Name = "EODToDate";
            this.EODToDate.ShowCheckBox = true;
            this.EODToDate.Size = new System.Drawing.Size(111, 21);
            this.EODToDate.TabIndex = 209;
            this.EODToDate.Tag = "EODToDate";
            // 
            // EODFromDate
            // 
            this.EODFromDate.Checked = false;
            this.EODFromDate.Enabled = false;
            this.EODFromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.EODFromDate.Location = new System.Drawing.Point(506, 2437);
            this.EODFromDate.Name = "EODFromDate";
            this.EODFromDate.ShowCheckBox = true;
            this.EODFromDate.Size = new System.Drawing.Size(111, 21);
            this.EODFromDate.TabIndex = 208;
            this.EODFromDate.Tag = "EODFromDate";
            // 
            // sch4_9b_h_diff
            // 
            this.sch4_9b_h_diff.AcceptsReturn = true;
            this.sch4_9b_h_diff.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_h_diff.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_h_diff.Enabled = false;
            this.sch4_9b_h_diff.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_h_diff.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_h_diff.Location = new System.Drawing.Point(669, 2184);
            this.sch4_9b_h_diff.MaxLength = 0;
            this.sch4_9b_h_diff.Name = "sch4_9b_h_diff";
            this.sch4_9b_h_diff.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_h_diff.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_h_diff.TabIndex = 185;
            this.sch4_9b_h_diff.Tag = "sch4_9b_h_diff";
            this.sch4_9b_h_diff.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // sch4_9b_h_a
            // 
            this.sch4_9b_h_a.AcceptsReturn = true;
            this.sch4_9b_h_a.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_h_a.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_h_a.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_h_a.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_h_a.Location = new System.Drawing.Point(551, 2184);
            this.sch4_9b_h_a.MaxLength = 0;
            this.sch4_9b_h_a.Name = "sch4_9b_h_a";
            this.sch4_9b_h_a.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_h_a.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_h_a.TabIndex = 184;
            this.sch4_9b_h_a.Tag = "sch4_9b_h_a";
            this.sch4_9b_h_a.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_h_a.TextChanged += new System.EventHandler(this.sch4_9b_h_a_TextChanged);
            // 
            // sch4_9b_h_r
            // 
            this.sch4_9b_h_r.AcceptsReturn = true;
            this.sch4_9b_h_r.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_9b_h_r.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_9b_h_r.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_9b_h_r.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_9b_h_r.Location = new System.Drawing.Point(430, 2184);
            this.sch4_9b_h_r.MaxLength = 0;
            this.sch4_9b_h_r.Name = "sch4_9b_h_r";
            this.sch4_9b_h_r.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_9b_h_r.Size = new System.Drawing.Size(92, 20);
            this.sch4_9b_h_r.TabIndex = 183;
            this.sch4_9b_h_r.Tag = "sch4_9b_h_r";
            this.sch4_9b_h_r.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_9b_h_r.TextChanged += new System.EventHandler(this.sch4_9b_h_r_TextChanged);
            // 
            // sch4_5a_r1
            // 
            this.sch4_5a_r1.AcceptsReturn = true;
            this.sch4_5a_r1.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_5a_r1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_5a_r1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_5a_r1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_5a_r1.Location = new System.Drawing.Point(446, 755);
            this.sch4_5a_r1.MaxLength = 0;
            this.sch4_5a_r1.Name = "sch4_5a_r1";
            this.sch4_5a_r1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_5a_r1.Size = new System.Drawing.Size(92, 20);
            this.sch4_5a_r1.TabIndex = 54;
            this.sch4_5a_r1.Tag = "sch4_5a_r1";
            this.sch4_5a_r1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_5a_r1.Visible = false;
            // 
            // sch4_5a_diff2
            // 
            this.sch4_5a_diff2.AcceptsReturn = true;
            this.sch4_5a_diff2.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_5a_diff2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_5a_diff2.Enabled = false;
            this.sch4_5a_diff2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_5a_diff2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_5a_diff2.Location = new System.Drawing.Point(343, 755);
            this.sch4_5a_diff2.MaxLength = 0;
            this.sch4_5a_diff2.Name = "sch4_5a_diff2";
            this.sch4_5a_diff2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_5a_diff2.Size = new System.Drawing.Size(92, 20);
            this.sch4_5a_diff2.TabIndex = 53;
            this.sch4_5a_diff2.Tag = "sch4_5a_diff";
            this.sch4_5a_diff2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_5a_diff2.Visible = false;
            // 
            // sch4_5a_r3
            // 
            this.sch4_5a_r3.AcceptsReturn = true;
            this.sch4_5a_r3.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_5a_r3.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_5a_r3.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_5a_r3.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_5a_r3.Location = new System.Drawing.Point(138, 755);
            this.sch4_5a_r3.MaxLength = 0;
            this.sch4_5a_r3.Name = "sch4_5a_r3";
            this.sch4_5a_r3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_5a_r3.Size = new System.Drawing.Size(92, 20);
            this.sch4_5a_r3.TabIndex = 51;
            this.sch4_5a_r3.Tag = "sch4_5a_r";
            this.sch4_5a_r3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_5a_r3.Visible = false;
            // 
            // sch4_5a_a2
            // 
            this.sch4_5a_a2.AcceptsReturn = true;
            this.sch4_5a_a2.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_5a_a2.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_5a_a2.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.sch4_5a_a2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.sch4_5a_a2.Location = new System.Drawing.Point(240, 755);
            this.sch4_5a_a2.MaxLength = 0;
            this.sch4_5a_a2.Name = "sch4_5a_a2";
            this.sch4_5a_a2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.sch4_5a_a2.Size = new System.Drawing.Size(92, 20);
            this.sch4_5a_a2.TabIndex = 52;
            this.sch4_5a_a2.Tag = "sch4_5a_a";
            this.sch4_5a_a2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.sch4_5a_a2.Visible = false;
            // 
            // sch4_4_b_r1
            // 
            this.sch4_4_b_r1.AcceptsReturn = true;
            this.sch4_4_b_r1.BackColor = System.Drawing.SystemColors.Window;
            this.sch4_4_b_r1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.sch4_4_b_r1.Enabled = false;
        }
	}
}
