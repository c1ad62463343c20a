namespace evrito
{
    partial class CapitalForm2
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
            panel1 = new System.Windows.Forms.Panel();
            groupBox1 = new System.Windows.Forms.GroupBox();
            btnSave_Modify = new System.Windows.Forms.Button();
            txtValuePast = new System.Windows.Forms.TextBox();
            btnClose = new System.Windows.Forms.Button();
            label1 = new System.Windows.Forms.Label();
            btnSave = new System.Windows.Forms.Button();
            label2 = new System.Windows.Forms.Label();
            txtAmount = new System.Windows.Forms.TextBox();
            txtValueNow = new System.Windows.Forms.TextBox();
            label5 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            txtMemo = new System.Windows.Forms.TextBox();
            txtDebt = new System.Windows.Forms.TextBox();
            label4 = new System.Windows.Forms.Label();
            panel1.SuspendLayout();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // panel1
            // 
            panel1.Controls.Add(groupBox1);
            panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            panel1.Location = new System.Drawing.Point(0, 0);
            panel1.Name = "panel1";
            panel1.Size = new System.Drawing.Size(485, 141);
            panel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(btnSave_Modify);
            groupBox1.Controls.Add(txtValuePast);
            groupBox1.Controls.Add(btnClose);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(btnSave);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(txtAmount);
            groupBox1.Controls.Add(txtValueNow);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(txtMemo);
            groupBox1.Controls.Add(txtDebt);
            groupBox1.Controls.Add(label4);
            groupBox1.Location = new System.Drawing.Point(0, 0);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new System.Drawing.Size(380, 141);
            groupBox1.TabIndex = 12;
            groupBox1.TabStop = false;
            groupBox1.Text = "添加";
            // 
            // btnSave_Modify
            // 
            btnSave_Modify.Location = new System.Drawing.Point(172, 106);
            btnSave_Modify.Name = "btnSave_Modify";
            btnSave_Modify.Size = new System.Drawing.Size(75, 23);
            btnSave_Modify.TabIndex = 12;
            btnSave_Modify.Text = "保存";
            btnSave_Modify.UseVisualStyleBackColor = true;
            btnSave_Modify.Visible = false;
            btnSave_Modify.Click += btnSave_Modify_Click;
            // 
            // txtValuePast
            // 
            txtValuePast.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtValuePast.Location = new System.Drawing.Point(71, 20);
            txtValuePast.MaxLength = 15;
            txtValuePast.Name = "txtValuePast";
            txtValuePast.Size = new System.Drawing.Size(100, 21);
            txtValuePast.TabIndex = 1;
            txtValuePast.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // btnClose
            // 
            btnClose.Location = new System.Drawing.Point(253, 106);
            btnClose.Name = "btnClose";
            btnClose.Size = new System.Drawing.Size(75, 23);
            btnClose.TabIndex = 11;
            btnClose.Text = "退出";
            btnClose.UseVisualStyleBackColor = true;
            btnClose.Click += btnClose_Click;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 24);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(53, 12);
            label1.TabIndex = 0;
            label1.Text = "购入总值";
            // 
            // btnSave
            // 
            btnSave.Location = new System.Drawing.Point(84, 106);
            btnSave.Name = "btnSave";
            btnSave.Size = new System.Drawing.Size(75, 23);
            btnSave.TabIndex = 10;
            btnSave.Text = "保存";
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += btnSave_Click;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(180, 24);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(53, 12);
            label2.TabIndex = 2;
            label2.Text = "资产现值";
            // 
            // txtAmount
            // 
            txtAmount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtAmount.Location = new System.Drawing.Point(71, 48);
            txtAmount.MaxLength = 15;
            txtAmount.Name = "txtAmount";
            txtAmount.Size = new System.Drawing.Size(100, 21);
            txtAmount.TabIndex = 9;
            txtAmount.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtValueNow
            // 
            txtValueNow.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtValueNow.Location = new System.Drawing.Point(240, 20);
            txtValueNow.MaxLength = 15;
            txtValueNow.Name = "txtValueNow";
            txtValueNow.Size = new System.Drawing.Size(100, 21);
            txtValueNow.TabIndex = 3;
            txtValueNow.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(36, 52);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(29, 12);
            label5.TabIndex = 8;
            label5.Text = "数量";
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(180, 52);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(53, 12);
            label3.TabIndex = 4;
            label3.Text = "资产负债";
            // 
            // txtMemo
            // 
            txtMemo.Location = new System.Drawing.Point(71, 76);
            txtMemo.Name = "txtMemo";
            txtMemo.Size = new System.Drawing.Size(269, 21);
            txtMemo.TabIndex = 7;
            txtMemo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtDebt
            // 
            txtDebt.ImeMode = System.Windows.Forms.ImeMode.Disable;
            txtDebt.Location = new System.Drawing.Point(240, 48);
            txtDebt.MaxLength = 15;
            txtDebt.Name = "txtDebt";
            txtDebt.Size = new System.Drawing.Size(100, 21);
            txtDebt.TabIndex = 5;
            txtDebt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(36, 80);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(29, 12);
            label4.TabIndex = 6;
            label4.Text = "备注";
            // 
            // CapitalForm2
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(485, 141);
            Controls.Add(panel1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "CapitalForm2";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            Text = "CaptialForm2";
            Load += CapitalForm2_Load;
            panel1.ResumeLayout(false);
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtValuePast;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtMemo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtDebt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtValueNow;
        private System.Windows.Forms.TextBox txtAmount;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button btnSave_Modify;
    }
}
