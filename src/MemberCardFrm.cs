/*
 * Shows member cards, their recharge records and their consumption records on three tabs, with
 * buttons and right-click menus that open dialogs for applying, recharging, reporting a loss,
 * re-enabling, cancelling, rebating, editing and deleting. The constructor first makes sure a user
 * is logged in. Init then builds the grid columns in code, runs the first search and routes
 * Excel-export and report progress into Completing, which re-raises it through the form's own
 * Completed event. Role rights are read once into memberPermission, which enables or hides
 * buttons, menu items and grid columns. CheckMnuPermission refines the card menu from the selected
 * card's state. Most actions end with btnFind_Click, which reloads the card grid and its summary
 * labels. Entering a tab loads recharge or consumption data for the card selected on the first
 * tab.
 */
using System;
using System.Data;
using System.Windows.Forms;
using CalmeVik.GBMMS.Windows.Login;
using CalmeVik.GBMMS.Facade;
using CalmeVik.GBMMS.Model;
using CalmeVik.GBMMS.Windows.Report;
using CalmeVik.CSharp.Ctrl;

namespace CalmeVik.GBMMS.Windows.Member
{
    public partial class MemberCardFrm : Form
    {
        #region Completed 编制完成委托
        /// <summary>
        /// 导出到Excel表示委托
        /// </summary>
        /// <param name="percent"></param>
        public delegate void CompleteHandler(int percent);
        /// <summary>
        /// 导出到Excel
        /// </summary>
        public event CompleteHandler Completed;
        #endregion

        #region 变量定义
        /// <summary>
        /// 会员卡类
        /// </summary>
        private MemberCard memberCard = new MemberCard();
        /// <summary>
        /// 会员卡外观类
        /// </summary>
        private MemberCardFCD memberCardFCD = new MemberCardFCD();
        /// <summary>
        /// 用户外观类
        /// </summary>
        private UserFCD userFCD = new UserFCD();
        /// <summary>
        /// 权限类
        /// </summary>
        private MemberPermission memberPermission = new MemberPermission();
        /// <summary>
        /// 充值标题,默认为充值
        /// </summary>
        string fillCaption = "充值";
        #endregion

        #region 初始化
        /// <summary>
        /// 初始化窗体
        /// </summary>
        public MemberCardFrm()
        {
            // Must run first, because Init and CheckRolePermission read the grids, columns,
            // buttons and menu items that it creates.
            InitializeComponent();
            //判断是否已经登陆
            if (UserLogin.UserID == -1)
            {
                //如果没有登陆
                LoginFrm login = new LoginFrm();

                //如果点击取消登陆，退出程序
                if (login.ShowDialog() != DialogResult.OK)
                {
                    // Exit is called when the login dialog does not return OK. The return then
                    // skips Init and CheckRolePermission, so no member data is queried without a
                    // login.
                    Application.Exit();
                    return;
                }
            }
            // Init has to come before CheckRolePermission. CheckRolePermission sets Visible on the
            // "Edit" and "Delete" columns, and those columns exist only after InitMemberCard has
            // added them.
            Init();
            CheckRolePermission();
        }
        /// <summary>
        /// 处理导出到Excel完成的事件
        /// </summary>
        /// <param name="percent"></param>
        private void Completing(int percent)
        {
            // Passes progress from the three grids' Excel export and from ReportTemplate on to
            // this form's Completed subscribers. When nobody has subscribed, the value is dropped.
            if (this.Completed != null)
                Completed(percent);
        }
        /// <summary>
        /// 获取角色权限
        /// </summary>
        private void GetRolePermission()
        {
            //如果当前用户是管理员，拥有全部权限
            if (UserLogin.RoleID == 0)
            {
                // The role with ID 0 replaces the field with a MemberPermission built with true
                // and returns at once, so no permission rows are queried for it.
                memberPermission = new MemberPermission(true);
                return;
            }
            //获取当前用户角色权限
            DataTable dt = userFCD.GetRolePermissionSubCode(UserLogin.RoleID, "02");
            //设置权限状态
            string permissionCode;
            // Each returned row carries one Code, and that code is compared with every
            // PermissionConst value. Matching flags are only ever set to true, never cleared, so
            // any right not listed keeps the value it got from the field initializer.
            foreach (DataRow dr in dt.Rows)
            {
                permissionCode = dr["Code"].ToString();
                if (PermissionConst.Member_Delete.Equals(permissionCode))
                    memberPermission.Delete = true;
                if (PermissionConst.Member_Edit.Equals(permissionCode))
                    memberPermission.Edit = true;
                if (PermissionConst.Member_Effective.Equals(permissionCode))
                    memberPermission.Effective = true;
                if (PermissionConst.Member_Fill.Equals(permissionCode))
                    memberPermission.Fill = true;
                if (PermissionConst.Member_Login.Equals(permissionCode))
                    memberPermission.Login = true;
                if (PermissionConst.Member_Logout.Equals(permissionCode))
                    memberPermission.Logout = true;
                if (PermissionConst.Member_Lost.Equals(permissionCode))
                    memberPermission.Lost = true;
                if (PermissionConst.Member_ReturnMoney.Equals(permissionCode))
                    memberPermission.ReturnMoney = true;
                if (PermissionConst.Member_View.Equals(permissionCode))
                    memberPermission.View = true;
                if (PermissionConst.Member_ToExcel.Equals(permissionCode))
                    memberPermission.ToExcel = true;
            }
        }
        /// <summary>
        /// 检查菜单权限
        /// </summary>
        private void CheckMnuPermission()
        {
            //如果有选择行，才显示
            if (dgveMemberCard.SelectedRows.Count > 0)
            {
                // At most one row can be selected because the designer sets MultiSelect to false,
                // so index 0 is the whole selection.
                DataGridViewRow aRow = dgveMemberCard.SelectedRows[0];
                // Edit and Delete follow the rights whenever a row is selected.
                mnuItemEdit.Enabled = memberPermission.Edit;
                mnuItemDelete.Enabled = memberPermission.Delete;
                // The card state is matched as literal text. A state other than the three cases
                // leaves the state-dependent menu items as they were after the last call.
                switch (aRow.Cells["CardState"].Value.ToString())
                { 
                    // A normal card allows every state action the role permits except enabling,
                    // which only applies to a lost or cancelled card.
                    case "正常":
                        mnuItemLogin.Enabled = memberPermission.Login;
                        mnuItemFill.Enabled = memberPermission.Fill;
                        mnuItemLost.Enabled = memberPermission.Lost;
                        mnuItemEffective.Enabled = false;
                        mnuItemLogout.Enabled = memberPermission.Logout;
                        mnuReturnMoney.Enabled = memberPermission.ReturnMoney;
                        break;
                    // A lost card cannot be recharged, reported lost again or rebated. It can be
                    // enabled or cancelled if the role allows.
                    case "挂失":
                        mnuItemLogin.Enabled = memberPermission.Login;
                        mnuItemFill.Enabled = false;
                        mnuItemLost.Enabled = false;
                        mnuItemEffective.Enabled = memberPermission.Effective;
                        mnuItemLogout.Enabled = memberPermission.Logout;
                        mnuReturnMoney.Enabled = false;
                        break;
                    // A cancelled card can only be enabled, or a new card applied for, subject to
                    // the role's rights.
                    case "注销":
                        mnuItemLogin.Enabled = memberPermission.Login;
                        mnuItemFill.Enabled = false;
                        mnuItemLost.Enabled = false;
                        mnuItemEffective.Enabled = memberPermission.Effective;
                        mnuItemLogout.Enabled = false;
                        mnuReturnMoney.Enabled = false;
                        break;
                }
            }
            else//没有选择行，都不可用
            {
                // With no selection only "apply" can be on, since applying is the one action that
                // needs no existing card. Edit and Delete are switched off here as well.
                mnuItemLogin.Enabled = memberPermission.Login;
                mnuItemFill.Enabled = false;
                mnuItemLost.Enabled = false;
                mnuItemEffective.Enabled = false;
                mnuItemLogout.Enabled = false;
                mnuReturnMoney.Enabled = false;
                mnuItemEdit.Enabled = false;
                mnuItemDelete.Enabled = false;
            }
            // Excel export ignores selection and card state and follows the right alone.
            mnuExcel.Enabled = memberPermission.ToExcel;
        }
        /// <summary>
        /// 检查角色权限
        /// </summary>
        private void CheckRolePermission()
        {
            //获取当前角色权限状态
            GetRolePermission();
            //设置菜单和按钮权限状态
            mnuItemLogin.Enabled = btnLogin.Enabled = memberPermission.Login;
            // Each chained assignment gives the button and the matching menu item the same flag,
            // so both entry points to an action are on or off together.
            mnuItemFill.Enabled = btnFill.Enabled = memberPermission.Fill;
            mnuItemLost.Enabled = btnLost.Enabled = memberPermission.Lost;
            mnuItemEffective.Enabled = btnEffective.Enabled = memberPermission.Effective;
            mnuItemLogout.Enabled = btnLogout.Enabled = memberPermission.Logout;
            mnuReturnMoney.Enabled = btnReturnMoney.Enabled = memberPermission.ReturnMoney;
            // Edit and Delete have no toolbar buttons. Their image columns are hidden instead when
            // the right is missing, and that also removes the cells that dgveMemberCard_CellClick
            // reacts to.
            mnuItemEdit.Enabled = dgveMemberCard.Columns["Edit"].Visible = memberPermission.Edit;
            mnuItemDelete.Enabled = dgveMemberCard.Columns["Delete"].Visible = memberPermission.Delete;
        }
        /// <summary>
        /// 初始化充值记录
        /// </summary>
        private void InitMemberFillCash()
        {
            // Rebuilds the recharge grid's columns from scratch. Each DataPropertyName must match
            // a column name in the table from GetMemberFillCashByIdentity for the cells to fill
            // when DataSource is set.
            dgvMemberFillCash.Columns.Clear();
            NumTextColumn cardID = new NumTextColumn();
            cardID.HeaderText = "会员号";
            cardID.DataPropertyName = "CardID";
            cardID.Name = "CardID";
            this.dgvMemberFillCash.Columns.Add(cardID);

            NumTextColumn identityCard = new NumTextColumn();
            identityCard.HeaderText = "身份证号";
            identityCard.DataPropertyName = "IdentityCard";
            identityCard.Name = "IdentityCard";
            this.dgvMemberFillCash.Columns.Add(identityCard);

            NumEditDataGridViewColumn cash = new NumEditDataGridViewColumn();
            // The header is built from fillCaption, so with the default value the header reads
            // "充值额". The same caption feeds the date header, the summary labels and the export
            // file name.
            cash.HeaderText = fillCaption + "额";
            cash.DataPropertyName = "Cash";
            cash.Name = "Cash";
            cash.DecimalLength = 2;
            this.dgvMemberFillCash.Columns.Add(cash);

            NumEditDataGridViewColumn surplus = new NumEditDataGridViewColumn();
            surplus.HeaderText = "余额";
            surplus.DataPropertyName = "Surplus";
            surplus.Name = "Surplus";
            surplus.DecimalLength = 2;
            this.dgvMemberFillCash.Columns.Add(surplus);

            // The date column's header also comes from fillCaption, so with the default value it
            // reads "充值日期".
            CalendarColumn fillDate = new CalendarColumn();
            fillDate.HeaderText = fillCaption + "日期";
            fillDate.DataPropertyName = "FillDate";
            fillDate.Name = "FillDate";
            this.dgvMemberFillCash.Columns.Add(fillDate);

            DataGridViewTextBoxColumn worker = new DataGridViewTextBoxColumn();
            worker.HeaderText = "操作员";
            worker.DataPropertyName = "Worker";
            worker.Name = "Worker";
            this.dgvMemberFillCash.Columns.Add(worker);

            // A narrow row header leaves more width for the data columns. The other two grids use
            // the same value.
            this.dgvMemberFillCash.RowHeadersWidth = 25;
        }
        /// <summary>
        /// 初始化消费记录
        /// </summary>
        private void InitMemberConsumption()
        {
            dgvMemberFillCash.Columns.Clear();
            // These columns go into dgvMemberConsumption. "ConsumptionID" is read by
            // mnuItemDetail_Click, "Fraction" and "Consumption" are summed by
            // ShowMemberConsumptionInfo, and "IdentityCard" names the Excel file.
            NumTextColumn cardID = new NumTextColumn();
            cardID.HeaderText = "会员号";
            cardID.DataPropertyName = "CardID";
            cardID.Name = "CardID";
            this.dgvMemberConsumption.Columns.Add(cardID);

            NumTextColumn identityCard = new NumTextColumn();
            identityCard.HeaderText = "身份证号";
            identityCard.DataPropertyName = "IdentityCard";
            identityCard.Name = "IdentityCard";
            this.dgvMemberConsumption.Columns.Add(identityCard);

            DataGridViewTextBoxColumn fraction = new DataGridViewTextBoxColumn();
            fraction.HeaderText = "积分";
            fraction.DataPropertyName = "Fraction";
            fraction.Name = "Fraction";
            this.dgvMemberConsumption.Columns.Add(fraction);


            DataGridViewTextBoxColumn consumptionID = new DataGridViewTextBoxColumn();
            consumptionID.HeaderText = "消费号";
            consumptionID.DataPropertyName = "ConsumptionID";
            consumptionID.Name = "ConsumptionID";
            this.dgvMemberConsumption.Columns.Add(consumptionID);


            DataGridViewTextBoxColumn consumption = new DataGridViewTextBoxColumn();
            consumption.HeaderText = "消费额";
            consumption.DataPropertyName = "Consumption";
            consumption.Name = "Consumption";
            this.dgvMemberConsumption.Columns.Add(consumption);

            // A date column bound to PayDate, which holds the consumption date of each record.
            CalendarColumn payDate = new CalendarColumn();
            payDate.HeaderText = "消费日期";
            payDate.DataPropertyName = "PayDate";
            payDate.Name = "PayDate";
            this.dgvMemberConsumption.Columns.Add(payDate);
            this.dgvMemberConsumption.RowHeadersWidth = 25;
        }
        /// <summary>
        /// 初始化会员卡
        /// </summary>
        private void InitMemberCard()
        {
            // Column Names here are the keys used by string lookups all over the form:
            // "CardState", "Cash", "IdentityCard", "ID", "Name", "Edit", "Delete" and others.
            // Renaming one breaks those lookups at run time, not at compile time.
            dgveMemberCard.Columns.Clear();
            NumTextColumn ID = new NumTextColumn();
            ID.HeaderText = "会员号";
            ID.DataPropertyName = "ID";
            ID.Name = "ID";
            this.dgveMemberCard.Columns.Add(ID);

            NumTextColumn identityCard = new NumTextColumn();
            identityCard.HeaderText = "身份证号";
            identityCard.DataPropertyName = "IdentityCard";
            identityCard.Name = "IdentityCard";
            this.dgveMemberCard.Columns.Add(identityCard);

            DataGridViewTextBoxColumn name = new DataGridViewTextBoxColumn();
            name.HeaderText = "姓名";
            name.DataPropertyName = "Name";
            name.Name = "Name";
            this.dgveMemberCard.Columns.Add(name);

            DataGridViewTextBoxColumn sex = new DataGridViewTextBoxColumn();
            sex.HeaderText = "性别";
            sex.DataPropertyName = "Sex";
            sex.Name = "Sex";
            this.dgveMemberCard.Columns.Add(sex);

            CalendarColumn birthday = new CalendarColumn();
            birthday.HeaderText = "出生日期";
            birthday.DataPropertyName = "Birthday";
            birthday.Name = "Birthday";
            this.dgveMemberCard.Columns.Add(birthday);

            DataGridViewTextBoxColumn telephone = new DataGridViewTextBoxColumn();
            telephone.HeaderText = "电话";
            telephone.DataPropertyName = "Telephone";
            telephone.Name = "Telephone";
            this.dgveMemberCard.Columns.Add(telephone);

            DataGridViewTextBoxColumn mobilephone = new DataGridViewTextBoxColumn();
            mobilephone.HeaderText = "手机";
            mobilephone.DataPropertyName = "Mobilephone";
            mobilephone.Name = "Mobilephone";
            this.dgveMemberCard.Columns.Add(mobilephone);


            DataGridViewTextBoxColumn address = new DataGridViewTextBoxColumn();
            address.HeaderText = "地址";
            address.DataPropertyName = "Address";
            address.Name = "Address";
            this.dgveMemberCard.Columns.Add(address);


            // A checkbox column bound to IsEffective. The grid is read-only, so the box only
            // displays the stored value.
            DataGridViewCheckBoxColumn isEffective = new DataGridViewCheckBoxColumn();
            isEffective.HeaderText = "是否启用";
            isEffective.DataPropertyName = "IsEffective";
            isEffective.Name = "IsEffective";
            this.dgveMemberCard.Columns.Add(isEffective);


            DataGridViewTextBoxColumn fraction = new DataGridViewTextBoxColumn();
            fraction.HeaderText = "积分";
            fraction.DataPropertyName = "Fraction";
            fraction.Name = "Fraction";
            this.dgveMemberCard.Columns.Add(fraction);

            // Cash is the column that ShowMemberCardCash totals and that ShowData(MemberCard)
            // overwrites after an edit.
            NumEditDataGridViewColumn cash = new NumEditDataGridViewColumn();
            cash.HeaderText = "余额";
            cash.DataPropertyName = "Cash";
            cash.Name = "Cash";
            cash.DecimalLength = 2;
            this.dgveMemberCard.Columns.Add(cash);

            NumEditDataGridViewColumn discount = new NumEditDataGridViewColumn();
            discount.HeaderText = "会员折扣";
            discount.DataPropertyName = "Discount";
            discount.Name = "Discount";
            this.dgveMemberCard.Columns.Add(discount);



            CalendarColumn loginDate = new CalendarColumn();
            loginDate.HeaderText = "申请时间";
            loginDate.DataPropertyName = "LoginDate";
            loginDate.Name = "LoginDate";
            this.dgveMemberCard.Columns.Add(loginDate);

            CalendarColumn stateChangeDate = new CalendarColumn();
            stateChangeDate.HeaderText = "修改时间";
            stateChangeDate.DataPropertyName = "StateChangeDate";
            stateChangeDate.Name = "StateChangeDate";
            this.dgveMemberCard.Columns.Add(stateChangeDate);


            DataGridViewTextBoxColumn remarks = new DataGridViewTextBoxColumn();
            remarks.HeaderText = "备注";
            remarks.DataPropertyName = "Remarks";
            remarks.Name = "Remarks";
            this.dgveMemberCard.Columns.Add(remarks);

            DataGridViewTextBoxColumn worker = new DataGridViewTextBoxColumn();
            worker.HeaderText = "操作员";
            worker.DataPropertyName = "Worker";
            worker.Name = "Worker";
            this.dgveMemberCard.Columns.Add(worker);


            // The text in this column is what CheckMnuPermission compares with the three literal
            // states.
            DataGridViewTextBoxColumn cardState = new DataGridViewTextBoxColumn();
            cardState.HeaderText = "状态";
            cardState.DataPropertyName = "CardState";
            cardState.Name = "CardState";
            this.dgveMemberCard.Columns.Add(cardState);

            // Edit and Delete are unbound image columns, so every row shows the same icon. A click
            // on them is recognised by column Name in dgveMemberCard_CellClick.
            DataGridViewImageColumn editColumn = new DataGridViewImageColumn();
            editColumn.HeaderText = "修改";
            editColumn.Name = "Edit";
            editColumn.Image = Properties.Resources.FORMATED;
            editColumn.ImageLayout = DataGridViewImageCellLayout.Zoom;
            this.dgveMemberCard.Columns.Add(editColumn);

            DataGridViewImageColumn deleteColumn = new DataGridViewImageColumn();
            deleteColumn.HeaderText = "删除";
            deleteColumn.Name = "Delete";
            deleteColumn.ImageLayout = DataGridViewImageCellLayout.Zoom;
            deleteColumn.Image = Properties.Resources.Delete1;
            this.dgveMemberCard.Columns.Add(deleteColumn);

        }
        /// <summary>
        /// 初始化
        /// </summary>
        private void Init()
        {
            // The order matters. Columns must exist before the first search binds data and before
            // GridColumnOrder looks them up by name.
            InitMemberCard();
            InitMemberConsumption();
            InitMemberFillCash();
            // Checking rdoID raises rdoID_CheckedChanged, which enables txtID. The other two boxes
            // stay disabled as the designer left them, so the first search is by card number and
            // matches every card.
            rdoID.Checked = true;
            // The first load happens here. MemberCardFrm_Load runs the same search again when the
            // form is shown.
            btnFind_Click(null, null);
            GridColumnOrder();
            // All three grids report export progress through the same Completing method, so
            // subscribers to Completed cannot tell which grid sent a value.
            this.dgveMemberCard.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            this.dgvMemberFillCash.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            this.dgvMemberConsumption.ExcelCompelete += new DataGridExtend.ToExcelHandler(Completing);
            // ReportTemplate.Completed is a static event, so it keeps a reference to this form.
            // Dispose in the designer file removes the handler again.
            ReportTemplate.Completed += new ReportTemplate.CompleteHandler(Completing);
        }
        /// <summary>
        /// 排列列的顺序
        /// </summary>
        private void GridColumnOrder()
        {
            //排列列的顺序
            dgveMemberCard.Columns["IsEffective"].DisplayIndex = 0;
            // DisplayIndex changes only where a column appears on screen. Lookups such as
            // Cells["Cash"] still use Name, so this order can change without touching other code.
            dgveMemberCard.Columns["CardState"].DisplayIndex = 1;
            dgveMemberCard.Columns["Cash"].DisplayIndex = 2;
            dgveMemberCard.Columns["Fraction"].DisplayIndex = 3;
            dgveMemberCard.Columns["Discount"].DisplayIndex = 4;

            dgveMemberCard.Columns["Name"].DisplayIndex = 5;
            dgveMemberCard.Columns["Sex"].DisplayIndex = 6;
            dgveMemberCard.Columns["Birthday"].DisplayIndex = 7;
            dgveMemberCard.Columns["Telephone"].DisplayIndex = 8;
            dgveMemberCard.Columns["Mobilephone"].DisplayIndex = 9;
            dgveMemberCard.Columns["Address"].DisplayIndex = 10;
            dgveMemberCard.Columns["ID"].DisplayIndex = 11;
            dgveMemberCard.Columns["IdentityCard"].DisplayIndex = 12;
            dgveMemberCard.Columns["LoginDate"].DisplayIndex = 13;
            dgveMemberCard.Columns["StateChangeDate"].DisplayIndex = 14;
            dgveMemberCard.Columns["Remarks"].DisplayIndex = 15;
            dgveMemberCard.Columns["Worker"].DisplayIndex = 16;
            dgveMemberCard.Columns["Edit"].DisplayIndex = 17;
            dgveMemberCard.Columns["Delete"].DisplayIndex = 18;

            // Widths are in pixels. Telephone, Mobilephone, Address and Remarks are not listed and
            // keep the grid's default width.
            dgveMemberCard.Columns["ID"].Width = 130;
            dgveMemberCard.Columns["IdentityCard"].Width = 130;
            dgveMemberCard.Columns["Name"].Width = 70;
            dgveMemberCard.Columns["Sex"].Width = 40;
            dgveMemberCard.Columns["Birthday"].Width = 70;
            dgveMemberCard.Columns["LoginDate"].Width = 70;
            dgveMemberCard.Columns["Cash"].Width = 50;
            dgveMemberCard.Columns["Fraction"].Width = 50;
            dgveMemberCard.Columns["Discount"].Width = 40;
            dgveMemberCard.Columns["StateChangeDate"].Width = 70;
            dgveMemberCard.Columns["IsEffective"].Width = 40;
            dgveMemberCard.Columns["CardState"].Width = 40;
            dgveMemberCard.Columns["Worker"].Width = 70;
            dgveMemberCard.Columns["Edit"].Width = 40;
            dgveMemberCard.Columns["Delete"].Width = 40;
            this.dgveMemberCard.RowHeadersWidth = 25;
        }
        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="datatbl"></param>
        private void ShowData(DataTable datatbl)
        {
            // Every rebind is followed by GridColumnOrder, so the display order and widths are
            // applied to the newly bound data.
            dgveMemberCard.DataSource = datatbl;
            GridColumnOrder();
            //统计金额
            ShowMemberCardCash();
        }
        /// <summary>
        /// 显示数据
        /// </summary>
        /// <param name="memberCard"></param>
        private void ShowData(MemberCard memberCard)
        {
            // Writes the edited card back into the selected row instead of reloading the grid, so
            // it needs a selected row. Both callers run it inside a try. CardState and
            // StateChangeDate are not written and keep their earlier values.
            dgveMemberCard.SelectedRows[0].Cells["Address"].Value = memberCard.Address;
            // Dates are stored in the cell as "yyyy-MM-dd" strings, the same text shape the grid
            // shows for loaded rows.
            dgveMemberCard.SelectedRows[0].Cells["Birthday"].Value = memberCard.Birthday.ToString("yyyy-MM-dd");
            dgveMemberCard.SelectedRows[0].Cells["Cash"].Value = memberCard.Cash;
            dgveMemberCard.SelectedRows[0].Cells["Discount"].Value = memberCard.Discount;
            dgveMemberCard.SelectedRows[0].Cells["Fraction"].Value = memberCard.Fraction;
            dgveMemberCard.SelectedRows[0].Cells["Id"].Value = memberCard.Id;
            dgveMemberCard.SelectedRows[0].Cells["IdentityCard"].Value = memberCard.IdentityCard;
            dgveMemberCard.SelectedRows[0].Cells["IsEffective"].Value = memberCard.IsEffective;
            dgveMemberCard.SelectedRows[0].Cells["LoginDate"].Value = memberCard.LoginDate.ToString("yyyy-MM-dd");
            dgveMemberCard.SelectedRows[0].Cells["Mobilephone"].Value = memberCard.Mobilephone;
            dgveMemberCard.SelectedRows[0].Cells["Name"].Value = memberCard.Name;
            dgveMemberCard.SelectedRows[0].Cells["Remarks"].Value = memberCard.Remarks;
            // The bool Sex is shown as text: true becomes "男" and false becomes "女".
            if (memberCard.Sex == true)
                dgveMemberCard.SelectedRows[0].Cells["Sex"].Value = "男";
            else
                dgveMemberCard.SelectedRows[0].Cells["Sex"].Value = "女";
            dgveMemberCard.SelectedRows[0].Cells["Telephone"].Value = memberCard.Telephone;
            dgveMemberCard.SelectedRows[0].Cells["Worker"].Value = memberCard.Worker;
        }
        /// <summary>
        /// 显示会员卡金额
        /// </summary>
        private void ShowMemberCardCash()
        {
            // Adds up Cash over every visible card row as a decimal. For example, 100 and 25.5
            // give "总金额： 125.50 元", and an empty grid gives 0.00. Convert.ToDecimal turns a null
            // cell into 0.
            decimal sumCash = 0;
            foreach (DataGridViewRow aRow in this.dgveMemberCard.Rows)
            {
                sumCash = sumCash + Convert.ToDecimal(aRow.Cells["Cash"].Value);
            }
            lblCardCash.Text = string.Format("总金额： {0} 元", sumCash.ToString("0.00"));

        }
        /// <summary>
        /// 显示会员卡状态信息
        /// </summary>
        private void ShowMemberCardsInfo()
        {
            //获取会员卡状态信息
            DataTable dt = memberCardFCD.GetMemberCardsStateInfo();
            string tipText = "";
            foreach (DataRow dr in dt.Rows)
            {
                tipText += string.Format("  卡{0}:{1} 张　", dr["CardState"].ToString(), dr["MemberCount"].ToString());
            }
            lblCardInfo.Text = tipText;
        }
        /// <summary>
        /// 显示充值次数及充值统计
        /// </summary>
        private void ShowMemberFillInfo()
        {
            //显示充值次数及充值统计
            int times = this.dgvMemberFillCash.RowCount;
            lblFillTimes.Text = string.Format(fillCaption + "次数：{0}　次", times);
            // Totals use float and default formatting, so 100 and 50.5 show as "充值总额：150.5 元" with
            // no fixed decimal places, unlike the "0.00" total on the card tab.
            float sumFillCash = 0;
            for (int rowIndex = 0; rowIndex < times; rowIndex++)
            {
                sumFillCash += Convert.ToSingle(dgvMemberFillCash.Rows[rowIndex].Cells["Cash"].Value);
            }
            lblFillSum.Text = string.Format(fillCaption + "总额：{0} 元", sumFillCash);
        }
        /// <summary>
        /// 显示消费积分信息
        /// </summary>
        private void ShowMemberConsumptionInfo()
        {
            // Counts the loaded consumption rows. Like the recharge grid, this one has
            // AllowUserToAddRows off, so every counted row is real data.
            int times = this.dgvMemberConsumption.RowCount;
            lblConsumptionTimes.Text = string.Format("消费次数：{0}次", times);
            float sumFraction = 0;
            float sumConsumption = 0;
            for (int rowIndex = 0; rowIndex < times; rowIndex++)
            {
                // Fraction and Consumption are summed in the same pass. For example, rows (10,
                // 120) and (5, 60) give "总积分：15分" and "消费总额：180元".
                sumFraction += Convert.ToSingle(dgvMemberConsumption.Rows[rowIndex].Cells["Fraction"].Value);
                sumConsumption += Convert.ToSingle(dgvMemberConsumption.Rows[rowIndex].Cells["Consumption"].Value);
            }
            lblFraction.Text = string.Format("总积分：{0}分", sumFraction);
            lblConsumption.Text = string.Format("消费总额：{0}元", sumConsumption);
        }
        #endregion
        #region 其他方法
        /// <summary>
        /// 删除会员
        /// </summary>
        private void Delete()
        {
            //如果有选择行，询问是否删除
            if (this.dgveMemberCard.SelectedRows.Count > 0 && MessageBox.Show(string.Format("确定删除［{0}］吗？", this.dgveMemberCard.SelectedRows[0].Cells["Name"].Value.ToString()), "提示：", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
                //获取选中行中身份标识
                string identityCard = this.dgveMemberCard.SelectedRows[0].Cells["IdentityCard"].Value.ToString();
                //删除会员
                if (memberCardFCD.DeleteMemberCard(identityCard) > 0)
                {
                    // The row is removed from the grid only when DeleteMemberCard reports at least
                    // one deleted row. The member's recharge and consumption records are then
                    // deleted by the same identity card. A zero result leaves the grid and both
                    // record sets untouched.
                    this.dgveMemberCard.Rows.Remove(this.dgveMemberCard.SelectedRows[0]);
                    //清空该会员的充值记录
                    memberCardFCD.DeleteMemberFillCash(identityCard);
                    //清空该会员的消费记录
                    memberCardFCD.DeleteMemberConsumption(identityCard);
                }
            }
        }
        #endregion

        #region 事件
        /// <summary>
        /// 申请会员卡
        /// </summary>
        private void btnLogin_Click(object sender, EventArgs e)
        {
            // Opens the application dialog with no member passed in, for a new card. The list is
            // refreshed whatever the dialog returns.
            try
            {
                //调用会员卡申请窗志
                MemberCardLogin aMemberCard = new MemberCardLogin();
                aMemberCard.ShowDialog();
                //刷新
                this.mnuItemRefresh_Click(null, null);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 充值
        /// </summary>
        private void btnFill_Click(object sender, EventArgs e)
        {
            // No identity card is passed, so the recharge dialog opens without a preselected
            // member, unlike mnuItemFill_Click.
            MemberCardFill aFill = new MemberCardFill();
            aFill.ShowDialog();
            //刷新
            this.mnuItemRefresh_Click(null, null);
        }
        /// <summary>
        /// 挂失
        /// </summary>
        private void btnLost_Click(object sender, EventArgs e)
        {
            // The loss dialog opens without a member. The user picks the card inside it, and the
            // grid is reloaded afterwards.
            MemberCardLog aLog = new MemberCardLog(MemberCardLog.FormType.Lost);
            aLog.ShowDialog();
            //刷新
            this.mnuItemRefresh_Click(null, null);
        }
        /// <summary>
        /// 注销
        /// </summary>
        private void btnLogout_Click(object sender, EventArgs e)
        {
            // Same flow as the loss button, with the dialog in Logout mode.
            MemberCardLog aLog = new MemberCardLog(MemberCardLog.FormType.Logout);
            aLog.ShowDialog();
            //刷新
            this.mnuItemRefresh_Click(null, null);
        }
        /// <summary>
        /// 查询按钮
        /// </summary>
        private void btnFind_Click(object sender, EventArgs e)
        {
            try
            {
                // Moves to the card tab first, because the results are shown there. If that tab
                // was already selected, SelectedIndexChanged does not fire.
                tabMember.SelectedIndex = 0;
                // The three checks below are separate ifs. The radio buttons share panel9, so only
                // one can be checked and only one branch runs.
                DataTable dt = new DataTable();
                //卡号查询
                if (this.rdoID.Checked)
                {
                    //判断卡号输入框是否输入卡号
                    if (this.txtID.Text == "")
                    {
                        // An empty search box lists every card and also refreshes the per-state
                        // summary. A filled box shows only matches and leaves lblCardInfo as it
                        // was.
                        dt = memberCardFCD.GetMemberCard();
                        this.lblRecord.Text = string.Format("会员数：{0} 人", dt.Rows.Count);

                        ShowData(dt);
                        //显示会员类型的汇总信息
                        ShowMemberCardsInfo();
                    }
                    else
                    {
                        // Filters by the card number typed in txtID, which the designer limits to
                        // 20 characters.
                        dt = memberCardFCD.GetMemberCardByID(this.txtID.Text);
                        this.lblRecord.Text = string.Format("会员数：{0} 人", dt.Rows.Count);
                        ShowData(dt);
                    }
                }
                //身份证号查询
                if (this.rdoIdentityCard.Checked)
                {
                    //判断身份证输入框是否输入身份证号
                    if (this.txtIdentityCard.Text == "")
                    {
                        dt = memberCardFCD.GetMemberCard();
                        this.lblRecord.Text = string.Format("会员数：{0} 人", dt.Rows.Count);
                        ShowData(dt);
                        //显示会员类型的汇总信息
                        ShowMemberCardsInfo();
                    }
                    else
                    {
                        // Filters by the identity number typed in txtIdentityCard, which the
                        // designer limits to 18 characters.
                        dt = memberCardFCD.GetMemberCardByIdentity(this.txtIdentityCard.Text);
                        this.lblRecord.Text = string.Format("会员数：{0} 人", dt.Rows.Count);
                        ShowData(dt);
                    }
                }
                //姓名查询
                if (this.rdoName.Checked)
                {
                    //判断姓名输入框是否输入姓名
                    if (this.txtName.Text == "")
                    {
                        dt = memberCardFCD.GetMemberCard();
                        this.lblRecord.Text = string.Format("会员数：{0} 人", dt.Rows.Count);
                        ShowData(dt);
                        ShowMemberCardsInfo();
                    }
                    else
                    {
                        // Filters by the name typed in txtName, which the designer limits to 10
                        // characters.
                        dt = memberCardFCD.GetMemberCardByName(this.txtName.Text);
                        this.lblRecord.Text = string.Format("会员数：{0} 人", dt.Rows.Count);
                        ShowData(dt);
                    }
                }
            }
            catch (Exception err)
            {
                // Any failure from the facade calls or from binding is shown to the user, and the
                // grid keeps its previous contents.
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 卡启用
        /// </summary>
        private void btnEffective_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the enable dialog with no member passed in, then reloads the card list
                // directly.
                MemberCardLog aLog = new MemberCardLog(MemberCardLog.FormType.Enable);
                aLog.ShowDialog();
                this.btnFind_Click(null, null);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 选择卡号
        /// </summary>
        private void rdoID_CheckedChanged(object sender, EventArgs e)
        {
            // Checking one radio button unchecks the others, so all three handlers fire. The end
            // result is that only the chosen search box is enabled.
            if (this.rdoID.Checked)
                this.txtID.Enabled = true;
            else
                this.txtID.Enabled = false;
        }
        /// <summary>
        /// 选择身份证号
        /// </summary>
        private void rdoIdentityCard_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the identity-number box only while its radio button is checked.
            if (this.rdoIdentityCard.Checked)
                this.txtIdentityCard.Enabled = true;
            else
                this.txtIdentityCard.Enabled = false;

        }
        /// <summary>
        /// 选择姓名
        /// </summary>
        private void rdoName_CheckedChanged(object sender, EventArgs e)
        {
            // Enables the name box only while its radio button is checked.
            if (this.rdoName.Checked)
                this.txtName.Enabled = true;
            else
                this.txtName.Enabled = false;
        }
        /// <summary>
        /// 标签转换
        /// </summary>
        private void tabMember_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // These stay empty when no card is selected, and the empty strings are then passed
                // to the queries below.
                string id = "";
                string identityCard = "";
                string name = "";
                //如果会员卡有选择行
                if (dgveMemberCard.SelectedRows.Count > 0)
                {
                    DataGridViewRow aRow = dgveMemberCard.SelectedRows[0];
                    id = aRow.Cells["ID"].Value.ToString();
                    identityCard = aRow.Cells["IdentityCard"].Value.ToString();
                    name = aRow.Cells["Name"].Value.ToString();

                }
                // The case labels match the TabPage Name values set in the designer. Renaming a
                // page would make its case silently stop matching.
                switch (this.tabMember.TabPages[this.tabMember.SelectedIndex].Name)
                {
                    case "tabMemberCardPage":
                        break;
                    case "tabMemberFillCashPage":
                        // Recharge records are reloaded for the selected identity card every time
                        // the tab is entered.
                        dgvMemberFillCash.DataSource = memberCardFCD.GetMemberFillCashByIdentity(identityCard);
                        //显示充值次数及充值统计
                        ShowMemberFillInfo();
                        break;
                    case "tabMemberConsumptionPage":
                        // Search and report need a selected card to filter on, so both buttons
                        // follow the selection.
                        if (dgveMemberCard.SelectedRows.Count > 0)
                        {
                            btnSearch.Enabled = true;
                            btnReport.Enabled = true;
                        }
                        else
                        {
                            btnSearch.Enabled = false;
                            btnReport.Enabled = false;
                        }
                        // lblName keeps the name from the moment the tab was entered.
                        // btnReport_Click later reuses this text.
                        lblName.Text = name;
                        // The default range runs from the same day one year ago to today, both at
                        // midnight. It overwrites whatever range was chosen on an earlier visit.
                        this.dtpEnd.Value = DateTime.Now.Date;
                        this.dtpStart.Value = DateTime.Now.AddYears(-1).Date;
                        // Loads the consumption records for the selected card and the default
                        // range each time the tab is entered.
                        dgvMemberConsumption.DataSource = memberCardFCD.GetMemberConsumption(id, identityCard, dtpStart.Value, dtpEnd.Value);
                        //显示消费积分信息
                        ShowMemberConsumptionInfo();
                        break;
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }        
        /// <summary>
        /// 在单元格中按下鼠标左键时会员卡发生的事件
        /// 主要完成删除和修改事件
        /// </summary>
        private void dgveMemberCard_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Negative indexes mean a header cell was clicked. The single & evaluates both
                // comparisons, which gives the same result as && here.
                if (e.RowIndex >= 0 & e.ColumnIndex >= 0)
                {
                    //获取选中行身份证号
                    string identityCard = dgveMemberCard.Rows[e.RowIndex].Cells["IdentityCard"].Value.ToString();
                    switch (dgveMemberCard.Columns[e.ColumnIndex].Name)
                    {
                        case "Delete":
                            // Delete acts on the selected row rather than on e.RowIndex, and it
                            // asks for confirmation itself.
                            Delete();
                            return;
                        case "Edit":
                            // Opens the edit dialog for the clicked row's identity card.
                            MemberCardLogin editLogin = new MemberCardLogin(identityCard);
                            editLogin.ShowDialog();
                            break;
                    }


                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 双击单元格时发生的事件
        /// 主要完成修改
        /// </summary>
        private void dgveMemberCard_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Double-click editing follows the Edit right, because unlike the image column it
                // is never hidden.
                if (e.RowIndex >= 0 && memberPermission.Edit)
                {
                    //获取选中行身份证号
                    string identityCard = dgveMemberCard.Rows[e.RowIndex].Cells["IdentityCard"].Value.ToString();
                    MemberCardLogin editLogin = new MemberCardLogin(identityCard);
                    // On OK, the edited card is written into the selected row without a reload.
                    // Any other result triggers a full refresh.
                    if (editLogin.ShowDialog() == DialogResult.OK)
                    {
                        ShowData(editLogin.CurMemberCard);
                    }
                    else
                    {
                        this.mnuItemRefresh_Click(null, null);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message,"异常",MessageBoxButtons.OK,MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 窗体加载时发生的事件
        /// 主要初始查询
        /// </summary>
        private void MemberCardFrm_Load(object sender, EventArgs e)
        {
            // Repeats the search that Init already ran in the constructor.
            btnFind_Click(null, null);
        }
        /// <summary>
        /// 当鼠标在单元格中右击时发生的事件
        /// 用于显示菜单
        /// </summary>
        private void dgveMemberCard_MouseDown(object sender, MouseEventArgs e)
        {
            // Only a right click opens the menu. CheckMnuPermission runs first so the menu items
            // match the current selection and card state.
            if (e.Button == MouseButtons.Right)
            {
                CheckMnuPermission();
                // The screen position of the mouse is turned into form client coordinates because
                // the menu is shown relative to the form.
                this.cmsMember.Show(this, this.PointToClient(Control.MousePosition));
            }
        }
        /// <summary>
        /// 申请
        /// </summary>
        private void mnuItemLogin_Click(object sender, EventArgs e)
        {
            // Opens the application dialog for a new card, then reloads the list.
            MemberCardLogin aLogin = new MemberCardLogin();
            aLogin.ShowDialog();
            btnFind_Click(null, null);
        }
        /// <summary>
        /// 充值
        /// </summary>
        private void mnuItemFill_Click(object sender, EventArgs e)
        {
            try
            {
                //如果有选中行，打开充值窗口
                if (dgveMemberCard.SelectedRows.Count > 0)
                {
                    //获取选中行中身份证号
                    string identityCard = dgveMemberCard.SelectedRows[0].Cells["IdentityCard"].Value.ToString();

                    // The selected member's identity card is passed in, so the recharge dialog
                    // opens for that member.
                    MemberCardFill aFill = new MemberCardFill(identityCard);
                    aFill.ShowDialog();
                    btnFind_Click(null, null);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 挂失
        /// </summary>
        private void mnuItemLost_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgveMemberCard.SelectedRows.Count > 0)
                {
                    //获取选中行中身份证号
                    string identityCard = dgveMemberCard.SelectedRows[0].Cells["IdentityCard"].Value.ToString();

                    // Opens the loss dialog already set to the selected card.
                    MemberCardLog aLog = new MemberCardLog(MemberCardLog.FormType.Lost, identityCard);
                    aLog.ShowDialog();
                    btnFind_Click(null, null);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 启用
        /// </summary>
        private void mnuItemEffective_Click(object sender, EventArgs e)
        {
            try
            {
                //如果有选中行，打开启用窗口
                if (dgveMemberCard.SelectedRows.Count > 0)
                {
                    //获取选中行中身份证号
                    string identityCard = dgveMemberCard.SelectedRows[0].Cells["IdentityCard"].Value.ToString();
                    // Opens the enable dialog already set to the selected card, then reloads the
                    // list.
                    MemberCardLog aLog = new MemberCardLog(MemberCardLog.FormType.Enable, identityCard);
                    aLog.ShowDialog();
                    btnFind_Click(null, null);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 注销
        /// </summary>
        private void mnuItemLogout_Click(object sender, EventArgs e)
        {
            try
            {
                //如果有选中行，打开注销窗口
                if (dgveMemberCard.SelectedRows.Count > 0)
                {
                    //获取选中行中身份证号
                    string identityCard = dgveMemberCard.SelectedRows[0].Cells["IdentityCard"].Value.ToString();
                    // Opens the cancel dialog already set to the selected card, then reloads the
                    // list.
                    MemberCardLog aLog = new MemberCardLog(MemberCardLog.FormType.Logout, identityCard);
                    aLog.ShowDialog();
                    btnFind_Click(null, null);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 刷新
        /// </summary>
        private void mnuItemRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                // Other handlers call this with null arguments. btnFind_Click already catches its
                // own errors, so this catch is a second layer.
                btnFind_Click(null, null);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 修改
        /// </summary>
        private void mnuItemEdit_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgveMemberCard.SelectedRows.Count > 0)
                {
                    //获取选中行中身份证号
                    string identityCard = dgveMemberCard.SelectedRows[0].Cells["IdentityCard"].Value.ToString();
                    // The same edit flow as double-clicking, started from the context menu.
                    MemberCardLogin editLogin = new MemberCardLogin(identityCard);
                    if (editLogin.ShowDialog() == DialogResult.OK)
                    {
                        ShowData(editLogin.CurMemberCard);
                    }
                    else
                    {
                        this.mnuItemRefresh_Click(null, null);
                    }
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 删除
        /// </summary>
        private void mnuItemDelete_Click(object sender, EventArgs e)
        {
            try
            {
                // Delete does its own selection check and confirmation, so this handler only adds
                // error handling.
                Delete();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 按下回车查询
        /// </summary>
        private void txtID_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the card-number box runs the same search as the find button.
                if (e.KeyCode == Keys.Enter)
                {
                    btnFind_Click(null, null);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 按下回车查询
        /// </summary>
        private void txtIdentityCard_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the identity-number box starts the search.
                if (e.KeyCode == Keys.Enter)
                    btnFind_Click(null, null);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 按下回车查询
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the name box starts the search.
                if (e.KeyCode == Keys.Enter)
                    btnFind_Click(null, null);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 消费记录单击右键
        /// </summary>
        private void dgvMemberConsumption_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // With at least one consumption row, the detail item is always available and
                // export follows the right. An empty grid disables both.
                if (this.dgvMemberConsumption.RowCount > 0)
                {
                    mnuItemDetail.Enabled = true;
                    mnuConsumExcel.Enabled = memberPermission.ToExcel;
                }
                else
                {
                    mnuItemDetail.Enabled = false;
                    mnuConsumExcel.Enabled = false;
                }
                // The menu is placed at the mouse position, turned into form client coordinates.
                this.cmsConsumption.Show(this, this.PointToClient(Control.MousePosition));
            }
        }
        /// <summary>
        /// 查看消费清单
        /// </summary>
        private void mnuItemDetail_Click(object sender, EventArgs e)
        {
            // Shows the item list for the selected consumption row only. Nothing happens when no
            // row is selected.
            if (dgvMemberConsumption.SelectedRows.Count > 0)
            {
                // The ConsumptionID cell value is what RetailList receives as its identifier.
                string retailID = dgvMemberConsumption.SelectedRows[0].Cells["ConsumptionID"].Value.ToString();
                RetailList aList = new RetailList(retailID);
                aList.ShowDialog();
            }
        }
        /// <summary>
        /// 按下DELETE键删除
        /// </summary>
        private void dgveMemberCard_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyData includes modifier keys, so only a plain Delete matches. Shift+Delete,
                // for example, does not.
                if (e.KeyData == Keys.Delete && memberPermission.Delete)
                {
                    Delete();
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 积分返利
        /// </summary>
        private void btnReturnMoney_Click(object sender, EventArgs e)
        {
            // Opens the rebate dialog without a member, then reloads the card list so the balances
            // and points shown are current.
            ReturnMoneyFrm aReturn = new ReturnMoneyFrm();
            aReturn.ShowDialog();
            btnFind_Click(null, null);
        }
        /// <summary>
        /// 积分返利
        /// </summary>
        private void mnuReturnMoney_Click(object sender, EventArgs e)
        {
            try
            {
                if (dgveMemberCard.SelectedRows.Count > 0)
                {
                    //获取选中行中身份证号
                    string identityCard = dgveMemberCard.SelectedRows[0].Cells["IdentityCard"].Value.ToString();

                    // Opens the rebate dialog for the selected member's identity card.
                    ReturnMoneyFrm aReturn = new ReturnMoneyFrm(identityCard);
                    aReturn.ShowDialog();
                    btnFind_Click(null, null);
                }
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 导出会员到Excel
        /// </summary>
        private void mnuExcel_Click(object sender, EventArgs e)
        {
            // The file name ends in a six-digit yyMMdd stamp, so exports made on the same day
            // share a name. Progress comes back through ExcelCompelete and Completing.
            dgveMemberCard.ToExcel("会员记录" + DateTime.Now.ToString("yyMMdd"), this);
        }
        /// <summary>
        /// 消费明细导出到Excel
        /// </summary>
        private void mnuConsumExcel_Click(object sender, EventArgs e)
        {
            // The file name prefix is "会员" when the grid is empty, and otherwise the identity card
            // from the first row.
            string identityCard = "会员";
            if (this.dgvMemberConsumption.RowCount > 0)
            {
                identityCard = dgvMemberConsumption.Rows[0].Cells["IdentityCard"].Value.ToString();
            }
            dgvMemberConsumption.ToExcel(identityCard + "消费记录" + DateTime.Now.ToString("yyMMdd"), this);
        }
        /// <summary>
        ///充值记录单击右键
        /// </summary>
        private void dgvMemberFillCash_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // Recharge export is offered only when rows exist and the role holds the ToExcel
                // right.
                if (this.dgvMemberFillCash.RowCount > 0)
                {
                    mnuFillExcel.Enabled = memberPermission.ToExcel;
                }
                else
                {
                    mnuFillExcel.Enabled = false;
                }
                // The menu is shown relative to the form at the mouse position.
                this.cmsFill.Show(this, this.PointToClient(Control.MousePosition));
            }
        }
        /// <summary>
        ///充值导出到Excel
        /// </summary>
        private void mnuFillExcel_Click(object sender, EventArgs e)
        {
            string identityCard = "会员";
            if (this.dgvMemberFillCash.RowCount > 0)
            {
                identityCard = dgvMemberFillCash.Rows[0].Cells["IdentityCard"].Value.ToString();
            }
            // The name joins the identity card, fillCaption, "记录" and the date stamp. With the
            // default caption that is the identity card, then "充值记录", then yyMMdd.
            dgvMemberFillCash.ToExcel(identityCard + fillCaption + "记录" + DateTime.Now.ToString("yyMMdd"), this);
        }
        /// <summary>
        /// 统计
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Reads the card selected on the first tab at the moment of the click, and uses
                // the range the user set in the two pickers.
                string id = "";
                string identityCard = "";
                //如果会员卡有选择行
                if (dgveMemberCard.SelectedRows.Count > 0)
                {
                    DataGridViewRow aRow = dgveMemberCard.SelectedRows[0];
                    id = aRow.Cells["ID"].Value.ToString();
                    identityCard = aRow.Cells["IdentityCard"].Value.ToString();

                }
                // The result replaces the grid's data source, and the summary labels are
                // recomputed right after.
                this.dgvMemberConsumption.DataSource = memberCardFCD.GetMemberConsumption(id, identityCard, this.dtpStart.Value, this.dtpEnd.Value);
                //显示消费积分信息
                ShowMemberConsumptionInfo();
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// 打印会员消费明细
        /// </summary>
        private void btnReport_Click(object sender, EventArgs e)
        {
            try
            {
                string id = "";
                string identityCard = "";
                //如果会员卡有选择行
                if (dgveMemberCard.SelectedRows.Count > 0)
                {
                    DataGridViewRow aRow = dgveMemberCard.SelectedRows[0];
                    id = aRow.Cells["ID"].Value.ToString();
                    identityCard = aRow.Cells["IdentityCard"].Value.ToString();
                }
                // Sends the default paper size, the chosen range, the name shown in lblName and
                // the selected card's keys to the report. Progress arrives through the static
                // ReportTemplate.Completed handler added in Init.
                ReportTemplate.MemberConsumptionReport(GBMMS_PaperSize.默认大小, dtpStart.Value, dtpEnd.Value, lblName.Text, identityCard, id);
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "异常", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        #endregion
    }
}
