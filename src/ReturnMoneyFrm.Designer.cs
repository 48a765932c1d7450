namespace CalmeVik.GBMMS.Windows.Member
{
    partial class ReturnMoneyFrm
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
            this.lblFindIdentityCard = new System.Windows.Forms.Label();
            this.txtFindIdentityCard = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.btnFind = new System.Windows.Forms.Button();
            this.gpbMember = new System.Windows.Forms.GroupBox();
            this.lblName = new System.Windows.Forms.Label();
            this.txtName = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.lblID = new System.Windows.Forms.Label();
            this.txtID = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.lblFraction = new System.Windows.Forms.Label();
            this.txtFraction = new CalmeVik.GBMMS.Ctrl.EditNumBox();
            this.lblCash = new System.Windows.Forms.Label();
            this.txtCash = new CalmeVik.GBMMS.Ctrl.EditNumBox();
            this.lblUseFraction = new System.Windows.Forms.Label();
            this.txtUseFraction = new CalmeVik.GBMMS.Ctrl.EditNumBox();
            this.lblReturnCash = new System.Windows.Forms.Label();
            this.txtReturnCash = new CalmeVik.GBMMS.Ctrl.EditNumBox();
            this.btnSave = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.gpbMember.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblFindIdentityCard
            // 
            this.lblFindIdentityCard.AutoSize = true;
            this.lblFindIdentityCard.Location = new System.Drawing.Point(20, 20);
            this.lblFindIdentityCard.Name = "lblFindIdentityCard";
            this.lblFindIdentityCard.Text = "身份证号";
            // 
            // txtFindIdentityCard
            // 
            this.txtFindIdentityCard.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtFindIdentityCard.Location = new System.Drawing.Point(85, 17);
            this.txtFindIdentityCard.MaxLength = 18;
            this.txtFindIdentityCard.Name = "txtFindIdentityCard";
            this.txtFindIdentityCard.Size = new System.Drawing.Size(160, 21);
            this.txtFindIdentityCard.TabIndex = 0;
            this.txtFindIdentityCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindIdentityCard_KeyDown);
            // 
            // btnFind
            // 
            this.btnFind.Location = new System.Drawing.Point(255, 15);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new System.Drawing.Size(75, 25);
            this.btnFind.TabIndex = 1;
            this.btnFind.Text = "查找";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // gpbMember
            // 
            this.gpbMember.Controls.Add(this.lblName);
            this.gpbMember.Controls.Add(this.txtName);
            this.gpbMember.Controls.Add(this.lblID);
            this.gpbMember.Controls.Add(this.txtID);
            this.gpbMember.Controls.Add(this.lblFraction);
            this.gpbMember.Controls.Add(this.txtFraction);
            this.gpbMember.Controls.Add(this.lblCash);
            this.gpbMember.Controls.Add(this.txtCash);
            this.gpbMember.Location = new System.Drawing.Point(15, 50);
            this.gpbMember.Name = "gpbMember";
            this.gpbMember.Size = new System.Drawing.Size(390, 85);
            this.gpbMember.TabStop = false;
            this.gpbMember.Text = "会员信息";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(10, 25);
            this.lblName.Name = "lblName";
            this.lblName.Text = "姓名";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(70, 22);
            this.txtName.Name = "txtName";
            this.txtName.ReadOnly = true;
            this.txtName.Size = new System.Drawing.Size(110, 21);
            this.txtName.TabStop = false;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(200, 25);
            this.lblID.Name = "lblID";
            this.lblID.Text = "会员号";
            // 
            // txtID
            // 
            this.txtID.Location = new System.Drawing.Point(260, 22);
            this.txtID.Name = "txtID";
            this.txtID.ReadOnly = true;
            this.txtID.Size = new System.Drawing.Size(115, 21);
            this.txtID.TabStop = false;
            // 
            // lblFraction
            // 
            this.lblFraction.AutoSize = true;
            this.lblFraction.Location = new System.Drawing.Point(10, 55);
            this.lblFraction.Name = "lblFraction";
            this.lblFraction.Text = "积分";
            // 
            // txtFraction
            // 
            this.txtFraction.Location = new System.Drawing.Point(70, 52);
            this.txtFraction.Name = "txtFraction";
            this.txtFraction.ReadOnly = true;
            this.txtFraction.Size = new System.Drawing.Size(110, 21);
            this.txtFraction.TabStop = false;
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Location = new System.Drawing.Point(200, 55);
            this.lblCash.Name = "lblCash";
            this.lblCash.Text = "余额";
            // 
            // txtCash
            // 
            this.txtCash.DecimalLength = 2;
            this.txtCash.Location = new System.Drawing.Point(260, 52);
            this.txtCash.Name = "txtCash";
            this.txtCash.ReadOnly = true;
            this.txtCash.Size = new System.Drawing.Size(115, 21);
            this.txtCash.TabStop = false;
            // 
            // lblUseFraction
            // 
            this.lblUseFraction.AutoSize = true;
            this.lblUseFraction.Location = new System.Drawing.Point(20, 153);
            this.lblUseFraction.Name = "lblUseFraction";
            this.lblUseFraction.Text = "使用积分";
            // 
            // txtUseFraction
            // 
            this.txtUseFraction.FoucEnterContrl = this.txtReturnCash;
            this.txtUseFraction.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtUseFraction.Location = new System.Drawing.Point(85, 150);
            this.txtUseFraction.Name = "txtUseFraction";
            this.txtUseFraction.Size = new System.Drawing.Size(110, 21);
            this.txtUseFraction.TabIndex = 2;
            // 
            // lblReturnCash
            // 
            this.lblReturnCash.AutoSize = true;
            this.lblReturnCash.Location = new System.Drawing.Point(215, 153);
            this.lblReturnCash.Name = "lblReturnCash";
            this.lblReturnCash.Text = "返利金额";
            // 
            // txtReturnCash
            // 
            this.txtReturnCash.DecimalLength = 2;
            this.txtReturnCash.FoucEnterContrl = this.btnSave;
            this.txtReturnCash.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtReturnCash.Location = new System.Drawing.Point(275, 150);
            this.txtReturnCash.Name = "txtReturnCash";
            this.txtReturnCash.Size = new System.Drawing.Size(110, 21);
            this.txtReturnCash.TabIndex = 3;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(230, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 4;
            this.btnSave.Text = "返利";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(320, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 5;
            this.btnCancel.Text = "退出";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // ReturnMoneyFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Controls.Add(this.lblFindIdentityCard);
            this.Controls.Add(this.txtFindIdentityCard);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.gpbMember);
            this.Controls.Add(this.lblUseFraction);
            this.Controls.Add(this.txtUseFraction);
            this.Controls.Add(this.lblReturnCash);
            this.Controls.Add(this.txtReturnCash);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ReturnMoneyFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "积分返利";
            this.gpbMember.ResumeLayout(false);
            this.gpbMember.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblFindIdentityCard;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtFindIdentityCard;
        private System.Windows.Forms.Button btnFind;
        private System.Windows.Forms.GroupBox gpbMember;
        private System.Windows.Forms.Label lblName;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtName;
        private System.Windows.Forms.Label lblID;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtID;
        private System.Windows.Forms.Label lblFraction;
        private CalmeVik.GBMMS.Ctrl.EditNumBox txtFraction;
        private System.Windows.Forms.Label lblCash;
        private CalmeVik.GBMMS.Ctrl.EditNumBox txtCash;
        private System.Windows.Forms.Label lblUseFraction;
        private CalmeVik.GBMMS.Ctrl.EditNumBox txtUseFraction;
        private System.Windows.Forms.Label lblReturnCash;
        private CalmeVik.GBMMS.Ctrl.EditNumBox txtReturnCash;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
