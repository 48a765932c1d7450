using System.ComponentModel;
using System.Windows.Forms;
using CalmeVik.GBMMS.Ctrl;
using CalmeVik.GBMMS.Facade;
using System.Drawing;
using CalmeVik.CSharp.Ctrl;

namespace CalmeVik.GBMMS.Windows.Member
{
	partial class MemberCardLog
	{
		/// <summary>
		/// 必需的设计器变量。
		/// </summary>
		private IContainer components = null;

        private Button btnCancal;
        private Button btnOK;
        private RadioButton rdoID;
        private RadioButton rdoIdentityCard;
        private Button btnFind;
        private TextBoxComm txtFindIdentityCard;
        private TextBoxComm txtFindID;
        private GroupBox gpbBaseInfo;
        private TextBoxComm txtIdentityCard;
        private Label lblIdentityCard;
        private TextBoxComm txtAddress;
        private DateEdit dptLoginDate;
        private DateEdit dtpBirthday;
        private TextBoxComm txtName;
        private RadioButton rdoWoman;
        private RadioButton rdoMan;
        private Label lblName;
        private Label lblSex;
        private Label lblBirthday;
        private Label lblLoginDate;
        private Label lblAddress;
        private GroupBox gpbMember;
        private CheckBox cboIsEffective;
        private EditNumBox txtDiscount;
        private Label lblDiscount;
        private EditNumBox txtFraction;
        private TextBoxComm txtCardState;
        private Label lblCardState;
        private Label lblFraction;
        private EditNumBox txtCash;
        private TextBoxComm txtRemarks;
        private TextBoxComm txtID;
        private Label lblID;
        private Label lblRemarks;
        private Label lblCash;
        private TextBox txtPhone;
        private RadioButton rdoPhone;

		/// <summary>
		/// 清理所有正在使用的资源。
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        private void InitializeComponent()
		{
            ComponentResourceManager resources = new ComponentResourceManager(typeof(MemberCardLog));
            this.btnCancal = new Button();
            this.btnOK = new Button();
            this.rdoID = new RadioButton();
            this.rdoIdentityCard = new RadioButton();
            this.btnFind = new Button();
            this.txtFindIdentityCard = new TextBoxComm();
            this.txtFindID = new TextBoxComm();
            this.gpbBaseInfo = new GroupBox();
            this.txtIdentityCard = new TextBoxComm();
            this.lblIdentityCard = new Label();
            this.txtAddress = new TextBoxComm();
            this.dptLoginDate = new DateEdit();
            this.dtpBirthday = new DateEdit();
            this.txtName = new TextBoxComm();
            this.rdoWoman = new RadioButton();
            this.rdoMan = new RadioButton();
            this.lblName = new Label();
            this.lblSex = new Label();
            this.lblBirthday = new Label();
            this.lblLoginDate = new Label();
            this.lblAddress = new Label();
            this.gpbMember = new GroupBox();
            this.cboIsEffective = new CheckBox();
            this.txtDiscount = new EditNumBox();
            this.lblDiscount = new Label();
            this.txtFraction = new EditNumBox();
            this.txtCardState = new TextBoxComm();
            this.lblCardState = new Label();
            this.lblFraction = new Label();
            this.txtCash = new EditNumBox();
            this.txtRemarks = new TextBoxComm();
            this.txtID = new TextBoxComm();
            this.lblID = new Label();
            this.lblRemarks = new Label();
            this.lblCash = new Label();
            this.txtPhone = new TextBox();
            this.rdoPhone = new RadioButton();
            this.gpbBaseInfo.SuspendLayout();
            this.gpbMember.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnCancal
            // 
            this.btnCancal.Location = new Point(401, 420);
            this.btnCancal.Name = "btnCancal";
            this.btnCancal.Size = new Size(80, 25);
            this.btnCancal.TabIndex = 13;
            this.btnCancal.Text = "退出";
            this.btnCancal.UseVisualStyleBackColor = true;
            this.btnCancal.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnOK
            // 
            this.btnOK.Enabled = false;
            this.btnOK.Location = new Point(305, 420);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(80, 25);
            this.btnOK.TabIndex = 12;
            this.btnOK.Text = "确定";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // rdoID
            // 
            this.rdoID.AutoSize = true;
            this.rdoID.Location = new Point(30, 12);
            this.rdoID.Name = "rdoID";
            this.rdoID.Size = new Size(47, 16);
            this.rdoID.TabIndex = 36;
            this.rdoID.Text = "卡号";
            this.rdoID.UseVisualStyleBackColor = true;
            this.rdoID.CheckedChanged += new System.EventHandler(this.rdoID_CheckedChanged);
            // 
            // rdoIdentityCard
            // 
            this.rdoIdentityCard.AutoSize = true;
            this.rdoIdentityCard.Checked = true;
            this.rdoIdentityCard.Location = new Point(30, 37);
            this.rdoIdentityCard.Name = "rdoIdentityCard";
            this.rdoIdentityCard.Size = new Size(71, 16);
            this.rdoIdentityCard.TabIndex = 35;
            this.rdoIdentityCard.TabStop = true;
            this.rdoIdentityCard.Text = "身份证号";
            this.rdoIdentityCard.UseVisualStyleBackColor = true;
            this.rdoIdentityCard.CheckedChanged += new System.EventHandler(this.rdoIdentityCard_CheckedChanged);
            // 
            // btnFind
            // 
            this.btnFind.Location = new Point(397, 33);
            this.btnFind.Name = "btnFind";
            this.btnFind.Size = new Size(75, 23);
            this.btnFind.TabIndex = 34;
            this.btnFind.Text = "查找";
            this.btnFind.UseVisualStyleBackColor = true;
            this.btnFind.Click += new System.EventHandler(this.btnFind_Click);
            // 
            // txtFindIdentityCard
            // 
            this.txtFindIdentityCard.FoucDownContrl = null;
            this.txtFindIdentityCard.FoucEnterContrl = this.btnOK;
            this.txtFindIdentityCard.FoucLeftContrl = null;
            this.txtFindIdentityCard.FoucRightContrl = null;
            this.txtFindIdentityCard.FoucUpContrl = null;
            this.txtFindIdentityCard.ImeMode = ImeMode.Disable;
            this.txtFindIdentityCard.Location = new Point(112, 34);
            this.txtFindIdentityCard.MaxLength = 18;
            this.txtFindIdentityCard.Name = "txtFindIdentityCard";
            this.txtFindIdentityCard.Size = new Size(133, 21);
            this.txtFindIdentityCard.TabIndex = 33;
            this.txtFindIdentityCard.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindIdentityCard_KeyDown);
            // 
            // txtFindID
            // 
            this.txtFindID.Enabled = false;
            this.txtFindID.FoucDownContrl = null;
            this.txtFindID.FoucEnterContrl = this.btnOK;
            this.txtFindID.FoucLeftContrl = null;
            this.txtFindID.FoucRightContrl = null;
            this.txtFindID.FoucUpContrl = null;
            this.txtFindID.ImeMode = ImeMode.Disable;
            this.txtFindID.Location = new Point(112, 6);
            this.txtFindID.MaxLength = 20;
            this.txtFindID.Name = "txtFindID";
            this.txtFindID.Size = new Size(133, 21);
            this.txtFindID.TabIndex = 32;
            this.txtFindID.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFindID_KeyDown);
            // 
            // gpbBaseInfo
            // 
            this.gpbBaseInfo.Controls.Add(this.txtIdentityCard);
            this.gpbBaseInfo.Controls.Add(this.lblIdentityCard);
            this.gpbBaseInfo.Controls.Add(this.txtAddress);
            this.gpbBaseInfo.Controls.Add(this.dptLoginDate);
            this.gpbBaseInfo.Controls.Add(this.dtpBirthday);
            this.gpbBaseInfo.Controls.Add(this.txtName);
            this.gpbBaseInfo.Controls.Add(this.rdoWoman);
            this.gpbBaseInfo.Controls.Add(this.rdoMan);
            this.gpbBaseInfo.Controls.Add(this.lblName);
            this.gpbBaseInfo.Controls.Add(this.lblSex);
            this.gpbBaseInfo.Controls.Add(this.lblBirthday);
            this.gpbBaseInfo.Controls.Add(this.lblLoginDate);
            this.gpbBaseInfo.Controls.Add(this.lblAddress);
            this.gpbBaseInfo.Enabled = false;
            this.gpbBaseInfo.Location = new Point(23, 90);
            this.gpbBaseInfo.Name = "gpbBaseInfo";
            this.gpbBaseInfo.Size = new Size(451, 147);
            this.gpbBaseInfo.TabIndex = 31;
            this.gpbBaseInfo.TabStop = false;
            this.gpbBaseInfo.Text = "基本资料";
            // 
            // txtIdentityCard
            // 
            this.txtIdentityCard.FoucDownContrl = null;
            this.txtIdentityCard.FoucEnterContrl = null;
            this.txtIdentityCard.FoucLeftContrl = null;
            this.txtIdentityCard.FoucRightContrl = null;
            this.txtIdentityCard.FoucUpContrl = null;
            this.txtIdentityCard.Location = new Point(77, 24);
            this.txtIdentityCard.MaxLength = 18;
            this.txtIdentityCard.Name = "txtIdentityCard";
            this.txtIdentityCard.Size = new Size(133, 21);
            this.txtIdentityCard.TabIndex = 23;
            // 
            // lblIdentityCard
            // 
            this.lblIdentityCard.AutoSize = true;
            this.lblIdentityCard.Location = new Point(18, 25);
            this.lblIdentityCard.Name = "lblIdentityCard";
            this.lblIdentityCard.Size = new Size(53, 12);
            this.lblIdentityCard.TabIndex = 22;
            this.lblIdentityCard.Text = "身份证号";
            // 
            // txtAddress
            // 
            this.txtAddress.FoucDownContrl = null;
            this.txtAddress.FoucEnterContrl = null;
            this.txtAddress.FoucLeftContrl = null;
            this.txtAddress.FoucRightContrl = null;
            this.txtAddress.FoucUpContrl = null;
            this.txtAddress.Location = new Point(77, 112);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new Size(346, 21);
            this.txtAddress.TabIndex = 21;
            // 
            // dptLoginDate
            // 
            this.dptLoginDate.FoucDownContrl = null;
            this.dptLoginDate.FoucEnterContrl = null;
            this.dptLoginDate.FoucLeftContrl = null;
            this.dptLoginDate.FoucRightContrl = null;
            this.dptLoginDate.FoucUpContrl = null;
            this.dptLoginDate.Location = new Point(304, 80);
            this.dptLoginDate.Name = "dptLoginDate";
            this.dptLoginDate.Size = new Size(119, 26);
            this.dptLoginDate.TabIndex = 18;
            this.dptLoginDate.Value = "    -  -";
            // 
            // dtpBirthday
            // 
            this.dtpBirthday.FoucDownContrl = null;
            this.dtpBirthday.FoucEnterContrl = null;
            this.dtpBirthday.FoucLeftContrl = null;
            this.dtpBirthday.FoucRightContrl = null;
            this.dtpBirthday.FoucUpContrl = null;
            this.dtpBirthday.Location = new Point(304, 46);
            this.dtpBirthday.Name = "dtpBirthday";
            this.dtpBirthday.Size = new Size(119, 26);
            this.dtpBirthday.TabIndex = 17;
            this.dtpBirthday.Value = "    -  -";
            // 
            // txtName
            // 
            this.txtName.FoucDownContrl = null;
            this.txtName.FoucEnterContrl = null;
            this.txtName.FoucLeftContrl = null;
            this.txtName.FoucRightContrl = null;
            this.txtName.FoucUpContrl = null;
            this.txtName.Location = new Point(77, 51);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(133, 21);
            this.txtName.TabIndex = 15;
            // 
            // rdoWoman
            // 
            this.rdoWoman.AutoSize = true;
            this.rdoWoman.Location = new Point(80, 83);
            this.rdoWoman.Name = "rdoWoman";
            this.rdoWoman.Size = new Size(35, 16);
            this.rdoWoman.TabIndex = 14;
            this.rdoWoman.TabStop = true;
            this.rdoWoman.Text = "女";
            this.rdoWoman.UseVisualStyleBackColor = true;
            // 
            // rdoMan
            // 
            this.rdoMan.AutoSize = true;
            this.rdoMan.Location = new Point(151, 83);
            this.rdoMan.Name = "rdoMan";
            this.rdoMan.Size = new Size(35, 16);
            this.rdoMan.TabIndex = 13;
            this.rdoMan.TabStop = true;
            this.rdoMan.Text = "男";
            this.rdoMan.UseVisualStyleBackColor = true;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new Point(18, 51);
            this.lblName.Name = "lblName";
            this.lblName.Size = new Size(29, 12);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "姓名";
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new Point(18, 83);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new Size(29, 12);
            this.lblSex.TabIndex = 12;
            this.lblSex.Text = "性别";
            // 
            // lblBirthday
            // 
            this.lblBirthday.AutoSize = true;
            this.lblBirthday.Location = new Point(245, 51);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new Size(53, 12);
            this.lblBirthday.TabIndex = 10;
            this.lblBirthday.Text = "出生日期";
            // 
            // lblLoginDate
            // 
            this.lblLoginDate.AutoSize = true;
            this.lblLoginDate.Location = new Point(245, 80);
            this.lblLoginDate.Name = "lblLoginDate";
            this.lblLoginDate.Size = new Size(53, 12);
            this.lblLoginDate.TabIndex = 7;
            this.lblLoginDate.Text = "申请时间";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new Point(18, 112);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new Size(29, 12);
            this.lblAddress.TabIndex = 4;
            this.lblAddress.Text = "地址";
            // 
            // gpbMember
            // 
            this.gpbMember.Controls.Add(this.cboIsEffective);
            this.gpbMember.Controls.Add(this.txtDiscount);
            this.gpbMember.Controls.Add(this.lblDiscount);
            this.gpbMember.Controls.Add(this.txtFraction);
            this.gpbMember.Controls.Add(this.txtCardState);
            this.gpbMember.Controls.Add(this.lblCardState);
            this.gpbMember.Controls.Add(this.lblFraction);
            this.gpbMember.Controls.Add(this.txtCash);
            this.gpbMember.Controls.Add(this.txtRemarks);
            this.gpbMember.Controls.Add(this.txtID);
            this.gpbMember.Controls.Add(this.lblID);
            this.gpbMember.Controls.Add(this.lblRemarks);
            this.gpbMember.Controls.Add(this.lblCash);
            this.gpbMember.Enabled = false;
            this.gpbMember.Location = new Point(23, 243);
            this.gpbMember.Name = "gpbMember";
            this.gpbMember.Size = new Size(451, 166);
            this.gpbMember.TabIndex = 30;
            this.gpbMember.TabStop = false;
            this.gpbMember.Text = "会员卡状态";
            // 
            // cboIsEffective
            // 
            this.cboIsEffective.AutoSize = true;
            this.cboIsEffective.Location = new Point(6, 0);
            this.cboIsEffective.Name = "cboIsEffective";
            this.cboIsEffective.Size = new Size(72, 16);
            this.cboIsEffective.TabIndex = 44;
            this.cboIsEffective.Text = "是否启用";
            this.cboIsEffective.UseVisualStyleBackColor = true;
            this.cboIsEffective.CheckedChanged += new System.EventHandler(this.cboIsEffective_CheckedChanged);
            // 
            // txtDiscount
            // 
            this.txtDiscount.FoucDownContrl = null;
            this.txtDiscount.FoucEnterContrl = null;
            this.txtDiscount.FoucLeftContrl = null;
            this.txtDiscount.FoucRightContrl = null;
            this.txtDiscount.FoucUpContrl = null;
            this.txtDiscount.Location = new Point(77, 53);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new Size(109, 21);
            this.txtDiscount.TabIndex = 43;
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new Point(18, 53);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new Size(53, 12);
            this.lblDiscount.TabIndex = 42;
            this.lblDiscount.Text = "会员折扣";
            // 
            // txtFraction
            // 
            this.txtFraction.FoucDownContrl = null;
            this.txtFraction.FoucEnterContrl = null;
            this.txtFraction.FoucLeftContrl = null;
            this.txtFraction.FoucRightContrl = null;
            this.txtFraction.FoucUpContrl = null;
            this.txtFraction.Location = new Point(304, 50);
            this.txtFraction.Name = "txtFraction";
            this.txtFraction.Size = new Size(119, 21);
            this.txtFraction.TabIndex = 41;
            // 
            // txtCardState
            // 
            this.txtCardState.FoucDownContrl = null;
            this.txtCardState.FoucEnterContrl = null;
            this.txtCardState.FoucLeftContrl = null;
            this.txtCardState.FoucRightContrl = null;
            this.txtCardState.FoucUpContrl = null;
            this.txtCardState.Location = new Point(304, 23);
            this.txtCardState.Name = "txtCardState";
            this.txtCardState.Size = new Size(119, 21);
            this.txtCardState.TabIndex = 39;
            // 
            // lblCardState
            // 
            this.lblCardState.AutoSize = true;
            this.lblCardState.Location = new Point(245, 23);
            this.lblCardState.Name = "lblCardState";
            this.lblCardState.Size = new Size(53, 12);
            this.lblCardState.TabIndex = 38;
            this.lblCardState.Text = "当前状态";
            // 
            // lblFraction
            // 
            this.lblFraction.AutoSize = true;
            this.lblFraction.Location = new Point(245, 53);
            this.lblFraction.Name = "lblFraction";
            this.lblFraction.Size = new Size(29, 12);
            this.lblFraction.TabIndex = 37;
            this.lblFraction.Text = "积分";
            // 
            // txtCash
            // 
            this.txtCash.DecimalLength = 2;
            this.txtCash.FoucDownContrl = null;
            this.txtCash.FoucEnterContrl = null;
            this.txtCash.FoucLeftContrl = null;
            this.txtCash.FoucRightContrl = null;
            this.txtCash.FoucUpContrl = null;
            this.txtCash.Location = new Point(77, 80);
            this.txtCash.Name = "txtCash";
            this.txtCash.Size = new Size(109, 21);
            this.txtCash.TabIndex = 34;
            this.txtCash.Text = "0.00";
            // 
            // txtRemarks
            // 
            this.txtRemarks.FoucDownContrl = null;
            this.txtRemarks.FoucEnterContrl = null;
            this.txtRemarks.FoucLeftContrl = null;
            this.txtRemarks.FoucRightContrl = null;
            this.txtRemarks.FoucUpContrl = null;
            this.txtRemarks.Location = new Point(77, 112);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new Size(346, 39);
            this.txtRemarks.TabIndex = 32;
            // 
            // txtID
            // 
            this.txtID.FoucDownContrl = null;
            this.txtID.FoucEnterContrl = null;
            this.txtID.FoucLeftContrl = null;
            this.txtID.FoucRightContrl = null;
            this.txtID.FoucUpContrl = null;
            this.txtID.Location = new Point(77, 26);
            this.txtID.MaxLength = 20;
            this.txtID.Name = "txtID";
            this.txtID.Size = new Size(109, 21);
            this.txtID.TabIndex = 31;
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new Point(18, 26);
            this.lblID.Name = "lblID";
            this.lblID.Size = new Size(41, 12);
            this.lblID.TabIndex = 28;
            this.lblID.Text = "会员号";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new Point(18, 112);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new Size(29, 12);
            this.lblRemarks.TabIndex = 29;
            this.lblRemarks.Text = "备注";
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Location = new Point(18, 80);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new Size(29, 12);
            this.lblCash.TabIndex = 30;
            this.lblCash.Text = "余额";
            // 
            // txtPhone
            // 
            this.txtPhone.Enabled = false;
            this.txtPhone.ImeMode = ImeMode.Disable;
            this.txtPhone.Location = new Point(112, 62);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.Size = new Size(133, 21);
            this.txtPhone.TabIndex = 38;
            this.txtPhone.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPhone_KeyDown);
            // 
            // rdoPhone
            // 
            this.rdoPhone.AutoSize = true;
            this.rdoPhone.Location = new Point(30, 62);
            this.rdoPhone.Name = "rdoPhone";
            this.rdoPhone.Size = new Size(83, 16);
            this.rdoPhone.TabIndex = 37;
            this.rdoPhone.TabStop = true;
            this.rdoPhone.Text = "电话或手机";
            this.rdoPhone.UseVisualStyleBackColor = true;
            this.rdoPhone.CheckedChanged += new System.EventHandler(this.rdoPhone_CheckedChanged);
            // 
            // MemberCardLog
            // 
            this.AutoScaleDimensions = new SizeF(6F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(498, 459);
            this.Controls.Add(this.txtPhone);
            this.Controls.Add(this.rdoPhone);
            this.Controls.Add(this.rdoID);
            this.Controls.Add(this.rdoIdentityCard);
            this.Controls.Add(this.btnFind);
            this.Controls.Add(this.txtFindIdentityCard);
            this.Controls.Add(this.txtFindID);
            this.Controls.Add(this.gpbBaseInfo);
            this.Controls.Add(this.gpbMember);
            this.Controls.Add(this.btnCancal);
            this.Controls.Add(this.btnOK);
            this.FormBorderStyle = FormBorderStyle.FixedSingle;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemberCardLog";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "MemberCardLogout";
            this.Shown += new System.EventHandler(this.MemberCardLog_Shown);
            this.gpbBaseInfo.ResumeLayout(false);
            this.gpbBaseInfo.PerformLayout();
            this.gpbMember.ResumeLayout(false);
            this.gpbMember.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
