using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.Shared;

namespace TorveVex
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>The report chosen in TreeView1 ("" while none is).</summary>
        private string strNodeSelect = "";

        /// <summary>
        /// The customers (and years) the gap registers walk; CreateSelectQueryAndParameters builds
        /// it beside the report's query.
        /// </summary>
        private string tmpquery = "";

        /// <summary>The header or footer box left last ("h1" ... "f3"), for cmbFormat.</summary>
        private string t1 = "";

        /// <summary>
        /// A report (a leaf of the tree) is chosen: it is named in strNodeSelect and highlighted,
        /// and Show/Exit appear. A group node chooses nothing.
        /// </summary>
        private void TreeView1_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            if (e.Node.Nodes.Count > 0)
            {
                strNodeSelect = "";
                btnShow.Visible = false;
                button1.Visible = false;
                return;
            }
            strNodeSelect = e.Node.Text;
            e.Node.ForeColor = Color.Blue;
            btnShow.Visible = true;
            button1.Visible = true;
            titlecreation();
        }

        /// <summary>
        /// Builds the chosen report: its query and headings, its rows (the gap registers work theirs
        /// out from the filed returns), the title, header and footer lines and the saved print
        /// layout, and shows it in frmReports.
        /// </summary>
        private void btnShow_Click(object sender, System.EventArgs e)
        {
            try
            {
                gradientWaitingBar1.Visible = true;
                Reports = new frmReports();
                objRpt = new CrystalReport1();
                string query = CreateSelectQueryAndParameters();
                if (query == "")
                {
                    gradientWaitingBar1.Visible = false;
                    return;
                }
                DataTable rows;
                if (strNodeSelect == "Return Due Register")
                {
                    ReturnDueRegister(query);
                    rows = tblReturn;
                }
                else if (strNodeSelect == "List of Return Unfiled")
                {
                    ReturnNotFiled(query);
                    rows = tblReturn;
                }
                else
                {
                    adepter = new SqlDataAdapter(query, constr);
                    DataSet ds = new DataSet();
                    adepter.Fill(ds, "Customer");
                    rows = ds.Tables["Customer"];
                }
                objRpt.SetDataSource(rows);

                AddTextParameter("ReportTitle", txtReportTitle.Text);
                AddTextParameter("H1", txtH1.Text);
                AddTextParameter("H11", txtH11.Text);
                AddTextParameter("H2", txtH2.Text);
                AddTextParameter("H3", txtH3.Text);
                AddTextParameter("F1", txtF1.Text);
                AddTextParameter("F2", txtF2.Text);
                AddTextParameter("F3", txtF3.Text);
                FinalReportSettings();

                Reports.crystalReportViewer1.ReportSource = objRpt;
                Reports.Text = txtReportTitle.Text;
                if (this.MdiParent != null)
                    Reports.MdiParent = this.MdiParent;
                Reports.Show();
                gradientWaitingBar1.Visible = false;
            }
            catch (Exception ex)
            {
                gradientWaitingBar1.Visible = false;
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>A title, header or footer line, passed to the report like the headings.</summary>
        private void AddTextParameter(string name, string value)
        {
            paramField = new ParameterField();
            paramField.Name = name;
            paramDiscreteValue = new ParameterDiscreteValue();
            paramDiscreteValue.Value = value;
            paramField.CurrentValues.Add(paramDiscreteValue);
            paramFields.Add(paramField);
        }

        /// <summary>
        /// The report title follows the chosen report, dealer type and year.
        /// </summary>
        private void titlecreation()
        {
            string title = strNodeSelect;
            if (cmbDealer.Text != "")
                title = title + " (" + cmbDealer.Text + ")";
            if (cmbyear.Text != "")
                title = title + " for " + cmbyear.Text;
            txtReportTitle.Text = title;
        }

        /// <summary>
        /// Shows the chosen dealer's TIN, district and address for the chosen year beside its name.
        /// </summary>
        private void ShowDealerInfo()
        {
            SqlDataAdapter adp = new SqlDataAdapter("select TINVAT,District,Address from Customer where CustomerCode=@code and YearID=@year", constr);
            adp.SelectCommand.Parameters.AddWithValue("@code", cmbDealerName.SelectedValue);
            adp.SelectCommand.Parameters.AddWithValue("@year", cmbyear.SelectedValue);
            DataTable dt = new DataTable();
            adp.Fill(dt);
            string info = "No record of " + cmbDealerName.Text + " for " + cmbyear.Text;
            if (dt.Rows.Count > 0)
                info = "TIN: " + dt.Rows[0]["TINVAT"] + "   District: " + dt.Rows[0]["District"] + "   " + dt.Rows[0]["Address"];
            toolTip1.SetToolTip(cmbDealerName, info);
        }
    }
}
