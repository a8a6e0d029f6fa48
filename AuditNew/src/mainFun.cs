/*
 * Moves values between a form's controls and one row of a SQL Server table, and adds a set of
 * unrelated helpers. Add, display and save_record store a mode in str_case and then call
 * check_control, which walks the form's container controls and passes each control to other_Check.
 * other_Check reads str_case to choose one of three actions: copy the control's value into the
 * shared DataRow dr, bind the control to the first table of the shared DataSet ds, or clear it.
 * That means the mode must be set, and dr or ds loaded, before the walk starts. The other helpers
 * count rows for a two-field key, press a button on an Excel sheet, test grid rows for content,
 * split late days around a cutoff date, adjust Crystal Reports print settings and spell a rupee
 * amount in words using crore and lac groups.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using System.Drawing.Text;



using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;


using Excel=Microsoft.Office.Interop.Excel;
using sontext;
using SonCombo;
using System.Drawing.Printing;


namespace  AuditNew
{
	
	/// <summary>
	/// Summary description for mainFun.
	/// </summary>
    internal class mainFun
    {
        

        #region "MODULE LEVEL DECLARATIONS"		


        /// <summary>
        /// Created from frmSplash.dsn1 when the instance is built and shared by every query here;
        /// the adapters' Fill and Update calls open and close it as needed when it is closed.
        /// </summary>
        public  SqlConnection con = new SqlConnection(frmSplash.dsn1);
        
        
        public int err_flag=0;

        /// <summary>
        /// Dataset that Display mode binds controls to; fillDatasetQuery and fillDataset replace
        /// it, and save_record works on a local ds that hides this field.
        /// </summary>
        DataSet ds = new DataSet();

        /// <summary>
        /// fillDatasetQuery refills this with a table named "Save" and points ds at the same
        /// DataSet object.
        /// </summary>
        public DataSet ds_save = new DataSet();

        /// <summary>
        /// Row that Save mode writes into; save_record sets it before the walk, so other_Check in
        /// Save mode needs save_record to run first.
        /// </summary>
        private System.Data.DataRow dr;

        /// <summary>
        /// Filled by save_record in Add mode with the identity value returned by the insert.
        /// </summary>
        public long Scope_id;


        /// <summary>
        /// ToWords resets all six of these to "---" on entry and then stores the words of each
        /// place group that is non-zero, so callers can read the parts after the call.
        /// </summary>
        public string crore;
        public string lacks;
        public string thousands;
        public string hundred;
        public string tens;
        public string units;

        /// <summary>
        /// Mode read by other_Check: "Save" writes to dr, "Display" binds to ds, and any other
        /// value, such as "Add" or "Delete", clears the controls.
        /// </summary>
        private string str_case;


		

        #endregion

        #region "CHECK COMPOSITE NOS"		

        public int CheckComposite(string strValue1, string strValue2, string TableName, string FieldName1, mainFun.datatype DT1, string FieldName2, mainFun.datatype DT2)
        {
           

            string sqlstr;
            List<SqlParameter> parameters = new List<SqlParameter>();

            sqlstr = "SELECT count(*) as cnt from " + TableName + " where ";
            if (DT1 == mainFun.datatype.dtNumeric)
            {
                sqlstr = sqlstr + FieldName1 + " = " + Convert.ToInt64(strValue1) + "";
            }
            else
            {
                sqlstr = sqlstr + FieldName1 + "=@value1";
                parameters.Add(new SqlParameter("@value1", strValue1 ?? ""));
            }
            sqlstr = sqlstr + " and ";
            if (DT2 == mainFun.datatype.dtNumeric)
            {
                sqlstr = sqlstr + FieldName2 + " = " + Convert.ToInt64(strValue2) + "";
            }
            else
            {
                sqlstr = sqlstr + FieldName2 + "=@value2";
                parameters.Add(new SqlParameter("@value2", strValue2 ?? ""));
            }

            fillDatasetQuery(sqlstr, parameters.ToArray());

            // The count is read from ds, which fillDatasetQuery has just pointed at the new
            // result.
            if (Convert.ToInt64(ds.Tables[0].Rows[0]["cnt"]) == 0)
            {
                
                return 1;
            }
            else
            {
                
                return 0;
            }

           

        
        }

        /// <summary>
        /// Builds a new DataSet on each call and fills it into a table named "Save", so ds and
        /// ds_save then refer to the same object.
        /// </summary>
        private void fillDatasetQuery(string str, params SqlParameter[] parameters)
        {

            ds_save = new DataSet();
            SqlDataAdapter cmd = new SqlDataAdapter(str, con);
            cmd.SelectCommand.Parameters.AddRange(parameters);
            cmd.Fill(ds_save, "Save");
            ds = ds_save;
           
            
        }

        #endregion

        #region EXCEL WORKSHEET LEVEL FUNCTIONS

        /// <summary>
        /// Activates the sheet, looks up the OLE object by name and, only when it is visible,
        /// activates it and sends a space keystroke to Excel to press it. Returns true only on that
        /// path. Any exception, for example when no object has that name, shows a message and
        /// returns false.
        /// </summary>
        public bool ClickExcelButton(Excel.Worksheet excelWorksheet, string buttonName)
        {
            Excel.OLEObject btnOleObj;
            bool flg = false;
            try
            {
                excelWorksheet.Activate();
                btnOleObj = (Excel.OLEObject)excelWorksheet.OLEObjects(buttonName);
                if (btnOleObj.Visible)
                {
                   
                    btnOleObj.Activate();
                    // With false as the second argument, Excel does not wait for the keystroke to
                    // be handled before the call returns.
                    btnOleObj.Application.SendKeys(" ", false);
                    flg = true;
                   
                }

                if (btnOleObj != null)
                {
                    // Releases the COM reference so the object is not held until garbage
                    // collection; on the exception path it is not released.
                    Marshal.ReleaseComObject(btnOleObj);

                    btnOleObj = null;
                }

                return flg;
            }
            catch (Exception ex)
            {
                System.Windows.Forms.MessageBox.Show("Exception occured in ClickExcelButton: " + ex.Message);
                flg = false;
                return flg;
            }
        }


        #endregion

        #region Mark Mendtory controls
        /// <summary>
        /// Each control type has a new placeholder instance, and only the one matching c's type is
        /// replaced by c. A standard placeholder has an empty Name, which the Name != "" tests
        /// skip. The custom text box and combo are instead filtered by the name tests on "DALVAZO",
        /// "DALVAZOCombo" and "SIPLtxt". In every mode, each branch works on a column whose name
        /// equals the control's Name.
        /// </summary>
        public void other_Check(Control c)
        {
            SIPLtxt sontxt = new SIPLtxt();
             DALVAZOCombo soncmb=new DALVAZOCombo();

             int sw = 0;
             int sh = 0;
             int sw1 = 0;
             int sh1 = 0;
             int iCW;

             sw = Screen.GetWorkingArea(c).Width;
             sh = Screen.GetWorkingArea(c).Height;

             iCW = c.Width;
             sw1 = sw * iCW / 1280;
             sh1 = Convert.ToInt32((c.Height)) * sh / 728;


             Rectangle testRect;
             testRect = new Rectangle();
             testRect.Width = sw1;
             testRect.Height = sh1;
             testRect.X = 0;
             testRect.Y = 0;


             c.RectangleToClient(testRect);

             CheckBox ckb=new CheckBox();
             RadioButton rb=new RadioButton();
             DateTimePicker dt=new DateTimePicker();
             MaskedTextBox mtb=new MaskedTextBox();




             if (c is CheckBox)
             {
                 ckb=(CheckBox)c;

             }
             else if (c is SIPLtxt)
             {
                 sontxt = (SIPLtxt)c;
                 
             }
             else if (c is DALVAZOCombo)
             {
                 soncmb = (DALVAZOCombo)c;
             }
             else if (c is RadioButton)
             {
                 rb=(RadioButton)c;
             }
             else if(c is DateTimePicker)
             {
                 dt=(DateTimePicker)c;
             }
             else if (c is MaskedTextBox)
             {
                 mtb=(MaskedTextBox)c;
             }
         

            if (str_case == "Save")
            {

                
                
                // A Name with no matching column makes the DataRow indexer throw; save_record's
                // catch reports that error.
                if (ckb.Name!="")
                    dr[ckb.Name.ToString()] = ckb.Checked;

                // The column type is read from a clone of the table's schema. Int32 columns get
                // Convert.ToInt32 of d_text, decimal columns get a double, and other columns get
                // the raw text. Empty text stores 0 or "". Example: d_text "12" in an Int32 column
                // stores 12, and "" stores 0.
                if (!sontxt.Name.StartsWith("DALVAZO"))
                {
                        
                        System.Data.DataTable Table;
                        System.Data.DataColumn Column;

                        // Here we use Clone to make a copy of the current  
                        // table's schema - but only the schema! 
                        Table = dr.Table.Clone();

                       
                        Column = new DataColumn();
                       Column =Table.Columns[sontxt.Name.ToString()];

                       // Columns[name] returns null when the table has no such column, so a text
                       // box with no matching column is skipped instead of throwing.
                       if (Column != null)
                       {
                           if (Column.DataType.ToString() == "System.Int32")
                           {
                               if (sontxt.d_text != "")
                                   dr[sontxt.Name] = Convert.ToInt32(sontxt.d_text);
                               else
                                   dr[sontxt.Name] = 0;

                           }
                           else if (Column.DataType.ToString() == "System.Decimal")
                           {
                               if (sontxt.d_text != "")
                                   dr[sontxt.Name] = Convert.ToDouble(sontxt.d_text);
                               else
                                   dr[sontxt.Name] = 0;

                           }
                           else
                           {
                               if (sontxt.d_text != "")
                                   dr[sontxt.Name] = sontxt.d_text;
                               else
                                   dr[sontxt.Name] ="";
                           }
                       }
                       
                }
                // Selected_values is stored when set, with "0" kept as "0". Without it, the
                // SelectedItem is stored when an item is selected, and "0" when SelectedIndex is
                // -1.
                if (!soncmb.Name.StartsWith("DALVAZO"))
                {
                    if (soncmb.Selected_values != null)
                    {
                        if (soncmb.Selected_values.ToString() == "0")
                        {
                            dr[soncmb.Name.ToString()] = "0";
                        }
                        else
                            dr[soncmb.Name.ToString()] = soncmb.Selected_values.ToString();
                    }
                    else
                    {
                        if (soncmb.SelectedIndex != -1)
                        {
                            dr[soncmb.Name.ToString()] = soncmb.SelectedItem;
                        }
                        else
                        {
                            dr[soncmb.Name.ToString()] = "0";
                        }
                    }

                }
                // Radio buttons whose Name starts with "radio" are never written to the row.
                if (rb.Name.StartsWith("radio"))
                {

                }
                else
                {
                    if (rb.Name != "")
                        dr[rb.Name.ToString()] = rb.Checked;
                
                }


                if (dt.Name!="")
                    dr[dt.Name.ToString()] = dt.Text;

                // Text exactly equal to "  /  /" is not written, so the column keeps its existing
                // or default value.
                if (mtb.Name != "")
                {
                    if (mtb.Text != "  /  /")
                        dr[mtb.Name.ToString()] = mtb.Text;
                    
                }


                    
                
               

            }
            else if (str_case == "Display")
            {
                // Clearing first matters because adding a second binding for the same property on
                // a control throws when display runs again.
                sontxt.Data_Bind_Clear();
                if (!sontxt.Name.StartsWith("DALVAZO"))
                    sontxt.Data_Bind(ds, ds.Tables[0].ToString(), sontxt.Name);
                soncmb.data_bind_Clear();
                if (!soncmb.Name.StartsWith("DALVAZO"))
                {

                    System.Data.DataTable Table;
                    System.Data.DataColumn Column;

                    // Here we use Clone to make a copy of the current  
                    // table's schema - but only the schema! 
                    Table = ds.Tables[0].Clone();


                    Column = new DataColumn();
                    Column = Table.Columns[soncmb.Name.ToString()];
                    if (Column != null)
                    {

                        // Numeric columns use the combo's own data_bind. Other columns bind Text
                        // and then select the item whose text matches exactly; FindStringExact
                        // returns -1 when nothing matches, which leaves no item selected.
                        if (Column.DataType.ToString() == "System.Int32" || Column.DataType.ToString() == "System.Decimal")
                        {
                            soncmb.data_bind(ds, ds.Tables[0].ToString().Trim(), soncmb.Name.ToString().Trim());
                        }
                        else
                        {
                            soncmb.DataBindings.Add("text", ds.Tables[0], soncmb.Name);
                            int temp2 = soncmb.FindStringExact(soncmb.Text);
                            soncmb.SelectedIndex = temp2;
                        }
                    }
                }
                ckb.DataBindings.Clear();
                if (ckb.Name != "")
                    ckb.DataBindings.Add("Checked", ds.Tables[0], c.Name.ToString().Trim());

                rb.DataBindings.Clear();
                if (rb.Name.StartsWith("radio"))
                {

                }
                else
                    if (rb.Name != "")
                        rb.DataBindings.Add("Checked", ds.Tables[0], rb.Name.ToString());
                dt.DataBindings.Clear();
                if(dt.Name!="")
                dt.DataBindings.Add("text", ds.Tables[0], dt.Name.ToString());

                mtb.DataBindings.Clear();
                if (mtb.Name != "")
                    mtb.DataBindings.Add("text", ds.Tables[0], mtb.Name.ToString());
               
            }
            else
            {
                // Clear path: removes bindings, unchecks check boxes and radio buttons, sets the
                // combo index to -1 and empties text fields. It runs for every mode other than
                // Save and Display.
                if (ckb.Name != "")
                    ckb.DataBindings.Clear();
                ckb.Checked = false;
                if (rb.Name != "")
                    rb.DataBindings.Clear();
                rb.Checked = false;
                if (soncmb.Name != "DALVAZOCombo")
                {
                    soncmb.data_bind_Clear();
                    if (soncmb.Selected_Indexs != -1)
                    {
                        soncmb.Selected_Indexs = -1;
                    }
                }
                sontxt.Data_Bind_Clear();
                if (sontxt.Name != "SIPLtxt")
                    sontxt.d_text = "";
                dt.DataBindings.Clear();
                if(dt.Name!="")
                dt.Text = "";

                mtb.DataBindings.Clear();
                if(mtb.Name!="")
                    mtb.Text = "";
                
                
            }
        }

        /// <summary>
        /// Recurses into TabControl, GroupBox and Panel children; TabPage derives from Panel, so
        /// tab pages are walked too. The direct children of a container reach other_Check through
        /// the recursive call and again through the inner loop, so they are handled twice per pass.
        /// Containers passed to other_Check match no branch type.
        /// </summary>
        public void check_control(Control ctr)
        {
            foreach (Control c in ctr.Controls)
            {
                if ((c is TabControl) || (c is GroupBox) || (c is GroupBox) || (c is Panel))
                {
                    check_control(c);
                    foreach (Control ctrl1 in c.Controls)
                    {
                        other_Check(ctrl1);

                    }
                 
                }
                else
                {
                    other_Check(c);
                }
            }
        }

        /// <summary>
        /// Clears every bound control on the form through other_Check's default branch.
        /// </summary>
        public void Add(Form frm)
        {
            str_case = "Add";
            check_control(frm);
        }

        /// <summary>
        /// Static, so its value is shared by all instances; in this class only save_record's catch
        /// sets it, to 0.
        /// </summary>
        private static int Save_flag;
        public Int32 SaveFlag
        {
            get
            {
                return Save_flag;
            }
            set
            {
                Save_flag = value;
            }
        }

        /// <summary>
        /// Add mode loads an empty result with "where 1=2" to get the table schema and creates a
        /// new row. Edit mode loads the row with the given id; Rows[0] throws when none exists, and
        /// the catch reports it. check_control then copies control values into dr before the insert
        /// or update. Other mode values leave dr as it was and only run the final Update.
        /// </summary>
        public void save_record(String TableName, String idField, Form frm, int id, string mode)
        {
            try
            {
                DataSet ds = new DataSet();
                SqlDataAdapter cmd_par = new SqlDataAdapter();
                str_case = "Save";


                string sqlstr;


                sqlstr = "";

                if (mode == "Add")
                {
                    sqlstr = "select * from "  + TableName + " where 1=2 ";
                    cmd_par = new SqlDataAdapter(sqlstr, con);
                    cmd_par.Fill(ds, "fill");
                    dr = ds.Tables[0].NewRow();
                }
                else if (mode == "Edit")
                {
                    sqlstr = "select * from "  + TableName + " where " + idField + "= " + id;
                    cmd_par = new SqlDataAdapter(sqlstr, con);
                    cmd_par.Fill(ds, "fill");
                    dr = ds.Tables[0].Rows[0];
                }





                check_control(frm);



                if (mode == "Add")
                {
                    ds.Tables[0].Rows.Add(dr);


                    SqlCommandBuilder cmd = new SqlCommandBuilder(cmd_par);
                    cmd_par.InsertCommand = cmd.GetInsertCommand();
                    // Appending SELECT SCOPE_IDENTITY() makes the insert return the new identity.
                    // FirstReturnedRecord then writes that returned row back into the DataRow,
                    // from which the id is read as Column1.
                    cmd_par.InsertCommand.CommandText += "SELECT SCOPE_IDENTITY()";

                    //return back the id after inserting record
                    SqlParameter p = new SqlParameter("@Identity", SqlDbType.BigInt, 0, idField);
                    p.Direction = ParameterDirection.Output;
                    cmd_par.InsertCommand.Parameters.Add(p);
                    cmd_par.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;

                    SqlDataAdapter ada = new SqlDataAdapter();

                    ada.DeleteCommand = cmd_par.DeleteCommand;
                    ada.InsertCommand = cmd_par.InsertCommand;
                    ada.UpdateCommand = cmd_par.UpdateCommand;
                    DataSet ds_tmp_tbl = new DataSet();

                    // The name "Fill" finds the table created as "fill", because table lookup by
                    // name ignores case when only one table matches.
                    ada.Update(ds.Tables["Fill"]);
                    
                    Scope_id = Convert.ToInt64(ds.Tables["Fill"].Rows[0]["Column1"]);

                    // The success message is shown before the shared cmd_par.Update below runs.
                    MessageBox.Show("Record Added Successfully");

                   
                }
                else if (mode == "Edit")
                {
                    SqlCommandBuilder cmd = new SqlCommandBuilder(cmd_par);
                    cmd_par.UpdateCommand = cmd.GetUpdateCommand();
                }
                // In Add mode the row is already marked unchanged by the earlier update, so
                // nothing more is sent. In Edit mode this sends the changed row through the
                // builder's UPDATE command.
                cmd_par.Update(ds.Tables[0]);

            }
            catch (Exception ex)
            {
                // Any failure in loading, copying or saving ends here: the message is shown and
                // SaveFlag is set to 0.
                MessageBox.Show(ex.Message);
                SaveFlag = 0;
            }

        }

        /// <summary>
        /// The incoming str is overwritten by a query built from the table, id field and id. The
        /// result table is named "Fill", and this.ds is replaced with it.
        /// </summary>
        private void fillDataset(string str, string TableName, string idField, int id)
        {
            DataSet ds = new DataSet();
            SqlDataAdapter cmd = new SqlDataAdapter();

            str = "select * from " + TableName + " where  " + idField + " = " + id;

            cmd = new SqlDataAdapter(str, con);
            cmd.Fill(ds, "Fill");
            this.ds = ds;

        }

        /// <summary>
        /// Loads the row with the given id into ds and binds each control to it; when no row
        /// matches, the bound controls have no current row to show.
        /// </summary>
        public void display(String TableName, String idField, Form frm, int id)
        {
            str_case = "Display";
            string sqlstr;
            sqlstr = "select * from "  + TableName + " where " + idField + " = " + id;
            fillDataset(sqlstr, TableName, idField, id);
            check_control(frm);

        }

        /// <summary>
        /// Asks for confirmation with the table name as the caption, then runs the DELETE through
        /// Fill, which executes the command and returns no rows. It sets str_case but does not walk
        /// any form.
        /// </summary>
        public void Delete(String TableName, String idField, int id)
        {
            try
            {
                str_case = "Delete";

                DialogResult a = MessageBox.Show("Are you want to delete Record", TableName, MessageBoxButtons.YesNo);
                if (a == DialogResult.Yes)
                {
                    string sqlstr;

                    sqlstr = "";
                    sqlstr = "delete from " + TableName + " where " + idField + "= " + id;

                    SqlDataAdapter cmd = new SqlDataAdapter(sqlstr, con);
                    DataTable dt = new DataTable();
                    cmd.Fill(dt);
                    MessageBox.Show("Record Deleted Successfully");
                }
            }
            catch(Exception ex)
            {
               
                    MessageBox.Show(ex.Message);
            }




        }



        #endregion



        /// <summary>
        /// Returns true as soon as any cell in the row is non-null and its text is neither "" nor
        /// "0". Example: cells null, "0" and "" give false, while "0.00" gives true because only
        /// the exact text "0" is blanked. The long row is narrowed to int for indexing, and a row
        /// outside the grid throws.
        /// </summary>
        public bool rowHasData(long row, DataGridView grd)
        {
            for (int col = 0; col < grd.ColumnCount; col++)
            {
                string cell;
                cell = grd[col, Convert.ToInt32(row)].Value == null ? "" : grd[col, Convert.ToInt32(row)].Value.ToString();

                if (cell == "0")
                    cell = "";

                if (cell != "")
                {
                    return true;
                }




            }
            return false;

        }

        

       

       

        /// <summary>
        /// Only dtNumeric changes how CheckComposite builds its SQL; dtString and dtDate both take
        /// the parameter path.
        /// </summary>
        public enum datatype
        {
            dtNumeric = 0,
            dtString = 1,
            dtDate = 2
        }

        /// <summary>
        /// Splits a late filing into days up to a fixed cutoff (late) and days after it
        /// (lateafter), each minus the days already counted in oldlate or oldlateafter. When the
        /// filing is not after the due date, all outputs are left unchanged. Convert.ToInt64 rounds
        /// the day counts to the nearest whole number. Example: due 10 days before the cutoff and
        /// filed 5 days after it gives late = 10 - oldlate and lateafter = 5 - oldlateafter.
        /// </summary>
        public void getLateDays(DateTime FillingDate, DateTime DueDate, ref long late, ref long lateafter, ref long oldlate, ref long oldlateafter)
        {
            string ar_date;

            // Convert.ToDateTime parses this text with the current culture, so the cutoff depends
            // on that culture's day/month order.
            ar_date = "30/06/2004";

            if (FillingDate > DueDate)
            {
                if (FillingDate > Convert.ToDateTime(ar_date) && DueDate <= Convert.ToDateTime(ar_date))
                {
                    late = Convert.ToInt64(Convert.ToDateTime(ar_date).Subtract(DueDate).TotalDays) - oldlate;
                    lateafter = Convert.ToInt64(FillingDate.Subtract(Convert.ToDateTime(ar_date)).TotalDays) - oldlateafter;
                }
                else if (FillingDate > Convert.ToDateTime(ar_date) && DueDate > Convert.ToDateTime(ar_date))
                {
                    late = 0;
                    lateafter = Convert.ToInt64(FillingDate.Subtract(DueDate).TotalDays) - oldlateafter;
                }
                else if (FillingDate <= Convert.ToDateTime(ar_date))
                {
                    late = Convert.ToInt64(FillingDate.Subtract(DueDate).TotalDays) - oldlate;
                    lateafter = 0;
                }
            }
        }


        /// <summary>
        /// Shows a page setup dialog for a local PrintDocument. When the user presses OK, only the
        /// chosen orientation is copied to the report's PrintOptions; paper, margins and printer
        /// choices stay on the local document.
        /// </summary>
        public void ShowPageSetupDialog(ReportDocument rptDoc)
        {

            
            try
            {
                PageSetupDialog objDialog;
                PrintDialog objPD;

                PageSettings baseSettings = new PageSettings();
                System.Drawing.Printing.PrintDocument objPrintDocument = new PrintDocument();
                objPrintDocument.DocumentName = "Print Document";

                objDialog = new PageSetupDialog();

                objDialog.Document = objPrintDocument;
                objDialog.AllowMargins = true;
                objDialog.AllowOrientation = true;
                objDialog.AllowPaper = true;
                objDialog.AllowPrinter = true;

                objDialog.PageSettings = objPrintDocument.DefaultPageSettings;

               


                if (objDialog.ShowDialog() == DialogResult.OK)
                {
                    objPrintDocument.DefaultPageSettings = objDialog.PageSettings;
                    objPrintDocument.PrinterSettings = objDialog.PrinterSettings;

                    if (objDialog.PageSettings.Landscape)
                    {
                        rptDoc.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Landscape;
                    }
                    else
                    {
                        rptDoc.PrintOptions.PaperOrientation = CrystalDecisions.Shared.PaperOrientation.Portrait;
                    }
                }
              
               

               

                
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
            finally
            {
                
            }
        }

        /// <summary>
        /// Sets EnableSuppress to pp on every text, line and box object in the report, so true
        /// hides them and false shows them. Other object kinds are left as they are. The kind is
        /// compared by its enum name.
        /// </summary>
        public void GetPrintFormat(ReportDocument rptDoc, bool pp)
        {
            try
            {
                int reportobject1;
                reportobject1 = rptDoc.ReportDefinition.ReportObjects.Count - 1;
                for (int vcount = 0; vcount <= reportobject1; vcount++)
                {
                    ReportObjectKind ObjType1 = rptDoc.ReportDefinition.ReportObjects[vcount].Kind;
                    string rr = Convert.ToString(ObjType1);
                    switch (rr)
                    {
                        case "TextObject":
                        case "LineObject" :
                        case "BoxObject" :
                        rptDoc.ReportDefinition.ReportObjects[vcount].ObjectFormat.EnableSuppress = pp; 
                        break;
                    }
                    }
            }
            catch (Exception ex)
            { MessageBox.Show(ex.Message); }
            finally
            {

            }

        }

        #region amount in words


        /// <summary>
        /// Spells an amount using the Indian grouping of crore, lac, thousand, hundred and tens,
        /// with paise taken from exactly two decimal places. Example: "1234567.89" gives "Twelve
        /// Lac Thirty Four Thousand Five Hundred Sixty Seven Rupees and Eighty Nine Paise ". Any
        /// exception is swallowed, and the text built so far is returned; that text is empty when
        /// parsing fails at the start.
        /// </summary>
        public string ToWords(string number)
        {

            string strNumText = "";
            try
            {

                units = tens = hundred = thousands = lacks = crore = "---";


                // Index n holds the words for n, from 0 to 100, so each two-digit group can be
                // looked up directly.
                string[] numText = {"","One","Two","Three","Four","Five","Six","Seven","Eight","Nine","Ten",
                    "Eleven","Twelve","Thirteen","Fourteen","Fifteen","Sixteen","Seventeen","Eighteen","Nineteen",
                    "Twenty","Twenty One","Twenty Two","Twenty Three","Twenty Four","Twenty Five","Twenty Six","Twenty Seven","Twenty Eight",
                    "Twenty Nine","Thirty","Thirty One","Thirty Two","Thirty Three","Thirty Four","Thirty Five","Thirty Six","Thirty Seven",
                    "Thirty Eight","Thirty Nine","Fourty","Fourty One","Fourty Two","Fourty Three","Fourty Four","Fourty Five","Fourty Six",
                    "Fourty Seven","Fourty Eight","Fourty Nine","Fifty","Fifty One","Fifty Two","Fifty Three","Fifty Four","Fifty Five",
                    "Fifty Six","Fifty Seven","Fifty Eight","Fifty Nine","Sixty","Sixty One","Sixty Two","Sixty Three","Sixty Four",
                    "Sixty Five","Sixty Six","Sixty Seven","Sixty Eight","Sixty Nine","Seventy","Seventy One","Seventy Two","Seventy Three",
                    "Seventy Four","Seventy Five","Seventy Six","Seventy Seven","Seventy Eight","Seventy Nine","Eighty","Eighty One",
                    "Eighty Two","Eighty Three","Eighty Four","Eighty Five","Eighty Six","Eighty Seven","Eighty Eight","Eighty Nine","Ninety",
                    "Ninety One","Ninety Two","Ninety Three","Ninety Four","Ninety Five","Ninety Six","Ninety Seven","Ninety Eight","Ninety Nine","Hundred"};



                long x = 0;
                // The last three characters are dropped only when the third from last is '.'. Any
                // other decimal form, such as one decimal digit, is passed whole to
                // Convert.ToInt64 and fails into the catch.
                if (number.Length > 3)
                {
                    if (number.Substring(number.Length - 3, 1) == ".")
                        x = Convert.ToInt64(number.Substring(0, number.Length - 3));
                    else
                        x = Convert.ToInt64(number);
                }
                else
                {
                    x = Convert.ToInt64(number);
                }
                // An integer part of exactly 100 returns "Hundred Rupees" at once, before any
                // paise are read.
                if (x == 100)
                {
                    strNumText = "Hundred Rupees";
                    return strNumText;
                }
                string dummy;
                dummy = number;




                // Pads the integer part to eleven digits followed by ".00", so the fixed slices
                // below line up; the integer part must fit in eleven digits. Example: 1234567
                // becomes "00001234567.00".
                number = x.ToString("00000000000.00");

                // The first four digits are the crore count, up to 9999. They are spelled by a
                // recursive call, which also resets the six place fields.
                x = Convert.ToInt64(number.Substring(0, 4));

                if (x != 0)
                {

                    strNumText = ToWords(x.ToString());
                    // The recursive result ends in " Rupees ". Removing its last 7 characters
                    // leaves the words and a trailing space. Example: 12 gives "Twelve Rupees ",
                    // which becomes "Twelve Crore ".
                    strNumText = strNumText.Substring(0, strNumText.Length - 7) + "Crore ";
                    crore = strNumText.Replace(" Crore ", "");
                }


                // Digits 4-5 give the lac count, 6-7 the thousands, 8 the hundreds and 9-10 the
                // last two digits; each group is looked up in numText and skipped when it is zero.
                x = Convert.ToInt64(number.Substring(4, 2));

                if (x != 0)
                {
                    strNumText = strNumText + numText[x] + " Lac ";
                    lacks = numText[x];
                }

                x = Convert.ToInt64(number.Substring(6, 2));

                if (x != 0)
                {
                    strNumText = strNumText + numText[x] + " Thousand ";
                    thousands = numText[x];
                }

                x = Convert.ToInt64(number.Substring(8, 1));

                if (x != 0)
                {
                    strNumText = strNumText + numText[x] + " Hundred ";
                    hundred = numText[x];
                }

                x = Convert.ToInt64(number.Substring(9, 2));
                if (x != 0)
                {
                    strNumText = strNumText + numText[x];
                    tens = numText[x];
                }
                strNumText = strNumText + " Rupees ";

                // Paise come from the last two characters of the original input and are added only
                // when that input has a '.' third from the end and the value is non-zero.
                if (dummy.Length > 2)
                    x = Convert.ToInt64(dummy.Substring(dummy.Length - 2, 2));

                if (dummy.Length > 3)
                {
                    if (dummy.Substring(dummy.Length - 3, 1) == ".")
                    {

                        if (x != 0)
                        {
                            strNumText = strNumText + "and " + numText[x] + " Paise ";
                        }
                    }
                }



            }
            catch (Exception)
            {

            }

            // Ends with " Rupees " or a paise phrase, so the result has a trailing space.
            return strNumText;
        }

        #endregion

    }
}
