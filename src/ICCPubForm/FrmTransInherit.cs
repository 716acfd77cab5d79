/*
 * Extends the transaction base form with a payer panel, placed on the inherited ribbonClient, that
 * holds an account picker and a register-account choice.
 */
namespace ICCPubForm
{
    /// <summary>
    /// 转账类交易窗体基类：在 ribbonClient 上加付款方信息框。
    /// </summary>
    public class FrmTransInherit : FrmBaseInherit
    {
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public PubControl.UcAccount cmbDbAcct;
        public DevComponents.DotNetBar.LabelX labelAccNo;
        public DevComponents.DotNetBar.LabelX labelLogAcct;
        public DevComponents.DotNetBar.Controls.TextBoxX TxtLogAcct;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkLogAcctYes;
        public DevComponents.DotNetBar.Controls.CheckBoxX chkLogAcctNo;

        public FrmTransInherit()
        {
            // This runs after the base constructor, so ribbonClient already exists when the panel
            // is added to it.
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbDbAcct = new PubControl.UcAccount();
            this.labelAccNo = new DevComponents.DotNetBar.LabelX();
            this.labelLogAcct = new DevComponents.DotNetBar.LabelX();
            this.TxtLogAcct = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.chkLogAcctYes = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkLogAcctNo = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.groupPanel1);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel1.Controls.Add(this.cmbDbAcct);
            this.groupPanel1.Controls.Add(this.labelAccNo);
            this.groupPanel1.Controls.Add(this.labelLogAcct);
            this.groupPanel1.Controls.Add(this.TxtLogAcct);
            this.groupPanel1.Controls.Add(this.chkLogAcctYes);
            this.groupPanel1.Controls.Add(this.chkLogAcctNo);
            this.groupPanel1.Location = new System.Drawing.Point(42, 12);
            this.groupPanel1.Name = "groupPanel1";
            this.groupPanel1.Size = new System.Drawing.Size(609, 130);
            this.groupPanel1.TabIndex = 1;
            this.groupPanel1.Text = "在此输入付款方信息";
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDbAcct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbAcct.Location = new System.Drawing.Point(114, 10);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(356, 22);
            this.cmbDbAcct.TabIndex = 1;
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackColor = System.Drawing.Color.Transparent;
            this.labelAccNo.Location = new System.Drawing.Point(33, 14);
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new System.Drawing.Size(75, 17);
            this.labelAccNo.Text = "付款方账户";
            // 
            // labelLogAcct
            // 
            this.labelLogAcct.BackColor = System.Drawing.Color.Transparent;
            this.labelLogAcct.Location = new System.Drawing.Point(33, 50);
            this.labelLogAcct.Name = "labelLogAcct";
            this.labelLogAcct.Size = new System.Drawing.Size(75, 17);
            this.labelLogAcct.Text = "登记账号";
            // 
            // TxtLogAcct
            // 
            this.TxtLogAcct.Location = new System.Drawing.Point(114, 46);
            this.TxtLogAcct.Name = "TxtLogAcct";
            this.TxtLogAcct.Size = new System.Drawing.Size(220, 21);
            this.TxtLogAcct.TabIndex = 2;
            // 
            // chkLogAcctYes
            // 
            this.chkLogAcctYes.BackColor = System.Drawing.Color.Transparent;
            this.chkLogAcctYes.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkLogAcctYes.Location = new System.Drawing.Point(350, 45);
            this.chkLogAcctYes.Name = "chkLogAcctYes";
            this.chkLogAcctYes.Size = new System.Drawing.Size(55, 23);
            this.chkLogAcctYes.TabIndex = 3;
            this.chkLogAcctYes.Text = "登记";
            // 
            // chkLogAcctNo
            // 
            this.chkLogAcctNo.BackColor = System.Drawing.Color.Transparent;
            this.chkLogAcctNo.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkLogAcctNo.Checked = true;
            this.chkLogAcctNo.Location = new System.Drawing.Point(415, 45);
            this.chkLogAcctNo.Name = "chkLogAcctNo";
            this.chkLogAcctNo.Size = new System.Drawing.Size(65, 23);
            this.chkLogAcctNo.TabIndex = 4;
            this.chkLogAcctNo.Text = "不登记";
            // 
            // FrmTransInherit
            // 
            this.Name = "FrmTransInherit";
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
