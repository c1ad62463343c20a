namespace evrito
{
    partial class MainForm
    {
        /// <summary> 
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        /// <summary>
        /// 设计器支持所需的方法 - 不要修改
        /// 使用代码编辑器修改此方法的内容。
        /// </summary>
        private void InitializeComponent()
        {
            nodeNewClient = new System.Windows.Forms.TreeNode("新建客户");
            nodeClients = new System.Windows.Forms.TreeNode("客户列表");
            treeView1 = new System.Windows.Forms.TreeView();
            tabControl1 = new System.Windows.Forms.TabControl();
            tabPage1 = new System.Windows.Forms.TabPage();
            basicInfo = new BasicInfo();
            tabPage2 = new System.Windows.Forms.TabPage();
            assetsDGV = new System.Windows.Forms.DataGridView();
            columnSort = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnDetail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnValueNow = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnDebt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnAssets = new System.Windows.Forms.DataGridViewTextBoxColumn();
            columnMemo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            panelAssets = new System.Windows.Forms.Panel();
            comSort = new System.Windows.Forms.ComboBox();
            comItem = new System.Windows.Forms.ComboBox();
            comDetail = new System.Windows.Forms.ComboBox();
            btnAddAsset = new System.Windows.Forms.Button();
            btnModifyAsset = new System.Windows.Forms.Button();
            lblTotal = new System.Windows.Forms.Label();
            statusStrip1 = new System.Windows.Forms.StatusStrip();
            statusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            tabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)assetsDGV).BeginInit();
            panelAssets.SuspendLayout();
            statusStrip1.SuspendLayout();
            SuspendLayout();
            // 
            // treeView1
            // 
            treeView1.Dock = System.Windows.Forms.DockStyle.Left;
            treeView1.HideSelection = false;
            treeView1.Location = new System.Drawing.Point(0, 0);
            treeView1.Name = "treeView1";
            treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] { nodeNewClient, nodeClients });
            treeView1.Size = new System.Drawing.Size(160, 634);
            treeView1.TabIndex = 0;
            treeView1.AfterSelect += treeView1_AfterSelect;
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabPage1);
            tabControl1.Controls.Add(tabPage2);
            tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            tabControl1.Location = new System.Drawing.Point(160, 0);
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(804, 634);
            tabControl1.TabIndex = 1;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(basicInfo);
            tabPage1.Location = new System.Drawing.Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Size = new System.Drawing.Size(796, 608);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "基本信息";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // basicInfo
            // 
            basicInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            basicInfo.Location = new System.Drawing.Point(0, 0);
            basicInfo.Name = "basicInfo";
            basicInfo.Size = new System.Drawing.Size(796, 608);
            basicInfo.TabIndex = 0;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(assetsDGV);
            tabPage2.Controls.Add(panelAssets);
            tabPage2.Location = new System.Drawing.Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Size = new System.Drawing.Size(796, 608);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "资产";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // assetsDGV
            // 
            assetsDGV.AllowUserToAddRows = false;
            assetsDGV.AllowUserToDeleteRows = false;
            assetsDGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            assetsDGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { columnSort, columnItem, columnDetail, columnValueNow, columnDebt, columnAssets, columnMemo });
            assetsDGV.Dock = System.Windows.Forms.DockStyle.Fill;
            assetsDGV.Location = new System.Drawing.Point(0, 0);
            assetsDGV.MultiSelect = false;
            assetsDGV.Name = "assetsDGV";
            assetsDGV.ReadOnly = true;
            assetsDGV.RowHeadersVisible = false;
            assetsDGV.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            assetsDGV.Size = new System.Drawing.Size(796, 568);
            assetsDGV.TabIndex = 0;
            // 
            // columnSort
            // 
            columnSort.DataPropertyName = "sortidText";
            columnSort.HeaderText = "类别";
            columnSort.Name = "columnSort";
            // 
            // columnItem
            // 
            columnItem.DataPropertyName = "itemidText";
            columnItem.HeaderText = "项目";
            columnItem.Name = "columnItem";
            // 
            // columnDetail
            // 
            columnDetail.DataPropertyName = "detailidText";
            columnDetail.HeaderText = "明细";
            columnDetail.Name = "columnDetail";
            // 
            // columnValueNow
            // 
            columnValueNow.DataPropertyName = "valuenowText";
            columnValueNow.HeaderText = "资产现值";
            columnValueNow.Name = "columnValueNow";
            // 
            // columnDebt
            // 
            columnDebt.DataPropertyName = "debtText";
            columnDebt.HeaderText = "资产负债";
            columnDebt.Name = "columnDebt";
            // 
            // columnAssets
            // 
            columnAssets.DataPropertyName = "assetsText";
            columnAssets.HeaderText = "净资产";
            columnAssets.Name = "columnAssets";
            // 
            // columnMemo
            // 
            columnMemo.DataPropertyName = "memo";
            columnMemo.HeaderText = "备注";
            columnMemo.Name = "columnMemo";
            // 
            // panelAssets
            // 
            panelAssets.Controls.Add(comSort);
            panelAssets.Controls.Add(comItem);
            panelAssets.Controls.Add(comDetail);
            panelAssets.Controls.Add(btnAddAsset);
            panelAssets.Controls.Add(btnModifyAsset);
            panelAssets.Controls.Add(lblTotal);
            panelAssets.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelAssets.Location = new System.Drawing.Point(0, 568);
            panelAssets.Name = "panelAssets";
            panelAssets.Size = new System.Drawing.Size(796, 40);
            panelAssets.TabIndex = 1;
            // 
            // comSort
            // 
            comSort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comSort.Location = new System.Drawing.Point(8, 10);
            comSort.Name = "comSort";
            comSort.Size = new System.Drawing.Size(100, 20);
            comSort.TabIndex = 0;
            comSort.SelectedIndexChanged += comSort_SelectedIndexChanged;
            // 
            // comItem
            // 
            comItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comItem.Location = new System.Drawing.Point(114, 10);
            comItem.Name = "comItem";
            comItem.Size = new System.Drawing.Size(140, 20);
            comItem.TabIndex = 1;
            comItem.SelectedIndexChanged += comItem_SelectedIndexChanged;
            // 
            // comDetail
            // 
            comDetail.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            comDetail.Location = new System.Drawing.Point(260, 10);
            comDetail.Name = "comDetail";
            comDetail.Size = new System.Drawing.Size(140, 20);
            comDetail.TabIndex = 2;
            // 
            // btnAddAsset
            // 
            btnAddAsset.Location = new System.Drawing.Point(410, 8);
            btnAddAsset.Name = "btnAddAsset";
            btnAddAsset.Size = new System.Drawing.Size(75, 23);
            btnAddAsset.TabIndex = 3;
            btnAddAsset.Text = "添加";
            btnAddAsset.UseVisualStyleBackColor = true;
            btnAddAsset.Click += btnAddAsset_Click;
            // 
            // btnModifyAsset
            // 
            btnModifyAsset.Location = new System.Drawing.Point(491, 8);
            btnModifyAsset.Name = "btnModifyAsset";
            btnModifyAsset.Size = new System.Drawing.Size(75, 23);
            btnModifyAsset.TabIndex = 4;
            btnModifyAsset.Text = "修改";
            btnModifyAsset.UseVisualStyleBackColor = true;
            btnModifyAsset.Click += btnModifyAsset_Click;
            // 
            // lblTotal
            // 
            lblTotal.AutoSize = true;
            lblTotal.Location = new System.Drawing.Point(580, 13);
            lblTotal.Name = "lblTotal";
            lblTotal.Size = new System.Drawing.Size(0, 12);
            lblTotal.TabIndex = 5;
            // 
            // statusStrip1
            // 
            statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { statusLabel });
            statusStrip1.Location = new System.Drawing.Point(0, 634);
            statusStrip1.Name = "statusStrip1";
            statusStrip1.Size = new System.Drawing.Size(964, 22);
            statusStrip1.TabIndex = 2;
            // 
            // statusLabel
            // 
            statusLabel.Name = "statusLabel";
            statusLabel.Size = new System.Drawing.Size(0, 17);
            // 
            // MainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(964, 656);
            Controls.Add(tabControl1);
            Controls.Add(treeView1);
            Controls.Add(statusStrip1);
            Name = "MainForm";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "evrito";
            Load += MainForm_Load;
            tabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)assetsDGV).EndInit();
            panelAssets.ResumeLayout(false);
            panelAssets.PerformLayout();
            statusStrip1.ResumeLayout(false);
            statusStrip1.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TreeNode nodeNewClient;
        private System.Windows.Forms.TreeNode nodeClients;
        internal System.Windows.Forms.TreeView treeView1;
        internal System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        internal BasicInfo basicInfo;
        private System.Windows.Forms.TabPage tabPage2;
        internal System.Windows.Forms.DataGridView assetsDGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnSort;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnValueNow;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnDebt;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnAssets;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnMemo;
        private System.Windows.Forms.Panel panelAssets;
        internal System.Windows.Forms.ComboBox comSort;
        internal System.Windows.Forms.ComboBox comItem;
        internal System.Windows.Forms.ComboBox comDetail;
        internal System.Windows.Forms.Button btnAddAsset;
        internal System.Windows.Forms.Button btnModifyAsset;
        internal System.Windows.Forms.Label lblTotal;
        private System.Windows.Forms.StatusStrip statusStrip1;
        internal System.Windows.Forms.ToolStripStatusLabel statusLabel;
    }
}
