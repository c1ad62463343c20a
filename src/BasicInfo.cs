/*
 * Provides a WinForms control for entering, viewing, editing and deleting one client's basic
 * details, plus a spouse's details while the married box is checked. The host sets the four public
 * delegates and calls one of the three BasicInfoLoad overloads. The first load also starts a
 * worker thread that builds a machine ID from processor and disk IDs and reads a licence code from
 * an XML file. Save validates the name and birthday, then either inserts through GMM (only when
 * the licence signature verifies) or updates the record held in currentHmid. Every assignment to
 * CurrentHmid is passed on to the host, and after a successful save the input groups stay locked
 * until Modify re-enables them.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Windows.Forms;

#endregion

namespace evrito
{
    public class BasicInfo : UserControl
    {
        /// <summary>
        /// Called from the CurrentHmid setter with each new value. This includes -1 on every blank
        /// load and the new id after an insert. When it is null, nothing is notified.
        /// </summary>
        public SetCurrentHmidDelegate setCurrentHmid = null;
        /// <summary>
        /// Invoked only after GMM.DeleteClientInfo reports success.
        /// </summary>
        public SelectNodeDelegate selectDisplayClientsNode = null;
        /// <summary>
        /// Called with 1 only after a successful insert; updates do not switch the page.
        /// </summary>
        public SetCurrentPageDelegate setCurrentPage = null;
        /// <summary>
        /// Receives the trimmed client name after an insert or update succeeds.
        /// </summary>
        public SetClientNameToStatusLabelDelegate setClientNameToStatusLabel = null;
        private Label lblName;
        private Label label2;
        private ComboBox comGender;
        private Label lblBirthday;
        /// <summary>
        /// Its DateString is parsed with TryParse on save and with Parse on leave. Its myEnterKeyUp
        /// hook is set in the constructor.
        /// </summary>
        private AdionCalendar birthday;
        private TextBox txtOccupation;
        private Label label4;
        private Label label5;
        /// <summary>
        /// Read-only and skipped by Tab. It holds GMM.GetAge of the birthday and is blanked when
        /// the date cannot be parsed.
        /// </summary>
        public TextBox txtAge;
        private Label label6;
        private Label label7;
        private TextBox txtWorkingat;
        private Label label8;
        private TextBox txtHeadship;
        private Label label9;
        private TextBox txtPhone;
        private Label label10;
        private TextBox txtMobile;
        private Label label11;
        private TextBox txtEMail;
        private Label label12;
        private TextBox txtAddress;
        private CheckBox checkMarried;
        private CheckBox checkOffspring;
        private GroupBox groupBoxClientMate;
        private TextBox txtWorkingat_mate;
        private TextBox txtOccupation_mate;
        private TextBox txtAge_mate;
        private AdionCalendar birthday_mate;
        private TextBox txtName_mate;
        private Label label21;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label lblBirthday_mate;
        private Label lblName_mate;
        private TextBox txtEMail_mate;
        private TextBox txtMobile_mate;
        private TextBox txtPhone_mate;
        private TextBox txtHeadship_mate;
        private Label label22;
        private GroupBox groupBoxClient;
        /// <summary>
        /// Enabled doubles as the "editing" flag: btnModify_Click only acts while Save is disabled.
        /// </summary>
        public Button btnSave;
        private Button btnModify;
        private Button btnDelete;
        private ErrorProvider errorProvider1;
        private ToolTip toolTip1;
        private Label label1;
        public TextBox txtName;
        private Label label3;
        /// <summary>
        /// -1 means no stored record, and Save inserts while this is below 0, otherwise it updates.
        /// Write it through CurrentHmid so the host is notified.
        /// </summary>
        private int currentHmid = -1;
        /// <summary>
        /// Filled by the worker thread from the LicenseCode column of the first row of the key
        /// file. It stays empty if the file is missing or unreadable, and then every insert is
        /// skipped.
        /// </summary>
        private string licenseStrBasic = string.Empty;
        /// <summary>
        /// Written by the worker thread as the first processor ID after sorting, followed by
        /// GMM.GetHardDiskID(). A save before the thread finishes sees the empty string, so no
        /// insert happens.
        /// </summary>
        private string cpuIDBasic = string.Empty;
        /// <summary>
        /// Set once the worker thread has started, so the hardware and licence read runs once per
        /// control instance however often BasicInfoLoad is called.
        /// </summary>
        private bool loaddedBasic = false;
        private IContainer components = null;

        /// <summary>
        /// InitializeComponent must run first because it creates every control used below. Gender
        /// then defaults to the first item.
        /// </summary>
        public BasicInfo()
        {
            InitializeComponent();
            comGender.SelectedIndex = 0;
            // 设置自定义事件
            birthday.myEnterKeyUp = myEnterKeyUp;
            // Each calendar gets its own hook, so Enter or a finished entry moves on within the
            // matching group (client or spouse).
            birthday_mate.myEnterKeyUp = myEnterKeyUp_Mate;
        }
        // 被自定义事件 myEnterKeyUp 调用的函数
        private void myEnterKeyUp(object sender, KeyEventArgs e, string monthText)
        {
            // The sender's text is treated as a partly typed two-digit field, and focus jumps to
            // occupation once no second digit could fit. A first digit '4' jumps at once. With
            // monthText "2" or "02", a first digit '3' also jumps. Two characters, or Enter at any
            // length, jump too; otherwise focus stays.
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 1 && textBox.Text[0] > '3')
            {
                txtOccupation.Focus();
            }
            else if (textBox.Text.Length == 1 && (monthText == "2" || monthText == "02") && textBox.Text[0] > '2') // 闰月
            {
                txtOccupation.Focus();
            }
            else if (textBox.Text.Length == 2)
            {
                txtOccupation.Focus();
            }
            else if (e.KeyValue == (int)Keys.Enter)
            {
                txtOccupation.Focus();
            }
        }
        // 被自定义事件 myEnterKeyUp_Mate 调用的函数
        private void myEnterKeyUp_Mate(object sender, KeyEventArgs e, string monthText)
        {
            // Same rules as myEnterKeyUp, but for the spouse calendar, so focus lands on the
            // spouse occupation box.
            TextBox textBox = (TextBox)sender;
            if (textBox.Text.Length == 1 && textBox.Text[0] > '3')
            {
                txtOccupation_mate.Focus();
            }
            else if (textBox.Text.Length == 1 && (monthText == "2" || monthText == "02") && textBox.Text[0] > '2') // 闰月
            {
                txtOccupation_mate.Focus();
            }
            else if (textBox.Text.Length == 2)
            {
                txtOccupation_mate.Focus();
            }
            else if (e.KeyValue == (int)Keys.Enter)
            {
                txtOccupation_mate.Focus();
            }
        }
        /// <summary>
        /// Puts the caret in the name box when the control first loads.
        /// </summary>
        private void BasicInfo_Load(object sender, EventArgs e)
        {
            ActiveControl = txtName; // 将光标定位到姓名文本框
        }
        private void checkMarried_CheckedChanged(object sender, EventArgs e)
        {
            // Visibility follows the box through this event. The stored-record load also sets
            // Visible directly.
            groupBoxClientMate.Visible = checkMarried.Checked;
        }
        private void checkMarried_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter flips the box, which through CheckedChanged shows or hides the spouse group;
            // focus stays on the box.
            if (e.KeyChar == '\r')
            {
                checkMarried.Checked = !(checkMarried.Checked);
            }
        }
        private void checkOffspring_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
        // 每个文本框触发的 KeyPress 事件处理
        private void txtName_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Shared KeyPress handler for every text box except the two age boxes. Enter moves
            // focus along a fixed chain: name → gender → (birthday, via comGender) → occupation →
            // work unit → headship → phone → mobile → email → address → married box. Other keys
            // pass through untouched.
            if (e.KeyChar == '\r')
            {
                TextBox txtTemp = (TextBox)sender;
                if (txtTemp == txtName)
                {
                    // Only an unset gender takes the first item; a chosen or stored one stays.
                    if (comGender.SelectedIndex < 0) comGender.SelectedIndex = 0;
                    // The gender combo's own handler sends the next Enter on to the birthday
                    // calendar.
                    comGender.Focus();
                }
                else if (txtTemp == txtOccupation)
                {
                    txtWorkingat.Focus();
                }
                else if (txtTemp == txtWorkingat)
                {
                    txtHeadship.Focus();
                }
                else if (txtTemp == txtHeadship)
                {
                    txtPhone.Focus();
                }
                else if (txtTemp == txtPhone)
                {
                    txtMobile.Focus();
                }
                else if (txtTemp == txtMobile)
                {
                    txtEMail.Focus();
                }
                else if (txtTemp == txtEMail)
                {
                    txtAddress.Focus();
                }
                else if (txtTemp == txtAddress)
                {
                    // Enter on the married box then toggles it rather than moving on.
                    checkMarried.Focus();
                }
                else
                { 
                    // 已婚的话，填写配偶信息
                    if (checkMarried.Checked)
                    {
                        // The spouse chain only runs while married is checked. From the spouse
                        // name it goes to the spouse calendar, whose hook continues to spouse
                        // occupation, and it ends at spouse email → Save.
                        if (txtTemp == txtName_mate)
                        {
                            birthday_mate.Focus();
                        }
                        else if (txtTemp == txtOccupation_mate)
                        {
                            txtWorkingat_mate.Focus();
                        }
                        else if (txtTemp == txtWorkingat_mate)
                        {
                            txtHeadship_mate.Focus();
                        }
                        else if (txtTemp == txtHeadship_mate)
                        {
                            txtPhone_mate.Focus();
                        }
                        else if (txtTemp == txtPhone_mate)
                        {
                            txtMobile_mate.Focus();
                        }
                        else if (txtTemp == txtMobile_mate)
                        {
                            txtEMail_mate.Focus();
                        }
                        else if (txtTemp == txtEMail_mate)
                        {
                            btnSave.Focus();
                        }
                    }
                }
            }
        }
        private void comGender_KeyPress(object sender, KeyPressEventArgs e)
        {
            // The calendar's hook then decides when to leave for occupation.
            if (e.KeyChar == '\r')
            {
                birthday.Focus();
            }
        }
        // 属性：当前客户在数据库中的索引
        public int CurrentHmid
        {
            get { return currentHmid; }
            // The value is stored before the host is called, so a host reading CurrentHmid inside
            // the callback already sees the new id.
            set
            {
                currentHmid = value;
                if (setCurrentHmid != null)
                {
                    setCurrentHmid(currentHmid);
                }
            }
        }
        // 保存客户信息
        private void btnSave_Click(object sender, EventArgs e)
        {
            // True for the first combo item. The stored-record load maps true back to index 0, so
            // the two stay consistent.
            bool gender = comGender.SelectedIndex == 0;
            //// 客户
            bool name_checked;
            bool birthday_checked;
            // 客户-配偶
            bool name_mate_checked;
            bool birthday_mate_checked;

            #region 验证
            // The name is required after trimming. The error icon sits on the label, and setting
            // "" removes it.
            if (txtName.Text.Trim() == string.Empty)
            {
                name_checked = false;
                errorProvider1.SetIconAlignment(lblName, ErrorIconAlignment.BottomLeft);
                errorProvider1.SetError(lblName, "请输入姓名");
            }
            else
            {
                name_checked = true;
                errorProvider1.SetError(lblName, "");
            }
            DateTime birthday_temp;
            // birthday_temp is later passed on as birthday_temp.ToString(), which uses the current
            // culture's format.
            if (!DateTime.TryParse(birthday.DateString, out birthday_temp))
            {
                birthday_checked = false;
                errorProvider1.SetIconAlignment(lblBirthday, ErrorIconAlignment.BottomLeft);
                errorProvider1.SetError(lblBirthday, "请输入正确的日期");
            }
            else
            {
                birthday_checked = true;
                errorProvider1.SetError(lblBirthday, "");
            }



            // Spouse fields are validated only when married is checked; the unmarried branch never
            // reads the spouse flags.
            if (checkMarried.Checked)
            {
                if (txtName_mate.Text.Trim() == string.Empty)
                {
                    name_mate_checked = false;
                    errorProvider1.SetIconAlignment(lblName_mate, ErrorIconAlignment.BottomLeft);
                    errorProvider1.SetError(lblName_mate, "请输入姓名");
                }
                else
                {
                    name_mate_checked = true;
                    errorProvider1.SetError(lblName_mate, "");
                }
                DateTime birthday_mate_temp;
                if (!DateTime.TryParse(birthday_mate.DateString, out birthday_mate_temp))
                {
                    birthday_mate_checked = false;
                    errorProvider1.SetIconAlignment(lblBirthday_mate, ErrorIconAlignment.BottomLeft);
                    errorProvider1.SetError(lblBirthday_mate, "请输入正确的日期");
                }
                else
                {
                    birthday_mate_checked = true;
                    errorProvider1.SetError(lblBirthday_mate, "");
                }

                #endregion

                // All four checks must pass, and on any failure nothing is saved and only the
                // error icons change.
                if (name_checked && birthday_checked && name_mate_checked && birthday_mate_checked)
                {
                    if (CurrentHmid < 0) //  插入新客户
                    {
                        #region check createkey md5 & rsa
                        byte[] cpuByteBasic = Encoding.Unicode.GetBytes(cpuIDBasic);
                        MD5CryptoServiceProvider md5Basic = new MD5CryptoServiceProvider();
                        RSACryptoServiceProvider rsaBasic = new RSACryptoServiceProvider();
                        // The XML holds only a modulus and exponent, so this object can verify
                        // signatures but cannot create them.
                        rsaBasic.FromXmlString("<RSAKeyValue><Modulus>12urgBVmF/ix0q2VfW0H5AnkJsTJ/eoyvffuBHvtgxCj4/nHJYA5wPkjaXr/thBLw1eUz1MJH5papSoBF2IhYznRLfogOvx5PN+Uspq+0NU7eOMXxpIi71uchwjHFZfSyfNGMKeWj0vjUtvKz3zz5fkOA68Z288hq6RUjT6csEs=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");
                        // Same licence test as the unmarried branch, on the MD5 hash of the UTF-16
                        // bytes of the machine ID. An empty machine ID or licence string, or a
                        // signature that throws, leaves check false.
                        bool check = false;
                        if (!cpuIDBasic.Equals(string.Empty) && !licenseStrBasic.Equals(string.Empty))
                        {
                            try
                            {
                                // Non-base64 licence text throws a FormatException, which the
                                // empty catch absorbs, leaving check false.
                                check = rsaBasic.VerifyHash(md5Basic.ComputeHash(cpuByteBasic), CryptoConfig.MapNameToOID("MD5"), Convert.FromBase64String(licenseStrBasic));//此处采用MD5加密
                            }
                            catch
                            {

                            }
                        }
                        // If verification fails, CurrentHmid stays -1, the success block below is
                        // skipped, and the form stays editable with no message.
                        if (check)
                        {
                            // The returned id is assigned through the property, so the host hears
                            // it. A negative result counts as failure below.
                            CurrentHmid = GMM.InsertNewClientInfo(txtName.Text.Trim(), gender, birthday_temp.ToString(), txtOccupation.Text.Trim(), txtWorkingat.Text.Trim(), txtHeadship.Text.Trim(), txtPhone.Text.Trim(), txtMobile.Text.Trim(), txtEMail.Text.Trim(), checkMarried.Checked, checkOffspring.Checked, txtName_mate.Text.Trim(), birthday_mate_temp.ToString(), txtOccupation_mate.Text.Trim(), txtWorkingat_mate.Text.Trim(), txtHeadship_mate.Text.Trim(), txtPhone_mate.Text.Trim(), txtMobile_mate.Text.Trim(), txtEMail_mate.Text.Trim(), txtAddress.Text.Trim());
                        }
                        #endregion
                        #region license current

                        // Success is judged by the id, so after a failed or skipped insert the
                        // form stays editable for another try.
                        if (CurrentHmid >= 0)
                        {
                            // 禁用修改窗口
                            groupBoxClient.Enabled = false;
                            groupBoxClientMate.Enabled = false;
                            // Locks the form after saving; btnModify_Click is the way to unlock
                            // it.
                            btnSave.Enabled = false;

                            // 切换到主界面
                            if (setCurrentPage != null) setCurrentPage(1);
                            //设置窗口标题显示需要测试对象的名字
                            if (setClientNameToStatusLabel != null) setClientNameToStatusLabel(txtName.Text.Trim());
                        }
                        #endregion
                    }
                    else // 更新客户信息
                    {

                        // Updates the existing row using the field value; the spouse fields are
                        // sent as typed.
                        if (GMM.UpdateClientInfo(currentHmid, txtName.Text.Trim(), gender, birthday_temp.ToString(), txtOccupation.Text.Trim(), txtWorkingat.Text.Trim(), txtHeadship.Text.Trim(), txtPhone.Text.Trim(), txtMobile.Text.Trim(), txtEMail.Text.Trim(), checkMarried.Checked, checkOffspring.Checked, txtName_mate.Text.Trim(), birthday_mate_temp.ToString(), txtOccupation_mate.Text.Trim(), txtWorkingat_mate.Text.Trim(), txtHeadship_mate.Text.Trim(), txtPhone_mate.Text.Trim(), txtMobile_mate.Text.Trim(), txtEMail_mate.Text.Trim(), txtAddress.Text.Trim()))
                        {
                            // 禁用修改窗口
                            groupBoxClient.Enabled = false;
                            groupBoxClientMate.Enabled = false;
                            btnSave.Enabled = false;
                            // Unlike insert, an update keeps the current page.
                            if (setClientNameToStatusLabel != null) setClientNameToStatusLabel(txtName.Text.Trim());
                        }
                    }
                }
            } // if (checkMarried.Checked)
            else
            {
                // Unmarried: only the client name and birthday gate the save.
                if (name_checked && birthday_checked)
                {
                    if (CurrentHmid < 0) //  插入新客户
                    {
                        #region check createkey md5 & rsa
                        // Here the hash and key objects are built inside the try block, so any
                        // exception they raise also leaves check false.
                        bool check = false;
                        if (!cpuIDBasic.Equals(string.Empty) && !licenseStrBasic.Equals(string.Empty))
                        {
                            try
                            {
                                byte[] cpuByteBasic = Encoding.Unicode.GetBytes(cpuIDBasic);
                                MD5CryptoServiceProvider md5Basic = new MD5CryptoServiceProvider();
                                RSACryptoServiceProvider rsaBasic = new RSACryptoServiceProvider();
                                rsaBasic.FromXmlString("<RSAKeyValue><Modulus>12urgBVmF/ix0q2VfW0H5AnkJsTJ/eoyvffuBHvtgxCj4/nHJYA5wPkjaXr/thBLw1eUz1MJH5papSoBF2IhYznRLfogOvx5PN+Uspq+0NU7eOMXxpIi71uchwjHFZfSyfNGMKeWj0vjUtvKz3zz5fkOA68Z288hq6RUjT6csEs=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>");
                                check = rsaBasic.VerifyHash(md5Basic.ComputeHash(cpuByteBasic), CryptoConfig.MapNameToOID("MD5"), Convert.FromBase64String(licenseStrBasic));
                            }
                            catch
                            {

                            }
                        }
                        if (check)
                        {
                            // All eight spouse fields are sent as "", including the spouse
                            // birthday. That stored "" later fails DateTime.Parse when the record
                            // is loaded.
                            CurrentHmid = GMM.InsertNewClientInfo(txtName.Text.Trim(), gender, birthday_temp.ToString(), txtOccupation.Text.Trim(), txtWorkingat.Text.Trim(), txtHeadship.Text.Trim(), txtPhone.Text.Trim(), txtMobile.Text.Trim(), txtEMail.Text.Trim(), checkMarried.Checked, checkOffspring.Checked, "", "", "", "", "", "", "", "", txtAddress.Text.Trim());
                        }
                        #endregion
                        #region license current

                        // Only the client group is locked here; the spouse group is hidden while
                        // unmarried.
                        if (CurrentHmid >= 0)
                        {
                            // 禁用修改窗口
                            groupBoxClient.Enabled = false;
                            btnSave.Enabled = false;

                            // 切换到主界面
                            if (setCurrentPage != null) setCurrentPage(1);
                            //设置窗口标题显示需要测试对象的名字
                            if (setClientNameToStatusLabel != null) setClientNameToStatusLabel(txtName.Text.Trim());
                        }
                        #endregion
                    }
                    else
                    {
                        #region update
                        // Saving as unmarried blanks every stored spouse field for this record.
                        if (GMM.UpdateClientInfo(currentHmid, txtName.Text.Trim(), gender, birthday_temp.ToString(), txtOccupation.Text.Trim(), txtWorkingat.Text.Trim(), txtHeadship.Text.Trim(), txtPhone.Text.Trim(), txtMobile.Text.Trim(), txtEMail.Text.Trim(), checkMarried.Checked, checkOffspring.Checked, "", "", "", "", "", "", "", "", txtAddress.Text.Trim()))
                        {
                            // 禁用修改窗口
                            groupBoxClient.Enabled = false;
                            btnSave.Enabled = false;
                            if (setClientNameToStatusLabel != null) setClientNameToStatusLabel(txtName.Text.Trim());
                            // 删除原信息
                            string sqlStr = " delete from selrovan_mateIncome where hmid = " + currentHmid + 
                               ";  delete from selrovan_mateIncomeRangeAge where hmid = " + currentHmid;
                            // Runs only when the update returned true, so a failed update leaves
                            // those rows in place. The married update path deletes nothing.
                            GMM.ExecuteSqlString(sqlStr, false);
                        }
                        #endregion
                    }
                }
            } // if (checkMarried.Checked)else
        } // private void btnSave_Click(object sender, EventArgs e)

        // 修改客户信息
        private void btnModify_Click(object sender, EventArgs e)
        {
            #region 主客户信息
            // Acts only while Save is disabled, which is true after a save or after loading a
            // stored record. The client birthday stays locked, as the "(保存后不可修改)" labels state.
            // The spouse birthday stays locked only if married was already checked, so a client
            // being switched to married can still enter one.
            if (!btnSave.Enabled)
            {
                btnSave.Enabled = true;
                groupBoxClient.Enabled = true;
                birthday.Enabled = false;
                groupBoxClientMate.Enabled = true;
                if (checkMarried.Checked)
                    birthday_mate.Enabled = false;
                else
                    birthday_mate.Enabled = true;
                // The hint appears just above the Modify button for 5000 ms.
                toolTip1.Show("修改完毕后请再次保存", btnModify, 0, -16, 5000);
            }
            #endregion
        }

        // 删除客户信息
        private void btnDelete_Click(object sender, EventArgs e)
        {
            // The && short-circuits, so no dialog appears when there is no stored record. Only an
            // explicit Yes deletes.
            if (CurrentHmid >= 0 && MessageBox.Show("确定要删除当前客户信息吗？", "提醒", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                // On success the host is asked to select the clients node; this control does not
                // clear its own fields here.
                if (GMM.DeleteClientInfo(CurrentHmid))
                {
                    if (selectDisplayClientsNode != null) selectDisplayClientsNode();
                }
            }
        }
        // 重载 1、窗口显示载入新客户
        public void BasicInfoLoad(bool canSave, bool canModify, bool canDelete)
        {
            #region 基本信息
            // Resets every field to the blank new-client state. The stored-record overloads call
            // this first and then overwrite the fields.
            txtName.Text = "";
            comGender.SelectedIndex = 0;
            birthday.Clear();
            birthday.Enabled = true;
            txtAge.Text = "";
            txtOccupation.Text = "";
            txtWorkingat.Text = "";
            txtHeadship.Text = "";
            txtPhone.Text = "";
            txtMobile.Text = "";
            txtEMail.Text = "";
            txtAddress.Text = "";
            checkMarried.Checked = false;
            // Offspring defaults to checked even though its box is hidden, so saves send true
            // unless a stored record sets it otherwise.
            checkOffspring.Checked = true;
            #endregion
            #region 配偶信息
            txtName_mate.Text = "";
            birthday_mate.Clear();
            birthday_mate.Enabled = true;
            txtAge_mate.Text = "";
            txtOccupation_mate.Text = "";
            txtWorkingat_mate.Text = "";
            txtHeadship_mate.Text = "";
            txtPhone_mate.Text = "";
            txtMobile_mate.Text = "";
            txtEMail_mate.Text = "";
            #endregion
            #region 注册Key相关
            // Runs once per instance because loaddedBasic is set straight after the thread starts.
            // The thread body writes cpuIDBasic and licenseStrBasic for later saves.
            if (!loaddedBasic)
            {
                // 异步调用获取CPU  
                ParameterizedThreadStart p = new ParameterizedThreadStart(delegate
                {
                    // Any failure leaves cpuIDBasic empty, and the whole block is abandoned.
                    // Examples are no WMI access, a null ProcessorId, or no non-empty IDs (where
                    // cpuIdList[0] throws).
                    try
                    {
                        //获取CPUID  
                        ManagementClass cimobject = new ManagementClass("Win32_Processor");
                        ManagementObjectCollection moc = cimobject.GetInstances();
                        List<string> cpuIdList = new List<string>();
                        foreach (ManagementObject mo in moc)
                        {
                            //获取cpuID 的语句  
                            string cpuIDStr = mo.Properties["ProcessorId"].Value.ToString().Trim();
                            if (!cpuIDStr.Equals(string.Empty))
                                cpuIdList.Add(cpuIDStr);
                        }
                        // Sorting makes the chosen ID independent of enumeration order when
                        // several processors report IDs.
                        cpuIdList.Sort();  //cpuIdList.[0]就是获得的CPUID  
                        cpuIDBasic = cpuIdList[0] + GMM.GetHardDiskID();
                    }
                    catch
                    {

                    }
                    // The columns are declared before ReadXml so the file's rows load into a known
                    // schema.
                    DataTable mydt = new DataTable("licensekey");
                    mydt.Columns.Add("LicenseCode", typeof(string));
                    mydt.Columns.Add("MachineId", typeof(string));
                    //读取注册表格中的字段
                    if (File.Exists(Application.StartupPath + "\\aowkey.xml"))
                    {
                        try
                        {
                            mydt.ReadXml(Application.StartupPath + "\\aowkey.xml");
                            // A file with no rows throws at Rows[0], which is caught, leaving the
                            // licence empty.
                            licenseStrBasic = mydt.Rows[0]["LicenseCode"].ToString();
                        }
                        catch
                        {
                        }
                    }
                });
                Thread tp = new Thread(p);
                tp.Start();
                // The flag is set on the UI thread right after Start, without waiting for the read
                // to finish.
                loaddedBasic = true;
            }
            #endregion
            // Save is always re-enabled here, even when canSave hides it.
            btnSave.Enabled = true;
            btnSave.Visible = canSave;
            btnModify.Visible = canModify;
            btnDelete.Visible = canDelete;
            groupBoxClient.Enabled = true;
            groupBoxClientMate.Enabled = true;

            // Goes through the property, so the host is told -1 on every blank load.
            CurrentHmid = -1;

            // Removes every error icon left from an earlier failed save.
            errorProvider1.Clear(); // 清空验证

            ActiveControl = txtName; // 将光标定位到姓名文本框
        }
        // 重载 2、窗口显示已存在客户
        public void BasicInfoLoad(bool canSave, bool canModify, bool canDelete, int hmid, string name,
            bool gender, DateTime birthday, string occupation, string workingat, string headship,
            string phone, string mobile, string email, bool married, bool offspring, string mate_name,
            string mate_birthday, string mate_occupation, string mate_workingat, string mate_headship,
            string mate_phone, string mate_mobile, string mate_email, string address)
        {
            // Starts from the blank state (which also notifies the host with -1), then fills the
            // fields from the arguments.
            BasicInfoLoad(canSave, canModify, canDelete); // 窗口显示新客户
            //覆盖掉
            #region 基本信息
            txtName.Text = name;
            // Inverse of the mapping in btnSave_Click: true selects index 0.
            comGender.SelectedIndex = gender ? 0 : 1;
            this.birthday.SetCalendar(birthday);
            txtAge.Text = GMM.GetAge(birthday).ToString();
            txtOccupation.Text = occupation;
            txtWorkingat.Text = workingat;
            txtHeadship.Text = headship;
            txtPhone.Text = phone;
            txtMobile.Text = mobile;
            txtEMail.Text = email;
            checkMarried.Checked = married;
            checkOffspring.Checked = offspring;
            // Set directly so visibility matches married whether or not CheckedChanged fired
            // during the reset.
            groupBoxClientMate.Visible = married;
            // Notifies the host a second time, now with the real id.
            CurrentHmid = hmid;
            #endregion
            #region 配偶信息
            txtName_mate.Text = mate_name;
            try
            {
                // The spouse birthday arrives as a string. An empty or unparsable value, such as
                // the "" stored for unmarried clients, throws, and the catch clears the calendar
                // and age.
                birthday_mate.SetCalendar(DateTime.Parse(mate_birthday));
                txtAge_mate.Text = GMM.GetAge(DateTime.Parse(mate_birthday)).ToString();
            }
            catch
            {
                birthday_mate.Clear();
                txtAge_mate.Text = "";
            }
            txtOccupation_mate.Text = mate_occupation;
            txtWorkingat_mate.Text = mate_workingat;
            txtHeadship_mate.Text = mate_headship;
            txtPhone_mate.Text = mate_phone;
            txtMobile_mate.Text = mate_mobile;
            txtEMail_mate.Text = mate_email;
            #endregion
            txtAddress.Text = address;
            #region 测试记录
            // 登记过就不允许修改
            if (hmid >= 0)
            {
                // 如果是存在的纪录，不允许覆盖保存
                btnSave.Enabled = false;
                // A stored record (hmid >= 0) opens read-only; the user must press Modify before
                // Save is available again.
                groupBoxClient.Enabled = false;
                groupBoxClientMate.Enabled = false;
            }
            else
            {
                // A negative hmid with data leaves the form editable, so Save will insert a new
                // record.
                btnSave.Enabled = true;
                groupBoxClient.Enabled = true;
                groupBoxClientMate.Enabled = true;
            }
            #endregion
        }

        // 重载 3、窗口显示已存在客户
        public void BasicInfoLoad(bool canSave, bool canModify, bool canDelete, int hmid)
        {
            // Negative id: blank form, with Delete hidden because there is nothing to delete.
            if (hmid < 0)
            {
                BasicInfoLoad(canSave, canModify, false);
            }
            else
            {
                string name;
                bool gender;
                DateTime birthday;
                string occupation;
                string workingat;
                string headship;
                string phone;
                string mobile;
                string email;
                bool married;
                bool offspring;
                string mate_name;
                string mate_birthday;
                string mate_occupation;
                string mate_workingat;
                string mate_headship;
                string mate_phone;
                string mate_mobile;
                string mate_email;
                string address;
                // GMM.GetClientInfo fills all the out values. When it returns false, a blank form
                // is shown with Save, Modify and Delete all hidden.
                if (GMM.GetClientInfo(hmid, out name, out gender, out birthday, out occupation, out workingat, out headship, out phone, out mobile, out email, out married, out offspring, out mate_name, out mate_birthday, out mate_occupation, out mate_workingat, out mate_headship, out mate_phone, out mate_mobile, out mate_email, out address))
                {
                    BasicInfoLoad(canSave, canModify, canDelete, hmid, name, gender, birthday, occupation, workingat, headship, phone ,mobile, email, married, offspring, mate_name, mate_birthday, mate_occupation, mate_workingat, mate_headship, mate_phone ,mate_mobile, mate_email, address);
                }
                else
                {
                    BasicInfoLoad(false, false, false);
                }
            }
        }

        // 控件自动触发的事件处理
        private void txtName_Leave(object sender, EventArgs e)
        {
            // Only clears the name error; errors are raised solely in btnSave_Click.
            if (txtName.Text.Trim() != string.Empty)
            {
                errorProvider1.SetError(lblName, "");
            }
        }
        private void birthday_Leave(object sender, EventArgs e)
        {
            try
            {
                // A parse failure blanks the age and leaves any existing birthday error icon in
                // place.
                DateTime birthday = DateTime.Parse(this.birthday.DateString);
                errorProvider1.SetError(lblBirthday, "");
                txtAge.Text = GMM.GetAge(birthday).ToString();
            }
            catch
            {
                txtAge.Text = string.Empty;
            }
        }
        private void txtName_mate_Leave(object sender, EventArgs e)
        {
            // Clears the spouse name error once the box holds non-blank text.
            if (txtName_mate.Text.Trim() != string.Empty)
            {
                errorProvider1.SetError(lblName_mate, "");
            }
        }
        private void birthday_mate_Leave(object sender, EventArgs e)
        {
            try
            {
                // Same as birthday_Leave, but for the spouse calendar and age box.
                DateTime birthday = DateTime.Parse(birthday_mate.DateString);
                errorProvider1.SetError(lblBirthday_mate, "");
                txtAge_mate.Text = GMM.GetAge(birthday).ToString();
            }
            catch
            {
                txtAge_mate.Text = string.Empty;
            }
        }

        /// <summary>
        /// components owns errorProvider1 and toolTip1, so both are disposed here along with the
        /// control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 窗口初始化
        /// <summary>
        /// Builds the layout. Tab indices 0–19 follow the same order as the Enter chain, and labels
        /// and the age boxes use 100. The age boxes are read-only and skipped by Tab. The spouse
        /// group, the offspring box, and the Modify and Delete buttons start hidden, and
        /// errorProvider1 is bound to this control.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.comGender = new System.Windows.Forms.ComboBox();
            this.lblBirthday = new System.Windows.Forms.Label();
            this.txtOccupation = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtAge = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtWorkingat = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtHeadship = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtPhone = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtMobile = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.checkMarried = new System.Windows.Forms.CheckBox();
            this.checkOffspring = new System.Windows.Forms.CheckBox();
            this.groupBoxClientMate = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.txtEMail_mate = new System.Windows.Forms.TextBox();
            this.txtMobile_mate = new System.Windows.Forms.TextBox();
            this.txtPhone_mate = new System.Windows.Forms.TextBox();
            this.txtHeadship_mate = new System.Windows.Forms.TextBox();
            this.txtWorkingat_mate = new System.Windows.Forms.TextBox();
            this.txtOccupation_mate = new System.Windows.Forms.TextBox();
            this.txtAge_mate = new System.Windows.Forms.TextBox();
            this.birthday_mate = new AdionCalendar();
            this.txtName_mate = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblBirthday_mate = new System.Windows.Forms.Label();
            this.lblName_mate = new System.Windows.Forms.Label();
            this.groupBoxClient = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.birthday = new AdionCalendar();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnModify = new System.Windows.Forms.Button();
            this.btnDelete = new System.Windows.Forms.Button();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBoxClientMate.SuspendLayout();
            this.groupBoxClient.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(18, 35);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(29, 12);
            this.lblName.TabIndex = 100;
            this.lblName.Text = "姓名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(79, 31);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(163, 21);
            this.txtName.TabIndex = 0;
            this.txtName.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(18, 76);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(29, 12);
            this.label2.TabIndex = 100;
            this.label2.Text = "性别";
            // 
            // comGender
            // 
            this.comGender.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comGender.FormattingEnabled = true;
            this.comGender.ItemHeight = 12;
            this.comGender.Items.AddRange(new object[] {
            "            男",
            "            女"});
            this.comGender.Location = new System.Drawing.Point(79, 72);
            this.comGender.Name = "comGender";
            this.comGender.Size = new System.Drawing.Size(163, 20);
            this.comGender.TabIndex = 1;
            this.comGender.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comGender_KeyPress);
            // 
            // lblBirthday
            // 
            this.lblBirthday.AutoSize = true;
            this.lblBirthday.Location = new System.Drawing.Point(18, 117);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(53, 12);
            this.lblBirthday.TabIndex = 100;
            this.lblBirthday.Text = "出生日期";
            // 
            // txtOccupation
            // 
            this.txtOccupation.Location = new System.Drawing.Point(79, 195);
            this.txtOccupation.MaxLength = 20;
            this.txtOccupation.Name = "txtOccupation";
            this.txtOccupation.Size = new System.Drawing.Size(163, 21);
            this.txtOccupation.TabIndex = 3;
            this.txtOccupation.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOccupation.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(18, 199);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(53, 12);
            this.label4.TabIndex = 100;
            this.label4.Text = "从事职业";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(18, 158);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(29, 12);
            this.label5.TabIndex = 100;
            this.label5.Text = "年龄";
            // 
            // txtAge
            // 
            this.txtAge.Location = new System.Drawing.Point(79, 154);
            this.txtAge.Name = "txtAge";
            this.txtAge.ReadOnly = true;
            this.txtAge.Size = new System.Drawing.Size(163, 21);
            this.txtAge.TabIndex = 100;
            this.txtAge.TabStop = false;
            this.txtAge.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(243, 158);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(17, 12);
            this.label6.TabIndex = 100;
            this.label6.Text = "岁";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(18, 240);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(53, 12);
            this.label7.TabIndex = 100;
            this.label7.Text = "工作单位";
            // 
            // txtWorkingat
            // 
            this.txtWorkingat.Location = new System.Drawing.Point(79, 236);
            this.txtWorkingat.MaxLength = 50;
            this.txtWorkingat.Name = "txtWorkingat";
            this.txtWorkingat.Size = new System.Drawing.Size(225, 21);
            this.txtWorkingat.TabIndex = 4;
            this.txtWorkingat.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWorkingat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(18, 281);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(29, 12);
            this.label8.TabIndex = 100;
            this.label8.Text = "职务";
            // 
            // txtHeadship
            // 
            this.txtHeadship.Location = new System.Drawing.Point(79, 277);
            this.txtHeadship.MaxLength = 20;
            this.txtHeadship.Name = "txtHeadship";
            this.txtHeadship.Size = new System.Drawing.Size(163, 21);
            this.txtHeadship.TabIndex = 5;
            this.txtHeadship.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHeadship.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(18, 322);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 12);
            this.label9.TabIndex = 100;
            this.label9.Text = "电话";
            // 
            // txtPhone
            // 
            this.txtPhone.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtPhone.Location = new System.Drawing.Point(79, 318);
            this.txtPhone.MaxLength = 30;
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new System.Drawing.Size(163, 21);
            this.txtPhone.TabIndex = 6;
            this.txtPhone.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPhone.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(18, 363);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(29, 12);
            this.label10.TabIndex = 100;
            this.label10.Text = "手机";
            // 
            // txtMobile
            // 
            this.txtMobile.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtMobile.Location = new System.Drawing.Point(79, 359);
            this.txtMobile.MaxLength = 40;
            this.txtMobile.Name = "txtMobile";
            this.txtMobile.Size = new System.Drawing.Size(163, 21);
            this.txtMobile.TabIndex = 7;
            this.txtMobile.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMobile.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(18, 404);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(53, 12);
            this.label11.TabIndex = 100;
            this.label11.Text = "电子邮件";
            // 
            // txtEMail
            // 
            this.txtEMail.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtEMail.Location = new System.Drawing.Point(79, 400);
            this.txtEMail.MaxLength = 40;
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(163, 21);
            this.txtEMail.TabIndex = 8;
            this.txtEMail.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEMail.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(18, 445);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(29, 12);
            this.label12.TabIndex = 100;
            this.label12.Text = "住址";
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(79, 441);
            this.txtAddress.MaxLength = 50;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(225, 21);
            this.txtAddress.TabIndex = 9;
            this.txtAddress.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // checkMarried
            // 
            this.checkMarried.AutoSize = true;
            this.checkMarried.Location = new System.Drawing.Point(79, 482);
            this.checkMarried.Name = "checkMarried";
            this.checkMarried.Size = new System.Drawing.Size(48, 16);
            this.checkMarried.TabIndex = 10;
            this.checkMarried.Text = "已婚";
            this.checkMarried.UseVisualStyleBackColor = true;
            this.checkMarried.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.checkMarried_KeyPress);
            this.checkMarried.CheckedChanged += new System.EventHandler(this.checkMarried_CheckedChanged);
            // 
            // checkOffspring
            // 
            this.checkOffspring.AutoSize = true;
            this.checkOffspring.Checked = true;
            this.checkOffspring.CheckState = System.Windows.Forms.CheckState.Checked;
            this.checkOffspring.Location = new System.Drawing.Point(177, 482);
            this.checkOffspring.Name = "checkOffspring";
            this.checkOffspring.Size = new System.Drawing.Size(60, 16);
            this.checkOffspring.TabIndex = 11;
            this.checkOffspring.Text = "有子女";
            this.checkOffspring.UseVisualStyleBackColor = true;
            this.checkOffspring.Visible = false;
            this.checkOffspring.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.checkOffspring_KeyPress);
            // 
            // groupBoxClientMate
            // 
            this.groupBoxClientMate.Controls.Add(this.label3);
            this.groupBoxClientMate.Controls.Add(this.label22);
            this.groupBoxClientMate.Controls.Add(this.txtEMail_mate);
            this.groupBoxClientMate.Controls.Add(this.txtMobile_mate);
            this.groupBoxClientMate.Controls.Add(this.txtPhone_mate);
            this.groupBoxClientMate.Controls.Add(this.txtHeadship_mate);
            this.groupBoxClientMate.Controls.Add(this.txtWorkingat_mate);
            this.groupBoxClientMate.Controls.Add(this.txtOccupation_mate);
            this.groupBoxClientMate.Controls.Add(this.txtAge_mate);
            this.groupBoxClientMate.Controls.Add(this.birthday_mate);
            this.groupBoxClientMate.Controls.Add(this.txtName_mate);
            this.groupBoxClientMate.Controls.Add(this.label21);
            this.groupBoxClientMate.Controls.Add(this.label20);
            this.groupBoxClientMate.Controls.Add(this.label19);
            this.groupBoxClientMate.Controls.Add(this.label18);
            this.groupBoxClientMate.Controls.Add(this.label17);
            this.groupBoxClientMate.Controls.Add(this.label16);
            this.groupBoxClientMate.Controls.Add(this.label15);
            this.groupBoxClientMate.Controls.Add(this.lblBirthday_mate);
            this.groupBoxClientMate.Controls.Add(this.lblName_mate);
            this.groupBoxClientMate.Location = new System.Drawing.Point(413, 35);
            this.groupBoxClientMate.Name = "groupBoxClientMate";
            this.groupBoxClientMate.Size = new System.Drawing.Size(358, 415);
            this.groupBoxClientMate.TabIndex = 100;
            this.groupBoxClientMate.TabStop = false;
            this.groupBoxClientMate.Text = "配偶信息";
            this.groupBoxClientMate.Visible = false;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(255, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 12);
            this.label3.TabIndex = 101;
            this.label3.Text = "(保存后不可修改)";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(244, 117);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(17, 12);
            this.label22.TabIndex = 100;
            this.label22.Text = "岁";
            // 
            // txtEMail_mate
            // 
            this.txtEMail_mate.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtEMail_mate.Location = new System.Drawing.Point(78, 359);
            this.txtEMail_mate.MaxLength = 40;
            this.txtEMail_mate.Name = "txtEMail_mate";
            this.txtEMail_mate.Size = new System.Drawing.Size(164, 21);
            this.txtEMail_mate.TabIndex = 19;
            this.txtEMail_mate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEMail_mate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // txtMobile_mate
            // 
            this.txtMobile_mate.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtMobile_mate.Location = new System.Drawing.Point(79, 318);
            this.txtMobile_mate.MaxLength = 40;
            this.txtMobile_mate.Name = "txtMobile_mate";
            this.txtMobile_mate.Size = new System.Drawing.Size(164, 21);
            this.txtMobile_mate.TabIndex = 18;
            this.txtMobile_mate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtMobile_mate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // txtPhone_mate
            // 
            this.txtPhone_mate.ImeMode = System.Windows.Forms.ImeMode.Close;
            this.txtPhone_mate.Location = new System.Drawing.Point(79, 277);
            this.txtPhone_mate.MaxLength = 30;
            this.txtPhone_mate.Name = "txtPhone_mate";
            this.txtPhone_mate.Size = new System.Drawing.Size(164, 21);
            this.txtPhone_mate.TabIndex = 17;
            this.txtPhone_mate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtPhone_mate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // txtHeadship_mate
            // 
            this.txtHeadship_mate.Location = new System.Drawing.Point(79, 236);
            this.txtHeadship_mate.MaxLength = 20;
            this.txtHeadship_mate.Name = "txtHeadship_mate";
            this.txtHeadship_mate.Size = new System.Drawing.Size(164, 21);
            this.txtHeadship_mate.TabIndex = 16;
            this.txtHeadship_mate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtHeadship_mate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // txtWorkingat_mate
            // 
            this.txtWorkingat_mate.Location = new System.Drawing.Point(79, 195);
            this.txtWorkingat_mate.MaxLength = 50;
            this.txtWorkingat_mate.Name = "txtWorkingat_mate";
            this.txtWorkingat_mate.Size = new System.Drawing.Size(225, 21);
            this.txtWorkingat_mate.TabIndex = 15;
            this.txtWorkingat_mate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtWorkingat_mate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // txtOccupation_mate
            // 
            this.txtOccupation_mate.Location = new System.Drawing.Point(79, 154);
            this.txtOccupation_mate.MaxLength = 20;
            this.txtOccupation_mate.Name = "txtOccupation_mate";
            this.txtOccupation_mate.Size = new System.Drawing.Size(164, 21);
            this.txtOccupation_mate.TabIndex = 14;
            this.txtOccupation_mate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOccupation_mate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // txtAge_mate
            // 
            this.txtAge_mate.Location = new System.Drawing.Point(79, 113);
            this.txtAge_mate.Name = "txtAge_mate";
            this.txtAge_mate.ReadOnly = true;
            this.txtAge_mate.Size = new System.Drawing.Size(164, 21);
            this.txtAge_mate.TabIndex = 100;
            this.txtAge_mate.TabStop = false;
            this.txtAge_mate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // birthday_mate
            // 
            this.birthday_mate.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.birthday_mate.Location = new System.Drawing.Point(79, 72);
            this.birthday_mate.Name = "birthday_mate";
            this.birthday_mate.Size = new System.Drawing.Size(181, 21);
            this.birthday_mate.TabIndex = 13;
            this.birthday_mate.Leave += new System.EventHandler(this.birthday_mate_Leave);
            // 
            // txtName_mate
            // 
            this.txtName_mate.Location = new System.Drawing.Point(79, 31);
            this.txtName_mate.MaxLength = 20;
            this.txtName_mate.Name = "txtName_mate";
            this.txtName_mate.Size = new System.Drawing.Size(164, 21);
            this.txtName_mate.TabIndex = 12;
            this.txtName_mate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtName_mate.Leave += new System.EventHandler(this.txtName_mate_Leave);
            this.txtName_mate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(18, 363);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(53, 12);
            this.label21.TabIndex = 100;
            this.label21.Text = "电子邮件";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 322);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(29, 12);
            this.label20.TabIndex = 100;
            this.label20.Text = "手机";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(18, 281);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(29, 12);
            this.label19.TabIndex = 100;
            this.label19.Text = "电话";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(18, 240);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(29, 12);
            this.label18.TabIndex = 100;
            this.label18.Text = "职务";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(18, 199);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(53, 12);
            this.label17.TabIndex = 100;
            this.label17.Text = "工作单位";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(18, 158);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(53, 12);
            this.label16.TabIndex = 100;
            this.label16.Text = "从事职业";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(18, 117);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(29, 12);
            this.label15.TabIndex = 100;
            this.label15.Text = "年龄";
            // 
            // lblBirthday_mate
            // 
            this.lblBirthday_mate.AutoSize = true;
            this.lblBirthday_mate.Location = new System.Drawing.Point(18, 76);
            this.lblBirthday_mate.Name = "lblBirthday_mate";
            this.lblBirthday_mate.Size = new System.Drawing.Size(53, 12);
            this.lblBirthday_mate.TabIndex = 100;
            this.lblBirthday_mate.Text = "出生日期";
            // 
            // lblName_mate
            // 
            this.lblName_mate.AutoSize = true;
            this.lblName_mate.Location = new System.Drawing.Point(18, 35);
            this.lblName_mate.Name = "lblName_mate";
            this.lblName_mate.Size = new System.Drawing.Size(29, 12);
            this.lblName_mate.TabIndex = 100;
            this.lblName_mate.Text = "姓名";
            // 
            // groupBoxClient
            // 
            this.groupBoxClient.Controls.Add(this.label1);
            this.groupBoxClient.Controls.Add(this.txtName);
            this.groupBoxClient.Controls.Add(this.txtMobile);
            this.groupBoxClient.Controls.Add(this.lblName);
            this.groupBoxClient.Controls.Add(this.label4);
            this.groupBoxClient.Controls.Add(this.checkOffspring);
            this.groupBoxClient.Controls.Add(this.label5);
            this.groupBoxClient.Controls.Add(this.label11);
            this.groupBoxClient.Controls.Add(this.label2);
            this.groupBoxClient.Controls.Add(this.label10);
            this.groupBoxClient.Controls.Add(this.label8);
            this.groupBoxClient.Controls.Add(this.txtOccupation);
            this.groupBoxClient.Controls.Add(this.checkMarried);
            this.groupBoxClient.Controls.Add(this.txtAge);
            this.groupBoxClient.Controls.Add(this.txtWorkingat);
            this.groupBoxClient.Controls.Add(this.txtEMail);
            this.groupBoxClient.Controls.Add(this.comGender);
            this.groupBoxClient.Controls.Add(this.txtPhone);
            this.groupBoxClient.Controls.Add(this.txtHeadship);
            this.groupBoxClient.Controls.Add(this.birthday);
            this.groupBoxClient.Controls.Add(this.txtAddress);
            this.groupBoxClient.Controls.Add(this.label6);
            this.groupBoxClient.Controls.Add(this.label7);
            this.groupBoxClient.Controls.Add(this.label12);
            this.groupBoxClient.Controls.Add(this.lblBirthday);
            this.groupBoxClient.Controls.Add(this.label9);
            this.groupBoxClient.Location = new System.Drawing.Point(24, 35);
            this.groupBoxClient.Name = "groupBoxClient";
            this.groupBoxClient.Size = new System.Drawing.Size(358, 516);
            this.groupBoxClient.TabIndex = 117;
            this.groupBoxClient.TabStop = false;
            this.groupBoxClient.Text = "客户信息";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(255, 117);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(101, 12);
            this.label1.TabIndex = 101;
            this.label1.Text = "(保存后不可修改)";
            // 
            // birthday
            // 
            this.birthday.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.birthday.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.birthday.Location = new System.Drawing.Point(79, 113);
            this.birthday.Name = "birthday";
            this.birthday.Size = new System.Drawing.Size(181, 21);
            this.birthday.TabIndex = 2;
            this.birthday.Leave += new System.EventHandler(this.birthday_Leave);
            // 
            // btnSave
            // 
            this.btnSave.Location = new System.Drawing.Point(179, 570);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 101;
            this.btnSave.Text = "保存";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnModify
            // 
            this.btnModify.Location = new System.Drawing.Point(303, 570);
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 102;
            this.btnModify.Text = "修改";
            this.btnModify.UseVisualStyleBackColor = true;
            this.btnModify.Visible = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.Location = new System.Drawing.Point(427, 570);
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 103;
            this.btnDelete.Text = "删除";
            this.btnDelete.UseVisualStyleBackColor = true;
            this.btnDelete.Visible = false;
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.BlinkRate = 300;
            this.errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
            this.errorProvider1.ContainerControl = this;
            // 
            // BasicInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnDelete);
            this.Controls.Add(this.groupBoxClient);
            this.Controls.Add(this.groupBoxClientMate);
            this.Name = "BasicInfo";
            this.Size = new System.Drawing.Size(788, 594);
            this.Load += new System.EventHandler(this.BasicInfo_Load);
            this.groupBoxClientMate.ResumeLayout(false);
            this.groupBoxClientMate.PerformLayout();
            this.groupBoxClient.ResumeLayout(false);
            this.groupBoxClient.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.errorProvider1)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
