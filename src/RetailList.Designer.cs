namespace CalmeVik.GBMMS.Windows.Member
{
    partial class RetailList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dgvRetail = new CalmeVik.CSharp.Ctrl.DataGridExtend(this.components);
            this.goodsName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.price = new CalmeVik.CSharp.Ctrl.NumEditDataGridViewColumn();
            this.quantity = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.amount = new CalmeVik.CSharp.Ctrl.NumEditDataGridViewColumn();
            this.lblSum = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetail)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvRetail
            // 
            this.dgvRetail.AllowUserToAddRows = false;
            this.dgvRetail.AllowUserToDeleteRows = false;
            this.dgvRetail.AutoGenerateColumns = false;
            this.dgvRetail.BackgroundColor = System.Drawing.Color.White;
            this.dgvRetail.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.goodsName,
            this.price,
            this.quantity,
            this.amount});
            this.dgvRetail.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRetail.Name = "dgvRetail";
            this.dgvRetail.ReadOnly = true;
            this.dgvRetail.RowHeadersWidth = 25;
            this.dgvRetail.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRetail.TabIndex = 0;
            // 
            // goodsName
            // 
            this.goodsName.DataPropertyName = "GoodsName";
            this.goodsName.HeaderText = "商品";
            this.goodsName.Name = "GoodsName";
            this.goodsName.Width = 160;
            // 
            // price
            // 
            this.price.DataPropertyName = "Price";
            this.price.DecimalLength = 2;
            this.price.HeaderText = "单价";
            this.price.Name = "Price";
            // 
            // quantity
            // 
            this.quantity.DataPropertyName = "Quantity";
            this.quantity.HeaderText = "数量";
            this.quantity.Name = "Quantity";
            // 
            // amount
            // 
            this.amount.DataPropertyName = "Amount";
            this.amount.DecimalLength = 2;
            this.amount.HeaderText = "金额";
            this.amount.Name = "Amount";
            // 
            // lblSum
            // 
            this.lblSum.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblSum.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblSum.Name = "lblSum";
            this.lblSum.Size = new System.Drawing.Size(480, 30);
            this.lblSum.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // RetailList
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 300);
            this.Controls.Add(this.dgvRetail);
            this.Controls.Add(this.lblSum);
            this.MinimizeBox = false;
            this.Name = "RetailList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ((System.ComponentModel.ISupportInitialize)(this.dgvRetail)).EndInit();
            this.ResumeLayout(false);
        }

        private CalmeVik.CSharp.Ctrl.DataGridExtend dgvRetail;
        private System.Windows.Forms.DataGridViewTextBoxColumn goodsName;
        private CalmeVik.CSharp.Ctrl.NumEditDataGridViewColumn price;
        private System.Windows.Forms.DataGridViewTextBoxColumn quantity;
        private CalmeVik.CSharp.Ctrl.NumEditDataGridViewColumn amount;
        private System.Windows.Forms.Label lblSum;
    }
}
