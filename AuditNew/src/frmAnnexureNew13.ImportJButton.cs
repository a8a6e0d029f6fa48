/*
 * Handles the import button for annexure J's six sections, chosen by the string in
 * i_ButtonSelection ("J-J1" through "J-J6"). Each section has its own rsAnnexureJ table. If that
 * table already holds rows, the user is asked whether to overwrite; otherwise the import runs at
 * once. Every import path clears Dgv2, calls import(), then calls SetDate(), in that order, while
 * declining reloads the grid through SetDataIntoGrid with the current selection. Any exception
 * from these steps is passed to Fun.RaiseError with the handler and form names.
 */
using System;
using System.Data;
using System.Windows.Forms;
using AuditNew.Interfaces;

namespace AuditNew
{
    public partial class frmAnnexureNew13 : Form, Itest
    {

        /// <summary>
        /// If i_ButtonSelection matches none of the six strings, no block runs and the click does
        /// nothing. The comparisons are exact and case-sensitive, so "j-j1" would also fall
        /// through.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            try
            {
                // The six blocks are separate ifs rather than else-ifs, but the strings all
                // differ, so at most one block runs per click. The blocks differ only in which
                // rsAnnexureJ table they check.
                if (i_ButtonSelection == "J-J1")
                {
                    // The prompt depends on rows already held in rsAnnexureJ1, not on what Dgv2
                    // currently shows, so an empty grid can still lead to the overwrite question.
                    if (rsAnnexureJ1.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            // Dgv2 is emptied before import() so that rows from an earlier load
                            // are not left on screen, and SetDate runs only after import returns.
                            Dgv2.Rows.Clear();
                            import();
                            SetDate();
                        }
                        else
                        {
                            // Choosing No leaves the stored rows untouched and redisplays them by
                            // passing the current selection, here "J-J1", to SetDataIntoGrid.
                            SetDataIntoGrid(i_ButtonSelection);
                        }
                    }
                    else
                    {
                        // With no stored rows there is nothing to overwrite, so the same clear,
                        // import and SetDate sequence runs without asking.
                        Dgv2.Rows.Clear();
                        import();
                        SetDate();
                    }
                }

                if (i_ButtonSelection == "J-J2")
                {
                    if (rsAnnexureJ2.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv2.Rows.Clear();
                            import();
                            SetDate();
                        }
                        else
                        {
                            SetDataIntoGrid(i_ButtonSelection);
                        }
                    }
                    else
                    {
                        Dgv2.Rows.Clear();
                        import();
                        SetDate();
                    }
                }

                if (i_ButtonSelection == "J-J3")
                {
                    if (rsAnnexureJ3.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv2.Rows.Clear();
                            import();
                            SetDate();
                        }
                        else
                        {
                            SetDataIntoGrid(i_ButtonSelection);
                        }
                    }
                    else
                    {
                        Dgv2.Rows.Clear();
                        import();
                        SetDate();
                    }
                }

                if (i_ButtonSelection == "J-J4")
                {
                    if (rsAnnexureJ4.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite....",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv2.Rows.Clear();
                            import();
                            SetDate();
                        }
                        else
                        {
                            SetDataIntoGrid(i_ButtonSelection);
                        }
                    }
                    else
                    {
                        Dgv2.Rows.Clear();
                        import();
                        SetDate();
                    }
                }

                if (i_ButtonSelection == "J-J5")
                {
                    if (rsAnnexureJ5.Rows.Count > 0)
                    {
                        // The J-J5 and J-J6 prompts use the caption "Overwrite" without the
                        // trailing dots, and they behave the same way as the other four.
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv2.Rows.Clear();
                            import();
                            SetDate();
                        }
                        else
                        {
                            SetDataIntoGrid(i_ButtonSelection);
                        }
                    }
                    else
                    {
                        Dgv2.Rows.Clear();
                        import();
                        SetDate();
                    }
                }

                if (i_ButtonSelection == "J-J6")
                {
                    if (rsAnnexureJ6.Rows.Count > 0)
                    {
                        if (MessageBox.Show("Do you want to overwrite existing data?", "Overwrite",
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        {
                            Dgv2.Rows.Clear();
                            import();
                            SetDate();
                        }
                        else
                        {
                            SetDataIntoGrid(i_ButtonSelection);
                        }
                    }
                    else
                    {
                        Dgv2.Rows.Clear();
                        import();
                        SetDate();
                    }
                }
            }
            catch (Exception exc)
            {
                // Exceptions from import(), SetDate() or SetDataIntoGrid are caught here instead
                // of leaving the event handler. If import() throws, Dgv2 has already been cleared
                // and SetDate is skipped.
                Fun.RaiseError(exc, "button5_Click", "frmAnnexureNew13");
            }
        }
    }
}
