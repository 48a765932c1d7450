/*
 * Shows the goods of one consumption. The form title carries the given id, the grid is bound to
 * the rows from GetRetailList, and the bottom label shows the row count and the summed Amount to
 * two decimals.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalmeVik.GBMMS.Facade;

namespace CalmeVik.GBMMS.Windows.Member
{
    /// <summary>
    /// 一次消费的商品清单
    /// </summary>
    public partial class RetailList : Form
    {
        private MemberCardFCD memberCardFCD = new MemberCardFCD();

        public RetailList(string retailID)
        {
            InitializeComponent();
            this.Text = "消费清单：" + retailID;
            DataTable dt = memberCardFCD.GetRetailList(retailID);
            dgvRetail.DataSource = dt;
            float sumAmount = 0;
            foreach (DataRow dr in dt.Rows)
            {
                sumAmount += Convert.ToSingle(dr["Amount"]);
            }
            lblSum.Text = string.Format("商品数：{0}　合计：{1:0.00} 元", dt.Rows.Count, sumAmount);
        }

        /// <summary>
        /// Escape closes the form, and returning true marks the key as handled. Other keys keep
        /// their default processing.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (keyData == Keys.Escape)
            {
                this.Close();
                return true;
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
    }
}
