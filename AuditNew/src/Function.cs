/*
 * Loads, shows and saves single table rows by walking a form's controls, and also fills combo
 * boxes from queries, manages grid rows, checks required fields, converts date and number text,
 * logs errors to a monthly file and detects a second running instance. Insert_Data, Display_Data,
 * AuditDisplayData09 and Clear set the mode text iSave and then call Chk_control, which passes
 * each control to other_Check. other_Check reads iSave to decide its action: copy control values
 * into the row dr, bind controls to the loaded data set ds, or blank the controls. Most queries
 * run on the one connection Con built from frmSplash.dsn1. Many failures are passed to RaiseError,
 * which shows a message and appends a record to the log prepared by CheckLogFile; others go to a
 * plain message box.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.IO;
using Microsoft.VisualBasic;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Globalization;

namespace AuditNew
{
    public class Function
    {
        /// <summary>
        /// Connection shared by nearly every query in the class. Adapters open it and close it
        /// again when they find it closed, but SetMax opens it and leaves it open.
        /// </summary>
        SqlConnection Con = new SqlConnection(frmSplash.dsn1);

        public const int TESTING = 1;
        /// <summary>
        /// Adapter and data set of the row being saved or shown. Insert_Data and the display
        /// methods replace them, and ds_save is public so forms can read the loaded table.
        /// </summary>
        SqlDataAdapter da_save = new SqlDataAdapter();
        public DataSet ds_save = new DataSet();
        /// <summary>
        /// Mode text read by other_Check: "Add" copies controls into dr, "Display" binds controls
        /// to ds, and any other value (Clear sets it empty) resets the controls.
        /// </summary>
        public string iSave = "";
        DataSet Ds = new DataSet();
        /// <summary>
        /// Data set that the Display branch of other_Check binds to; fillDataset and
        /// AuditDisplayData09 point it at ds_save.
        /// </summary>
        DataSet ds = new DataSet();
        SqlDataReader Dr;
        SqlCommandBuilder Cb;
        SqlDataAdapter Da;
        SqlCommand Cmd;
        /// <summary>
        /// Row that the Add branch of other_Check writes into. Insert_Data sets it to a new row or
        /// to the loaded row before walking the form.
        /// </summary>
        DataRow dr;
        DataTable Dt;
        DataTable Records;
        string str;
        /// <summary>
        /// Check_require fills this with the Tag text of each required field left empty, one per
        /// line; it is empty after the check when nothing was found.
        /// </summary>
        public static string str_class;
        /// <summary>
        /// These flags are static, so every Function instance reads and writes the same values
        /// through the properties below.
        /// </summary>
        static int Save_flag;
        static int Add_flag;
        static int Find_flag;
        static int Delete_flag;
        static int Edit_flag;
        static int Browse_flag;
        /// <summary>
        /// Identity of the row last inserted by Insert_Data in Add mode. It is static, so any
        /// instance can read it until the next insert.
        /// </summary>
        public static long Scope_id;
        /// <summary>
        /// Registry helper; CheckActive reads the VERSIONDATE value through it.
        /// </summary>
        Utility.ModifyRegistry.ModifyRegistry mod = new Utility.ModifyRegistry.ModifyRegistry();
        public int SaveFlag
        {
            get { return Save_flag; }
            set { Save_flag = value; }
        }
        public int FindFlag
        {
            get { return Find_flag; }
            set { Find_flag = value; }
        }
        public int AddFlag
        {
            get { return Add_flag; }
            set { Add_flag = value; }
        }
        public int DeleteFlag
        {
            get { return Delete_flag; }
            set { Delete_flag = value; }
        }
        public int EditFlag
        {
            get { return Edit_flag; }
            set { Edit_flag = value; }
        }
        public int BrowseFlag
        {
            get { return Browse_flag; }
            set { Browse_flag = value; }
        }
        #region User Right
        public static ClsUserRights objRight;
        #endregion
        #region ErrorLog Functions
        /// <summary>
        /// Full path of the current month's error log, set by CheckLogFile before RaiseError
        /// appends to it.
        /// </summary>
        public static string gsLogFile;
        public static string gsComputerName;
        public static System.IO.StreamWriter txtFile;
        #endregion

        #region common_Function

        /// <summary>
        /// Saves one row of TableName from the controls on frmname. In Add mode a schema-only query
        /// supplies a new row. In Edit mode the row is loaded by idField = id, or by iQuery when
        /// that is not empty, and the first returned row is edited. Any exception is shown in a
        /// message box and ends the save, including an Edit query that finds no row.
        /// </summary>
        public void Insert_Data(Form frmname, string TableName, string idField, long id, string iMode, string iQuery)
        {
            try
            {
                Da = new SqlDataAdapter();
                Ds = new DataSet();
                Dt = new DataTable();
                #region Codes for selection saving

                // Both modes set Add, so Chk_control copies control values into dr rather than
                // binding or clearing the controls.
                iSave = "Add";

                if (iMode == "Add")
                {
                    // The condition 1=2 is never true, so the query returns the table's columns
                    // and types with no rows. other_Check needs those columns to find each
                    // control's column and type.
                    str = "select * from " + TableName + " where 1=2 ";
                    da_save = new SqlDataAdapter(str, Con);
                    // ds_save is reused here rather than replaced. The Rows.Clear before the
                    // insert leaves the new row as the only row sent.
                    da_save.Fill(ds_save, "fill");
                    dr = ds_save.Tables[0].NewRow();

                    Chk_control(frmname);
                }

                if (iMode == "Edit")
                {
                    if (iQuery == "")
                    {
                        str = "select * from " + TableName + " where " + idField + "= " + id;
                        ds_save = new DataSet();
                        da_save = new SqlDataAdapter(str, Con);
                        da_save.Fill(ds_save, "fill");
                        // Rows[0] throws when the lookup finds nothing; the catch below then shows
                        // the message and no update is attempted.
                        dr = ds_save.Tables[0].Rows[0];
                        Chk_control(frmname);

                    }
                    else
                    {
                        str = iQuery;
                        ds_save = new DataSet();
                        da_save = new SqlDataAdapter(str, Con);
                        da_save.Fill(ds_save, "fill");
                        dr = ds_save.Tables[0].Rows[0];
                        Chk_control(frmname);

                    }
                }

                #endregion

                if (iMode == "Add")
                {
                    // Clearing and then adding leaves dr as the single row, in Added state, so the
                    // update below issues one insert.
                    ds_save.Tables[0].Rows.Clear();
                    ds_save.Tables[0].Rows.Add(dr);
                    // SqlCommandBuilder derives the INSERT from the adapter's SELECT, so TableName
                    // must name a single table whose columns match the filled schema.
                    SqlCommandBuilder b = new SqlCommandBuilder(da_save);
                    da_save.InsertCommand = b.GetInsertCommand();
                    // Appending SELECT SCOPE_IDENTITY() makes the same batch return the identity
                    // generated by the insert. With FirstReturnedRecord, that returned record is
                    // copied back onto the row.
                    da_save.InsertCommand.CommandText += "SELECT SCOPE_IDENTITY()";

                    SqlParameter param = new SqlParameter("@Identity", SqlDbType.BigInt, 0, idField);
                    param.Direction = ParameterDirection.Output;
                    da_save.InsertCommand.Parameters.Add(param);
                    da_save.InsertCommand.UpdatedRowSource = UpdateRowSource.FirstReturnedRecord;
                    SqlDataAdapter adapter = new SqlDataAdapter();
                    adapter.DeleteCommand = da_save.DeleteCommand;
                    adapter.InsertCommand = da_save.InsertCommand;
                    adapter.UpdateCommand = da_save.UpdateCommand;
                    adapter.Update(ds_save.Tables["Fill"]);
                    // The SCOPE_IDENTITY result has no column name, so the adapter adds it to the
                    // row as Column1; its value is kept in Scope_id for the caller. The name Fill
                    // finds the table filled as fill because DataSet name lookup ignores case when
                    // only one table matches.
                    Scope_id = Convert.ToInt64(ds_save.Tables["Fill"].Rows[0]["Column1"]);
                }
                else if (iMode == "Edit")
                {
                    // In Edit mode Chk_control has changed the loaded row, and the builder's
                    // UPDATE finds that row by the key columns of the SELECT. A SELECT without key
                    // information makes GetUpdateCommand throw.
                    Cb = new SqlCommandBuilder(da_save);
                    da_save.UpdateCommand = Cb.GetUpdateCommand();

                }
                // Sends pending row changes. After the Add branch the earlier update has already
                // accepted the row, so here only an Edit has changes to send.
                da_save.Update(ds_save.Tables[0]);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }
        /// <summary>
        /// Deletes the rows whose idField equals id. Fill is used only to run the statement; it
        /// returns no result set, so Dt stays empty. Errors are shown in a message box, and a
        /// delete that matches no row raises no message.
        /// </summary>
        public void Delete(string TableName, string idField, long id)
        {
            try
            {
                string str = "Delete from " + TableName + " Where " + idField + " = " + id;
                Da = new SqlDataAdapter(str, Con);
                Dt = new DataTable();
                Da.Fill(Dt);
            }
            catch (Exception e)
            {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Removes the grid's current row. With more than one row the user must confirm first. With
        /// a single row it is removed without asking and a blank row is added, so the grid keeps
        /// one entry row.
        /// </summary>
        public void RemoveRow(DataGridView Dgv)
        {
            int count = Dgv.Rows.Count;
            if (count == 0)
                MessageBox.Show("Data Blank First Add Row", "RenbeVan's MVAT Audit", MessageBoxButtons.OK, MessageBoxIcon.Question);
            else
            {
                if (count > 1)
                {
                    if (MessageBox.Show("Are you sure you want to Delete Record?", "RenbeVan's MVAT Audit", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                        Dgv.Rows.RemoveAt(Dgv.CurrentRow.Index);
                }
                else
                {
                    Dgv.Rows.RemoveAt(Dgv.CurrentRow.Index);
                    Dgv.Rows.Add();
                }
            }
        }
        /// <summary>
        /// Adds a grid row when the grid is empty or when the last row's first cell has a value. A
        /// new row is refused while the last row's first cell is still empty.
        /// </summary>
        public void AddRow(DataGridView Dgv)
        {

            int lastindex;
            lastindex = Dgv.RowCount - 1;
            if (lastindex < 0)
                Dgv.Rows.Add();
            else
            {
                if (Dgv.Rows[lastindex].Cells[0].Value == null)
                    MessageBox.Show("Current Row Blank");
                else
                    Dgv.Rows.Add();
            }
        }

        /// <summary>
        /// Binds scombo to the query select Fieldmem as Mem, FieldDis as disMem from TableName.
        /// Where and GroupBy are appended as given, so they must carry their own keywords. For
        /// example, table city, fields id and name and Where "where state = 1" give select id as
        /// Mem ,name as disMem from city where state = 1.
        /// </summary>
        public void FillCombo(ComboBox scombo, string TableName, string FieldDis, string Fieldmem, string Where, string GroupBy)
        {
            Ds = new DataSet();
            Da = new SqlDataAdapter();
            str = "";
            str = "select " + Fieldmem + " as Mem ," + FieldDis + " as disMem" + " from " + TableName;
            if (Where != "") { str = str + " " + Where; }
            if (GroupBy != "") { str = str + " " + GroupBy; }
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "Fill");
            // Records keeps the loaded table for callers that need the rows behind the combo.
            Records = Ds.Tables["Fill"];
            // The data source is cleared before the member names change, so the new names are not
            // applied to the previous source. Setting it last binds once, and SelectedIndex -1
            // leaves nothing selected.
            scombo.DataSource = null;
            scombo.DisplayMember = "disMem";
            scombo.ValueMember = "Mem";
            scombo.DataSource = Ds.Tables["Fill"];
            scombo.SelectedIndex = -1;
        }
        /// <summary>
        /// Same query and binding as FillCombo; it also returns the loaded table.
        /// </summary>
        public DataTable FillComboNew(ComboBox scombo, string TableName, string FieldDis, string Fieldmem, string Where, string GroupBy)
        {
            Ds = new DataSet();
            Da = new SqlDataAdapter();
            str = "";
            str = "select " + Fieldmem + " as Mem ," + FieldDis + " as disMem" + " from " + TableName;
            if (Where != "") { str = str + " " + Where; }
            if (GroupBy != "") { str = str + " " + GroupBy; }
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "Fill");
            Records = Ds.Tables["Fill"];
            scombo.DataSource = null;
            scombo.DisplayMember = "disMem";
            scombo.ValueMember = "Mem";
            scombo.DataSource = Ds.Tables["Fill"];
            scombo.SelectedIndex = -1;
            return Records;
        }
        /// <summary>
        /// Same as FillCombo, except that the query runs on a connection of its own rather than on
        /// Con, and Records is left unchanged.
        /// </summary>
        public void FillComboOld(ComboBox scombo, string TableName, string FieldDis, string Fieldmem, string Where, string GroupBy)
        {
            SqlConnection Con1 = new SqlConnection(frmSplash.dsn1);
            Ds = new DataSet();
            Da = new SqlDataAdapter();
            str = "";
            str = "select " + Fieldmem + " as Mem ," + FieldDis + " as disMem" + " from " + TableName;
            if (Where != "") { str = str + " " + Where; }
            if (GroupBy != "") { str = str + " " + GroupBy; }
            Da = new SqlDataAdapter(str, Con1);
            Da.Fill(Ds, "Fill");
            scombo.DataSource = null;
            scombo.DisplayMember = "disMem";
            scombo.ValueMember = "Mem";
            scombo.DataSource = Ds.Tables["Fill"];
            scombo.SelectedIndex = -1;
        }

        /// <summary>
        /// Same query as FillCombo, bound to the custom SIPLCombo; that control's Selected_Indexs
        /// property is set to -1 to clear the selection.
        /// </summary>
        public void FillCombo1(SonCombo.SIPLCombo scombo, string TableName, string FieldDis, string Fieldmem, string Where, string GroupBy)
        {
            Ds = new DataSet();
            Da = new SqlDataAdapter();
            str = "";
            str = "select " + Fieldmem + " as Mem ," + FieldDis + " as disMem" + " from " + TableName;
            if (Where != "") { str = str + " " + Where; }
            if (GroupBy != "") { str = str + " " + GroupBy; }

            Da = new SqlDataAdapter(str, Con);
            Da.Fill(Ds, "Fill");
            scombo.DataSource = null;
            scombo.DisplayMember = "disMem";
            scombo.ValueMember = "Mem";
            scombo.DataSource = Ds.Tables["Fill"];
            scombo.Selected_Indexs = -1;
        }

        /// <summary>
        /// Loads one row of TableName by idField = id, or runs iQuery when that is not empty, and
        /// shows it on frmname. Setting iSave to Display makes other_Check bind each named control
        /// to that row. Query errors are not caught here and reach the caller.
        /// </summary>
        public void Display_Data(Form frmname, string TableName, string idField, int id, string iMode, string iQuery)
        {
            Cursor.Current = Cursors.WaitCursor;
            //Display Data in form

            iSave = "Display";
            if (iQuery == "")
            {
                str = "select * from " + TableName + " where " + idField + " = " + id;
            }
            else
            {
                str = iQuery;
            }
            fillDataset(str, TableName, idField, id, iQuery);
            Chk_control(frmname);
            Cursor.Current = Cursors.Default;

        }

        /// <summary>
        /// Runs the row query into a new ds_save table named Fill and points ds at the same data
        /// set, which the Display branch of other_Check binds to.
        /// </summary>
        void fillDataset(string str, string TableName, string idField, int id, string iQuery)
        {
            ds_save = new DataSet();
            SqlDataAdapter Da = new SqlDataAdapter();
            if (iQuery == "")
            {
                str = "select * from " + TableName + " where  " + idField + " = " + id;
            }
            else
            {
                str = iQuery;
            }
            Da = new SqlDataAdapter(str, Con);
            Da.Fill(ds_save, "Fill");
            ds = ds_save;
        }

        /// <summary>
        /// Returns the next number for iField: the table's current maximum plus one, or 1 when the
        /// table has no rows. For example, stored values 3, 7 and 41 give 42. The first query only
        /// checks whether any row exists.
        /// </summary>
        public int SetMax(string iTableName, string iField)
        {
            int iSetMax = 0;
            Ds = new DataSet();
            Da = new SqlDataAdapter();

            // The command needs an open connection. It is opened here when closed and left open
            // afterwards, so later adapters on Con find it already open.
            if (Con.State == ConnectionState.Closed)
            {
                Con.Open();
            }

            string str = "select * from " + iTableName;
            Cmd = new SqlCommand(str, Con);

            Dr = Cmd.ExecuteReader();
            if (Dr.Read())
            {
                // The first reader must be closed before another command can run on the same
                // connection.
                Dr.Close();

                str = "select max(" + iField + ") from " + iTableName;
                Cmd = new SqlCommand(str, Con);

                Dr = Cmd.ExecuteReader();

                if (Dr.Read())
                {
                    // The maximum passes through text. If every iField value is NULL, the text is
                    // empty, Convert.ToInt32 throws, and the exception reaches the caller.
                    iSetMax = Convert.ToInt32(Dr.GetValue(0).ToString()) + 1;
                }
            }
            else
            {
                iSetMax = 1;
            }
            Dr.Close();
            return iSetMax;
        }

        /// <summary>
        /// Setting iSave to empty sends every control through the reset branch of other_Check.
        /// </summary>
        public void Clear(Form frmname)
        {
            iSave = string.Empty;
            Chk_control(frmname);
        }

        /// <summary>
        /// Walks Ctr's child controls. TabControl, TabPage, Panel and GroupBox children are
        /// searched recursively, and the inner loop also passes their direct children to
        /// other_Check, so a field inside such a container is handled by both paths. Other controls
        /// go straight to other_Check. Errors are logged through RaiseError with the container's
        /// name.
        /// </summary>
        public void Chk_control(Control Ctr)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                foreach (Control ctrl in Ctr.Controls)
                {
                    if ((ctrl is TabControl) || (ctrl is TabPage) || (ctrl is System.Windows.Forms.Panel) || (ctrl is GroupBox))
                    {
                        Chk_control(ctrl);
                        foreach (Control ctrl1 in ctrl.Controls)
                        {
                            other_Check(ctrl1);
                        }
                    }
                    else
                    {
                        other_Check(ctrl);
                    }
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                RaiseError(ex, "Chk_control", "Function.cs Control : " + Ctr.Name);
            }
        }

        /// <summary>
        /// Copies, binds or clears one control according to iSave. A placeholder of each supported
        /// type is created first, and Ctr1 is cast into the first one whose type test matches, with
        /// the tests run in the order shown. Every later step tests its placeholder's name, so the
        /// placeholders left unfilled are passed over.
        /// </summary>
        public void other_Check(Control Ctr1)
        {
            Cursor.Current = Cursors.WaitCursor;

            CheckBox c = new CheckBox();
            sontext.SIPLtxt SIPLtx = new sontext.SIPLtxt();
            SonCombo.SIPLCombo SIPLCb = new SonCombo.SIPLCombo();
            RadioButton r = new RadioButton();
            MaskedTextBox m = new MaskedTextBox();
            DateTimePicker d = new DateTimePicker();
            TextBox Txtb = new TextBox();
            ComboBox cb = new ComboBox();
            try
            {
                if (Ctr1 is sontext.SIPLtxt)
                {
                    SIPLtx = (sontext.SIPLtxt)(Ctr1);
                }
                else if (Ctr1 is SonCombo.SIPLCombo)
                {
                    SIPLCb = (SonCombo.SIPLCombo)(Ctr1);
                }
                else if (Ctr1 is ComboBox)
                {
                    cb = (ComboBox)(Ctr1);
                }
                else if (Ctr1 is TextBox)
                {
                    Txtb = (TextBox)(Ctr1);
                }
                else if (Ctr1 is MaskedTextBox)
                {
                    m = (MaskedTextBox)(Ctr1);
                }
                else if (Ctr1 is CheckBox)
                {
                    c = (CheckBox)(Ctr1);
                }
                else if (Ctr1 is RadioButton)
                {
                    r = (RadioButton)(Ctr1);
                }
                else if (Ctr1 is DateTimePicker)
                {
                    d = (DateTimePicker)(Ctr1);
                }

                if (iSave == "Add")
                {
                    try
                    {
                        // A newly created control has an empty Name, so these tests skip the
                        // unfilled placeholders. Each real control's Name must equal a column of
                        // dr's table.
                        if (c.Name != "")
                            dr[c.Name.ToString()] = c.Checked;

                        if (d.Name != "")
                        {
                            dr[d.Name.ToString()] = d.Value;
                        }

                        if (m.Name != "")
                        {
                            // A blank date mask shows as "  /  /". That text is saved as DBNull
                            // rather than as the literal mask.
                            if (m.Text != "  /  /")
                                dr[m.Name.ToString()] = m.Text;
                            else
                                dr[m.Name.ToString()] = System.DBNull.Value;
                        }

                        if (Txtb.Name != "")
                        {
                            if (!Txtb.Name.StartsWith("SIPL"))
                            {
                                // The column type is looked up in a clone of the row's table,
                                // which has the same columns and no rows. The lookup uses the
                                // TextBox's Tag while the value is written under its Name, so both
                                // must name the same column. A missing Tag throws, and the catch
                                // below drops the error.
                                DataTable DtTmp = dr.Table.Clone();
                                DataColumn DC = new DataColumn();
                                DC = DtTmp.Columns[Txtb.Tag.ToString()];
                                if (DC != null)
                                {
                                    if (DC.DataType.ToString() == "System.Int32")
                                    {
                                        if (Txtb.Text != "")
                                            dr[Txtb.Name] = Convert.ToInt32(Txtb.Text);
                                        else
                                            dr[Txtb.Name] = 0;
                                    }
                                    else if (DC.DataType.ToString() == "System.Decimal")
                                    {
                                        if (Txtb.Text != "")
                                            dr[Txtb.Name] = Convert.ToDouble(Txtb.Text);
                                        else
                                            dr[Txtb.Name] = 0;
                                    }
                                    else
                                    {
                                        if (Txtb.Text != "")
                                            dr[Txtb.Name] = Txtb.Text;
                                        else
                                            dr[Txtb.Name] = "";
                                    }
                                }
                            }
                        }

                        //For SIPLTEXT
                        if (!SIPLtx.Name.StartsWith("SIPL"))
                        {
                            DataTable DtTmp = dr.Table.Clone();
                            DataColumn DC = new DataColumn();
                            // Same typed conversion as the TextBox step, but the column is looked
                            // up by the control's Name and the value comes from its d_text
                            // property.
                            DC = DtTmp.Columns[((Control)SIPLtx).Name.ToString()];
                            if (DC != null)
                            {
                                if (DC.DataType.ToString() == "System.Int32")
                                {
                                    if (SIPLtx.d_text != "")
                                        dr[((Control)SIPLtx).Name] = Convert.ToInt32(SIPLtx.d_text);
                                    else
                                        dr[((Control)SIPLtx).Name] = 0;
                                }
                                else if (DC.DataType.ToString() == "System.Decimal")
                                {
                                    if (SIPLtx.d_text != "")
                                        dr[((Control)SIPLtx).Name] = Convert.ToDouble(SIPLtx.d_text);
                                    else
                                        dr[((Control)SIPLtx).Name] = 0;
                                }
                                else
                                {
                                    if (SIPLtx.d_text != "")
                                        dr[((Control)SIPLtx).Name] = SIPLtx.d_text;
                                    else
                                        dr[((Control)SIPLtx).Name] = "";
                                }
                            }
                        }

                        //For SonCombo
                        if (!SIPLCb.Name.StartsWith("SIPL") && SIPLCb.Name != "")
                        {
                            // When Selected_values is set, its text is stored. Otherwise the
                            // selected item's trimmed text is stored, or an empty string when
                            // nothing is selected.
                            if (SIPLCb.Selected_values != null)
                            {
                                if (SIPLCb.Selected_values.ToString() == "0")
                                    dr[((Control)SIPLCb).Name.ToString()] = "0";
                                else
                                    dr[((Control)SIPLCb).Name.ToString()] = SIPLCb.Selected_values.ToString();
                            }
                            else if (SIPLCb.SelectedIndex != -1)
                                dr[((Control)SIPLCb).Name.ToString()] = SIPLCb.SelectedItem.ToString().Trim();
                            else
                                dr[((Control)SIPLCb).Name.ToString()] = "";
                        }

                        //for Combo 
                        if (!cb.Name.StartsWith("SIPL") && cb.Name != "")
                        {
                            // The ComboBox stores, in this order of preference: the bound
                            // SelectedValue as text, the selected item's trimmed text, or the
                            // typed text. When all are empty it stores "0", whereas the SIPLCombo
                            // step stores an empty string.
                            if (cb.SelectedValue != null)
                            {
                                if (cb.SelectedValue.ToString() == "0")
                                    dr[cb.Name.ToString()] = "0";
                                else
                                    dr[cb.Name.ToString()] = cb.SelectedValue.ToString();
                            }
                            else if (cb.SelectedIndex != -1)
                                dr[cb.Name.ToString()] = cb.SelectedItem.ToString().Trim();
                            else if (!cb.Text.Trim().Equals(""))
                                dr[cb.Name.ToString()] = cb.Text.Trim();
                            else
                                dr[cb.Name.ToString()] = "0";
                        }

                        // Radio buttons whose names start with radio are never written to the row;
                        // any other named radio button stores its Checked state.
                        if (r.Name.StartsWith("radio"))
                        {
                        }
                        else
                        {
                            if (r.Name != "")
                                dr[r.Name.ToString()] = r.Checked;
                        }
                    }
                    catch (Exception e)
                    {
                        // Only typed text that does not convert to its column is reported; a control
                        // without a column in this table (or without a Tag), or an empty box, is skipped.
                        if (e is FormatException || (e.InnerException is FormatException && Ctr1.Text != ""))
                            RaiseError(e, "other_Check", "Function.cs, Control : " + Ctr1.Name);
                    }
                    Cursor.Current = Cursors.Default;
                }
                else if (iSave == "Display")
                {
                    // Any failure in this branch is dropped without a message, such as a control
                    // named after no column, and the remaining steps for that control are skipped.
                    try
                    {
                        // The custom text box's old binding is cleared before a new one is added,
                        // so showing another record does not stack bindings. Data_Bind receives
                        // the data set, the table name (DataTable.ToString gives Fill here) and
                        // the column named after the control.
                        SIPLtx.Data_Bind_Clear();
                        if (!SIPLtx.Name.StartsWith("SIPL"))
                            SIPLtx.Data_Bind(ds, ds.Tables[0].ToString(), ((Control)SIPLtx).Name);

                        SIPLCb.data_bind_Clear();

                        if (!SIPLCb.Name.StartsWith("SIPL"))
                        {
                            DataTable DtTmp = ds.Tables[0].Clone();
                            DataColumn DC = new DataColumn();
                            DC = DtTmp.Columns[((Control)SIPLCb).Name.ToString()];
                            if (DC != null)
                            {
                                // Numeric columns bind through the combo's own data_bind. Text
                                // columns bind the control's text and then select the list entry
                                // whose text matches exactly; FindStringExact returns -1 when none
                                // does, which leaves nothing selected.
                                if (DC.DataType.ToString() == "System.Int32" || DC.DataType.ToString() == "System.Decimal")
                                {
                                    SIPLCb.data_bind(ds, ds.Tables[0].ToString().Trim(), ((Control)SIPLCb).Name.ToString().Trim());
                                }
                                else
                                {
                                    ((Control)SIPLCb).DataBindings.Add("text", ds.Tables[0], ((Control)SIPLCb).Name);
                                    int index = SIPLCb.FindStringExact(((Control)SIPLCb).Text.Trim());
                                    SIPLCb.SelectedIndex = index;
                                }
                            }
                        }
                        //For Combo Display

                        if (!(Txtb.Name.StartsWith("SIPL")) && !(Txtb.Name.StartsWith("_")) && Txtb.Name != "")
                            Txtb.Text = ds.Tables[0].Rows[0][Txtb.Name].ToString();

                        // Names starting with SIPL or _ are skipped. The combo's text is copied
                        // once from the first row rather than bound, so later edits do not flow
                        // back into ds.
                        if (!(cb.Name.StartsWith("SIPL")) && !(cb.Name.StartsWith("_")) && cb.Name != "")
                            cb.Text = ds.Tables[0].Rows[0][cb.Name].ToString();

                        //for Check Box Display

                        c.DataBindings.Clear();
                        // CheckBox, RadioButton and DateTimePicker are bound to the table and show
                        // its current row. DataBindings.Clear runs first because adding a second
                        // binding for the same property throws.
                        if (c.Name != "")
                            c.DataBindings.Add("Checked", ds.Tables[0], Ctr1.Name.ToString().Trim());

                        //for Radio Button 
                        r.DataBindings.Clear();
                        if (r.Name.StartsWith("radio"))
                        {
                        }
                        else
                            if (r.Name != "")
                                r.DataBindings.Add("Checked", ds.Tables[0], r.Name.ToString());

                        //for DateTime Picker

                        d.DataBindings.Clear();
                        if (d.Name != "")
                            d.DataBindings.Add("text", ds.Tables[0], d.Name.ToString());

                        //for masked Text Box Display
                        m.DataBindings.Clear();
                        // Masked text is copied as text from the first row, the same way as a
                        // plain TextBox.
                        if (m.Name != "")
                            m.Text = ds.Tables[0].Rows[0][m.Name.ToString()].ToString();
                    }
                    catch (Exception e)
                    {
                    }
                }
                else
                {
                    // Reset branch: check boxes and radio buttons are unchecked, combos lose their
                    // selection, SIPLtxt text becomes "0", and date, masked and plain text boxes
                    // are emptied.
                    if (c.Name != "")
                        c.Checked = false;

                    if (r.Name != "")
                        r.Checked = false;

                    if (SIPLCb.Name != "SIPLCombo")
                    {
                        if (SIPLCb.Selected_Indexs != -1)
                            SIPLCb.Selected_Indexs = -1;
                    }

                    if (cb.Name != "SIPLCombo")
                    {
                        if (cb.SelectedIndex != -1)
                            cb.SelectedIndex = -1;
                    }

                    if (SIPLtx.Name != "SIPLtxt")
                        SIPLtx.d_text = "0";

                    if (d.Name != "")
                        d.Text = "";

                    if (m.Name != "")
                        m.Text = "";

                    if (Txtb.Name != "")
                        Txtb.Text = "";
                }

                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                RaiseError(ex, "other_Check", "Function.cs, Control : " + Ctr1.Name);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Collects in str_class the Tag text of required, empty SIPLtxt and SIPLCombo controls
        /// inside group boxes, and of required, empty SIPLtxt controls outside them. It reaches
        /// controls placed on the form, on the TabPages of a TabControl, and in group boxes at any
        /// depth. For empty required fields tagged Name and Phone, the result is " Name\n Phone\n".
        /// </summary>
        public void Check_require(Form frm)
        {
            try
            {
                // Cleared first so that the list holds only this check's findings; callers read
                // str_class afterwards.
                str_class = "";
                foreach (Control ctrl in frm.Controls)
                {
                    if (ctrl is TabControl)
                    {
                        foreach (Control ctrl1 in ctrl.Controls)
                        {
                            if (ctrl1 is TabPage)
                            {
                                foreach (Control ctrl2 in ctrl1.Controls)
                                {
                                    chek_groupbox(ctrl2);
                                }
                            }
                        }
                    }
                    else
                    {
                        chek_groupbox(ctrl);
                    }
                }
            }
            catch (Exception ex)
            {
                RaiseError(ex, "Check_require", "Function.cs");
            }
        }


        /// <summary>
        /// For a GroupBox, the method recurses into nested group boxes and checks the box's SIPLtxt
        /// and SIPLCombo children. For any other control, only a SIPLtxt is checked. A field counts
        /// as empty when its d_text equals the empty string.
        /// </summary>
        void chek_groupbox(Control e)
        {
            try
            {
                if (e is GroupBox)
                {
                    foreach (Control ctrl in e.Controls)
                    {
                        if (ctrl is GroupBox)
                        {
                            chek_groupbox(ctrl);
                        }

                        if (ctrl is sontext.SIPLtxt)
                        {
                            sontext.SIPLtxt txt = new sontext.SIPLtxt();
                            txt = (sontext.SIPLtxt)ctrl;
                            if (txt.Required == true)
                            {
                                if (txt.d_text == "")
                                {
                                    str_class = str_class + " " + txt.Tag + "\n";
                                }
                            }
                        }
                        if (ctrl is SonCombo.SIPLCombo)
                        {
                            SonCombo.SIPLCombo cmb = new SonCombo.SIPLCombo();
                            cmb = (SonCombo.SIPLCombo)ctrl;
                            if (cmb.Required == true)
                            {
                                if (cmb.d_text == "")
                                {
                                    str_class = str_class + " " + cmb.Tag + "\n";
                                }
                            }
                        }
                    }
                }
                else
                {
                    if (e is sontext.SIPLtxt)
                    {
                        sontext.SIPLtxt txt = new sontext.SIPLtxt();
                        txt = (sontext.SIPLtxt)e;
                        if (txt.Required == true)
                        {
                            if (txt.d_text == "")
                            {
                                str_class = str_class + " " + txt.Tag + "\n";
                            }
                        }
                    }
                    else if (e is SonCombo.SIPLCombo)
                    {
                        SonCombo.SIPLCombo cmb = new SonCombo.SIPLCombo();
                        cmb = (SonCombo.SIPLCombo)e;
                        if (cmb.Required == true)
                        {
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RaiseError(ex, "chek_groupbox", "Function.cs");
            }

        }

        /// <summary>
        /// Copies the template StartupPath\WordForms\xlsfile to a desktop folder dirName\dealer
        /// under the name iFileName, creating the folder when needed. An existing file is replaced
        /// only after the user answers Yes. Any error is shown in a message box.
        /// </summary>
        public void Copy_BlankFile(string iFileName, string xlsfile, string dirName, string dealer)
        {
            try
            {
                string FileName = iFileName;
                string dirpath = System.Environment.GetFolderPath(Environment.SpecialFolder.Desktop) + @"\" + dirName + @"\" + dealer;
                string iDesignFile = Application.StartupPath + @"\WordForms\" + xlsfile;
                // Combining with an empty string leaves the template path unchanged.
                string pathF = System.IO.Path.Combine(iDesignFile, "");
                string pathT1 = System.IO.Path.Combine(dirpath, FileName);

                if (!Directory.Exists(dirpath))
                {
                    Directory.CreateDirectory(dirpath);
                }

                if (System.IO.File.Exists(pathT1))
                {
                    if (MessageBox.Show(iFileName + "' excel file is exists will you overwrite it ? ", "RenbeVan's MVAT Computation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        System.IO.File.Copy(pathF, pathT1, true);
                    }
                }
                else
                {
                    System.IO.File.Copy(pathF, pathT1, true);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        public double setValue(string iValue)
        {
            if (iValue.Length > 0)
            {
                return Convert.ToDouble(iValue);
            }
            else
            {
                return 0;
            }
        }

        /// <summary>
        /// True when no cell of the grid row holds a value, hidden cells included.
        /// </summary>
        public bool RowIsBlank(DataGridViewRow row)
        {
            foreach (DataGridViewCell cell in row.Cells)
                if (cell.Value != null)
                    return false;
            return true;
        }

        /// <summary>
        /// A return sheet's date cell as dd/MM/yyyy text: Excel gives a date cell as its serial
        /// number (a double); any other value is kept as its text.
        /// </summary>
        public string FormatSheetDate(object value)
        {
            // For example, serial 2.0 gives 01/01/1900. Any other value passes through
            // Convert.ToString, which gives empty text for null.
            if (value is double)
                return DateTime.FromOADate((double)value).ToString("dd/MM/yyyy");
            return Convert.ToString(value);
        }
        /// <summary>
        /// Shows the first row of any Query on frmname, the same way as Display_Data, but it builds
        /// no query and shows no wait cursor. Query errors reach the caller.
        /// </summary>
        public void AuditDisplayData09(Form frmname, string Query)
        {
            //Display Data in form

            iSave = "Display";
            ds_save = new DataSet();
            SqlDataAdapter Da = new SqlDataAdapter();
            str = Query;

            Da = new SqlDataAdapter(str, Con);
            Da.Fill(ds_save, "Fill");
            ds = ds_save;
            Chk_control(frmname);
        }


        /// <summary>
        /// Returns 0 for empty text and for any text with a character other than a digit, minus or
        /// point. Otherwise it returns the double.TryParse result under the current culture, or 0
        /// when parsing fails. With a point as the decimal separator, "12.5" gives 12.5. "1,200"
        /// gives 0 because of the comma. "1-2" passes the character check but fails parsing, so it
        /// also gives 0.
        /// </summary>
        public double Val(string Text)
        {
            long iVal = 0;

            if (Text == "") return iVal;
            if (Text != "")
            {
                foreach (char ch in Text.ToCharArray())
                {
                    if (!char.IsDigit(ch))
                    {
                        if (Convert.ToString(ch) == "-" || Convert.ToString(ch) == ".") { }
                        else return iVal;
                    }
                }
            }
            double dVal;
            if (double.TryParse(Text, out dVal)) return dVal;
            return iVal;

        }
        /// <summary>
        /// Returns true when a stream to a fixed public web page can be opened. Any exception, such
        /// as no network or a refused request, gives false. The stream is disposed at once without
        /// being read.
        /// </summary>
        public bool CheckForInternetConnection()
        {
            try
            {
                using (System.Net.WebClient client = new System.Net.WebClient())
                {
                    using (client.OpenRead("http://www.google.com"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }


        /// <summary>
        /// Builds the path AppPath\FName.dat and returns the DataSet that check_dat produces for
        /// it.
        /// </summary>
        public DataSet iFill(string AppPath, string FName)
        {
            DatRead.Class1 inew = new DatRead.Class1();
            DataSet dsd;

            string strFile12 = AppPath + @"\" + FName + ".dat";
            dsd = inew.check_dat(strFile12);
            return dsd;
        }

        #region Import dll functions
        /// <summary>
        /// Win32 window functions that AlreadyRunning uses to bring the running instance forward.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool SetForegroundWindow(IntPtr hWnd);

        [DllImport("user32.dll")]
        private static extern bool ShowWindowAsync(IntPtr hWnd, int nCmdShow);

        [DllImport("user32.dll")]
        private static extern bool IsIconic(IntPtr hWnd);
        #endregion Import dll functions

        /// <summary>
        /// Returns true when another process with this program's process name exists. Before
        /// returning, it restores that process's window if minimized, 9 being the Win32 show
        /// command that restores a window, and brings it to the foreground; only the first other
        /// process found is handled. With no other process, or when any call throws, it returns
        /// false.
        /// </summary>
        static public bool AlreadyRunning()       //Prevent Second Instance
        {
            Process CurrentProcess = Process.GetCurrentProcess();
            Process[] AllProcesses = Process.GetProcessesByName(CurrentProcess.ProcessName);
            try
            {
                if (AllProcesses.Length > 1)
                {
                    for (int IntProc = 0; IntProc < AllProcesses.Length; IntProc++)
                    {
                        if (AllProcesses[IntProc].Id != CurrentProcess.Id)
                        {
                            IntPtr Handle = AllProcesses[IntProc].MainWindowHandle;
                            if (IsIconic(Handle)) ShowWindowAsync(Handle, 9);
                            SetForegroundWindow(Handle);
                            break;
                        }
                    }
                    return true;
                }
            }
            catch (Exception)
            {
            }
            return false;
        }
        /// <summary>
        /// Unlike RowIsBlank, this checks only visible columns and treats a cell holding "0" as
        /// empty, so a row whose visible cells are all blank or 0 returns false. An out-of-range
        /// row index is logged and gives false.
        /// </summary>
        public bool rowHasData(DataGridView grd, int row)
        {
            try
            {
                string str;
                for (int i = 0; i < grd.ColumnCount; i++)
                {
                    if (grd.Columns[i].Visible)
                    {
                        str = grd[i, row].Value == null ? "" : grd[i, row].Value.ToString();
                        if (str == "0") str = "";
                        if (str != "")
                        {
                            return true;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                RaiseError(ex, "rowHasData", "Function.cs");
            }
            return false;
        }
        /// <summary>
        /// When true, RaiseError neither shows a message nor writes the log, for database and
        /// runtime errors alike.
        /// </summary>
        static public bool isPostBackfrmAutoBkp = false;
        /// <summary>
        /// Builds a message from the exception, shows it, and appends a record to the monthly log.
        /// A SqlException is described by its first error's number, message and source. Any other
        /// exception is described by its message and source, with the number taken from the failing
        /// method's MethodAttributes flags as a long. An exception with no TargetSite gets a fixed
        /// source text and number 0.
        /// </summary>
        public void RaiseError(Exception Ex, string sFunction, string sModule)
        {
            long lngErrNum = 0;
            string strDescription = "", strSource = "", sMsg = strDescription;
            bool blnSql_Error, blnEntityError;
            strSource = strDescription;
            strSource = strDescription;

            SqlException sqlEx = Ex as SqlException;
            try
            {

                if (sqlEx != null)
                {
                    lngErrNum = sqlEx.Errors[0].Number;
                    strDescription = sqlEx.Errors[0].Message;
                    strSource = sqlEx.Errors[0].Source;
                    sMsg = "An database error occured.\n\r";
                    if (sqlEx.Errors.ToString().Length < 80)
                    {
                        sMsg = sMsg + "Description: " + sqlEx.Errors[0].ToString() + "\n\r";
                    }
                    else
                    {
                        sMsg = sMsg + "Description: " + sqlEx.Errors[0].ToString().Substring(0, 80) + "\n\r";
                    }                    
                    blnEntityError = false;
                    sMsg = sMsg + "Source: " + sqlEx.Errors[0].Source + "\n\r";
                    sMsg = sMsg + "Module: " + sModule + "\n\r";
                    sMsg = sMsg + "Sub/Function: " + sFunction + "\n\r";
                    sMsg = sMsg + "Number: " + sqlEx.Errors[0].Number + "\n\r";
                    blnSql_Error = true;
                }
                else
                {
                    if (Ex.TargetSite != null)
                    {
                        sMsg = sMsg + "Description: " + Convert.ToInt64(Ex.TargetSite.Attributes) + "\n\r";
                        sMsg = sMsg + "Description: " + Ex.Message + "\n\r";
                        blnEntityError = false;
                        sMsg = sMsg + "Source: " + Ex.Source + "\n\r";
                        sMsg = sMsg + "Module: " + sModule + "\n\r";
                        sMsg = sMsg + "Sub/Function: " + sFunction + "\n\r";
                        sMsg = sMsg + "Number: " + Convert.ToInt64(Ex.TargetSite.Attributes) + "\n\r";
                        lngErrNum = Convert.ToInt64(Ex.TargetSite.Attributes);
                        strDescription = Ex.Message;
                        strSource = Ex.Source;
                    }
                    else
                    {
                        sMsg += "Source:Sql Database Backup \n\r";
                        sMsg = sMsg + "Module: " + sModule + "\n\r";
                        sMsg = sMsg + "Sub/Function: " + sFunction + "\n\r";
                        sMsg += "Number: null \n\r";
                        lngErrNum = 0;
                        strDescription = Ex.Message;
                        strSource = "Source:Sql Database Backup";
                    }
                    blnSql_Error = false;

                }
                //show user message...
                if (!blnSql_Error && !isPostBackfrmAutoBkp)
                {
                    // Runtime errors are shown under the caption Error..., and database errors
                    // under Database Error....
                    MessageBox.Show(sMsg, "Error...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                else
                {
                    if (isPostBackfrmAutoBkp) return;
                    MessageBox.Show(sMsg, "Database Error...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                }
                // CheckLogFile sets gsLogFile and gsComputerName, so it must run before the log is
                // opened. The writer is closed after each record so the file is not held open. Any
                // failure while logging ends in a plain message box.
                CheckLogFile();
                txtFile = File.AppendText(gsLogFile);
                if (blnSql_Error) txtFile.WriteLine("*** D A T A B A S E  E R R O R ***");
                else txtFile.WriteLine("*** R U N T I M E  E R R O R ***");
                txtFile.WriteLine("Username            :- " + ClsUserRights.DisplayName);
                txtFile.WriteLine("Error date/time   :- " + DateTime.Now);
                txtFile.WriteLine("Error number      :- " + lngErrNum.ToString());
                txtFile.WriteLine("Error source     :- " + strSource.ToString());
                txtFile.WriteLine("Error in form     :- " + sModule);
                txtFile.WriteLine("Error in method   :- " + sFunction);
                txtFile.WriteLine("Error message     :- " + strDescription);
                txtFile.WriteLine("Computer           :- " + gsComputerName);
                txtFile.Close();

            }
            catch (Exception exx)
            {
                MessageBox.Show(exx.Message);

            }
            finally
            {
            }
        }

        /// <summary>
        /// Points gsLogFile at ErrorLog\&lt;month&gt;_&lt;year&gt;.err in the program folder,
        /// creating the folder when needed, so each month starts a new log. The month is not
        /// zero-padded, so month 3 gives a name starting with 3_. A new file gets its header
        /// through CreateLogFile.
        /// </summary>
        public void CheckLogFile()
        {
            try
            {
                string sDir;
                gsLogFile = DateTime.Now.Month.ToString() + "_" + DateTime.Now.Year + ".err";
                sDir = Path.GetDirectoryName(Application.ExecutablePath) + @"\ErrorLog\";
                if (!Directory.Exists(sDir))
                {
                    Directory.CreateDirectory(sDir);
                }
                gsLogFile = Application.StartupPath + @"\ErrorLog\" + gsLogFile;
                // The computer name comes from the COMPUTERNAME environment variable and is
                // written into each log record.
                gsComputerName = System.Environment.GetEnvironmentVariable("COMPUTERNAME");
                if (!System.IO.File.Exists(gsLogFile))
                {
                    CreateLogFile();
                }
                else
                {
                    // Appending an empty string leaves an existing log's contents unchanged.
                    System.IO.File.AppendAllText(gsLogFile, "");
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Creates an empty log file, then reopens it for appending to write a header block that
        /// includes the creation date with the month spelled out. Errors are shown in a message
        /// box.
        /// </summary>
        private void CreateLogFile()
        {
            try
            {
                //create the log file and open it for editing...
                StreamWriter txtNewFile = System.IO.File.CreateText(gsLogFile);
                txtNewFile.Close();
                txtNewFile = File.AppendText(gsLogFile);
                //write in the file the header text...
                txtNewFile.WriteLine("Created on: " + String.Format("{0:MMMM, dd yyyy}", System.DateTime.Now) + ".");
                txtNewFile.WriteLine("**************************************************************");
                txtNewFile.WriteLine("             RenbeVan MVAT Computation");
                txtNewFile.WriteLine("                  Developed by Altanix Alvano Pvt. Ltd.");
                txtNewFile.WriteLine("\n");
                txtNewFile.WriteLine("             This file contains all the errors occured");
                txtNewFile.WriteLine("             during the month. Do not delete or modify");
                txtNewFile.WriteLine("             this file.");
                txtNewFile.WriteLine("**************************************************************");
                txtNewFile.Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary>
        /// Appends a new row to DestinationTbl for each row of SourceTbl and returns that same
        /// table. Positions run over the source columns, but each value is read by the name of the
        /// destination column at that position. The destination therefore needs at least as many
        /// columns, each named after a source column. A cell that fails (missing name, wrong type,
        /// too few destination columns) is dropped silently and keeps the new row's default.
        /// </summary>
        public DataTable CopyRS(DataTable SourceTbl, DataTable DestinationTbl)
        {


            for (int Row = 0; (Row) < (SourceTbl.Rows.Count); Row++)
            {
                DataRow DtRow;
                DtRow = DestinationTbl.NewRow();
                for (int col = 0; (col) < (SourceTbl.Columns.Count); col++)
                {
                    try
                    {
                        if (SourceTbl.Columns[col].DataType.ToString() == "DateTime")
                            DtRow[col] = SourceTbl.Rows[Row][DestinationTbl.Columns[col].ColumnName];
                        else
                            if (SourceTbl.Rows[Row][DestinationTbl.Columns[col].ColumnName] == null)
                                DtRow[col] = 0;
                            else
                                DtRow[col] = SourceTbl.Rows[Row][DestinationTbl.Columns[col].ColumnName];

                    }
                    catch (Exception ex)
                    {
                    }
                }
                DestinationTbl.Rows.Add(DtRow);
            }
            return DestinationTbl;
        }
        /// <summary>
        /// Returns the number of days from From to To, both given as dd/MM/yyyy text. Characters
        /// 0-1, 3-4 and 8-9 form ddMMyy, which ddmmyy_date turns back into a date using the century
        /// rule of date_ddmmyy_yyyymmdd. An empty argument, or a To earlier than From, gives 0.
        /// Text too short for Substring is logged here and also gives 0.
        /// </summary>
        public int get_duration_days1(string From, string To)
        {
            int i = 0;
            try
            {
                if (From != "" && To != "")
                {
                    DateTime Dt1 = Convert.ToDateTime(ddmmyy_date(From.Substring(0, 2) + From.Substring(3, 2) + From.Substring(8, 2)));
                    DateTime Dt2 = Convert.ToDateTime(ddmmyy_date(To.Substring(0, 2) + To.Substring(3, 2) + To.Substring(8, 2)));
                    // DateDiff by day counts the date boundaries crossed, which for two midnight
                    // dates is the plain difference; the 1st to the 31st of a month gives 30.
                    i = Convert.ToInt32(DateAndTime.DateDiff(DateInterval.Day, Dt1, Dt2, FirstDayOfWeek.System, FirstWeekOfYear.System).ToString());
                    if (i < 0)
                    {
                        i = 0;
                    }
                }
                else
                {
                    i = 0;

                }
            }
            catch (Exception e)
            {
                RaiseError(e, "get_duration", "Function.cs");

            }
            return i;

        }

        /// <summary>
        /// Turns ddMMyy text into a DateTime. Empty text gives the default value,
        /// DateTime.MinValue.
        /// </summary>
        public DateTime ddmmyy_date(string Date)
        {

            DateTime dd;
            dd = new DateTime();
            if (Date != "")
            {
                string x = Convert.ToString(date_ddmmyy_yyyymmdd(Date));
                dd = date_yyyymmdd1(x);
            }
            return dd;
        }
        /// <summary>
        /// Converts ddMMyy text to yyyyMMdd text. A two-digit year above 90 gets the prefix 19 and
        /// any other gets 20, so 95 gives 1995 and 90 gives 2090. Empty text gives an empty string;
        /// text that fails to convert is logged and gives null.
        /// </summary>
        public string date_ddmmyy_yyyymmdd(string Date)
        {
            string dt = null;
            try
            {
                if (Date == "")
                {
                    dt = "";

                }
                else if (Convert.ToInt32(Date.Substring(4, 2)) > 90)
                {
                    dt = "19" + Date.Substring(4, 2) + Date.Substring(2, 2) + Date.Substring(0, 2);
                }
                else
                {
                    dt = "20" + Date.Substring(4, 2) + Date.Substring(2, 2) + Date.Substring(0, 2);
                }
            }

            catch (Exception e)
            {
                RaiseError(e, "date_ddmmyy_yyyymmdd", "Function.cs");

            }

            return dt;
        }


        /// <summary>
        /// Parses yyyyMMdd text. Empty text, or text that fails to parse (which is logged), gives
        /// DateTime.MinValue.
        /// </summary>
        public DateTime date_yyyymmdd1(string Date)
        {

            string lsDate;
            DateTime sl_Date;
            sl_Date = new DateTime();
            try
            {
                if (Date != "")
                {
                    string l_Rdate;
                    // The text is rebuilt as dd/MM/yyyy and parsed with that exact format, so
                    // the result does not depend on the system date format.
                    lsDate = Date.Substring(6, 2) + "/" + Date.Substring(4, 2) + "/" + Date.Substring(0, 4);

                    l_Rdate = Convert.ToString(DateTime.ParseExact(lsDate, "dd/MM/yyyy", CultureInfo.InvariantCulture).ToString("dd/MM/yyyy"));
                    sl_Date = DateTime.ParseExact(lsDate, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                }

            }
            catch (Exception e)
            {
                RaiseError(e, "date__yyyymmdd1", "Function.cs");
            }
            return sl_Date;
        }

        /// <summary>
        /// Caption text of a numbered program message: MSGAUDIT007 is the audit's message-box
        /// caption; any other code is returned as it is.
        /// </summary>
        public static string GetMsg(string code)
        {
            if (code == "MSGAUDIT007")
                return "MVAT Audit";
            return code;
        }

        /// <summary>
        /// Returns true only when the first user_details row has clientstatus Block and its
        /// blockdate is earlier than the date read through mod under VERSIONDATE. Otherwise it
        /// returns false, as it also does when the table has no row. Deactivate_Lic and
        /// Deactivate_Date keep the values read, for the caller.
        /// </summary>
        public bool CheckActive()
        {
            string str = "select * from user_details";
            SqlDataAdapter Da = new SqlDataAdapter(str, Con);
            DataSet dsActivate = new DataSet();
            Da.Fill(dsActivate, "user");

            if (dsActivate.Tables["user"].Rows.Count > 0)
            {
                Deactivate_Lic = dsActivate.Tables["user"].Rows[0]["clientstatus"].ToString();
                Deactivate_Date = dsActivate.Tables["user"].Rows[0]["blockdate"].ToString();
                // With an empty blockdate, condate keeps its earlier value, which is
                // DateTime.MinValue on a fresh instance, so a Block status then counts as earlier
                // than any version date. Text that is not a date throws to the caller.
                if (Deactivate_Date != "" || Deactivate_Date != string.Empty)
                {
                    condate = Convert.ToDateTime(Deactivate_Date);
                }
                updationdate = Convert.ToDateTime(mod.Read("VERSIONDATE"));

                if (Deactivate_Lic == "Block" && condate < updationdate)
                {
                    return true;
                }
                else { return false; }
            }
            else
                return false;
        }
        public string Deactivate_Lic;
        public string Deactivate_Date;
        private DateTime condate;
        private DateTime updationdate;
        #endregion
    }
}
