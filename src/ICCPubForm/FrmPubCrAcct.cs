/*
 * Lets the user pick a row from a shared data-pool table chosen by AcctFlag, and reports that
 * row's index in the underlying table through OutIndex.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DataPool;

namespace ICCPubForm
{
    /// <summary>
    /// 收款方查询：列出 AcctFlag 所指的数据池账户表，确定后 OutIndex 为所选记录的行号。
    /// </summary>
    public class FrmPubCrAcct : Form
    {
        //AcctFlag 所指的数据池键：1 常用账户，2 指定收款方
        private static readonly string[] PoolKeys = { "", "AccountFriend", "AcctSetObj" };

        public int AcctFlag;
        public int OutIndex = -1;
        private csDataImport Accounts;

        private System.Windows.Forms.DataGridView dgvAcct;
        private DevComponents.DotNetBar.ButtonX btnOK;
        private DevComponents.DotNetBar.ButtonX btnCancel;

        public FrmPubCrAcct()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // AcctFlag must be set before the form loads because it indexes PoolKeys: 1 reads
            // AccountFriend and 2 reads AcctSetObj.
            Accounts = (csDataImport)new csDataPool().GetDatabyKey(PoolKeys[AcctFlag]);
            dgvAcct.DataSource = Accounts == null ? null : Accounts.Table;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            if (dgvAcct.CurrentRow == null)
                return;
            // Going through the bound DataRowView gives the row's position in the table even when
            // the grid is sorted. That index matches what GetFieldByNames expects.
            OutIndex = Accounts.Table.Rows.IndexOf(((DataRowView)dgvAcct.CurrentRow.DataBoundItem).Row);
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.dgvAcct = new System.Windows.Forms.DataGridView();
            this.btnOK = new DevComponents.DotNetBar.ButtonX();
            this.btnCancel = new DevComponents.DotNetBar.ButtonX();
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcct)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvAcct
            // 
            this.dgvAcct.AllowUserToAddRows = false;
            this.dgvAcct.AllowUserToDeleteRows = false;
            this.dgvAcct.Location = new System.Drawing.Point(12, 12);
            this.dgvAcct.MultiSelect = false;
            this.dgvAcct.Name = "dgvAcct";
            this.dgvAcct.ReadOnly = true;
            this.dgvAcct.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvAcct.Size = new System.Drawing.Size(660, 250);
            this.dgvAcct.TabIndex = 0;
            // 
            // btnOK
            // 
            this.btnOK.Location = new System.Drawing.Point(516, 272);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 1;
            this.btnOK.Text = "确定";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(597, 272);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "取消";
            // 
            // FrmPubCrAcct
            // 
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(684, 307);
            this.Controls.Add(this.dgvAcct);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.btnCancel);
            this.Name = "FrmPubCrAcct";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "收款方查询";
            ((System.ComponentModel.ISupportInitialize)(this.dgvAcct)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
