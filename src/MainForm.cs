using System;
using System.Data;
using System.Data.OleDb;
using System.Windows.Forms;

namespace evrito
{
    /// <summary>
    /// Main window: the client tree on the left, the client's pages on the right and the current
    /// client's name in the status bar.
    /// </summary>
    public partial class MainForm : Form
    {
        private int currentHmid = -1;

        public MainForm()
        {
            InitializeComponent();
            basicInfo.setCurrentHmid = SetCurrentHmid;
            basicInfo.setCurrentPage = SetCurrentPage;
            basicInfo.setClientNameToStatusLabel = SetClientNameToStatusLabel;
            basicInfo.selectDisplayClientsNode = SelectDisplayClientsNode;
        }

        private void MainForm_Load(object sender, EventArgs e)
        {
            FillClients();
            treeView1.SelectedNode = nodeNewClient;
        }

        private void SetCurrentHmid(int hmid)
        {
            currentHmid = hmid;
            // 新客户保存后加入客户列表
            if (hmid >= 0 && treeView1.SelectedNode == nodeNewClient) FillClients();
        }

        private void SetCurrentPage(int page)
        {
            tabControl1.SelectedIndex = page;
        }

        private void SetClientNameToStatusLabel(string clientName)
        {
            statusLabel.Text = clientName;
        }

        private void SelectDisplayClientsNode()
        {
            FillClients();
            treeView1.SelectedNode = nodeClients;
        }

        // 客户列表：显示姓名，Tag 为 hmid
        private void FillClients()
        {
            DataTable clients = new DataTable();
            new OleDbDataAdapter("select hmid, name from selrovan_basicInfo order by hmid", GDM.DBConnectionString).Fill(clients);
            nodeClients.Nodes.Clear();
            foreach (DataRow row in clients.Rows)
            {
                nodeClients.Nodes.Add(row["name"].ToString()).Tag = Convert.ToInt32(row["hmid"]);
            }
            nodeClients.Expand();
        }

        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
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
