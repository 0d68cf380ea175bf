/*
 * Loads a thesis-data DBF file chosen by the user, normalizes and rewrites its rows, validates
 * every record and lists the results. The user can then add, modify or delete records and, when no
 * record has an error, upload them all to MySQL. Two full-size panels share the window and are
 * swapped by toggling Visible: the list panel and the edit panel. btnDBF_Click and btnPDF_Click
 * must run before btnCheck_Click, which builds db, dbfTable and nowPaper; the edit, add and delete
 * handlers all depend on that state. Edits go through nowEditRow and are validated by
 * countErrorNum, then written to the DBF file and mirrored into dbfTable and dgvList.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Configuration;
using MySql.Data.MySqlClient;
using System.Data.OleDb;
using datachk.common;


namespace datachk
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Shown by btnAdd_Click while dataChecked is false, because dbfTable and nowPaper exist
        /// only after a check.
        /// </summary>
        const string Msg_dataCheck = "请先执行数据检查";

        /// <summary>
        /// Set from the four-letter file-name prefix in btnDBF_Click and passed to the Papers
        /// constructor on each check.
        /// </summary>
        private int NowPaperTypeCode;
        private string NowPaperTypeName;
        /// <summary>
        /// Folder whose doc and pdf subfolders hold the files named by DOC_FILE and PDF_FILE
        /// fields.
        /// </summary>
        private string NowFileBasePath;
        /// <summary>
        /// Replaced on every check by a connection to the DBF file's folder; the add, modify and
        /// delete handlers reopen and close this same object.
        /// </summary>
        private DBFoxpro db;
        /// <summary>
        /// Created once in MainForm_Shown and cleared at each check, so dbfTable always refers to
        /// the latest load.
        /// </summary>
        private DataSet mainDataSet;
        /// <summary>
        /// The row inside dbfTable being modified; editData copies the saved values back into it.
        /// </summary>
        private DataRow nowRow;
        /// <summary>
        /// A row made by dbfTable.NewRow that is not part of the table; it holds the values being
        /// added or edited, and only addData adds it to the table.
        /// </summary>
        private DataRow nowEditRow;
        /// <summary>
        /// Index into dgvList of the record in the edit panel; save-and-continue increments it, and
        /// it becomes -1 after the last row.
        /// </summary>
        private int dgvListNowRowNumber;
        /// <summary>
        /// The DBF file name without extension, nine characters such as YSPS12345. It is the table
        /// name in every DBF statement, and its last five characters are the school code sent as
        /// company_code.
        /// </summary>
        private string nowDBFTableName;
        /// <summary>
        /// The loaded table inside mainDataSet; checkData, setStateToAppend and the delete handler
        /// query it, and addData and editData keep it in step with the file.
        /// </summary>
        private DataTable dbfTable;
        private ActionType NowAction; //用户当前的操作
        private Papers nowPaper;//当前的论文信息（优秀博士还是硕士还是学士论文？）
        /// <summary>
        /// Gate for btnAdd_Click; set true after any completed check, including one that finds an
        /// empty file.
        /// </summary>
        private bool dataChecked;//是否已经检查过数据（开始检查？）
        public MainForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the window title, the check flag and the dataset when the form is first shown.
        /// </summary>
        private void MainForm_Shown(object sender, EventArgs e)
        {
            this.Text = "示例省优秀论文评选数据文件检测工具 版本:0.8.0.4";
            dataChecked = false;
            mainDataSet = new DataSet("mainDataSet");
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            // Both the DBF file and the document folder must be chosen before any connection is
            // opened.
            if (textBoxDBF.Text == "")
            {
                MessageBox.Show("请指定DBF文件", Text);
                return;
            }
            if (textBoxPDF.Text == "")
            {
                MessageBox.Show("请选择DBF文件对应的PDF文件中一个", Text);
                return;
            }

            // The Visual FoxPro OLE DB provider treats the folder as the database and each .dbf
            // file in it as a table, so the file name serves as the table name.
            db = new DBFoxpro(Path.GetDirectoryName(textBoxDBF.Text));
            if (!db.OpenDB())
            {
                MessageBox.Show(db.msgStr, Text);
                return;
            }
            // Builds the field definitions for the type chosen from the file name; a null
            // FieldList stops the check.
            nowPaper = new Papers(NowPaperTypeCode);
            if (nowPaper.FieldList == null)
            {
                MessageBox.Show("无法获取论文数据的字段信息，无法继续检查", Text);
                return;
            }

            // The where 1=2 filter returns no rows. The query only proves that the table has every
            // column in FieldNames, because a missing column makes ExecuteReader throw and the
            // catch below reports a format error.
            db.Cmd.CommandText = "select " + nowPaper.FieldNames + " from " + nowDBFTableName + " where 1=2 order by XH";
            try
            {
                db.Rd = db.Cmd.ExecuteReader();
            }
            catch
            {
                MessageBox.Show("DBF文件格式不正确，请检查字段和字段类型是否符合要求，建议直接从http://portal.example/下载标准DBF文件", Text);
                return;
            }

            // Rows are loaded sorted by XH, and this order decides the ROW_NO values assigned
            // below.
            db.Da = new OleDbDataAdapter("select "+nowPaper.FieldNames+" from "+nowDBFTableName+" order by XH", db.Conn);
            mainDataSet.Clear();
            textBoxMsg.Text = "";

            // Fill returns the number of rows added to the table named after the DBF file.
            int count = db.Da.Fill(mainDataSet, nowDBFTableName);
            dbfTable = mainDataSet.Tables[nowDBFTableName];

            // ROW_NO must load as a 32-bit integer, because new numbers come from max(row_no) and
            // later statements find rows by row_no.
            if (dbfTable.Columns["ROW_NO"].DataType.Name != typeof(int).Name)
            {
                    MessageBox.Show("DBF文件格式不正确，请检查字段和字段类型是否符合要求(ROW_NO要求为整型)，建议直接从http://portal.example/下载标准DBF文件", Text);
                    db.CloseDB();
                    return;
            }

            // An empty file still counts as checked, so records can be added to it.
            if (count < 1)//一行数据也为空
            {
                textBoxMsg.AppendText("文件中未发现数据\n");
                dataChecked = true;
                db.CloseDB();
                return;
            }

            panelList.Enabled = false;
            textBoxMsg.AppendText("共发现" + count.ToString() + "条数据，开始进行数据处理...\n\n");
            // Select with no filter returns an array of all rows, which the loops below index by
            // position.
            DataRow[] rows = dbfTable.Select();
            for (int row = 0; row < rows.Length; row++)
            {
                textBoxMsg.AppendText(" 第" + (row + 1).ToString() + "条.(共" + rows.Length.ToString() + "条)\n");
                processRow(rows[row]);
                // Renumbers from 1 in XH order: three rows whose old numbers were 7, 2 and 9
                // become 1, 2 and 3 in the order the query returned them.
                rows[row]["ROW_NO"] = row + 1;
            }
            // The probing reader must be closed before the delete runs on the same connection.
            db.Rd.Close();
            

            // Every row is removed and then written back below, so the file ends up with the
            // normalized values and the new numbering.
            db.Cmd.CommandText = "delete from " + nowDBFTableName;
            count = db.Cmd.ExecuteNonQuery();

            // A Visual FoxPro delete only marks rows; pack, run on a freshly opened connection,
            // removes the marked rows from the file.
            db.CloseDB();
            db.OpenDB();
            db.Cmd.CommandText = "pack " + nowDBFTableName;
            db.Cmd.ExecuteNonQuery();

            // Each insert binds values positionally in column order, which matches FieldNames
            // because the table was filled from that same select list.
            for (int row = 0; row < rows.Length; row++)
            {
                db.Cmd.CommandText = getInsertCommand(rows[row], db.Cmd);
                db.Cmd.ExecuteNonQuery();
            }
            db.CloseDB();
            textBoxMsg.AppendText("数据处理完毕\n");

            dgvList.RowCount = rows.Length;
            textBoxMsg.AppendText("开始检查数据...\n");
            int errorCount = 0;
            for (int row = 0; row < rows.Length; row++)
            {
                textBoxMsg.AppendText(" 第" + (row + 1).ToString() + "条.(共" + rows.Length.ToString() + "条)\n");
                dgvList.Rows[row].Cells["ColumnRow_No"].Value = rows[row]["ROW_NO"];
                dgvList.Rows[row].Cells["ColumnEdit"].Value = "修改";
                dgvList.Rows[row].Cells["ColumnDel"].Value = "删除";
                // The first three entries of displayFieldName choose the values shown in the
                // student number, author and title columns.
                dgvList.Rows[row].Cells["ColumnXH"].Value = rows[row][nowPaper.displayFieldName[0]];
                dgvList.Rows[row].Cells["ColumnZZXM"].Value = rows[row][nowPaper.displayFieldName[1]];
                dgvList.Rows[row].Cells["ColumnLWTM"].Value = rows[row][nowPaper.displayFieldName[2]];
                // checkData returns the first problem found in the row, or null when it passes.
                string errMsg = checkData(rows[row]);
                dgvList.Rows[row].Cells["ColumnError"].Value = "";
                // The error cell goes back to the normal color before a possible highlight, since
                // a reused grid row keeps its old style.
                dgvList.Rows[row].Cells["ColumnError"].Style.BackColor = dgvList.Rows[row].Cells["ColumnEdit"].Style.BackColor;
                if (errMsg != null)
                {
                    dgvList.Rows[row].Cells["ColumnError"].Value = errMsg;
                    dgvList.Rows[row].Cells["ColumnError"].Style.BackColor = Color.MistyRose;
                    errorCount++;
                }
            }
            textBoxMsg.AppendText("数据检查完毕\n");
            dataChecked = true;
            panelList.Enabled = true;
            // Upload is offered only when every record passed.
            if (errorCount > 0)
            {
                return;
            }
            // The upload reads MySQLConnStr from the application's .config file, so without that
            // file next to the executable the method stops here silently.
            if (!File.Exists(Application.ExecutablePath + ".config"))
            {
                return;
            }
            // Answering No leaves the server untouched; Yes first deletes this school's existing
            // rows.
            if (MessageBox.Show("数据检查无误，现在上传数据到服务器上吗？\n注意！，该操作会清除学校原有数据！！", "上传数据", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
            {
                return;
            }
            
            textBoxMsg.Text = "";
            DBMySQL dbmy = new DBMySQL(ConfigurationSettings.AppSettings["MySQLConnStr"]);
            if (!dbmy.OpenDB())
            {
                MessageBox.Show(dbmy.msgStr);
                return;
            }

            // company_code is the school code from the file name: YSPS12345 gives 12345.
            dbmy.Cmd.CommandText = "delete from "+nowPaper.MysqlTableName+"  where company_code=?company_code";
            dbmy.Cmd.Parameters.Clear();
            dbmy.Cmd.Parameters.AddWithValue("company_code", nowDBFTableName.Substring(4));
            dbmy.Cmd.ExecuteNonQuery();
            
            // The MySQL overload skips row_no and binds each remaining column to the
            // MysqlFieldNames entry at the same position.
            for (int row = 0; row < rows.Length; row++)
            {
                textBoxMsg.AppendText("正在上传数据，当前是第" + (row + 1).ToString() + "条.(共" + rows.Length.ToString() + "条)\n");
                dbmy.Cmd.CommandText = getInsertCommand(nowPaper.MysqlTableName, nowPaper.MysqlFieldNames, rows[row], dbmy.Cmd);
                dbmy.Cmd.ExecuteNonQuery();
            }
            dbmy.CloseDB();
            textBoxMsg.AppendText("数据上传完毕\n");
        }

        /// <summary>
        /// The file name must be four letters naming the paper type, followed by five characters
        /// that parse as an integer. For example, ybps10001.dbf is accepted as the YBPS type with
        /// school code 10001.
        /// </summary>
        private void btnDBF_Click(object sender, EventArgs e)
        {
            string msgErr = "文件名称不正确，请检查文件名是否按指定规则命名";
            openFileDialog1.Title = "请选择一个DBF文件";
            openFileDialog1.Filter = "论文数据DBF文件|*.dbf";
            if (openFileDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            string fileName = Path.GetFileNameWithoutExtension(openFileDialog1.FileName);

            if (fileName.Length != 9)
            {
                MessageBox.Show(msgErr, Text);
                return;
            }
            // strIsNumber accepts anything int.TryParse takes with NumberStyles.Float, so a code
            // such as +1234 also passes.
            if (!CheckField.strIsNumber(fileName.Substring(4)))
            {
                MessageBox.Show(msgErr, Text);
                return;
            }
            // The prefix is compared upper-cased, so ybps and YBPS pick the same type, while
            // nowDBFTableName keeps the original case.
            string paperTypeName = fileName.Substring(0, 4).ToUpper();
            if (paperTypeName == "YBPS")
            {
                NowPaperTypeCode = Papers.PaperTypeCodeB;
                NowPaperTypeName = "优秀博士论文";
            }
            else if (paperTypeName == "YSPS")
            {
                NowPaperTypeCode = Papers.PaperTypeCodeS;
                NowPaperTypeName = "优秀硕士论文";
            }
            else if (paperTypeName == "YXPS")
            {
                NowPaperTypeCode = Papers.PaperTypeCodeX;
                NowPaperTypeName = "优秀学士论文";
            }
            else
            {
                MessageBox.Show(msgErr, Text);
                return;
            }
            labelTypeValue.Text = NowPaperTypeName;
            labelCodeValue.Text = fileName.Substring(4);
            textBoxDBF.Text = openFileDialog1.FileName;

            // Nothing is stored until every rule has passed, so a rejected file leaves the
            // previous selection in place.
            nowDBFTableName = fileName;
        }

        /// <summary>
        /// Only the folder is recorded; its doc and pdf subfolders are looked up during checks.
        /// </summary>
        private void btnPDF_Click(object sender, EventArgs e)
        {
            if (folderBrowserDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            NowFileBasePath = folderBrowserDialog1.SelectedPath;
            textBoxPDF.Text = NowFileBasePath;
        }
        /// <summary>
        /// Normalizes a row in place before it is written back. For each column that has a field
        /// definition, XH is lower-cased, then string columns are trimmed and converted to
        /// half-width when the field asks for it. For example, an XH value ＡＢ１２ with a trailing
        /// space becomes ａｂ１２ after ToLower, is then trimmed, and ToDBC turns it into ab12.
        /// </summary>
        private void processRow(DataRow row)
        {
            if (row == null)
            {
                return;
            }
            string columnName;
            DataField field;
            for (int i = 0; i < row.Table.Columns.Count; i++)
            {
                columnName = row.Table.Columns[i].ColumnName;
                field = nowPaper[columnName];
                // Columns without a field definition are left unchanged.
                if (field.Name == null || field.Name.Length < 1)
                {
                    continue;
                }
                // The column-name test ignores case, so both XH and xh columns are lower-cased.
                if (columnName.ToLower() == "xh")
                {
                    row[columnName] = row[columnName].ToString().ToLower();
                }
                // Trimming and half-width conversion apply only to string columns; numeric columns
                // such as ROW_NO are never touched here.
                if (row.Table.Columns[i].DataType.Name == typeof(string).Name)
                {
                    if (field.AutoTrim)
                    {
                        row[columnName] = row[columnName].ToString().Trim();
                    }
                    if (field.AutoConvertHalfAngle)
                    {
                        row[columnName] = CheckField.ToDBC(row[columnName].ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Builds an insert with one ? marker per column. OLE DB binds ? markers by position, so
        /// the order of this loop matters, not the parameter names. With three columns the text
        /// ends values(?,?,?);.
        /// </summary>
        private string getInsertCommand(DataRow row, OleDbCommand cmd)
        {
            string insertCommand = " insert into " + nowDBFTableName + " (" + nowPaper.FieldNames + ") values(";
            cmd.Parameters.Clear();
            foreach (DataColumn column in row.Table.Columns)
            {
                insertCommand += "?,";
                cmd.Parameters.AddWithValue(column.ColumnName, row[column.ColumnName]);
            }
            // Drops the comma left after the last marker before closing the value list.
            insertCommand = insertCommand.Substring(0, insertCommand.Length - 1) + ");";
            return insertCommand;
        }

        /// <summary>
        /// Builds a MySQL insert with named ?name markers taken from the comma-separated fields
        /// list. pos advances only for columns that are written, so the k-th written column binds
        /// to the k-th name in fields.
        /// </summary>
        private string getInsertCommand(string table,string fields,DataRow row, MySqlCommand cmd)
        {
            string insertCommand = " insert into " + table + " (" + fields + ") values(";
            cmd.Parameters.Clear();
            string[] fieldsList = fields.Split(',');
            int pos = 0;
            foreach (DataColumn column in row.Table.Columns)
            {
                // The comparison is exact, so only a column named row_no in lower case is left
                // out.
                if (column.ColumnName == "row_no")
                {
                    continue;
                }
                insertCommand += "?"+fieldsList[pos]+",";
                // String values are sent as byte arrays in the system's default encoding instead
                // of as .NET strings.
                if (column.DataType.Name == typeof(string).Name)
                {
                    cmd.Parameters.AddWithValue(fieldsList[pos],
                        System.Text.Encoding.Default.GetBytes(row[column.ColumnName].ToString()));
                }
                else
                {
                    cmd.Parameters.AddWithValue(fieldsList[pos], row[column.ColumnName]);
                }
                pos++;
            }
            insertCommand = insertCommand.Substring(0, insertCommand.Length - 1) + ");";
            return insertCommand;
        }


        /// <summary>
        /// Builds an update that sets every column, row_no included, from positional ? parameters.
        /// The record is chosen by its own row_no written into the text: a row numbered 5 gives ...
        /// set a=?,b=? where row_no=5.
        /// </summary>
        private string getUpdateCommand(DataRow row, OleDbCommand cmd)
        {
            string updateCommand = " update " + nowDBFTableName + " set ";
            cmd.Parameters.Clear();
            foreach (DataColumn column in row.Table.Columns)
            {
                updateCommand += column.ColumnName + "=?,";
                cmd.Parameters.AddWithValue(column.ColumnName, row[column.ColumnName]);
            }
            updateCommand = updateCommand.Substring(0, updateCommand.Length - 1) + " where row_no="+row["row_no"];
            return updateCommand;
        }

        private void MainForm_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        /// <summary>
        /// Opens the edit panel with a blank record; this needs a completed check because it reads
        /// dbfTable and nowPaper.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!dataChecked)
            {
                MessageBox.Show(Msg_dataCheck, Text);
                return;
            }
            setStateToAppend();
            panelList.Visible = false;
            panelEdit.Visible = true;
        }
        /// <summary>
        /// 检查数据信息
        /// 数据行中的所有相应字段都会被检查（但必须是已经在类Papers中定义过的）
        /// </summary>
        /// <param name="row">要检查的数据行</param>
        /// <returns></returns>
        public string checkData(DataRow row)
        {
            // Goes through the columns in table order and returns on the first failure, so each
            // row reports at most one message.
            DataField field;
            string erMsgBase = null;
            foreach (DataColumn column in row.Table.Columns)
            {
                field = nowPaper[column.ColumnName];

                if (field.Name == null || field.Name.Length < 1)
                {
                    // A column that nowPaper does not define is itself an error.
                    return "找不到名为" + column.ColumnName + "字段";
                }

                if (field.NeedBaseCheck)
                {
                    erMsgBase=CheckField.baseCheck(field, row[column.ColumnName].ToString());
                    if (erMsgBase != null)
                    {
                        return erMsgBase;
                    }
                }
                if (!field.Unique)
                {
                    // Single quotes in the value are doubled so the DataTable filter stays
                    // well-formed; for example, a'b is written as 'a''b'.
                    DataRow[] rows = dbfTable.Select("row_no<>'" + row["row_no"].ToString() + "' and " + field.Name + "='" + row[column.ColumnName].ToString().Replace("'", "''") + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        return field.Title + "与其它记录重复";
                    }
                }
                // DOC_FILE and PDF_FILE look for the named file in the doc or pdf subfolder of
                // NowFileBasePath. XKDM compares the first four characters of the value with those
                // of the Zydm column.
                switch (field.MoreCheckFieldName)
                {
                    case datachk.common.MoreCheckFieldNameList.DOC_FILE:
                        string docFile = NowFileBasePath + '\\' + "doc" + '\\' + row[column.ColumnName];
                        if (!File.Exists(docFile))
                        {
                            return "未找到对应的文件" + docFile;
                        }
                        break;
                    case datachk.common.MoreCheckFieldNameList.PDF_FILE:
                        string pdfFile = NowFileBasePath + '\\' + "pdf" + '\\' + row[column.ColumnName];
                        if (!File.Exists(pdfFile))
                        {
                            return "未找到对应的文件" + pdfFile;
                        }
                        break;
                    case datachk.common.MoreCheckFieldNameList.XKDM:
                        string xkdm = row[column.ColumnName].ToString();
                        string zydm = row["Zydm"].ToString();
                        // xkdm 081201 with zydm 081203 passes because both start with 0812; a zydm
                        // of 0712, or one shorter than four characters, fails.
                        if (zydm.Length < 4 || xkdm.Substring(0, 4) != zydm.Substring(0, 4))
                        {
                            return "学科代码与专业代码的前四位不一致";
                        }
                        break;
                    default:
                        break;
                }
            }
            // Reached only when every column passed, so the result is null.
            return erMsgBase;
        }

        /// <summary>
        /// Leaves without saving; nowEditRow is neither written to the file nor added to dbfTable.
        /// </summary>
        private void btnReturn_Click(object sender, EventArgs e)
        {
            returnToList();
        }

        #region 编辑界面的一些方法
        /// <summary>
        /// 当前数据设置为追加数据状态
        /// </summary>
        private void setStateToAppend()
        {
            // The new number is one more than the largest in dbfTable, so numbers 1, 2 and 4 give
            // 5; an empty table starts at 1.
            int rowNumber = 1;
            if (dbfTable.Rows.Count > 0)
            {
                rowNumber = Convert.ToInt32(dbfTable.Compute("max(row_no)","")) + 1;
            }
            // The row stays detached until addData adds it after a successful save.
            nowEditRow = dbfTable.NewRow();
            nowEditRow["ROW_NO"] = rowNumber;
            NowAction = ActionType.Append;
            fillEditList();
        }
        /// <summary>
        /// 设置当前为编辑状态
        /// </summary>
        private void setStateToEdit()
        {
            // With NowAction Modify this loads the record at dgvListNowRowNumber. With NextRecord,
            // after save-and-continue, it moves the index on by one, switches to Modify and calls
            // itself once to load that record.
            nowEditRow = dbfTable.NewRow();
            if (NowAction == ActionType.Modify)
            {
                // The record is found by the ROW_NO shown in that grid row's ID cell.
                DataRow[] rows = dbfTable.Select("row_no=" + dgvList.Rows[dgvListNowRowNumber].Cells["ColumnRow_No"].Value.ToString());
                nowRow = rows[0];
                // Values are copied into the detached nowEditRow, so nowRow changes only when
                // editData saves.
                for (int i = 0; i < nowRow.Table.Columns.Count; i++)
                {
                    nowEditRow[i] = nowRow[i];
                }
                fillEditList();
                // Validation runs at once, so the record's current problems show as soon as it
                // opens.
                countErrorNum();
                return;
            }
            NowAction = ActionType.Modify;
            dgvListNowRowNumber++;
            // With three grid rows, continuing from index 2 gives 3, which shows a message and
            // returns to the list.
            if (dgvListNowRowNumber >= dgvList.RowCount)
            {
                MessageBox.Show("已到达最后一条");
                dgvListNowRowNumber = -1;
                returnToList();
                return;
            }
            setStateToEdit();
        }
        /// <summary>
        /// 工作区填充
        /// </summary>
        private void fillEditList()
        {
            // Makes one grid row per field; this assumes FieldNameList and FieldList have the same
            // length.
            dgvEdit.RowCount = nowPaper.FieldNameList.Length;
            for (int i = 0; i < nowPaper.FieldList.Length; i++)
            {
                dgvEdit.Rows[i].Cells["dgvFieldName"].Value = nowPaper.FieldList[i].Name;
                dgvEdit.Rows[i].Cells["dgvFieldTitle"].Value = nowPaper.FieldList[i].Title;

                // A new record's values are DBNull, so its cells start empty.
                dgvEdit.Rows[i].Cells["dgvValue"].Value = nowEditRow[nowPaper.FieldList[i].Name];
                // ReadOnly is set again for each record because the grid rows are reused.
                if (nowPaper.FieldList[i].ReadOnly)
                {
                    dgvEdit.Rows[i].Cells["dgvValue"].ReadOnly = true;
                }
                else
                {
                    dgvEdit.Rows[i].Cells["dgvValue"].ReadOnly = false;
                }
                dgvEdit.Rows[i].Cells["dgvMsg"].Value = "";
                dgvEdit.Rows[i].Cells["dgvMsg"].Style.BackColor = dgvEdit.Rows[i].Cells["dgvValue"].Style.BackColor;
            }
        }
        /// <summary>
        /// Validates every field in the edit grid, writes normalized values back to the cells,
        /// marks each failing field in the message column and returns the number of failing fields.
        /// Each field adds at most one error, because every failure moves on to the next field.
        /// Only a count of zero copies the cells into nowEditRow, so a failed save leaves that row
        /// unchanged.
        /// </summary>
        private int countErrorNum()
        {
            int errorNum = 0;
            string errStr;
            string value;

            for (int i = 0; i < dgvEdit.RowCount; i++)//初始化状态
            {
                dgvEdit.Rows[i].Cells["dgvMsg"].Value = "";
                dgvEdit.Rows[i].Cells["dgvMsg"].Style.BackColor = dgvEdit.Rows[i].Cells["dgvValue"].Style.BackColor;
            }

            for (int i = 0; i < dgvEdit.RowCount; i++)
            {
                DataField field = nowPaper[dgvEdit.Rows[i].Cells["dgvFieldName"].Value.ToString()];
                // An empty cell is treated as an empty string.
                if (dgvEdit.Rows[i].Cells["dgvValue"].Value == null)
                {
                    value = "";
                }
                else
                {
                    value = dgvEdit.Rows[i].Cells["dgvValue"].Value.ToString();
                }
                if (field.Name == null || field.Name.Length < 1)
                {
                    dgvEdit.Rows[i].Cells["dgvMsg"].Value = "找不到名为" + dgvEdit.Rows[i].Cells["dgvFieldName"].Value.ToString() + "字段";
                    dgvEdit.Rows[i].Cells["dgvMsg"].Style.BackColor = Color.MistyRose;
                    errorNum++;
                    continue;
                }
                if (field.Name.ToLower() == "xh")
                {
                    value = dgvEdit.Rows[i].Cells["dgvValue"].Value.ToString().ToLower();
                }
                // Normalized values are written back to the cell, so the user sees them and the
                // final copy into nowEditRow picks them up.
                if (field.AutoTrim)
                {
                    value = value.Trim();
                    dgvEdit.Rows[i].Cells["dgvValue"].Value = value;
                }
                if (field.AutoConvertHalfAngle)
                {
                    value = CheckField.ToDBC(value);
                    dgvEdit.Rows[i].Cells["dgvValue"].Value = value;
                }
                // Follows the same order as checkData: base check, duplicate lookup, then the
                // cross-field check.
                if (field.NeedBaseCheck)
                {
                    errStr = CheckField.baseCheck(field, value);
                    if (errStr != null)
                    {
                        dgvEdit.Rows[i].Cells["dgvMsg"].Value = errStr;
                        dgvEdit.Rows[i].Cells["dgvMsg"].Style.BackColor = Color.MistyRose;
                        errorNum++;
                        continue;
                    }
                }
                if (!field.Unique)
                {
                    DataRow[] rows = dbfTable.Select("row_no<>'" + dgvEdit.Rows[dgvEdit.RowCount - 1].Cells["dgvValue"].Value.ToString() + "' and " + field.Name + "='" + value.Replace("'", "''") + "'");
                    if (rows != null && rows.Length > 0)
                    {
                        dgvEdit.Rows[i].Cells["dgvMsg"].Value = field.Title + "与其它记录重复";
                        dgvEdit.Rows[i].Cells["dgvMsg"].Style.BackColor = Color.MistyRose;
                        errorNum++;
                        continue;
                    }
                }
                switch (field.MoreCheckFieldName)
                {
                    case datachk.common.MoreCheckFieldNameList.NO_MORE_CHECK:
                        break;
                    case datachk.common.MoreCheckFieldNameList.DOC_FILE:
                        // Uses the same file lookups as checkData, but a missing file is recorded
                        // and counting continues.
                        string docFile = NowFileBasePath + '\\' + "doc" + '\\' + value;
                        if (!File.Exists(docFile))
                        {
                            dgvEdit.Rows[i].Cells["dgvMsg"].Value = "未找到对应的文件" + docFile;
                            dgvEdit.Rows[i].Cells["dgvMsg"].Style.BackColor = Color.MistyRose;
                            errorNum++;
                        }
                        break;
                    case datachk.common.MoreCheckFieldNameList.PDF_FILE:
                        string pdfFile = NowFileBasePath + '\\' + "pdf" + '\\' + value;
                        if (!File.Exists(pdfFile))
                        {
                            dgvEdit.Rows[i].Cells["dgvMsg"].Value = "未找到对应的文件" + pdfFile;
                            dgvEdit.Rows[i].Cells["dgvMsg"].Style.BackColor = Color.MistyRose;
                            errorNum++;
                        }
                        break;
                    case datachk.common.MoreCheckFieldNameList.XKDM:
                        string xkdm = value;
                        string zydm = dgvEdit.Rows[2].Cells["dgvValue"].Value.ToString();
                        if (zydm.Length < 4 || xkdm.Substring(0, 4) != zydm.Substring(0, 4))
                        {
                            dgvEdit.Rows[i].Cells["dgvMsg"].Value = "学科代码与专业代码的前四位不一致";
                            dgvEdit.Rows[i].Cells["dgvMsg"].Style.BackColor = Color.MistyRose;
                            errorNum++;
                        }
                        break;
                    default:
                        break;
                }
            }
            // nowEditRow is filled by the field names in the hidden dgvFieldName column, and only
            // when nothing failed.
            if (errorNum < 1)
            {
                for (int i = 0; i < dgvEdit.RowCount; i++)
                {
                    nowEditRow[dgvEdit.Rows[i].Cells["dgvFieldName"].Value.ToString()] = dgvEdit.Rows[i].Cells["dgvValue"].Value;
                }
            }
            return errorNum;
        }


        /// <summary>
        /// Saves nothing while any field fails; otherwise the record is appended or updated
        /// according to NowAction and the list panel is shown again.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            int errorNum = countErrorNum();
            if (errorNum > 0)
            {
                MessageBox.Show("检查到" + errorNum.ToString() + "条错误，请修正!", Text);
                return;
            }

            if (NowAction == ActionType.Append)
            {
                addData();
            }
            else
            {
                editData();
            }
            returnToList();
        }

        /// <summary>
        /// Mirrors the saved nowEditRow into dgvList. An append adds a row at the end with the new
        /// ROW_NO. A modify rewrites the display cells of row dgvListNowRowNumber and clears its
        /// error mark, since the record has just passed validation.
        /// </summary>
        private void updateList()
        {
            int i = 0;
            if (NowAction == ActionType.Append)
            {
                dgvList.RowCount += 1;
                i = dgvList.RowCount - 1;
                dgvList.Rows[i].Cells["ColumnRow_No"].Value = nowEditRow["ROW_NO"];
                dgvList.Rows[i].Cells["ColumnEdit"].Value = "修改";
                dgvList.Rows[i].Cells["ColumnDel"].Value = "删除";
                dgvList.Rows[i].Cells["ColumnXH"].Value = nowEditRow[nowPaper.displayFieldName[0]];
                dgvList.Rows[i].Cells["ColumnZZXM"].Value = nowEditRow[nowPaper.displayFieldName[1]];
                dgvList.Rows[i].Cells["ColumnLWTM"].Value = nowEditRow[nowPaper.displayFieldName[2]];

                dgvList.Rows[i].Cells["ColumnError"].Value = "";
                return;
            }
            i = dgvListNowRowNumber;
            dgvList.Rows[i].Cells["ColumnXH"].Value = nowEditRow[nowPaper.displayFieldName[0]];
            dgvList.Rows[i].Cells["ColumnZZXM"].Value = nowEditRow[nowPaper.displayFieldName[1]];
            dgvList.Rows[i].Cells["ColumnLWTM"].Value = nowEditRow[nowPaper.displayFieldName[2]];
            
            dgvList.Rows[i].Cells["ColumnError"].Value = "";
            dgvList.Rows[i].Cells["ColumnError"].Style.BackColor = dgvList.Rows[i].Cells["ColumnLWTM"].Style.BackColor;
        }


        /// <summary>
        /// Only swaps panel visibility; the edit grid keeps its values until the next record is
        /// loaded.
        /// </summary>
        private void returnToList()
        {
            panelEdit.Visible = false;
            panelList.Visible = true;
        }

        /// <summary>
        /// Saves like btnSave_Click but stays in the edit panel. After an append, a new blank
        /// record with the next number opens. After a modify, NowAction becomes NextRecord, so
        /// setStateToEdit moves on to the following grid row.
        /// </summary>
        private void btnSaveC_Click(object sender, EventArgs e)
        {
            int errorNum = countErrorNum();
            if (errorNum > 0)
            {
                MessageBox.Show("检查到" + errorNum.ToString() + "条错误，请修正!", Text);
                return;
            }

            if (NowAction == ActionType.Append)
            {
                addData();
                setStateToAppend();
                return;
            }
            editData();
            NowAction = ActionType.NextRecord;
            setStateToEdit();
        }
        /// <summary>
        /// The DBF file is written first, then the row is added to dbfTable, so later max(row_no)
        /// and duplicate lookups include it.
        /// </summary>
        private void addData()
        {
            db.OpenDB();
            db.Rd.Close();
            db.Cmd.CommandText = getInsertCommand(nowEditRow, db.Cmd);
            db.Cmd.ExecuteNonQuery();
            db.CloseDB();

            dbfTable.Rows.Add(nowEditRow);
            updateList();
        }
        /// <summary>
        /// Updates the file row with the same row_no, then copies the values into nowRow and calls
        /// AcceptChanges, so dbfTable does not keep the row marked as modified.
        /// </summary>
        private void editData()
        {
            db.OpenDB();
            db.Rd.Close();
            db.Cmd.CommandText = getUpdateCommand(nowEditRow, db.Cmd);
            db.Cmd.ExecuteNonQuery();
            db.CloseDB();

            for (int i = 0; i < nowRow.Table.Columns.Count; i++)
            {
                nowRow[i] = nowEditRow[i];
            }
            nowRow.AcceptChanges();
            updateList();
        }
        #endregion

        /// <summary>
        /// Handles clicks in the two button columns; clicks in other columns do nothing.
        /// </summary>
        private void dgvList_CellContentClick(object sender, DataGridViewCellEventArgs e)
        { 
            if (dgvList.Columns[e.ColumnIndex].Name == "ColumnEdit")
            {
                panelList.Visible = false;
                panelEdit.Visible = true;
                // Modify must be set before setStateToEdit, which otherwise treats the call as a
                // move to the next record.
                NowAction = ActionType.Modify;
                dgvListNowRowNumber = e.RowIndex;
                setStateToEdit();
                return;
            }
            if (dgvList.Columns[e.ColumnIndex].Name == "ColumnDel")
            {
                DialogResult result = MessageBox.Show("确定要该条数据吗？", "删除数据", MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
                if (result != DialogResult.OK)
                {
                    return;
                }
                // The delete and the pack run on separate openings of the connection, the same
                // delete-then-pack order as in btnCheck_Click.
                db.OpenDB();
                db.Cmd.CommandText = "delete from " + nowDBFTableName + " where row_no=" + dgvList.Rows[e.RowIndex].Cells["ColumnRow_No"].Value.ToString();
                db.Cmd.ExecuteNonQuery();
                db.CloseDB();

                db.OpenDB();
                db.Cmd.CommandText = "pack " + nowDBFTableName;
                db.Cmd.ExecuteNonQuery();
                db.CloseDB();

                // Delete followed by AcceptChanges removes the row from dbfTable instead of
                // leaving it marked deleted.
                DataRow[] rows = dbfTable.Select("row_no=" + dgvList.Rows[e.RowIndex].Cells["ColumnRow_No"].Value.ToString());
                for (int i = 0; i < rows.Length; i++)
                {
                    rows[i].Delete();
                    rows[i].AcceptChanges();
                }
                // The grid row goes last; remaining ROW_NO values are not renumbered, so gaps stay
                // until the next check.
                dgvList.Rows.RemoveAt(e.RowIndex);
            }
        }
    }
}
