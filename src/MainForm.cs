/*
 * Main window logic: selecting a tree node loads BasicInfo for a new client, the client list or
 * one client. BasicInfo reports back through four delegates wired in the constructor. currentHmid
 * holds the open client; each change reloads the asset grid from selrovan_assets into assetsTable,
 * which also feeds the net total. The three asset combo boxes cascade from category to item to
 * detail. The add and modify buttons open CapitalForm2 dialogs on the shared assetsTable.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace evrito
{
    /// <summary>
    /// Main window: the client tree on the left, the client's pages on the right and the current
    /// client's name in the status bar.
    /// </summary>
    public partial class MainForm : Form
    {
        /// <summary>
        /// -1 means no client is open; FillAssets then disables the add and modify buttons.
        /// </summary>
        private int currentHmid = -1;
        // 资产页：CapitalForm2 写入的各列
        private readonly DataTable assetsTable = new DataTable("assets");

        public MainForm()
        {
            InitializeComponent();
            foreach (string column in new string[] { "assetid", "sortid", "itemid", "detailid" }) assetsTable.Columns.Add(column, typeof(int));
            foreach (string column in new string[] { "valuepast", "valuenow", "debt", "amount" }) assetsTable.Columns.Add(column, typeof(double));
            foreach (string column in new string[] { "memo", "sortidText", "itemidText", "detailidText", "valuenowText", "debtText", "assetsText" }) assetsTable.Columns.Add(column);
            // With assetid as the key, adding a second row with an existing assetid throws a
            // ConstraintException.
            assetsTable.PrimaryKey = new DataColumn[] { assetsTable.Columns["assetid"] };
            // Only the designer's columns appear, bound by DataPropertyName to the formatted *Text
            // columns and memo, not to the raw ids and numbers.
            assetsDGV.AutoGenerateColumns = false;
            assetsDGV.DataSource = assetsTable;
            comSort.Items.AddRange(GDM.assetsSort);
            // Setting the index raises comSort_SelectedIndexChanged, which fills comItem and
            // through it comDetail.
            comSort.SelectedIndex = 0;
            basicInfo.setCurrentHmid = SetCurrentHmid;
            basicInfo.setCurrentPage = SetCurrentPage;
            basicInfo.setClientNameToStatusLabel = SetClientNameToStatusLabel;
            basicInfo.selectDisplayClientsNode = SelectDisplayClientsNode;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            FillClients();
            // Clients are loaded first; selecting the node then raises AfterSelect, which opens an
            // empty new-client form.
            treeView1.SelectedNode = nodeNewClient;
        }

        private void SetCurrentHmid(int hmid)
        {
            currentHmid = hmid;
            // 新客户保存后加入客户列表并选中，新建客户可再次点选
            if (hmid >= 0 && treeView1.SelectedNode == nodeNewClient)
            {
                FillClients();
                // FillClients orders by hmid, and a new client gets the highest hmid, so the
                // newest client is the last node. Selecting it raises AfterSelect for that client.
                treeView1.SelectedNode = nodeClients.LastNode;
            }
            FillAssets();
        }

        private void SetCurrentPage(int page)
        {
            tabControl1.SelectedIndex = page;
        }

        // 状态栏显示客户姓名；修改保存后客户列表中的姓名随之更新
        private void SetClientNameToStatusLabel(string clientName)
        {
            statusLabel.Text = clientName;
            // Only client child nodes are renamed; the two fixed top nodes keep their text.
            if (treeView1.SelectedNode.Parent == nodeClients) treeView1.SelectedNode.Text = clientName;
        }

        private void SelectDisplayClientsNode()
        {
            FillClients();
            treeView1.SelectedNode = nodeClients;
        }

        // 客户列表：显示姓名，Tag 为 hmid
        private void FillClients()
        {
            DataTable clients = GMM.Query("select hmid, name from selrovan_basicInfo order by hmid");
            nodeClients.Nodes.Clear();
            foreach (DataRow row in clients.Rows)
            {
                // Each node's Tag holds the hmid as a boxed int, which AfterSelect casts back.
                nodeClients.Nodes.Add(row["name"].ToString()).Tag = Convert.ToInt32(row["hmid"]);
            }
            nodeClients.Expand();
        }

        // 当前客户的资产；没有当前客户时不能添加和修改
        private void FillAssets()
        {
            DataTable assets = GMM.Query("select assetid, sortid, itemid, detailid, valuepast, valuenow, debt, amount, [memo] from selrovan_assets where hmid = ? order by assetid", currentHmid);
            assetsTable.Rows.Clear();
            foreach (DataRow row in assets.Rows)
            {
                int sortid = Convert.ToInt32(row["sortid"]);
                int itemid = Convert.ToInt32(row["itemid"]);
                int detailid = Convert.ToInt32(row["detailid"]);
                double valuenow = Convert.ToDouble(row["valuenow"]);
                double debt = Convert.ToDouble(row["debt"]);
                // Display text comes from GDM arrays selected by id. For example, sortid 1 and
                // itemid 2 read assetsItem1[2] for the item and assetsDetail12[detailid] for the
                // detail. In an en-US culture, valuenow 1500 and debt 300.5 show as 1,500.00,
                // 300.50 and 1,199.50.
                assetsTable.Rows.Add(row["assetid"], sortid, itemid, detailid, row["valuepast"], valuenow, debt, row["amount"], row["memo"],
                    GDM.assetsSort[sortid], AssetsList("assetsItem" + sortid)[itemid], AssetsList("assetsDetail" + sortid + itemid)[detailid],
                    String.Format("{0:N2}", valuenow), String.Format("{0:N2}", debt), String.Format("{0:N2}", valuenow - debt));
            }
            btnAddAsset.Enabled = btnModifyAsset.Enabled = currentHmid >= 0;
            CalculateSum();
        }

        // 净资产合计
        private void CalculateSum()
        {
            double total = 0;
            foreach (DataRow row in assetsTable.Rows)
            {
                // The direct casts work because the valuenow and debt columns are typed double and
                // FillAssets converts both values before adding them.
                total += (double)row["valuenow"] - (double)row["debt"];
            }
            lblTotal.Text = String.Format("净资产合计：{0:N2}", total);
        }

        // GDM 中的 assetsItem{sortid} 与 assetsDetail{sortid}{itemid}
        private static string[] AssetsList(string name)
        {
            // The field must be public and static: a missing name makes GetField return null and
            // the call throw.
            return (string[])typeof(GDM).GetField(name).GetValue(null);
        }

        private void comSort_SelectedIndexChanged(object sender, EventArgs e)
        {
            comItem.Items.Clear();
            comItem.Items.AddRange(AssetsList("assetsItem" + comSort.SelectedIndex));
            // Setting the index raises comItem_SelectedIndexChanged, which fills comDetail for the
            // first item.
            comItem.SelectedIndex = 0;
        }

        private void comItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Clearing comItem's items above can raise this event with index -1; this guard skips
            // the list lookup in that case.
            if (comItem.SelectedIndex < 0) return;
            comDetail.Items.Clear();
            comDetail.Items.AddRange(AssetsList("assetsDetail" + comSort.SelectedIndex + comItem.SelectedIndex));
            comDetail.SelectedIndex = 0;
        }

        private void btnAddAsset_Click(object sender, EventArgs e)
        {
            // The next id is one past the largest id on screen, so ids 0, 1 and 4 give 5, and an
            // empty table starts at 0.
            int assetid = assetsTable.Rows.Count == 0 ? 0 : (int)assetsTable.Compute("max(assetid)", "") + 1;
            using (CapitalForm2 form = new CapitalForm2(currentHmid, assetid, comSort.SelectedIndex, comItem.SelectedIndex, comDetail.SelectedIndex, assetsTable,
                comSort.Text, comItem.Text, comDetail.Text, assetsDGV))
            {
                // Each dialog is handed CalculateSum so that the total can be recomputed from the
                // shared assetsTable.
                form.calculteSum = CalculateSum;
                form.ShowDialog();
            }
        }

        private void btnModifyAsset_Click(object sender, EventArgs e)
        {
            if (assetsDGV.CurrentRow == null) return;
            // The grid is bound to a DataTable, so each row's bound item is a DataRowView over the
            // matching assetsTable row.
            DataRow row = ((DataRowView)assetsDGV.CurrentRow.DataBoundItem).Row;
            using (CapitalForm2 form = new CapitalForm2(currentHmid, (int)row["assetid"], (int)row["sortid"], (int)row["itemid"], (int)row["detailid"], assetsTable,
                (double)row["valuenow"], (double)row["debt"], row["memo"].ToString(), (double)row["valuepast"], (double)row["amount"]))
            {
                form.calculteSum = CalculateSum;
                form.ShowDialog();
            }
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Every selection returns to the first tab. Only client nodes put a name in the status
            // bar, and only they pass an hmid, read from the node's Tag.
            tabControl1.SelectedIndex = 0;
            statusLabel.Text = e.Node.Parent == nodeClients ? e.Node.Text : "";
            if (e.Node == nodeNewClient)
                basicInfo.BasicInfoLoad(true, false, false);
            else if (e.Node == nodeClients)
                basicInfo.BasicInfoLoad(false, false, false);
            else
                basicInfo.BasicInfoLoad(true, true, true, (int)e.Node.Tag);
        }
    }
}
