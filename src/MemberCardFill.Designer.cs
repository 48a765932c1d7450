namespace CalmeVik.GBMMS.Windows.Member
{
    partial class MemberCardFill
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
            this.lblCardState = new System.Windows.Forms.Label();
            this.txtCardState = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.lblCash = new System.Windows.Forms.Label();
            this.txtCash = new CalmeVik.GBMMS.Ctrl.EditNumBox();
            this.lblFillCash = new System.Windows.Forms.Label();
            this.txtFillCash = new CalmeVik.GBMMS.Ctrl.EditNumBox();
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
            this.gpbMember.Controls.Add(this.lblCardState);
            this.gpbMember.Controls.Add(this.txtCardState);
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
            // lblCardState
            // 
            this.lblCardState.AutoSize = true;
            this.lblCardState.Location = new System.Drawing.Point(10, 55);
            this.lblCardState.Name = "lblCardState";
            this.lblCardState.Text = "当前状态";
            // 
            // txtCardState
            // 
            this.txtCardState.Location = new System.Drawing.Point(70, 52);
            this.txtCardState.Name = "txtCardState";
            this.txtCardState.ReadOnly = true;
            this.txtCardState.Size = new System.Drawing.Size(110, 21);
            this.txtCardState.TabStop = false;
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
            // lblFillCash
            // 
            this.lblFillCash.AutoSize = true;
            this.lblFillCash.Location = new System.Drawing.Point(25, 153);
            this.lblFillCash.Name = "lblFillCash";
            this.lblFillCash.Text = "充值额";
            // 
            // txtFillCash
            // 
            this.txtFillCash.DecimalLength = 2;
            this.txtFillCash.FoucEnterContrl = this.btnSave;
            this.txtFillCash.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtFillCash.Location = new System.Drawing.Point(85, 150);
            this.txtFillCash.Name = "txtFillCash";
            this.txtFillCash.Size = new System.Drawing.Size(110, 21);
            this.txtFillCash.TabIndex = 2;
            // 
            // btnSave
            // 
            this.btnSave.Enabled = false;
            this.btnSave.Location = new System.Drawing.Point(230, 190);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "充值";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Location = new System.Drawing.Point(320, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "退出";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // MemberCardFill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(420, 230);
            this.Controls.Add(this.lblFindIdentityCard);
            this.Controls.Add(this.txtFindIdentityCard);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.gpbMember);
            this.Controls.Add(this.lblFillCash);
            this.Controls.Add(this.txtFillCash);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemberCardFill";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "会员充值";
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
        private System.Windows.Forms.Label lblCardState;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtCardState;
        private System.Windows.Forms.Label lblCash;
        private CalmeVik.GBMMS.Ctrl.EditNumBox txtCash;
        private System.Windows.Forms.Label lblFillCash;
        private CalmeVik.GBMMS.Ctrl.EditNumBox txtFillCash;
        private System.Windows.Forms.Button btnSave;
        private System.Windows.Forms.Button btnCancel;
    }
}
