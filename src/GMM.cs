/*
 * Static helpers shared by the forms: message boxes, placing a window at the cursor, key
 * filtering, age and disk serial lookup, and reading and writing client records. Every database
 * call goes through Execute or Query, which open a connection from GDM.DBConnectionString for each
 * call and bind ? placeholders by position. The client insert and update build their SQL from
 * ClientColumns and take values from ClientValues, whose order matches that list with hmid
 * appended, so the three must change together. Most public database methods catch exceptions, show
 * the message and return a failure value; GetClientInfo and Query let exceptions propagate.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Windows.Forms;

namespace evrito
{
    /// <summary>
    /// 公用方法：数据库读写、提示信息、窗口位置与按键过滤。
    /// </summary>
    static class GMM
    {
        // selrovan_basicInfo 的字段，顺序与 BasicInfo 传入的参数一致
        private const string ClientColumns = "name, gender, birthday, occupation, workingat, headship, phone, mobile, email, married, offspring, " +
            "mate_name, mate_birthday, mate_occupation, mate_workingat, mate_headship, mate_phone, mate_mobile, mate_email, address";

        // 不作任何解码，原样返回
        public static string Decrypto(string text)
        {
            return text;
        }

        public static void ShowMessage(string message)
        {
            // Every message goes through this one box, so it always has the same caption and
            // information icon.
            MessageBox.Show(message, "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        // 无边框窗口显示在鼠标处，超出屏幕工作区的部分移回屏幕内
        public static void AdjustLoadLocation(Form form)
        {
            Point mouse = Control.MousePosition;
            Rectangle area = Screen.FromPoint(mouse).WorkingArea;
            // Each axis is clamped twice: Min keeps the far edge inside the working area, and Max
            // keeps the near edge inside. For example, with a working area 1920 wide, a form 300
            // wide and the cursor at X 1800, X becomes min(1800, 1620) = 1620.
            form.Location = new Point(Math.Max(area.Left, Math.Min(mouse.X, area.Right - form.Width)),
                                      Math.Max(area.Top, Math.Min(mouse.Y, area.Bottom - form.Height)));
        }

        // 只有 EnabledKey 中的按键可以输入
        public static bool IsSuppressedKey(int keyValue)
        {
            // Returns true for any key code that is not a defined value of EnabledKey, so callers
            // can drop those keys.
            return !Enum.IsDefined(typeof(EnabledKey), keyValue);
        }

        public static bool ExecuteSqlString(string sql, bool showMessage)
        {
            try
            {
                Execute(sql);
                return true;
            }
            catch (Exception ex)
            {
                // The exception is always swallowed and turned into false; showMessage only
                // decides whether its text is shown.
                if (showMessage) ShowMessage(ex.Message);
                return false;
            }
        }

        public static bool ExecuteSqlString(string sql, string operation)
        {
            // Runs silently, so the exception text is never shown; the user sees only the
            // operation name with the success or failure suffix.
            bool done = ExecuteSqlString(sql, false);
            ShowMessage(operation + (done ? "成功" : "失败"));
            return done;
        }

        // 保存新客户，返回新客户的 hmid，失败时返回 -1
        public static int InsertNewClientInfo(string name, bool gender, string birthday, string occupation, string workingat, string headship,
            string phone, string mobile, string email, bool married, bool offspring, string mate_name, string mate_birthday,
            string mate_occupation, string mate_workingat, string mate_headship, string mate_phone, string mate_mobile, string mate_email, string address)
        {
            try
            {
                object maxHmid = Query("select max(hmid) from selrovan_basicInfo").Rows[0][0];
                // The new id is one past the current maximum, so ids 0, 3 and 7 give 8; an empty
                // table yields DBNull and the first client gets 0.
                int hmid = maxHmid is DBNull ? 0 : Convert.ToInt32(maxHmid) + 1;
                object[] values = ClientValues(hmid, name, gender, birthday, occupation, workingat, headship, phone, mobile, email, married, offspring,
                    mate_name, mate_birthday, mate_occupation, mate_workingat, mate_headship, mate_phone, mate_mobile, mate_email, address);
                // The column list is ClientColumns plus hmid, which gives 21 placeholders, and
                // ClientValues supplies 21 values in the same order with hmid last.
                Execute("insert into selrovan_basicInfo (" + ClientColumns + ", hmid) values (" + string.Join(", ", Enumerable.Repeat("?", values.Length)) + ")", values);
                return hmid;
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
                return -1;
            }
        }

        public static bool UpdateClientInfo(int hmid, string name, bool gender, string birthday, string occupation, string workingat, string headship,
            string phone, string mobile, string email, bool married, bool offspring, string mate_name, string mate_birthday,
            string mate_occupation, string mate_workingat, string mate_headship, string mate_phone, string mate_mobile, string mate_email, string address)
        {
            try
            {
                // The Replace turns "name, gender, …, address" into "name = ?, gender = ?, …,
                // address = ?". The trailing "where hmid = ?" then takes hmid, the last value. If
                // no row has that hmid, the update affects nothing and the method returns false
                // without a message.
                return Execute("update selrovan_basicInfo set " + ClientColumns.Replace(",", " = ?,") + " = ? where hmid = ?",
                    ClientValues(hmid, name, gender, birthday, occupation, workingat, headship, phone, mobile, email, married, offspring,
                        mate_name, mate_birthday, mate_occupation, mate_workingat, mate_headship, mate_phone, mate_mobile, mate_email, address)) > 0;
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
                return false;
            }
        }

        // 没有该客户时返回 false
        public static bool GetClientInfo(int hmid, out string name, out bool gender, out DateTime birthday, out string occupation, out string workingat,
            out string headship, out string phone, out string mobile, out string email, out bool married, out bool offspring, out string mate_name,
            out string mate_birthday, out string mate_occupation, out string mate_workingat, out string mate_headship, out string mate_phone,
            out string mate_mobile, out string mate_email, out string address)
        {
            DataTable table = Query("select " + ClientColumns + " from selrovan_basicInfo where hmid = ?", hmid);
            // When no row matches, a detached empty row is read instead. Every field is then
            // DBNull, so strings come out empty, flags false and the birthday DateTime.MinValue.
            DataRow row = table.Rows.Count > 0 ? table.Rows[0] : table.NewRow();
            name = row["name"].ToString();
            // Gives true only for a stored boolean true; DBNull and any other value give false.
            gender = Equals(row["gender"], true);
            birthday = row["birthday"] as DateTime? ?? DateTime.MinValue;
            occupation = row["occupation"].ToString();
            workingat = row["workingat"].ToString();
            headship = row["headship"].ToString();
            phone = row["phone"].ToString();
            mobile = row["mobile"].ToString();
            email = row["email"].ToString();
            married = Equals(row["married"], true);
            offspring = Equals(row["offspring"], true);
            mate_name = row["mate_name"].ToString();
            // Unlike the client's birthday, the spouse's birthday comes back as text: a stored
            // date is formatted by ToString, and an empty value gives an empty string.
            mate_birthday = row["mate_birthday"].ToString();
            mate_occupation = row["mate_occupation"].ToString();
            mate_workingat = row["mate_workingat"].ToString();
            mate_headship = row["mate_headship"].ToString();
            mate_phone = row["mate_phone"].ToString();
            mate_mobile = row["mate_mobile"].ToString();
            mate_email = row["mate_email"].ToString();
            address = row["address"].ToString();
            return table.Rows.Count > 0;
        }

        // 删除客户及其资产、配偶收入记录
        public static bool DeleteClientInfo(int hmid)
        {
            try
            {
                foreach (string table in new string[] { "selrovan_basicInfo", "selrovan_assets", "selrovan_mateIncome", "selrovan_mateIncomeRangeAge" })
                {
                    // The tables are cleared one after another. An exception stops the loop at
                    // that table, leaves the earlier deletes in place and returns false.
                    Execute("delete from " + table + " where hmid = ?", hmid);
                }
                return true;
            }
            catch (Exception ex)
            {
                ShowMessage(ex.Message);
                return false;
            }
        }

        // 到今天为止的周岁
        public static int GetAge(DateTime birthday)
        {
            DateTime today = DateTime.Today;
            int age = today.Year - birthday.Year;
            // Subtracts one when this year's birthday has not come yet. For a June birthday,
            // checked in March of the year 24 years later, age starts at 24. Today minus 24 years
            // still falls before the June date, so the result is 23.
            if (birthday.Date > today.AddYears(-age)) age--;
            return age;
        }

        // 第一块物理硬盘的序列号
        public static string GetHardDiskID()
        {
            foreach (ManagementObject mo in new ManagementClass("Win32_DiskDrive").GetInstances())
            {
                // Returns the serial of whichever drive WMI lists first. With no drives, the loop
                // never runs and the next line returns an empty string.
                return mo.Properties["SerialNumber"].Value.ToString().Trim();
            }
            return string.Empty;
        }

        // 字段值按 ClientColumns 的顺序，hmid 在最后；日期存为日期，未填的配偶生日存为空
        private static object[] ClientValues(int hmid, string name, bool gender, string birthday, string occupation, string workingat, string headship,
            string phone, string mobile, string email, bool married, bool offspring, string mate_name, string mate_birthday,
            string mate_occupation, string mate_workingat, string mate_headship, string mate_phone, string mate_mobile, string mate_email, string address)
        {
            // DateTime.Parse throws on an empty or unparsable client birthday; callers catch this
            // and show the message. Only the spouse birthday may be empty, and it is then stored
            // as DBNull.
            return new object[] { name, gender, DateTime.Parse(birthday), occupation, workingat, headship, phone, mobile, email, married, offspring,
                mate_name, mate_birthday == string.Empty ? (object)DBNull.Value : DateTime.Parse(mate_birthday),
                mate_occupation, mate_workingat, mate_headship, mate_phone, mate_mobile, mate_email, address, hmid };
        }

        // ? 占位符按顺序取 values 的值
        private static int Execute(string sql, params object[] values)
        {
            using (OleDbConnection connection = new OleDbConnection(GDM.DBConnectionString))
            using (OleDbCommand command = new OleDbCommand(sql, connection))
            {
                // Values are added in array order and match the ? marks left to right; the name
                // passed to AddWithValue plays no part.
                foreach (object value in values) command.Parameters.AddWithValue("?", value);
                connection.Open();
                // The connection is opened for this one statement and disposed afterwards, and the
                // affected row count is returned.
                return command.ExecuteNonQuery();
            }
        }

        // 查询结果；? 占位符同 Execute
        public static DataTable Query(string sql, params object[] values)
        {
            OleDbDataAdapter adapter = new OleDbDataAdapter(sql, GDM.DBConnectionString);
            foreach (object value in values) adapter.SelectCommand.Parameters.AddWithValue("?", value);
            DataTable table = new DataTable();
            // Fill handles the connection itself; a query with no matches returns an empty table
            // that still has the selected columns.
            adapter.Fill(table);
            return table;
        }
    }
}
