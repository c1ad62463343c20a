/*
 * A WinForms user control for entering a date as separate year, month and day text boxes, with
 * each box followed by a 年, 月 or 日 label. KeyDown handlers filter keystrokes, and KeyUp handlers
 * move focus forward once a field is complete or Enter is pressed. Enter handlers send focus back
 * to an earlier field that is still empty. Validating handlers show a tooltip and refocus the box
 * when its text is not a valid number. DateString reads the boxes back, and Clear and SetCalendar
 * write to them.
 */
using System;

using System.Windows.Forms;
using System.ComponentModel;

namespace evrito
{
    public class AdionCalendar : UserControl
    {
        private TextBox textBoxYear;
        private System.Windows.Forms.Label label1;
        private TextBox textBoxMonth;
        private System.Windows.Forms.Label label2;
        private ToolTip toolTip1;
        public TextBox textBoxDay;
        public System.Windows.Forms.Label label3;

        /// <summary>
        /// 释放资源
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components owns toolTip1, so disposing it also disposes the tooltip.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private System.ComponentModel.IContainer components = null;

        //如果出现回车，则订制处理方法
        public MyEnterKeyUpDelegate myEnterKeyUp = null;

        public AdionCalendar()
        {
            InitializeComponent();
        }

        //返回按照日期规范转换的Date
        public string DateString
        {
            get
            {
                // An empty year yields an empty string even if month or day are filled. With day
                // empty, only year and month are joined, e.g. year "2000" and month "3" give
                // "2000年3月".
                if (textBoxYear.Text.Trim() == string.Empty)
                    return "";
                else if (textBoxDay.Text.Trim() != string.Empty)
                    return textBoxYear.Text.Trim() + "年" + textBoxMonth.Text.Trim() + "月" + textBoxDay.Text.Trim() + "日";
                else
                    //返回某年某月
                    return textBoxYear.Text.Trim() + "年" + textBoxMonth.Text.Trim() + "月";

            }

        }

        //清空所有控件
        public void Clear()
        {
            this.textBoxYear.Text = "";
            this.textBoxMonth.Text = "";
            this.textBoxDay.Text = "";
        }

        //置控件
        public void SetCalendar(System.DateTime date)
        {
            this.textBoxYear.Text = date.Year.ToString();
            this.textBoxMonth.Text = date.Month.ToString();
            this.textBoxDay.Text = date.Day.ToString();
        }

        //如果年是0则忽略按键0
        private void textBoxYear_KeyDown(object sender, KeyEventArgs e)
        {
            // The shared check sets the flag first, and the zero test below can only turn
            // suppression on.
            e.SuppressKeyPress = GMM.IsSuppressedKey(e.KeyValue);
            // Runs after the shared check, so it can only add suppression; it keeps "000" from
            // becoming "0000".
            if (textBoxYear.Text == "000" && e.KeyValue == (int)Keys.D0)
                e.SuppressKeyPress = true;
        }

        //如果月是0则忽略按键0
        private void textBoxMonth_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = GMM.IsSuppressedKey(e.KeyValue);
            // This keeps "0" from becoming "00".
            if (textBoxMonth.Text == "0" && e.KeyValue == (int)Keys.D0)
                e.SuppressKeyPress = true;
        }

        //如果日是0则忽略按键0
        private void textBoxDay_KeyDown(object sender, KeyEventArgs e)
        {
            e.SuppressKeyPress = GMM.IsSuppressedKey(e.KeyValue);
            if (textBoxDay.Text == "0" && e.KeyValue == (int)Keys.D0)
                e.SuppressKeyPress = true;
        }

        //输入年后跳转到月
        private void textBoxYear_KeyUp(object sender, KeyEventArgs e)
        {
            // A two-digit year starting with '0' or a digit above '2' ("05", "35") advances
            // immediately, while "19" or "20" waits for four digits, matching MaxLength 4.
            if (textBoxYear.Text.Length == 2 && (textBoxYear.Text[0] == '0' || textBoxYear.Text[0] > '2'))
            {
                this.textBoxMonth.Focus();
            }
            else if (textBoxYear.Text.Length == 4)
            {
                this.textBoxMonth.Focus();
            }

            //回车时跳转到月
            else if (e.KeyValue == (int)Keys.Enter)
            {
                // Enter moves on even before the year is complete.
                this.textBoxMonth.Focus();
            }
        }

        private void textBoxMonth_KeyUp(object sender, KeyEventArgs e)
        {
            // A single digit above '1' cannot begin a two-digit month, so "3" advances at once,
            // while "1" waits for a second digit or Enter.
            if (textBoxMonth.Text.Length == 1 && textBoxMonth.Text[0] > '1')
            {
                this.textBoxDay.Focus();
            }
            else if (textBoxMonth.Text.Length == 2)
            {
                this.textBoxDay.Focus();

            }
            else if (e.KeyValue == (int)Keys.Enter)
            {
                this.textBoxDay.Focus();
            }
        }

        private void textBoxDay_KeyUp(object sender, KeyEventArgs e)
        {
            // Every key released in the day box, not only Enter, is forwarded to the optional
            // delegate together with the month text.
            if (myEnterKeyUp != null)
                myEnterKeyUp(sender, e, textBoxMonth.Text);
        }


        //年份不能为0和非数字
        private void textBoxYear_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxYear.Text.Trim() != string.Empty)
            {
                try
                {
                    // int.Parse is used only as a numeric check, and its result is discarded.
                    int.Parse(textBoxYear.Text.Trim());
                }
                catch
                {
                    toolTip1.Show("请输入半角数字", textBoxYear, textBoxYear.Width / 4, textBoxYear.Height, 5000);
                    // The handler refocuses the box instead of setting e.Cancel.
                    textBoxYear.Focus();
                    return;
                }

                if (textBoxYear.Text.Trim() == "000" || textBoxYear.Text.Trim() == "0000")
                {
                    //验证是否合法
                    toolTip1.Show("请输入正确的年份", textBoxYear, textBoxYear.Width / 4, textBoxYear.Height, 5000);
                    textBoxYear.Focus();
                }
            }
        }

        //进入月之前先检查年是否为空
        private void textBoxMonth_Enter(object sender, EventArgs e)
        {
            //年为空时
            if (textBoxYear.Text.Trim() == string.Empty)
            {
                toolTip1.Show("请输入年份", textBoxYear, textBoxYear.Width / 4, textBoxYear.Height, 5000);
                textBoxYear.Focus();
            }
        }

        //月份不能为0和非数字
        private void textBoxMonth_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxMonth.Text.Trim() != string.Empty)
            {
                try
                {
                    int targetMonth = int.Parse(textBoxMonth.Text.Trim());
                    // Parsing succeeds for "0" or "13", so the range is checked separately, and an
                    // out-of-range value returns before reaching the catch.
                    if (targetMonth == 0 || targetMonth > 12)
                    {
                        toolTip1.Show("请输入正确的月份", textBoxMonth, textBoxMonth.Width / 4, textBoxMonth.Height, 5000);
                        textBoxMonth.Focus();
                        return;
                    }

                }
                catch
                {
                    toolTip1.Show("请输入半角数字", textBoxMonth, textBoxMonth.Width / 4, textBoxMonth.Height, 5000);
                    textBoxMonth.Focus();
                }

            }
        }

        //进入日之前先检查年和月是否为空
        private void textBoxDay_Enter(object sender, EventArgs e)
        {
            // The month handler runs first, so an empty year is handled before the month check. If
            // both are empty, the month Focus call here runs after the year one.
            textBoxMonth_Enter(sender, e);

            //月为空时
            if (textBoxMonth.Text.Trim() == string.Empty)
            {
                toolTip1.Show("请输入月份", textBoxMonth, textBoxMonth.Width / 4, textBoxMonth.Height, 5000);
                textBoxMonth.Focus();
            }
        }

        //日校验
        private void textBoxDay_Validating(object sender, CancelEventArgs e)
        {
            if (textBoxDay.Text.Trim() != string.Empty)
            {
                try
                {
                    DateTime tempDate;

                    int targetDay = int.Parse(textBoxDay.Text.Trim());
                    // The year and month are parsed again through the 年月 pattern to get
                    // DaysInMonth. Any failure, including an unparsable year or month, lands in
                    // the catch and shows the half-width-digits tip.
                    tempDate = DateTime.Parse(textBoxYear.Text + "年" + textBoxMonth.Text + "月");
                    int trueDay = DateTime.DaysInMonth(tempDate.Year, tempDate.Month);
                    // Example: day "31" with month "4" gives trueDay 30, so it is rejected. Month
                    // "2" in a leap year allows up to 29.
                    if (targetDay == 0 || targetDay > trueDay)
                    {
                        toolTip1.Show("请输入正确的日期", textBoxDay, textBoxDay.Width / 4, textBoxDay.Height, 5000);
                        textBoxDay.Focus();
                        return;
                    }
                }
                catch
                {
                    toolTip1.Show("请输入半角数字", textBoxDay, textBoxDay.Width / 4, textBoxDay.Height, 5000);
                    textBoxDay.Focus();
                }

            }
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// MaxLength 4/2/2 matches the auto-advance lengths in the KeyUp handlers, and TabIndex
        /// orders year, month, then day.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.textBoxYear = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.textBoxMonth = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBoxDay = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // textBoxYear
            // 
            this.textBoxYear.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxYear.Location = new System.Drawing.Point(0, 0);
            this.textBoxYear.MaxLength = 4;
            this.textBoxYear.Name = "textBoxYear";
            this.textBoxYear.Size = new System.Drawing.Size(44, 21);
            this.textBoxYear.TabIndex = 0;
            this.textBoxYear.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxYear.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxYear_KeyUp);
            this.textBoxYear.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxYear_Validating);
            this.textBoxYear.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxYear_KeyDown);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(44, 4);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 12);
            this.label1.TabIndex = 1;
            this.label1.Text = "年";
            // 
            // textBoxMonth
            // 
            this.textBoxMonth.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxMonth.Location = new System.Drawing.Point(59, 0);
            this.textBoxMonth.MaxLength = 2;
            this.textBoxMonth.Name = "textBoxMonth";
            this.textBoxMonth.Size = new System.Drawing.Size(44, 21);
            this.textBoxMonth.TabIndex = 1;
            this.textBoxMonth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxMonth.Enter += new System.EventHandler(this.textBoxMonth_Enter);
            this.textBoxMonth.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxMonth_KeyUp);
            this.textBoxMonth.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxMonth_Validating);
            this.textBoxMonth.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxMonth_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(103, 4);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 12);
            this.label2.TabIndex = 3;
            this.label2.Text = "月";
            // 
            // textBoxDay
            // 
            this.textBoxDay.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.textBoxDay.Location = new System.Drawing.Point(117, 0);
            this.textBoxDay.MaxLength = 2;
            this.textBoxDay.Name = "textBoxDay";
            this.textBoxDay.Size = new System.Drawing.Size(44, 21);
            this.textBoxDay.TabIndex = 2;
            this.textBoxDay.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.textBoxDay.Enter += new System.EventHandler(this.textBoxDay_Enter);
            this.textBoxDay.KeyUp += new System.Windows.Forms.KeyEventHandler(this.textBoxDay_KeyUp);
            this.textBoxDay.Validating += new System.ComponentModel.CancelEventHandler(this.textBoxDay_Validating);
            this.textBoxDay.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBoxDay_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(161, 4);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(17, 12);
            this.label3.TabIndex = 4;
            this.label3.Text = "日";
            // 
            // toolTip1
            // 
            this.toolTip1.UseAnimation = false;
            this.toolTip1.UseFading = false;
            // 
            // AdionCalendar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBoxDay);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBoxMonth);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBoxYear);
            this.Name = "AdionCalendar";
            this.Size = new System.Drawing.Size(176, 21);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
