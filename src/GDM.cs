/*
 * Holds shared static settings and lookup tables: file paths based on the executable's folder, an
 * OLE DB connection string for a Jet database, and fixed label lists for study phases, income,
 * assets, insurance, irregular cash flows and loans. Several arrays are parallel and are read by a
 * shared index. All fields are set once, in declaration order, when the class is first used.
 */
using System;
using System.Windows.Forms;
using System.Data.OleDb;
using System.IO;
using System.Drawing;

namespace evrito
{
    class GDM
    {
        public static Font titleFont = new Font("Tahoma", 10, FontStyle.Bold, GraphicsUnit.Point, ((byte)(134)));
            
        /// <summary>
        /// These paths are built from Application.StartupPath, so they follow the folder the
        /// executable runs from, not the current working directory.
        /// </summary>
        public static string KeyFileName = Application.StartupPath + @"\aowkey.xml";
        public static string SkinFileName = Application.StartupPath + @"\skin\skin.xml";

        /// <summary>
        /// This must stay above DBConnectionString because static initializers run from top to
        /// bottom. If it were moved below, the path would still be null when it is concatenated,
        /// which would leave Data Source empty.
        /// </summary>
        private static string DBFileName = Application.StartupPath + @"\licai.mdb";
        /// <summary>
        /// Mode=Share Deny None lets other connections open the same file at the same time. The
        /// password part comes from GMM.Decrypto when the class initializes.
        /// </summary>
        public static string DBConnectionString = "Jet OLEDB:Global Partial Bulk Ops=2;Jet OLEDB:Registry Path=;Jet OLEDB:Database Locking Mode=1;Data Source=" + DBFileName + 
            ";Mode=Share Deny None;Jet OLEDB:Engine Type=5;Provider=Microsoft.Jet.OLEDB.4.0;Jet OLEDB:System database=;Jet OLEDB:SFP=False;persist security info=False;Extended Properties=;" +
            "Jet OLEDB:Compact Without Replica Repair=False;Jet OLEDB:Encrypt Database=False;Jet OLEDB:Create System Database=False;Jet OLEDB:Don't Copy Locale on Compact=False;User ID=Admin;"+
            "Jet OLEDB:Database Password=" + GMM.Decrypto("") + ";Jet OLEDB:Global Bulk Transactions=1";

        /// <summary>
        /// There are nine phases, and index i matches index i in phasesFee_In, phasesFee_Out,
        /// phasesYears and phasesRate. For example, index 5 (大学) pairs with a fee of 20000 and 4
        /// years.
        /// </summary>
        public static string[] studyPhases_Summary = { "幼哺期", "幼儿园", "小学", "初中", "高中", "大学", "硕士", "博士", "已完成学业" };
        /// <summary>
        /// There are thirty steps: one before birth, then as many entries per phase as phasesYears
        /// gives (3+3+6+3+3+4+2+4 = 28), then the finished state.
        /// </summary>
        public static string[] studyPhases_Detail = { "未出生", "幼哺期(1岁)", "幼哺期(2岁)", "幼哺期(3岁)", "幼儿园小班", "幼儿园中班", "幼儿园大班", "小学一年级", "小学二年级", "小学三年级", "小学四年级", "小学五年级", "小学六年级", "初中一年级", "初中二年级", "初中三年级", "高中一年级", "高中二年级", "高中三年级", "大学一年级", "大学二年级", "大学三年级", "大学四年级", "硕士第一年", "硕士第二年", "博士第一年", "博士第二年", "博士第三年", "博士第四年", "已完成学业" };
        public static double[] phasesFee_In = { 5000, 15000, 10000, 15000, 20000, 20000, 20000, 20000, 0 };
        public static double[] phasesFee_Out = { -1, -1, -1, -1, 200000, 200000, 200000, 200000, 0 };
        public static double[] phasesYears = { 3, 3, 6, 3, 3, 4, 2, 4, -1 };
        public static double[] phasesRate = { 3, 3, 3, 3, 3, 3, 3, 3, -1 };

        public static string[] incomeType = { "工资薪金", "年终奖", "劳务报酬", "稿酬所得", "特许权使用费", "个体经营所得", "承包承租经营所得", "独资/合资企业经营所得", "利息(理财收入)", "股利/红利(理财收入)", "财产租赁(理财收入)", "其它(理财收入)" };
        

        /// <summary>
        /// The detail arrays are named assetsDetailXY, where X indexes assetsSort and Y indexes
        /// assetsItemX. For example, the six assetsItem1 entries match assetsDetail10 through
        /// assetsDetail15.
        /// </summary>
        public static string[] assetsSort = { "流动性资产", "投资性资产", "自用资产" };
        public static string[] assetsItem0 = { "现金", "信用卡债" };
        public static string[] assetsItem1 = { "现金", "基金投资", "股票投资", "债券", "房产投资", "投资型保单现金价值" };
        public static string[] assetsItem2 = { "自用住房", "私家车", "收藏品", "度假小屋", "住房公积金", "企业年金个人账户", "基本养老金个人账户", "储蓄型保险现金价值", "家具电器及私人用品", "自营企业股权" };

        public static string[] assetsDetail00 = { "现金", "活期存款", "借记卡" };
        public static string[] assetsDetail01 = { "信用卡债" };
        public static string[] assetsDetail10 = { "定期存款", "外币存款" };
        public static string[] assetsDetail11 = { "股票型基金", "债券型基金", "货币型基金", "平衡型基金" };
        public static string[] assetsDetail12 = { "股票", "权证" };
        public static string[] assetsDetail13 = { "债券" };
        public static string[] assetsDetail14 = { "房产" };
        public static string[] assetsDetail15 = { "成长型帐户", "平衡型账户", "稳定型账户", "安逸型账户" };
        public static string[] assetsDetail20 = { "自用住房" };
        public static string[] assetsDetail21 = { "私家车" };
        public static string[] assetsDetail22 = { "古董字画", "珠宝饰品", "其他" };
        public static string[] assetsDetail23 = { "度假小屋" };
        public static string[] assetsDetail24 = { "住房公积金" };
        public static string[] assetsDetail25 = { "企业年金个人账户" };
        public static string[] assetsDetail26 = { "基本养老金个人账户" };
        public static string[] assetsDetail27 = { "储蓄型保险现金价值" };
        public static string[] assetsDetail28 = { "家具电器及私人用品" };
        public static string[] assetsDetail29 = { "自营企业股权" };

        public static string[] insuranceType = { "终身寿险", "定期寿险", "意外险", "重大疾病险", "投资连接险", "万能寿险", "两全险", "教育金保险", "健康医疗险", "财产保险", "其他" };
        public static string[] unfixedType = { "不固定收入", "赡养支出", "医疗保健支出", "旅游休闲支出", "婚姻生育支出", "子女培育支出", "住房支出", "私家车支出", "其他支出" };

        public static string[] lbType = { "房屋", "车辆", "其他" };
        public static string[] ytType = { "自用", "投资" };
        public static string[] hkType = { "等额本金", "等额本息" };
        
        /// <summary>
        /// A single form instance is shared by all callers and is created during class
        /// initialization.
        /// </summary>
        public static WaitingForm waitingForm = new WaitingForm();
    }
}
