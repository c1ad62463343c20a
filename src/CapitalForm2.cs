/*
 * Edits one row of the selrovan_assets table for a given hmid and assetid, in a borderless dialog
 * that one of two constructors sets up either to add a row or to modify one. In both modes, a
 * click first runs check() on the text boxes, then parses them with empty optional fields read as
 * 0 and writes SQL through GMM.ExecuteSqlString. Only if that call returns true is the caller's
 * assetsTable updated in place, the calculteSum callback run, and the form closed.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace evrito
{
    public partial class CapitalForm2 : Form
    {
        private int hmid;
        private int assetid;
        /// <summary>
        /// Left null by both constructors; the caller may assign it after construction, and it is
        /// invoked only after a successful insert or update.
        /// </summary>
        public sumDelegate calculteSum = null;
        private int sortid;
        private int itemid;
        private int detailid;
        private DataTable assetsTable;
        string sortidText;
        string itemidText;
        string detailidText;
        DataGridView assetsDGV;
        /// <summary>
        /// Add mode: keeps the display texts and the grid, which only btnSave_Click uses to fill
        /// the new table row and move the grid's position.
        /// </summary>
        public CapitalForm2(int hmid, int assetid, int sortid, int itemid, int detailid, DataTable assetsTable, string sortidText, string itemidText, string detailidText, DataGridView assetsDGV)
        {
            InitializeComponent();
            this.hmid = hmid;
            this.assetid = assetid;
            this.sortid = sortid;
            this.itemid = itemid;
            this.detailid = detailid;
            this.assetsTable = assetsTable;
            this.sortidText = sortidText;
            this.itemidText = itemidText;
            this.detailidText = detailidText;
            this.assetsDGV = assetsDGV;
        }

        /// <summary>
        /// Modify mode: sortidText, itemidText, detailidText and assetsDGV stay null, so btnSave is
        /// hidden and only btnSave_Modify_Click, which does not touch them, can run.
        /// </summary>
        public CapitalForm2(int hmid, int assetid, int sortid, int itemid, int detailid, DataTable assetsTable, double valuenow, double debt, string memo, double valuepast, double amount)
        {
            InitializeComponent();
            this.hmid = hmid;
            this.assetid = assetid;
            this.assetsTable = assetsTable;
            this.sortid = sortid;
            this.itemid = itemid;
            this.detailid = detailid;
            // Zero values leave their box blank; for example, 1234.5 shows as "1,234.50" under a
            // culture using comma grouping, and Double.Parse accepts that separator when the value
            // is saved again.
            if (valuenow != 0) txtValueNow.Text = String.Format("{0:N2}", valuenow);
            if (debt != 0) txtDebt.Text = String.Format("{0:N2}", debt);
            txtMemo.Text = memo;
            if (valuepast != 0) txtValuePast.Text = String.Format("{0:N2}", valuepast);
            // Written without N2 grouping because check() reads this box with Int32.Parse, which
            // rejects "1,000".
            if (amount != 0) txtAmount.Text = amount.ToString();
            btnSave.Visible = false;
            btnSave_Modify.Visible = true;
            // The modify button takes the hidden add button's place so the layout matches add
            // mode.
            btnSave_Modify.Location = btnSave.Location;
            groupBox1.Text = "修改";
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // check() guarantees txtValueNow parses, so the unguarded Double.Parse below cannot
            // throw for the fields it validates.
            if (check())
            {
                double valuenow = Double.Parse(txtValueNow.Text.Trim());
                double debt = 0;
                if (txtDebt.Text.Trim() != String.Empty) debt = Double.Parse(txtDebt.Text.Trim());
                string memo = txtMemo.Text.Trim();
                double valuepast = 0;
                if (txtValuePast.Text.Trim() != String.Empty) valuepast = Double.Parse(txtValuePast.Text.Trim());
                double amount = 0;
                if (txtAmount.Text.Trim() != String.Empty) amount = Double.Parse(txtAmount.Text.Trim());

                string SQLString =
               @" insert into selrovan_assets (hmid, assetid, sortid, itemid, detailid, valuenow, debt, [memo], valuepast, amount) values ("
               + hmid + ","
               + assetid + ","
               + sortid + ","
               + itemid + ","
               + detailid + ","
               + valuenow + ","
               + debt + ",'"
               + memo.Replace("'", "''") + "',"
               + valuepast + ","
               + amount + ") ";
                if (GMM.ExecuteSqlString(SQLString, false))
                {
                    DataRow row = assetsTable.NewRow();
                    row["assetid"] = assetid;
                    row["sortid"] = sortid;
                    row["itemid"] = itemid;
                    row["detailid"] = detailid;
                    row["valuepast"] = valuepast;
                    row["valuenow"] = valuenow;
                    row["debt"] = debt;
                    row["amount"] = amount;
                    row["memo"] = memo;
                    row["sortidText"] = sortidText;
                    row["detailidText"] = detailidText;
                    row["itemidText"] = itemidText;

                    row["valuenowText"] = String.Format("{0:N2}", valuenow);
                    row["debtText"] = String.Format("{0:N2}", debt);
                    // Net value is current value minus debt; for example, 500 and 120 give
                    // "380.00".
                    row["assetsText"] = String.Format("{0:N2}", (valuenow - debt));
                    assetsTable.Rows.Add(row);
                    // Setting the binding position to the row count moves the grid's current row
                    // toward the row just added.
                    assetsDGV.BindingContext[assetsDGV.DataSource].Position = assetsDGV.Rows.Count;

                    txtAmount.Text = "";
                    txtDebt.Text = "";
                    txtMemo.Text = "";
                    txtValueNow.Text = "";
                    txtValuePast.Text = "";
                    // Raised before the form closes, so it has effect only while this instance
                    // lives.
                    assetid++;
                    if (calculteSum != null) calculteSum();
                    this.Close();
                }
            }
        }
        /// <summary>
        /// Validates the fields in a fixed order, and the first failure shows its message and
        /// returns false. Parse errors and range failures both land in the same catch. An empty
        /// txtValueNow fails, because Double.Parse("") throws. The other fields are optional when
        /// empty: a purchase value must be &gt; 0, a quantity must be an integer &gt; 0 (so "2.5"
        /// fails), and a debt must be &gt;= 0.
        /// </summary>
        private bool check()
        {
            try
            {
                if (txtValuePast.Text.Trim() != String.Empty) if (Double.Parse(txtValuePast.Text.Trim()) <= 0) throw new Exception();
            }
            catch
            {
                GMM.ShowMessage("请正确填写购入总值。");
                return false;
            }

            try
            {

                if (Double.Parse(txtValueNow.Text.Trim()) <= 0) throw new Exception();
            }
            catch
            {
                GMM.ShowMessage("请填写资产现值。");
                return false;
            }

            try
            {
                if (txtAmount.Text.Trim() != String.Empty) if (!(Int32.Parse(txtAmount.Text.Trim()) > 0)) throw new Exception();
            }
            catch
            {
                GMM.ShowMessage("请正确填写数量。");
                return false;
            }

            try
            {
                if (txtDebt.Text.Trim() != String.Empty) if (Double.Parse(txtDebt.Text.Trim()) < 0) throw new Exception();
            }
            catch
            {
                GMM.ShowMessage("请正确填写资产负债。");
                return false;
            }

            return true;
        } 
        private void btnSave_Modify_Click(object sender, EventArgs e)
        {
            if (check())
            {
                double valuenow = Double.Parse(txtValueNow.Text.Trim());
                double debt = 0;
                if (txtDebt.Text.Trim() != String.Empty) debt = Double.Parse(txtDebt.Text.Trim());
                string memo = txtMemo.Text.Trim();
                double valuepast = 0;
                if (txtValuePast.Text.Trim() != String.Empty) valuepast = Double.Parse(txtValuePast.Text.Trim());
                double amount = 0;
                if (txtAmount.Text.Trim() != String.Empty) amount = Double.Parse(txtAmount.Text.Trim());

                // The where clause uses only hmid and assetid; sortid, itemid and detailid are not
                // changed.
                string SQLString = @" update selrovan_assets set valuenow = " + valuenow +
                                   ", debt = " + debt +
                                   ", [memo] = '" + memo.Replace("'", "''") +
                                   "', valuepast = " + valuepast +
                                   ", amount = " + amount +
                                   " where hmid = " + hmid + " and assetid = " + assetid;
                if (GMM.ExecuteSqlString(SQLString, "数据修改保存"))
                {
                    // Rows.Find needs assetsTable to have a primary key on assetid.
                    DataRow row = assetsTable.Rows.Find(assetid);
                    row["valuepast"] = valuepast;
                    row["valuenow"] = valuenow;
                    row["debt"] = debt;
                    row["amount"] = amount;
                    row["memo"] = memo;
                    row["valuenowText"] = String.Format("{0:N2}", valuenow);
                    row["debtText"] = String.Format("{0:N2}", debt);
                    row["assetsText"] = String.Format("{0:N2}", (valuenow - debt));
                    if (calculteSum != null) calculteSum();
                    this.Close();
                }
            }
        }

        private void CapitalForm2_Load(object sender, EventArgs e)
        {
            // The form uses FormStartPosition.Manual, so its on-screen position is left to this
            // call when it loads.
            GMM.AdjustLoadLocation(this);
        }
    }
}
