/*
 * Asks whether the transfer uses a draft or a promissory note and whether the payee banks in-house
 * or elsewhere. It then opens the bill application form with those choices and closes itself.
 */
using System;
using ApplyManage;

namespace FundSettle
{
    /// <summary>
    /// 转账：选择汇票或本票、行内或跨行，下一步进入汇票/本票申请。
    /// </summary>
    public class TransferNext : System.Windows.Forms.Form
    {
        private DevComponents.DotNetBar.Controls.GroupPanel groupBill;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkDraft;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkPromiss;
        private DevComponents.DotNetBar.Controls.GroupPanel groupBank;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkSameBank;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkOtherBank;
        private DevComponents.DotNetBar.ButtonX btnNext;

        public TransferNext()
        {
            InitializeComponent();
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            FrmSubBankBill frmBill = new FrmSubBankBill();
            // Each radio group keeps one choice checked, so reading only chkDraft and chkSameBank
            // is enough: an unchecked draft means a promissory note, and an unchecked same-bank
            // means another bank.
            frmBill.FormFlag = chkDraft.Checked ? "DraftBill" : "PromissBill";
            frmBill.OtherFlag = chkSameBank.Checked ? "1" : "0";   //0-跨行，1-行内
            frmBill.Text = chkDraft.Checked ? chkDraft.Text : chkPromiss.Text;
            frmBill.Show();
            this.Close();
        }

        private void InitializeComponent()
        {
            this.groupBill = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkDraft = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkPromiss = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.groupBank = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.chkSameBank = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkOtherBank = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnNext = new DevComponents.DotNetBar.ButtonX();
            this.groupBill.SuspendLayout();
            this.groupBank.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBill
            // 
            this.groupBill.Controls.Add(this.chkDraft);
            this.groupBill.Controls.Add(this.chkPromiss);
            this.groupBill.Location = new System.Drawing.Point(30, 20);
            this.groupBill.Name = "groupBill";
            this.groupBill.Size = new System.Drawing.Size(300, 60);
            this.groupBill.TabIndex = 0;
            this.groupBill.Text = "票据种类";
            // 
            // chkDraft
            // 
            this.chkDraft.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkDraft.Checked = true;
            this.chkDraft.Location = new System.Drawing.Point(30, 4);
            this.chkDraft.Name = "chkDraft";
            this.chkDraft.Size = new System.Drawing.Size(80, 23);
            this.chkDraft.TabIndex = 0;
            this.chkDraft.Text = "汇票";
            // 
            // chkPromiss
            // 
            this.chkPromiss.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkPromiss.Location = new System.Drawing.Point(150, 4);
            this.chkPromiss.Name = "chkPromiss";
            this.chkPromiss.Size = new System.Drawing.Size(80, 23);
            this.chkPromiss.TabIndex = 1;
            this.chkPromiss.Text = "本票";
            // 
            // groupBank
            // 
            this.groupBank.Controls.Add(this.chkSameBank);
            this.groupBank.Controls.Add(this.chkOtherBank);
            this.groupBank.Location = new System.Drawing.Point(30, 95);
            this.groupBank.Name = "groupBank";
            this.groupBank.Size = new System.Drawing.Size(300, 60);
            this.groupBank.TabIndex = 1;
            this.groupBank.Text = "收款方开户行";
            // 
            // chkSameBank
            // 
            this.chkSameBank.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkSameBank.Checked = true;
            this.chkSameBank.Location = new System.Drawing.Point(30, 4);
            this.chkSameBank.Name = "chkSameBank";
            this.chkSameBank.Size = new System.Drawing.Size(80, 23);
            this.chkSameBank.TabIndex = 0;
            this.chkSameBank.Text = "行内";
            // 
            // chkOtherBank
            // 
            this.chkOtherBank.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkOtherBank.Location = new System.Drawing.Point(150, 4);
            this.chkOtherBank.Name = "chkOtherBank";
            this.chkOtherBank.Size = new System.Drawing.Size(80, 23);
            this.chkOtherBank.TabIndex = 1;
            this.chkOtherBank.Text = "跨行";
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(255, 170);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 2;
            this.btnNext.Text = "下一步";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // TransferNext
            // 
            this.ClientSize = new System.Drawing.Size(360, 210);
            this.Controls.Add(this.groupBill);
            this.Controls.Add(this.groupBank);
            this.Controls.Add(this.btnNext);
            this.Name = "TransferNext";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "转账";
            this.groupBill.ResumeLayout(false);
            this.groupBank.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
