/*
 * Static helpers for Windows Forms screens. Most of them walk a form's control tree recursively to
 * hook focus highlighting and a digit-only key filter, clear inputs, enable or disable inputs, or
 * check required fields. Others convert raw values to numbers or text and check an email address
 * or a TIN. Control Tag values steer the walks: "*" marks a required text box, "#" a numeric one
 * and "!" a control to leave alone. A failed check shows a message, focuses the control and paints
 * it OrangeRed, and SetBackColor later resets the tree to white. The hook methods add handlers on
 * each call, so calling one twice on the same form attaches duplicate handlers.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using System.Globalization;
using sontext;

namespace Mvat_Computation
{
    public class Validation
    {
        /// <summary>
        /// Recurses into containers first, then attaches focus handlers to each TextBox, ComboBox
        /// and ListBox, so the focused input turns LemonChiffon and goes back to White when focus
        /// leaves; other control types are passed over.
        /// </summary>
        public static void SetEvents(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child.Controls.Count > 0)
                    SetEvents(child);
                if (child is TextBox)
                {
                    child.GotFocus += new EventHandler(txt_GotFocus);
                    child.LostFocus += new EventHandler(txt_LostFocus);
                }
                else if (child is ComboBox)
                {
                    child.GotFocus += new EventHandler(cmb_GotFocus);
                    child.LostFocus += new EventHandler(cmb_LostFocus);
                }
                else if (child is ListBox)
                {
                    child.GotFocus += new EventHandler(lst_GotFocus);
                    child.LostFocus += new EventHandler(lst_LostFocus);

                }
                
            }
        }
        /// <summary>
        /// These handlers cast sender directly, so each must only be wired to its matching control
        /// type, as SetEvents does.
        /// </summary>
        public static void txt_GotFocus(object sender, System.EventArgs e)
        {
            TextBox mytext = (TextBox)sender;
            mytext.BackColor = System.Drawing.Color.LemonChiffon;
           
        }
        private static void txt_LostFocus(object sender, System.EventArgs e)
        {
            TextBox mytext = (TextBox)sender;
            mytext.BackColor = System.Drawing.Color.White;
        }
        private static void cmb_GotFocus(object sender, System.EventArgs e)
        {
            ComboBox mytext = (ComboBox)sender;
            mytext.BackColor = System.Drawing.Color.LemonChiffon;
        }
        private static void cmb_LostFocus(object sender, System.EventArgs e)
        {
            ComboBox mytext = (ComboBox)sender;
            mytext.BackColor = System.Drawing.Color.White;
        }
        private static void lst_GotFocus(object sender, System.EventArgs e)
        {
            ListBox mytext = (ListBox)sender;
            mytext.BackColor = System.Drawing.Color.LemonChiffon; 
        }
        private static void lst_LostFocus(object sender, System.EventArgs e)
        {
            ListBox mytext = (ListBox)sender;
            mytext.BackColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Trims the value's text and converts it with the current culture; null input or text that
        /// does not parse, such as "abc", yields 0 instead of an exception, so a real 0 cannot be
        /// told apart from a failed read.
        /// </summary>
        public static double getDouble(Object str)
        {
            try
            {
                return Convert.ToDouble(str.ToString().Trim());
            }
            catch
            {
                return 0;
            }

        }

        /// <summary>
        /// A null value throws inside the try and comes back as ""; any other value returns its
        /// trimmed text.
        /// </summary>
        public static String getString(Object val)
        {
            try
            {
                return val.ToString().Trim() == null ? "" : val.ToString().Trim();
            }
            catch
            {
                return "";
            }
        }

        /// <summary>
        /// Walks the whole tree and attaches the key filter to text boxes tagged "#".
        /// </summary>
        public static void checkNumber(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child.HasChildren)
                    checkNumber(child);

                if (child is TextBox && child.Tag == "#")
                {
                    child.KeyPress += new KeyPressEventHandler(child_KeyPress);
                }
            }
        }

        private static void child_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits, backspace and '-' get through; any other key, including '.', is marked
            // handled and never reaches the box, and '-' is accepted at any position.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '-')
            {
                e.Handled = true;
            }
        }
        

        /// <summary>
        /// To clear all textboxes on specific page
        /// </summary>
        /// <param name="parent">FirstPage</param>
        public static void clearAll(Control parent)
        {
            // Containers are cleared recursively; text boxes are emptied, check boxes unchecked
            // and combo boxes set to no selection, unless their Tag is "!", which keeps the value.
            foreach (Control child in parent.Controls)
            {
                if (child.Controls.Count > 0)
                    clearAll(child);
                if (child is TextBox && child.Tag.ToString() != "!")
                    (child as TextBox).Clear();
                if (child is CheckBox  && child.Tag.ToString() != "!")
                    (child as CheckBox).Checked = false;
                if (child is ComboBox && child.Tag.ToString() != "!")
                    (child as ComboBox).SelectedIndex = -1;
             }
        }
         
        /// <summary>
        /// To check for empty text boxes 
        /// </summary>
        /// <param name="parent">FirstPage</param>
        public static void checkEmpty(Control parent)
        {
            // The result is discarded, so callers get only the message and highlight, not a flag.
            checkEmptyFound(parent);
        }

        /// <summary>
        /// Depth-first search that stops at the first text box tagged "*" with empty text, so only
        /// one message is shown per call; true propagates up through the recursion to end the scan.
        /// </summary>
        private static bool checkEmptyFound(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child.Controls.Count > 0 && checkEmptyFound(child))
                    return true;
                if (child is TextBox && child.Text == "" && child.Tag.ToString() == "*")
                {

                    // AccessibleDescription supplies the message text, so each required box needs
                    // one set.
                    MessageBox.Show(child.AccessibleDescription);
                    child.Focus();
                    child.BackColor = Color.OrangeRed;
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// A container is scanned through its descendants; a control with no children is checked on
        /// its own.
        /// </summary>
        public static void checkEmptyTextBox(Control parent)
        {
            if (parent.HasChildren)
            {
                checkEmptyFound(parent);
            }
            else
            {
                if (CheckEmptyTextBoxHelper(parent))
                {
                    return;
                }
            }
        }

        private static bool CheckEmptyTextBoxHelper(Control child)
        {
            if (child is TextBox && child.Text == "" && child.Tag.ToString() == "*")
            {

                MessageBox.Show(child.AccessibleDescription);
                child.Focus();
                child.BackColor = Color.OrangeRed;
                return true;
            }
            else
            {
                return false;
            }
        }


        
     
        /// <summary>
        /// To Check for Email id (Email id should be of type xyz@za.com)
        /// </summary>
        /// <param name="txtEmailChecking">txtEmail</param>
        public static void CheckMail(TextBox txtEmailChecking)
        {
            string mailPattern = @"^[a-z][a-z|0-9|]*([_][a-z|0-9]+)*([.][a-z|0-9]+([_][a-z|0-9]+)*)?@[a-z][a-z|0-9|]*\.([a-z][a-z|0-9]*(\.[a-z][a-z|0-9]*)?)$";
            Match matchDate = Regex.Match(txtEmailChecking.Text.Trim(), mailPattern, RegexOptions.IgnoreCase);
            if (!matchDate.Success)
            {
                MessageBox.Show("Enter Valid Email-ID");
                txtEmailChecking.Focus();
                txtEmailChecking.BackColor = Color.OrangeRed;
            }
        }


        /// <summary>
        /// To Enable all controls on specific page
        /// </summary>
        /// <param name="parent">FirstPage</param>
        public static void EnableAll(Control parent)
        {
            // Only direct children change; nested containers are not visited, and the type test is
            // exact, so subclasses of Button, Label or SIPLtxt are still enabled.
            foreach (Control child in parent.Controls)
            {
                if (child.GetType() != typeof(Button) && child.GetType() != typeof(Label) && child.GetType() !=typeof(SIPLtxt))
                {
                    child.Enabled = true;
                }
            }
        }

        /// <summary>
        /// To Disable all controls on specific page
        /// </summary>
        /// <param name="parent">FirstPage</param>
        public static void DisableAll(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                // Only direct children are visited; buttons, labels, DataGrid and controls tagged
                // "!" are skipped, and disabled controls are painted white so an earlier OrangeRed
                // highlight does not linger.
                if (child.GetType() != typeof(Button) && child.GetType() != typeof(Label) && child.GetType() != typeof(DataGrid) && child.Tag.ToString() !="!")
                {
                    child.Enabled = false;
                    child.BackColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Recursively resets every control's background to white, clearing both focus and error
        /// colours.
        /// </summary>
        public static void SetBackColor(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                if (child.HasChildren)
                    SetBackColor(child);

                child.BackColor = Color.White;
            }
        }

        /// <summary>
        /// Instance method, unlike the other helpers, so a Validation object is needed; it accepts
        /// a 12-character TIN that starts with "27", ends with V or C, and whose first 11
        /// characters are all digits.
        /// </summary>
        public bool ValidateTINNo(string strTIN)
        {
            Boolean blnChk = true;

            if (strTIN.Length != 12 || !strTIN.StartsWith("27"))
            {
                blnChk = false;
            }
            else if (!(strTIN.ToUpper().EndsWith("V")) && !(strTIN.ToUpper().EndsWith("C")))
            {
                blnChk = false;
            }
            else
            {
                string strTemp;

                strTemp = strTIN.Substring(0, strTIN.Length - 1);
                double dd;
                // NumberStyles.None rejects signs, spaces and separators, so only plain digits
                // pass, which keeps the later Convert.ToInt32 calls from throwing.
                if (!(double.TryParse(strTemp, NumberStyles.None, CultureInfo.InvariantCulture, out dd)))
                {
                    blnChk = false;
                }
                else if (strTemp != "")
                {
                    int intMid, intCheckdigit;

                    // The check value comes from the seven digits at positions 4-10: "0000001"
                    // gives 1 % 97 = 1, then 1*10000+2700 = 12700, 12700 % 97 = 90 and 98 - 90 =
                    // 8, so "270800000001V" passes.
                    intMid = Convert.ToInt32(strTemp.Substring(4, 7));
                    intCheckdigit = intMid % 97;

                    intMid = intCheckdigit * 10000 + 2700;

                    intCheckdigit = 98 - intMid % 97;
                    intMid = Convert.ToInt32(strTIN.Substring(2, 2));
                    // Both sides are compared as integers turned to text, so "08" in the TIN
                    // matches a check value of 8.
                    if (intCheckdigit.ToString() != intMid.ToString())
                    {
                        blnChk = false;
                    }
                }
            }

            return blnChk;
        }


    }
}
