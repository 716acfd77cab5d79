/*
 * Drives the forms as a user would. Each test opens a form from the main menu through Bank,
 * reaches private controls with Bank.Field, clicks submit, and then checks the package that the
 * in-process bank printed and the reply label. Bank's log keeps growing over the whole run, so
 * each test first counts the packages already there and looks only at the ones after that count.
 * Input the form should refuse must raise one message box, which Bank.Answering closes, and must
 * send nothing.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using DevComponents.DotNetBar;
using FundSettle;
using ICCPubForm;
using DevComponents.DotNetBar.Controls;
using PubControl;
using pubField;
using Xunit;

namespace ApplyManage.Tests
{
    public class JobTests
    {
        [Fact]
        public void ChequeApplicationIsAcceptedByTheBank()
        {
            // Skip(sent).Single() then picks exactly the package this click produced, and fails if
            // none or more than one was sent.
            int sent = Bank.Packages.Length;
            FrmApplyChaque form = Bank.OpenFromMenu<FrmApplyChaque>("支票申领");
            // Account.txt is expected to hold three accounts. Index 1 is province 11, account
            // 0200001002, currency 01, which is what the package carries.
            Assert.Equal(3, form.cmbDbAcct.Items.Count);
            form.cmbDbAcct.SelectedIndex = 1;
            // UCcombox wraps one inner ComboBox. Choosing by exact text on that box selects 转账支票,
            // which reaches the package as VoucherType 02.
            ComboBox voucherType = Bank.Field<UCcombox>(form, "cmbVoucherType").Controls.OfType<ComboBox>().Single();
            voucherType.SelectedIndex = voucherType.FindStringExact("转账支票");
            Bank.Field<TextBoxX>(form, "txtNum").Text = "5";
            Bank.Field<TextBoxX>(form, "txtPostScript").Text = "Q1 stock";
            form.btnSubmit.PerformClick();

            // Comparing the whole string pins the element order and the empty BookingDate and
            // BookingTime elements, so any change in how the form builds the package shows up
            // here.
            Assert.Equal("<Package><TransCode>CFRT20</TransCode><DbProv>11</DbProv><DbAccNo>0200001002</DbAccNo>"
                + "<DbCur>01</DbCur><DbAccName>示例贸易有限公司</DbAccName><BookingDate></BookingDate><BookingTime></BookingTime>"
                + "<BookingFlag>0</BookingFlag><VoucherType>02</VoucherType><VoucherNum>5</VoucherNum>"
                + "<PostScript>Q1 stock</PostScript></Package>",
                Bank.Packages.Skip(sent).Single());
            // The serial number counts up from one reply to the next, so only the prefix before it
            // is compared.
            Assert.StartsWith("银行应答：0000 交易成功  流水号：", form.lblReply.Text);
            form.Close();
        }
    
        [Fact]
        public void SubmitTellsTheUserWhenTheBankCannotBeReached()
        {
            FrmApplyChaque form = Bank.OpenFromMenu<FrmApplyChaque>("支票申领");
            // The original file text is kept so that the finally block restores it even if the
            // click throws; otherwise later tests would still aim at port 1.
            string msgIni = pubDataPath.DataPath + "Msg.ini", saved = File.ReadAllText(msgIni);
            try
            {
                // Only the port is rewritten, so the form reaches no bank listening there and must
                // report 提交失败： instead of a reply.
                File.WriteAllText(msgIni, Regex.Replace(saved, @"Port=\d+", "Port=1"));
                form.btnSubmit.PerformClick();
            }
            finally
            {
                File.WriteAllText(msgIni, saved);
            }
            Assert.StartsWith("提交失败：", form.lblReply.Text);
            form.Close();
        }

        [Fact]
        public void CashWithdrawalSendsEachNoteCount()
        {
            int sent = Bank.Packages.Length;
            // 350 = 3×100 + 1×50. The counts go into the first rows in note order, and the rows
            // left empty are sent as 0.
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
            // 2×100 + 1×50 = 250, not 350, so the form must refuse. Answering returns 1 because
            // exactly one message box was closed, and the package count stays the same.
            FrmScriptCash form = OpenCash("350", "2", "1");
            Assert.Equal(1, Bank.Answering(form.btnSubmit.PerformClick, Bank.CloseMessageBox));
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
    
        [Fact]
        public void DraftToAnotherBankSplitsThePayeeAccount()
        {
            int sent = Bank.Packages.Length;
            FrmSubBankBill form = OpenBill("chkDraft", "chkOtherBank");
            // The account is typed as character messages rather than set through Text, so the
            // box's key handling runs. "44-6222999-14" becomes CrProv 44, CrAccNo 6222999 and
            // CrCur 14.
            Bank.Type(Bank.Field<TextBoxX>(form, "txtCrAcctNo"), "44-6222999-14");
            ChooseBillType(form, "3-商业承兑汇票");
            Bank.Field<UCmoney>(form, "txtAmt").Text = "1000.50";
            form.btnSubmit.PerformClick();

            XmlElement package = Package(Bank.Packages.Skip(sent).Single());
            Assert.Equal("CFRT17", package["TransCode"].InnerText);
            // OthBankFlag is 0 for the other bank, and BillType 3 is the leading number of
            // "3-商业承兑汇票".
            Assert.Equal(new[] { "44", "6222999", "14", "0", "3" },
                new[] { "CrProv", "CrAccNo", "CrCur", "OthBankFlag", "BillType" }.Select(n => package[n].InnerText));
            Assert.StartsWith("银行应答：0000", form.lblReply.Text);
            form.Close();
        }

        [Fact]
        public void CrossBankPayeeWithoutProvinceAndCurrencySendsNothing()
        {
            int sent = Bank.Packages.Length;
            FrmSubBankBill form = OpenBill("chkDraft", "chkOtherBank");
            // Without hyphens the account has no province or currency, which another bank's payee
            // needs, so the form must stop at one message box.
            Bank.Type(Bank.Field<TextBoxX>(form, "txtCrAcctNo"), "6222777");
            Bank.Field<UCmoney>(form, "txtAmt").Text = "300";
            Assert.Equal(1, Bank.Answering(form.btnSubmit.PerformClick, Bank.CloseMessageBox));
            Assert.Equal(sent, Bank.Packages.Length);
            form.Close();
        }

        [Fact]
        public void PromissoryNoteInTheSameBankTakesThePayersProvinceAndCurrency()
        {
            int sent = Bank.Packages.Length;
            FrmSubBankBill form = OpenBill("chkPromiss", "chkSameBank");
            // The third account has province 31 and currency 14. For a payee at the same bank, the
            // payee takes these over, so the package carries CrProv 31, CrCur 14 and OthBankFlag
            // 1.
            form.cmbDbAcct.SelectedIndex = 2;
            Bank.Field<TextBoxX>(form, "txtCrAcctNo").Text = "0300009876";
            ChooseBillType(form, "2-不定额本票");
            Bank.Field<UCmoney>(form, "txtAmt").Text = "2000";
            form.btnSubmit.PerformClick();

            XmlElement package = Package(Bank.Packages.Skip(sent).Single());
            Assert.Equal("CFRT18", package["TransCode"].InnerText);
            Assert.Equal(new[] { "31", "0300009876", "14", "1", "2" },
                new[] { "CrProv", "CrAccNo", "CrCur", "OthBankFlag", "BillType" }.Select(n => package[n].InnerText));
            Assert.StartsWith("银行应答：0000", form.lblReply.Text);
            form.Close();
        }

        [Fact]
        public void PayeeLookupFillsThePayeeFromTheChosenRow()
        {
            FrmSubBankBill form = OpenBill("chkDraft", "chkOtherBank");
            // The lookup dialog opens while the click is still running, so the timer in Answering
            // is what picks the second row and presses OK. Returning false for any other form
            // leaves that form alone.
            int answered = Bank.Answering(Bank.Field<ButtonX>(form, "btnCrAcct").PerformClick, dialog =>
            {
                if (!(dialog is FrmPubCrAcct))
                    return false;
                DataGridView rows = Bank.Field<DataGridView>(dialog, "dgvAcct");
                rows.CurrentCell = rows.Rows[1].Cells[0];
                Bank.Field<ButtonX>(dialog, "btnOK").PerformClick();
                return true;
            });

            Assert.Equal(1, answered);
            // All four payee boxes are filled from the chosen row: the hyphen-joined account, the
            // name, the bank name and the bank number.
            Assert.Equal(new[] { "31-6222045-01", "示例物流有限公司", "示例银行上海分行", "31010002" },
                new[] { "txtCrAcctNo", "txtAcctName", "txtBankName", "txtBankNo" }.Select(n => Bank.Field<TextBoxX>(form, n).Text));
            form.Close();
        }

        [Fact]
        public void PreviousStepReturnsToTheTransferStep()
        {
            FrmSubBankBill form = OpenBill("chkPromiss", "chkOtherBank");
            // Going back must dispose this form and open a fresh transfer step; Single also checks
            // that only one is open.
            Bank.Field<ButtonX>(form, "buttonPrev").PerformClick();

            Assert.True(form.IsDisposed);
            TransferNext transfer = Application.OpenForms.OfType<TransferNext>().Single();
            transfer.Close();
        }

        /// <summary>转账, the bill and the payee's bank checked, then 下一步.</summary>
        private static FrmSubBankBill OpenBill(string bill, string bank)
        {
            TransferNext transfer = Bank.OpenFromMenu<TransferNext>("转账");
            // In radio style, checking one box unchecks its sibling radio boxes, so these two
            // calls choose one bill kind and one bank side.
            Bank.Field<CheckBoxX>(transfer, bill).Checked = true;
            Bank.Field<CheckBoxX>(transfer, bank).Checked = true;
            Bank.Field<ButtonX>(transfer, "btnNext").PerformClick();
            // Next must close the transfer step before the bill form appears.
            Assert.True(transfer.IsDisposed);
            return Application.OpenForms.OfType<FrmSubBankBill>().Last();
        }

        private static void ChooseBillType(FrmSubBankBill form, string text)
        {
            ComboBox billType = Bank.Field<UCcombox>(form, "cmbBillType").Controls.OfType<ComboBox>().Single();
            billType.SelectedIndex = billType.FindStringExact(text);
        }

        private static XmlElement Package(string text)
        {
            // The package is parsed so that the tests can compare single elements by name rather
            // than the whole string.
            XmlDocument package = new XmlDocument();
            package.LoadXml(text);
            return package.DocumentElement;
        }
    }
}
