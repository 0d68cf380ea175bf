namespace datachk
{
    partial class MainForm
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelList = new System.Windows.Forms.Panel();
            this.groupBoxDataList = new System.Windows.Forms.GroupBox();
            this.panelListBottom = new System.Windows.Forms.Panel();
            this.dgvList = new System.Windows.Forms.DataGridView();
            this.ColumnRow_No = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnEdit = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnDel = new System.Windows.Forms.DataGridViewButtonColumn();
            this.ColumnXH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnZZXM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnLWTM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColumnError = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelListTop = new System.Windows.Forms.Panel();
            this.btnAdd = new System.Windows.Forms.Button();
            this.groupBoxOpt = new System.Windows.Forms.GroupBox();
            this.textBoxMsg = new System.Windows.Forms.TextBox();
            this.btnCheck = new System.Windows.Forms.Button();
            this.labelCodeValue = new System.Windows.Forms.Label();
            this.labelCodeTitle = new System.Windows.Forms.Label();
            this.labelTypeValue = new System.Windows.Forms.Label();
            this.labelTypeTitle = new System.Windows.Forms.Label();
            this.btnPDF = new System.Windows.Forms.Button();
            this.textBoxPDF = new System.Windows.Forms.TextBox();
            this.btnDBF = new System.Windows.Forms.Button();
            this.textBoxDBF = new System.Windows.Forms.TextBox();
            this.panelEdit = new System.Windows.Forms.Panel();
            this.dgvEdit = new System.Windows.Forms.DataGridView();
            this.panelEditTop = new System.Windows.Forms.Panel();
            this.btnReturn = new System.Windows.Forms.Button();
            this.btnSaveC = new System.Windows.Forms.Button();
            this.btnSave = new System.Windows.Forms.Button();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.folderBrowserDialog1 = new System.Windows.Forms.FolderBrowserDialog();
            this.dgvFieldName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvFieldTitle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvValue = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dgvMsg = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panelList.SuspendLayout();
            this.groupBoxDataList.SuspendLayout();
            this.panelListBottom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).BeginInit();
            this.panelListTop.SuspendLayout();
            this.groupBoxOpt.SuspendLayout();
            this.panelEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvEdit)).BeginInit();
            this.panelEditTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelList
            // 
            this.panelList.Controls.Add(this.groupBoxDataList);
            this.panelList.Controls.Add(this.groupBoxOpt);
            this.panelList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelList.Location = new System.Drawing.Point(0, 0);
            this.panelList.Name = "panelList";
            this.panelList.Size = new System.Drawing.Size(784, 562);
            this.panelList.TabIndex = 1;
            // 
            // groupBoxDataList
            // 
            this.groupBoxDataList.Controls.Add(this.panelListBottom);
            this.groupBoxDataList.Controls.Add(this.panelListTop);
            this.groupBoxDataList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBoxDataList.Location = new System.Drawing.Point(0, 138);
            this.groupBoxDataList.Name = "groupBoxDataList";
            this.groupBoxDataList.Size = new System.Drawing.Size(784, 424);
            this.groupBoxDataList.TabIndex = 1;
            this.groupBoxDataList.TabStop = false;
            this.groupBoxDataList.Text = "数据列表";
            // 
            // panelListBottom
            // 
            this.panelListBottom.Controls.Add(this.dgvList);
            this.panelListBottom.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelListBottom.Location = new System.Drawing.Point(3, 62);
            this.panelListBottom.Name = "panelListBottom";
            this.panelListBottom.Size = new System.Drawing.Size(778, 359);
            this.panelListBottom.TabIndex = 1;
            // 
            // dgvList
            // 
            this.dgvList.AllowUserToAddRows = false;
            this.dgvList.AllowUserToDeleteRows = false;
            this.dgvList.AllowUserToOrderColumns = true;
            this.dgvList.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvList.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvList.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvList.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvList.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvList.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvList.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColumnRow_No,
            this.ColumnEdit,
            this.ColumnDel,
            this.ColumnXH,
            this.ColumnZZXM,
            this.ColumnLWTM,
            this.ColumnError});
            this.dgvList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvList.Location = new System.Drawing.Point(0, 0);
            this.dgvList.Name = "dgvList";
            this.dgvList.ReadOnly = true;
            this.dgvList.RowHeadersVisible = false;
            this.dgvList.RowHeadersWidth = 20;
            this.dgvList.RowTemplate.Height = 23;
            this.dgvList.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvList.Size = new System.Drawing.Size(778, 359);
            this.dgvList.TabIndex = 0;
            this.dgvList.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvList_CellContentClick);
            // 
            // ColumnRow_No
            // 
            this.ColumnRow_No.HeaderText = "ID";
            this.ColumnRow_No.Name = "ColumnRow_No";
            this.ColumnRow_No.ReadOnly = true;
            this.ColumnRow_No.Width = 42;
            // 
            // ColumnEdit
            // 
            this.ColumnEdit.HeaderText = "修改";
            this.ColumnEdit.Name = "ColumnEdit";
            this.ColumnEdit.ReadOnly = true;
            this.ColumnEdit.Width = 35;
            // 
            // ColumnDel
            // 
            this.ColumnDel.HeaderText = "删除";
            this.ColumnDel.Name = "ColumnDel";
            this.ColumnDel.ReadOnly = true;
            this.ColumnDel.Width = 35;
            // 
            // ColumnXH
            // 
            this.ColumnXH.HeaderText = "学号";
            this.ColumnXH.Name = "ColumnXH";
            this.ColumnXH.ReadOnly = true;
            this.ColumnXH.Width = 54;
            // 
            // ColumnZZXM
            // 
            this.ColumnZZXM.HeaderText = "作者姓名";
            this.ColumnZZXM.Name = "ColumnZZXM";
            this.ColumnZZXM.ReadOnly = true;
            this.ColumnZZXM.Width = 78;
            // 
            // ColumnLWTM
            // 
            this.ColumnLWTM.HeaderText = "论文题目";
            this.ColumnLWTM.Name = "ColumnLWTM";
            this.ColumnLWTM.ReadOnly = true;
            this.ColumnLWTM.Width = 78;
            // 
            // ColumnError
            // 
            this.ColumnError.HeaderText = "错误原因";
            this.ColumnError.Name = "ColumnError";
            this.ColumnError.ReadOnly = true;
            this.ColumnError.Width = 78;
            // 
            // panelListTop
            // 
            this.panelListTop.Controls.Add(this.btnAdd);
            this.panelListTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelListTop.Location = new System.Drawing.Point(3, 17);
            this.panelListTop.Name = "panelListTop";
            this.panelListTop.Size = new System.Drawing.Size(778, 45);
            this.panelListTop.TabIndex = 0;
            // 
            // btnAdd
            // 
            this.btnAdd.Location = new System.Drawing.Point(21, 10);
            this.btnAdd.Name = "btnAdd";
            this.btnAdd.Size = new System.Drawing.Size(75, 23);
            this.btnAdd.TabIndex = 1;
            this.btnAdd.Text = "添加";
            this.btnAdd.UseVisualStyleBackColor = true;
            this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
            // 
            // groupBoxOpt
            // 
            this.groupBoxOpt.Controls.Add(this.textBoxMsg);
            this.groupBoxOpt.Controls.Add(this.btnCheck);
            this.groupBoxOpt.Controls.Add(this.labelCodeValue);
            this.groupBoxOpt.Controls.Add(this.labelCodeTitle);
            this.groupBoxOpt.Controls.Add(this.labelTypeValue);
            this.groupBoxOpt.Controls.Add(this.labelTypeTitle);
            this.groupBoxOpt.Controls.Add(this.btnPDF);
            this.groupBoxOpt.Controls.Add(this.textBoxPDF);
            this.groupBoxOpt.Controls.Add(this.btnDBF);
            this.groupBoxOpt.Controls.Add(this.textBoxDBF);
            this.groupBoxOpt.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBoxOpt.Location = new System.Drawing.Point(0, 0);
            this.groupBoxOpt.Name = "groupBoxOpt";
            this.groupBoxOpt.Size = new System.Drawing.Size(784, 138);
            this.groupBoxOpt.TabIndex = 0;
            this.groupBoxOpt.TabStop = false;
            this.groupBoxOpt.Text = "指定文件";
            // 
            // textBoxMsg
            // 
            this.textBoxMsg.BackColor = System.Drawing.Color.White;
            this.textBoxMsg.Location = new System.Drawing.Point(12, 78);
            this.textBoxMsg.Multiline = true;
            this.textBoxMsg.Name = "textBoxMsg";
            this.textBoxMsg.ReadOnly = true;
            this.textBoxMsg.Size = new System.Drawing.Size(760, 54);
            this.textBoxMsg.TabIndex = 10;
            // 
            // btnCheck
            // 
            this.btnCheck.Location = new System.Drawing.Point(686, 21);
            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Size = new System.Drawing.Size(86, 50);
            this.btnCheck.TabIndex = 9;
            this.btnCheck.Text = "开始检查";
            this.btnCheck.UseVisualStyleBackColor = true;
            this.btnCheck.Click += new System.EventHandler(this.btnCheck_Click);
            // 
            // labelCodeValue
            // 
            this.labelCodeValue.AutoSize = true;
            this.labelCodeValue.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelCodeValue.Location = new System.Drawing.Point(578, 52);
            this.labelCodeValue.Name = "labelCodeValue";
            this.labelCodeValue.Size = new System.Drawing.Size(0, 14);
            this.labelCodeValue.TabIndex = 8;
            // 
            // labelCodeTitle
            // 
            this.labelCodeTitle.AutoSize = true;
            this.labelCodeTitle.Location = new System.Drawing.Point(513, 53);
            this.labelCodeTitle.Name = "labelCodeTitle";
            this.labelCodeTitle.Size = new System.Drawing.Size(59, 12);
            this.labelCodeTitle.TabIndex = 7;
            this.labelCodeTitle.Text = "学校代码:";
            // 
            // labelTypeValue
            // 
            this.labelTypeValue.AutoSize = true;
            this.labelTypeValue.Font = new System.Drawing.Font("宋体", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.labelTypeValue.Location = new System.Drawing.Point(578, 23);
            this.labelTypeValue.Name = "labelTypeValue";
            this.labelTypeValue.Size = new System.Drawing.Size(0, 14);
            this.labelTypeValue.TabIndex = 6;
            // 
            // labelTypeTitle
            // 
            this.labelTypeTitle.AutoSize = true;
            this.labelTypeTitle.Location = new System.Drawing.Point(513, 24);
            this.labelTypeTitle.Name = "labelTypeTitle";
            this.labelTypeTitle.Size = new System.Drawing.Size(59, 12);
            this.labelTypeTitle.TabIndex = 5;
            this.labelTypeTitle.Text = "类    型:";
            // 
            // btnPDF
            // 
            this.btnPDF.Location = new System.Drawing.Point(12, 49);
            this.btnPDF.Name = "btnPDF";
            this.btnPDF.Size = new System.Drawing.Size(87, 23);
            this.btnPDF.TabIndex = 4;
            this.btnPDF.Text = "指定文件夹";
            this.btnPDF.UseVisualStyleBackColor = true;
            this.btnPDF.Click += new System.EventHandler(this.btnPDF_Click);
            // 
            // textBoxPDF
            // 
            this.textBoxPDF.Location = new System.Drawing.Point(105, 50);
            this.textBoxPDF.Name = "textBoxPDF";
            this.textBoxPDF.ReadOnly = true;
            this.textBoxPDF.Size = new System.Drawing.Size(389, 21);
            this.textBoxPDF.TabIndex = 3;
            // 
            // btnDBF
            // 
            this.btnDBF.Location = new System.Drawing.Point(12, 20);
            this.btnDBF.Name = "btnDBF";
            this.btnDBF.Size = new System.Drawing.Size(87, 23);
            this.btnDBF.TabIndex = 2;
            this.btnDBF.Text = "指定DBF文件";
            this.btnDBF.UseVisualStyleBackColor = true;
            this.btnDBF.Click += new System.EventHandler(this.btnDBF_Click);
            // 
            // textBoxDBF
            // 
            this.textBoxDBF.Location = new System.Drawing.Point(105, 21);
            this.textBoxDBF.Name = "textBoxDBF";
            this.textBoxDBF.ReadOnly = true;
            this.textBoxDBF.Size = new System.Drawing.Size(389, 21);
            this.textBoxDBF.TabIndex = 1;
            // 
            // panelEdit
            // 
            this.panelEdit.Controls.Add(this.dgvEdit);
            this.panelEdit.Controls.Add(this.panelEditTop);
            this.panelEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelEdit.Location = new System.Drawing.Point(0, 0);
            this.panelEdit.Name = "panelEdit";
            this.panelEdit.Size = new System.Drawing.Size(784, 562);
            this.panelEdit.TabIndex = 2;
            this.panelEdit.Visible = false;
            // 
            // dgvEdit
            // 
            this.dgvEdit.AllowUserToAddRows = false;
            this.dgvEdit.AllowUserToDeleteRows = false;
            this.dgvEdit.AllowUserToResizeRows = false;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvEdit.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dgvEdit.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.TopCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            this.dgvEdit.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvEdit.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvEdit.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dgvFieldName,
            this.dgvFieldTitle,
            this.dgvValue,
            this.dgvMsg});
            this.dgvEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvEdit.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dgvEdit.Location = new System.Drawing.Point(0, 45);
            this.dgvEdit.MultiSelect = false;
            this.dgvEdit.Name = "dgvEdit";
            this.dgvEdit.RowHeadersVisible = false;
            this.dgvEdit.RowHeadersWidth = 20;
            this.dgvEdit.RowTemplate.Height = 23;
            this.dgvEdit.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvEdit.Size = new System.Drawing.Size(784, 517);
            this.dgvEdit.TabIndex = 2;
            // 
            // panelEditTop
            // 
            this.panelEditTop.Controls.Add(this.btnReturn);
            this.panelEditTop.Controls.Add(this.btnSaveC);
            this.panelEditTop.Controls.Add(this.btnSave);
            this.panelEditTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelEditTop.Location = new System.Drawing.Point(0, 0);
            this.panelEditTop.Name = "panelEditTop";
            this.panelEditTop.Size = new System.Drawing.Size(784, 45);
            this.panelEditTop.TabIndex = 1;
            // 
            // btnReturn
            // 
            this.btnReturn.Location = new System.Drawing.Point(232, 11);
            this.btnReturn.Name = "btnReturn";
            this.btnReturn.Size = new System.Drawing.Size(75, 23);
            this.btnReturn.TabIndex = 3;
            this.btnReturn.Text = "返回";
            this.btnReturn.UseVisualStyleBackColor = true;
            this.btnReturn.Click += new System.EventHandler(this.btnReturn_Click);
            // 
            // btnSaveC
            // 
            this.btnSaveC.Location = new System.Drawing.Point(124, 11);
            this.btnSaveC.Name = "btnSaveC";
            this.btnSaveC.Size = new System.Drawing.Size(75, 23);
            this.btnSaveC.TabIndex = 2;
            this.btnSaveC.Text = "保存并继续";
            this.btnSaveC.UseVisualStyleBackColor = true;
            this.btnSaveC.Click += new System.EventHandler(this.btnSaveC_Click);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(21, 11);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 1;
            this.btnSave.Text = "保存并返回";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // folderBrowserDialog1
            // 
            this.folderBrowserDialog1.Description = "请指定DBF文件对应的PDF和DOC文件所在文件夹的上级文件夹";
            this.folderBrowserDialog1.ShowNewFolderButton = false;
            // 
            // dgvFieldName
            // 
            this.dgvFieldName.HeaderText = "fieldName";
            this.dgvFieldName.Name = "dgvFieldName";
            this.dgvFieldName.Visible = false;
            this.dgvFieldName.Width = 65;
            // 
            // dgvFieldTitle
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dgvFieldTitle.DefaultCellStyle = dataGridViewCellStyle5;
            this.dgvFieldTitle.HeaderText = "字段名";
            this.dgvFieldTitle.Name = "dgvFieldTitle";
            this.dgvFieldTitle.ReadOnly = true;
            this.dgvFieldTitle.Width = 220;
            // 
            // dgvValue
            // 
            this.dgvValue.HeaderText = "值";
            this.dgvValue.Name = "dgvValue";
            this.dgvValue.Width = 250;
            // 
            // dgvMsg
            // 
            this.dgvMsg.HeaderText = "提示信息";
            this.dgvMsg.Name = "dgvMsg";
            this.dgvMsg.ReadOnly = true;
            this.dgvMsg.Width = 160;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.panelList);
            this.Controls.Add(this.panelEdit);
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "MainForm";
            this.Shown += new System.EventHandler(this.MainForm_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MainForm_FormClosed);
            this.panelList.ResumeLayout(false);
            this.groupBoxDataList.ResumeLayout(false);
            this.panelListBottom.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvList)).EndInit();
            this.panelListTop.ResumeLayout(false);
            this.groupBoxOpt.ResumeLayout(false);
            this.groupBoxOpt.PerformLayout();
            this.panelEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvEdit)).EndInit();
            this.panelEditTop.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panelList;
        private System.Windows.Forms.Panel panelEdit;
        private System.Windows.Forms.GroupBox groupBoxDataList;
        private System.Windows.Forms.GroupBox groupBoxOpt;
        private System.Windows.Forms.Button btnDBF;
        private System.Windows.Forms.TextBox textBoxDBF;
        private System.Windows.Forms.Label labelCodeValue;
        private System.Windows.Forms.Label labelCodeTitle;
        private System.Windows.Forms.Label labelTypeValue;
        private System.Windows.Forms.Label labelTypeTitle;
        private System.Windows.Forms.Button btnPDF;
        private System.Windows.Forms.TextBox textBoxPDF;
        private System.Windows.Forms.Panel panelListBottom;
        private System.Windows.Forms.Panel panelListTop;
        private System.Windows.Forms.Button btnCheck;
        private System.Windows.Forms.DataGridView dgvList;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button btnAdd;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnRow_No;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnEdit;
        private System.Windows.Forms.DataGridViewButtonColumn ColumnDel;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnXH;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnZZXM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnLWTM;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColumnError;
        private System.Windows.Forms.TextBox textBoxMsg;
        private System.Windows.Forms.DataGridView dgvEdit;
        private System.Windows.Forms.Panel panelEditTop;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnReturn;
        private System.Windows.Forms.Button btnSaveC;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvFieldName;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvFieldTitle;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvValue;
        private System.Windows.Forms.DataGridViewTextBoxColumn dgvMsg;
    }
}
