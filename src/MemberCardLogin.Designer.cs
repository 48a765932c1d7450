namespace CalmeVik.GBMMS.Windows.Member
{
    partial class MemberCardLogin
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MemberCardLogin));
            this.lblID = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblWorker = new System.Windows.Forms.Label();
            this.lblRemarks = new System.Windows.Forms.Label();
            this.lblAddress = new System.Windows.Forms.Label();
            this.lblMobilephone = new System.Windows.Forms.Label();
            this.lblLoginDate = new System.Windows.Forms.Label();
            this.lblIdentityCard = new System.Windows.Forms.Label();
            this.lblBirthday = new System.Windows.Forms.Label();
            this.lblTelephone = new System.Windows.Forms.Label();
            this.lblSex = new System.Windows.Forms.Label();
            this.lblCash = new System.Windows.Forms.Label();
            this.txtID = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.txtCash = new CalmeVik.GBMMS.Ctrl.EditNumBox();
            this.txtRemarks = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.btnSave = new System.Windows.Forms.Button();
            this.txtAddress = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.dptLoginDate = new System.Windows.Forms.DateTimePicker();
            this.txtMobilephone = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.txtTelephone = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.dtpBirthday = new CalmeVik.CSharp.Ctrl.DateEdit();
            this.rdoWoman = new System.Windows.Forms.RadioButton();
            this.txtName = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.txtIdentityCard = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.rdoMan = new System.Windows.Forms.RadioButton();
            this.imlTable = new System.Windows.Forms.ImageList(this.components);
            this.gpbBaseInfo = new System.Windows.Forms.GroupBox();
            this.cboIsEffective = new System.Windows.Forms.CheckBox();
            this.gpbCard = new System.Windows.Forms.GroupBox();
            this.txtIDing = new System.Windows.Forms.TextBox();
            this.txtDiscount = new System.Windows.Forms.NumericUpDown();
            this.txtCardState = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.lblCardState = new System.Windows.Forms.Label();
            this.lblDiscount = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.lblFraction = new System.Windows.Forms.Label();
            this.txtWorker = new CalmeVik.GBMMS.Ctrl.TextBoxComm();
            this.error = new System.Windows.Forms.ErrorProvider(this.components);
            this.txtFraction = new CalmeVik.GBMMS.Ctrl.EditNumBox();
            this.gpbBaseInfo.SuspendLayout();
            this.gpbCard.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).BeginInit();
            this.SuspendLayout();
            // 
            // lblID
            // 
            this.lblID.AutoSize = true;
            this.lblID.Location = new System.Drawing.Point(13, 22);
            this.lblID.Name = "lblID";
            this.lblID.Size = new System.Drawing.Size(41, 12);
            this.lblID.TabIndex = 0;
            this.lblID.Text = "会员号";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Location = new System.Drawing.Point(249, 20);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(29, 12);
            this.lblName.TabIndex = 1;
            this.lblName.Text = "姓名";
            // 
            // lblWorker
            // 
            this.lblWorker.AutoSize = true;
            this.lblWorker.Location = new System.Drawing.Point(263, 367);
            this.lblWorker.Name = "lblWorker";
            this.lblWorker.Size = new System.Drawing.Size(41, 12);
            this.lblWorker.TabIndex = 2;
            this.lblWorker.Text = "操作员";
            // 
            // lblRemarks
            // 
            this.lblRemarks.AutoSize = true;
            this.lblRemarks.Location = new System.Drawing.Point(13, 87);
            this.lblRemarks.Name = "lblRemarks";
            this.lblRemarks.Size = new System.Drawing.Size(29, 12);
            this.lblRemarks.TabIndex = 3;
            this.lblRemarks.Text = "备注";
            // 
            // lblAddress
            // 
            this.lblAddress.AutoSize = true;
            this.lblAddress.Location = new System.Drawing.Point(13, 109);
            this.lblAddress.Name = "lblAddress";
            this.lblAddress.Size = new System.Drawing.Size(29, 12);
            this.lblAddress.TabIndex = 4;
            this.lblAddress.Text = "地址";
            // 
            // lblMobilephone
            // 
            this.lblMobilephone.AutoSize = true;
            this.lblMobilephone.Location = new System.Drawing.Point(249, 77);
            this.lblMobilephone.Name = "lblMobilephone";
            this.lblMobilephone.Size = new System.Drawing.Size(29, 12);
            this.lblMobilephone.TabIndex = 5;
            this.lblMobilephone.Text = "手机";
            // 
            // lblLoginDate
            // 
            this.lblLoginDate.AutoSize = true;
            this.lblLoginDate.Location = new System.Drawing.Point(251, 140);
            this.lblLoginDate.Name = "lblLoginDate";
            this.lblLoginDate.Size = new System.Drawing.Size(53, 12);
            this.lblLoginDate.TabIndex = 7;
            this.lblLoginDate.Text = "申请时间";
            // 
            // lblIdentityCard
            // 
            this.lblIdentityCard.AutoSize = true;
            this.lblIdentityCard.Location = new System.Drawing.Point(13, 23);
            this.lblIdentityCard.Name = "lblIdentityCard";
            this.lblIdentityCard.Size = new System.Drawing.Size(53, 12);
            this.lblIdentityCard.TabIndex = 9;
            this.lblIdentityCard.Text = "身份证号";
            // 
            // lblBirthday
            // 
            this.lblBirthday.AutoSize = true;
            this.lblBirthday.Location = new System.Drawing.Point(249, 47);
            this.lblBirthday.Name = "lblBirthday";
            this.lblBirthday.Size = new System.Drawing.Size(53, 12);
            this.lblBirthday.TabIndex = 10;
            this.lblBirthday.Text = "出生日期";
            // 
            // lblTelephone
            // 
            this.lblTelephone.AutoSize = true;
            this.lblTelephone.Location = new System.Drawing.Point(13, 77);
            this.lblTelephone.Name = "lblTelephone";
            this.lblTelephone.Size = new System.Drawing.Size(29, 12);
            this.lblTelephone.TabIndex = 11;
            this.lblTelephone.Text = "电话";
            // 
            // lblSex
            // 
            this.lblSex.AutoSize = true;
            this.lblSex.Location = new System.Drawing.Point(13, 50);
            this.lblSex.Name = "lblSex";
            this.lblSex.Size = new System.Drawing.Size(29, 12);
            this.lblSex.TabIndex = 12;
            this.lblSex.Text = "性别";
            // 
            // lblCash
            // 
            this.lblCash.AutoSize = true;
            this.lblCash.Location = new System.Drawing.Point(249, 52);
            this.lblCash.Name = "lblCash";
            this.lblCash.Size = new System.Drawing.Size(53, 12);
            this.lblCash.TabIndex = 14;
            this.lblCash.Text = "卡内现金";
            // 
            // txtID
            // 
            this.txtID.FoucDownContrl = this.txtCash;
            this.txtID.FoucEnterContrl = this.txtCash;
            this.txtID.FoucLeftContrl = this.txtAddress;
            this.txtID.FoucRightContrl = this.txtCash;
            this.txtID.FoucUpContrl = this.txtAddress;
            this.txtID.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtID.Location = new System.Drawing.Point(65, 22);
            this.txtID.MaxLength = 20;
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(122, 21);
            this.txtID.TabIndex = 17;
            // 
            // txtCash
            // 
            this.txtCash.DecimalLength = 2;
            this.txtCash.FoucDownContrl = this.txtRemarks;
            this.txtCash.FoucEnterContrl = null;
            this.txtCash.FoucLeftContrl = this.txtID;
            this.txtCash.FoucRightContrl = null;
            this.txtCash.FoucUpContrl = this.txtID;
            this.txtCash.Location = new System.Drawing.Point(311, 52);
            this.txtCash.Name = "txtCash";
            this.txtCash.Size = new System.Drawing.Size(118, 21);
            this.txtCash.TabIndex = 26;
            this.txtCash.Text = "0.00";
            // 
            // txtRemarks
            // 
            this.txtRemarks.FoucDownContrl = this.btnSave;
            this.txtRemarks.FoucEnterContrl = this.btnSave;
            this.txtRemarks.FoucLeftContrl = null;
            this.txtRemarks.FoucRightContrl = this.btnSave;
            this.txtRemarks.FoucUpContrl = null;
            this.txtRemarks.Location = new System.Drawing.Point(65, 84);
            this.txtRemarks.Multiline = true;
            this.txtRemarks.Name = "txtRemarks";
            this.txtRemarks.Size = new System.Drawing.Size(365, 50);
            this.txtRemarks.TabIndex = 23;
            // 
            // btnSave
            // 
            this.btnSave.ImageIndex = 4;
            this.btnSave.Location = new System.Drawing.Point(277, 420);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(80, 25);
            this.btnSave.TabIndex = 21;
            this.btnSave.Text = "确定";
            this.btnSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtAddress
            // 
            this.txtAddress.FoucDownContrl = this.txtID;
            this.txtAddress.FoucEnterContrl = this.dptLoginDate;
            this.txtAddress.FoucLeftContrl = this.txtMobilephone;
            this.txtAddress.FoucRightContrl = this.dptLoginDate;
            this.txtAddress.FoucUpContrl = this.txtMobilephone;
            this.txtAddress.Location = new System.Drawing.Point(65, 109);
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(364, 21);
            this.txtAddress.TabIndex = 21;
            // 
            // dptLoginDate
            // 
            this.dptLoginDate.CustomFormat = "yyyy年MM月dd日";
            this.dptLoginDate.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dptLoginDate.Location = new System.Drawing.Point(311, 140);
            this.dptLoginDate.Name = "dptLoginDate";
            this.dptLoginDate.Size = new System.Drawing.Size(116, 21);
            this.dptLoginDate.TabIndex = 22;
            // 
            // txtMobilephone
            // 
            this.txtMobilephone.FoucDownContrl = this.txtAddress;
            this.txtMobilephone.FoucEnterContrl = this.txtAddress;
            this.txtMobilephone.FoucLeftContrl = this.txtTelephone;
            this.txtMobilephone.FoucRightContrl = this.txtAddress;
            this.txtMobilephone.FoucUpContrl = this.dtpBirthday;
            this.txtMobilephone.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtMobilephone.Location = new System.Drawing.Point(308, 77);
            this.txtMobilephone.MaxLength = 11;
            this.txtMobilephone.Name = "txtMobilephone";
            this.txtMobilephone.Size = new System.Drawing.Size(121, 21);
            this.txtMobilephone.TabIndex = 20;
            // 
            // txtTelephone
            // 
            this.txtTelephone.FoucDownContrl = this.txtAddress;
            this.txtTelephone.FoucEnterContrl = this.txtMobilephone;
            this.txtTelephone.FoucLeftContrl = this.dtpBirthday;
            this.txtTelephone.FoucRightContrl = this.txtMobilephone;
            this.txtTelephone.FoucUpContrl = this.rdoWoman;
            this.txtTelephone.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtTelephone.Location = new System.Drawing.Point(65, 77);
            this.txtTelephone.Name = "txtTelephone";
            this.txtTelephone.Size = new System.Drawing.Size(122, 21);
            this.txtTelephone.TabIndex = 19;
            // 
            // dtpBirthday
            // 
            this.dtpBirthday.FoucDownContrl = this.txtMobilephone;
            this.dtpBirthday.FoucEnterContrl = this.txtTelephone;
            this.dtpBirthday.FoucLeftContrl = this.rdoWoman;
            this.dtpBirthday.FoucRightContrl = this.txtTelephone;
            this.dtpBirthday.FoucUpContrl = this.txtName;
            this.dtpBirthday.Location = new System.Drawing.Point(308, 45);
            this.dtpBirthday.Name = "dtpBirthday";
            this.dtpBirthday.Size = new System.Drawing.Size(119, 26);
            this.dtpBirthday.TabIndex = 17;
            this.dtpBirthday.Value = "    -  -";
            // 
            // rdoWoman
            // 
            this.rdoWoman.AutoSize = true;
            this.rdoWoman.Location = new System.Drawing.Point(65, 50);
            this.rdoWoman.Name = "rdoWoman";
            this.rdoWoman.Size = new System.Drawing.Size(35, 16);
            this.rdoWoman.TabIndex = 14;
            this.rdoWoman.TabStop = true;
            this.rdoWoman.Text = "女";
            this.rdoWoman.UseVisualStyleBackColor = true;
            // 
            // txtName
            // 
            this.txtName.FoucDownContrl = null;
            this.txtName.FoucEnterContrl = this.rdoWoman;
            this.txtName.FoucLeftContrl = this.txtIdentityCard;
            this.txtName.FoucRightContrl = this.rdoMan;
            this.txtName.FoucUpContrl = this.txtIdentityCard;
            this.txtName.Location = new System.Drawing.Point(308, 20);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(119, 21);
            this.txtName.TabIndex = 15;
            // 
            // txtIdentityCard
            // 
            this.txtIdentityCard.FoucDownContrl = null;
            this.txtIdentityCard.FoucEnterContrl = this.txtName;
            this.txtIdentityCard.FoucLeftContrl = null;
            this.txtIdentityCard.FoucRightContrl = this.txtName;
            this.txtIdentityCard.FoucUpContrl = null;
            this.txtIdentityCard.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtIdentityCard.Location = new System.Drawing.Point(65, 20);
            this.txtIdentityCard.MaxLength = 18;
            this.txtIdentityCard.Name = "txtIdentityCard";
            this.txtIdentityCard.Size = new System.Drawing.Size(122, 21);
            this.txtIdentityCard.TabIndex = 16;
            this.txtIdentityCard.Validating += new System.ComponentModel.CancelEventHandler(this.txtIdentityCard_Validating);
            // 
            // rdoMan
            // 
            this.rdoMan.AutoSize = true;
            this.rdoMan.Location = new System.Drawing.Point(152, 50);
            this.rdoMan.Name = "rdoMan";
            this.rdoMan.Size = new System.Drawing.Size(35, 16);
            this.rdoMan.TabIndex = 13;
            this.rdoMan.TabStop = true;
            this.rdoMan.Text = "男";
            this.rdoMan.UseVisualStyleBackColor = true;
            // 
            // imlTable
            // 
            this.imlTable.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imlTable.ImageStream")));
            this.imlTable.TransparentColor = System.Drawing.Color.Transparent;
            this.imlTable.Images.SetKeyName(0, "Database-Add.ico");
            this.imlTable.Images.SetKeyName(1, "Database-Edit.ico");
            this.imlTable.Images.SetKeyName(2, "Database-Delete.ico");
            this.imlTable.Images.SetKeyName(3, "Database-Close.ico");
            this.imlTable.Images.SetKeyName(4, "Database-Save.ico");
            // 
            // gpbBaseInfo
            // 
            this.gpbBaseInfo.Controls.Add(this.cboIsEffective);
            this.gpbBaseInfo.Controls.Add(this.dptLoginDate);
            this.gpbBaseInfo.Controls.Add(this.txtAddress);
            this.gpbBaseInfo.Controls.Add(this.txtMobilephone);
            this.gpbBaseInfo.Controls.Add(this.txtTelephone);
            this.gpbBaseInfo.Controls.Add(this.dtpBirthday);
            this.gpbBaseInfo.Controls.Add(this.txtIdentityCard);
            this.gpbBaseInfo.Controls.Add(this.txtName);
            this.gpbBaseInfo.Controls.Add(this.rdoWoman);
            this.gpbBaseInfo.Controls.Add(this.rdoMan);
            this.gpbBaseInfo.Controls.Add(this.lblName);
            this.gpbBaseInfo.Controls.Add(this.lblSex);
            this.gpbBaseInfo.Controls.Add(this.lblBirthday);
            this.gpbBaseInfo.Controls.Add(this.lblIdentityCard);
            this.gpbBaseInfo.Controls.Add(this.lblTelephone);
            this.gpbBaseInfo.Controls.Add(this.lblLoginDate);
            this.gpbBaseInfo.Controls.Add(this.lblMobilephone);
            this.gpbBaseInfo.Controls.Add(this.lblAddress);
            this.gpbBaseInfo.Location = new System.Drawing.Point(12, 12);
            this.gpbBaseInfo.Name = "gpbBaseInfo";
            this.gpbBaseInfo.Size = new System.Drawing.Size(443, 177);
            this.gpbBaseInfo.TabIndex = 18;
            this.gpbBaseInfo.TabStop = false;
            this.gpbBaseInfo.Text = "基本资料";
            // 
            // cboIsEffective
            // 
            this.cboIsEffective.AutoSize = true;
            this.cboIsEffective.Location = new System.Drawing.Point(65, 144);
            this.cboIsEffective.Name = "cboIsEffective";
            this.cboIsEffective.Size = new System.Drawing.Size(48, 16);
            this.cboIsEffective.TabIndex = 23;
            this.cboIsEffective.Text = "启用";
            this.cboIsEffective.UseVisualStyleBackColor = true;
            this.cboIsEffective.Visible = false;
            // 
            // gpbCard
            // 
            this.gpbCard.Controls.Add(this.txtIDing);
            this.gpbCard.Controls.Add(this.txtDiscount);
            this.gpbCard.Controls.Add(this.txtCardState);
            this.gpbCard.Controls.Add(this.txtCash);
            this.gpbCard.Controls.Add(this.lblCardState);
            this.gpbCard.Controls.Add(this.lblDiscount);
            this.gpbCard.Controls.Add(this.txtRemarks);
            this.gpbCard.Controls.Add(this.txtID);
            this.gpbCard.Controls.Add(this.lblID);
            this.gpbCard.Controls.Add(this.lblRemarks);
            this.gpbCard.Controls.Add(this.lblCash);
            this.gpbCard.Location = new System.Drawing.Point(12, 195);
            this.gpbCard.Name = "gpbCard";
            this.gpbCard.Size = new System.Drawing.Size(443, 148);
            this.gpbCard.TabIndex = 20;
            this.gpbCard.TabStop = false;
            // 
            // txtIDing
            // 
            this.txtIDing.Location = new System.Drawing.Point(193, 22);
            this.txtIDing.Name = "txtIDing";
            this.txtIDing.Size = new System.Drawing.Size(30, 21);
            this.txtIDing.TabIndex = 29;
            this.txtIDing.Visible = false;
            // 
            // txtDiscount
            // 
            this.txtDiscount.ImeMode = System.Windows.Forms.ImeMode.Disable;
            this.txtDiscount.Location = new System.Drawing.Point(65, 50);
            this.txtDiscount.Name = "txtDiscount";
            this.txtDiscount.Size = new System.Drawing.Size(122, 21);
            this.txtDiscount.TabIndex = 28;
            this.txtDiscount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDiscount.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.txtDiscount.Validating += new System.ComponentModel.CancelEventHandler(this.txtDiscount_Validating);
            // 
            // txtCardState
            // 
            this.txtCardState.Enabled = false;
            this.txtCardState.FoucDownContrl = null;
            this.txtCardState.FoucEnterContrl = null;
            this.txtCardState.FoucLeftContrl = null;
            this.txtCardState.FoucRightContrl = null;
            this.txtCardState.FoucUpContrl = null;
            this.txtCardState.Location = new System.Drawing.Point(311, 22);
            this.txtCardState.Name = "txtCardState";
            this.txtCardState.Size = new System.Drawing.Size(118, 21);
            this.txtCardState.TabIndex = 26;
            // 
            // lblCardState
            // 
            this.lblCardState.AutoSize = true;
            this.lblCardState.Location = new System.Drawing.Point(249, 22);
            this.lblCardState.Name = "lblCardState";
            this.lblCardState.Size = new System.Drawing.Size(53, 12);
            this.lblCardState.TabIndex = 24;
            this.lblCardState.Text = "当前状态";
            // 
            // lblDiscount
            // 
            this.lblDiscount.AutoSize = true;
            this.lblDiscount.Location = new System.Drawing.Point(13, 52);
            this.lblDiscount.Name = "lblDiscount";
            this.lblDiscount.Size = new System.Drawing.Size(53, 12);
            this.lblDiscount.TabIndex = 25;
            this.lblDiscount.Text = "会员折扣";
            // 
            // btnCancel
            // 
            this.btnCancel.ImageIndex = 3;
            this.btnCancel.Location = new System.Drawing.Point(365, 420);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(80, 25);
            this.btnCancel.TabIndex = 22;
            this.btnCancel.Text = "退出";
            this.btnCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblFraction
            // 
            this.lblFraction.AutoSize = true;
            this.lblFraction.Location = new System.Drawing.Point(25, 367);
            this.lblFraction.Name = "lblFraction";
            this.lblFraction.Size = new System.Drawing.Size(53, 12);
            this.lblFraction.TabIndex = 23;
            this.lblFraction.Text = "当前积分";
            // 
            // txtWorker
            // 
            this.txtWorker.Enabled = false;
            this.txtWorker.FoucDownContrl = null;
            this.txtWorker.FoucEnterContrl = null;
            this.txtWorker.FoucLeftContrl = null;
            this.txtWorker.FoucRightContrl = null;
            this.txtWorker.FoucUpContrl = null;
            this.txtWorker.Location = new System.Drawing.Point(320, 364);
            this.txtWorker.Name = "txtWorker";
            this.txtWorker.Size = new System.Drawing.Size(121, 21);
            this.txtWorker.TabIndex = 25;
            // 
            // error
            // 
            this.error.ContainerControl = this;
            this.error.Icon = ((System.Drawing.Icon)(resources.GetObject("error.Icon")));
            // 
            // txtFraction
            // 
            this.txtFraction.FoucDownContrl = null;
            this.txtFraction.FoucEnterContrl = null;
            this.txtFraction.FoucLeftContrl = null;
            this.txtFraction.FoucRightContrl = null;
            this.txtFraction.FoucUpContrl = null;
            this.txtFraction.Location = new System.Drawing.Point(77, 364);
            this.txtFraction.Name = "txtFraction";
            this.txtFraction.Size = new System.Drawing.Size(122, 21);
            this.txtFraction.TabIndex = 29;
            // 
            // MemberCardLogin
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(476, 471);
            this.Controls.Add(this.txtFraction);
            this.Controls.Add(this.txtWorker);
            this.Controls.Add(this.lblFraction);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.gpbCard);
            this.Controls.Add(this.gpbBaseInfo);
            this.Controls.Add(this.lblWorker);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MemberCardLogin";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "申请会员";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.MemberCardLogin_Paint);
            this.Shown += new System.EventHandler(this.MemberCardLogin_Shown);
            this.Load += new System.EventHandler(this.MemberCardLogin_Load);
            this.gpbBaseInfo.ResumeLayout(false);
            this.gpbBaseInfo.PerformLayout();
            this.gpbCard.ResumeLayout(false);
            this.gpbCard.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDiscount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.error)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label lblID;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblWorker;
        private System.Windows.Forms.Label lblRemarks;
        private System.Windows.Forms.Label lblAddress;
        private System.Windows.Forms.Label lblMobilephone;
        private System.Windows.Forms.Label lblLoginDate;
        private System.Windows.Forms.Label lblIdentityCard;
        private System.Windows.Forms.Label lblBirthday;
        private System.Windows.Forms.Label lblTelephone;
        private System.Windows.Forms.Label lblSex;
        private System.Windows.Forms.Label lblCash;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtID;
        private System.Windows.Forms.GroupBox gpbBaseInfo;
        private System.Windows.Forms.GroupBox gpbCard;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.ImageList imlTable;
        private System.Windows.Forms.Button btnSave;
        private CalmeVik.CSharp.Ctrl.DateEdit dtpBirthday;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtIdentityCard;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtName;
        private System.Windows.Forms.RadioButton rdoWoman;
        private System.Windows.Forms.RadioButton rdoMan;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtAddress;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtMobilephone;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtTelephone;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtRemarks;
        private System.Windows.Forms.Label lblDiscount;
        private System.Windows.Forms.Label lblFraction;
        private System.Windows.Forms.Label lblCardState;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtWorker;
        private CalmeVik.GBMMS.Ctrl.TextBoxComm txtCardState;
        private CalmeVik.GBMMS.Ctrl.EditNumBox txtFraction;
        private CalmeVik.GBMMS.Ctrl.EditNumBox txtCash;
        private System.Windows.Forms.ErrorProvider error;
        private System.Windows.Forms.DateTimePicker dptLoginDate;
        private System.Windows.Forms.CheckBox cboIsEffective;
        private System.Windows.Forms.NumericUpDown txtDiscount;
        private System.Windows.Forms.TextBox txtIDing;
    }
}
