using System;
using System.Linq;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using PubControl;
using Xunit;

namespace ApplyManage.Tests
{
    public class JobTests
    {
        [Fact]
        public void ChequeApplicationIsAcceptedByTheBank()
        {
            int sent = Bank.Packages.Length;
            FrmApplyChaque form = Bank.OpenFromMenu<FrmApplyChaque>("支票申领");
            form.cmbDbAcct.SelectedIndex = 1;
            ComboBox voucherType = Bank.Field<UCcombox>(form, "cmbVoucherType").Controls.OfType<ComboBox>().Single();
            voucherType.SelectedIndex = voucherType.FindStringExact("转账支票");
            Bank.Field<TextBoxX>(form, "txtNum").Text = "5";
            form.btnSubmit.PerformClick();

            Assert.Equal("<Package><TransCode>CFRT20</TransCode><DbProv>11</DbProv><DbAccNo>0200001002</DbAccNo>"
                + "<DbCur>01</DbCur><DbAccName>示例贸易有限公司</DbAccName><BookingDate></BookingDate><BookingTime></BookingTime>"
                + "<BookingFlag>0</BookingFlag><VoucherType>02</VoucherType><VoucherNum>5</VoucherNum></Package>",
                Bank.Packages.Skip(sent).Single());
            Assert.StartsWith("银行应答：0000 交易成功  流水号：", form.lblReply.Text);
            form.Close();
        }
    
        [Fact]
        public void CashWithdrawalSendsEachNoteCount()
        {
            int sent = Bank.Packages.Length;
            FrmScriptCash form = OpenCash("350", "3", "1");
            form.btnSubmit.PerformClick();

            Assert.Equal("<Package><TransCode>CFRT19</TransCode><DbProv>11</DbProv><DbAccNo>0200001001</DbAccNo>"
                + "<DbCur>01</DbCur><Amt>350</Amt><DbAccName>示例贸易有限公司</DbAccName><BookingDate>"
                + DateTime.Today.ToString("yyyyMMdd") + "</BookingDate><BookingTime></BookingTime><BookingFlag>1</BookingFlag>"
                + "<GetType></GetType><PostScript></PostScript><HundredNum>3</HundredNum><FiftyNum>1</FiftyNum>"
                + "<TwentyNum>0</TwentyNum><TenNum>0</TenNum><FiveNum>0</FiveNum><OneNum>0</OneNum></Package>",
                Bank.Packages.Skip(sent).Single());
            Assert.StartsWith("银行应答：0000", form.lblReply.Text);
            form.Close();
        }

        [Fact]
        public void CashNotesNotAddingUpSendNothing()
        {
            int sent = Bank.Packages.Length;
            FrmScriptCash form = OpenCash("350", "2", "1");
            Assert.Equal(1, Bank.ClosingMessageBoxes(form.btnSubmit.PerformClick));
            Assert.Equal(sent, Bank.Packages.Length);
            form.Close();
        }

        /// <summary>提现 with the first currency, the amount and the counts typed into the first rows.</summary>
        private static FrmScriptCash OpenCash(string amount, params string[] counts)
        {
            FrmScriptCash form = Bank.OpenFromMenu<FrmScriptCash>("提现");
            Bank.Field<UCmoney>(form, "txtAmt").Text = amount;
            DataGridView notes = Bank.Field<DataGridView>(form, "dbgCur");
            for (int row = 0; row < counts.Length; row++)
                notes.Rows[row].Cells[1].Value = counts[row];
            return form;
        }
    }
}
