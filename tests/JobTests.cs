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
    }
}
