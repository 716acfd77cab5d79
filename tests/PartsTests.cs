/*
 * Checks single parts apart from the forms: amounts in Chinese capitals, the package builder's
 * insert modes, ini reading, dictionary and account splitting, CSV import, the data pool and the
 * dictionary combo. The assembly attribute runs all tests one at a time, which the form tests need
 * because they share Bank's captured console and the open forms.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using CLNewStrQuery;
using CLPubFunction;
using CLPubXml;
using CSPublicApp;
using DataPool;
using OperClass;
using PubControl;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ApplyManage.Tests
{
    public class PartsTests
    {
        [Theory]
        [InlineData("1005.3", "壹仟零伍元叁角")]
        [InlineData("100", "壹佰元整")]
        [InlineData("100100", "壹拾万零壹佰元整")]
        [InlineData("1.05", "壹元零伍分")]
        public void MoneyShowsChineseCapitals(string typed, string capitals)
        {
            // With DispChn set, the one label inside shows the amount in capitals. In 1005.3, the
            // missing hundreds and tens give a single 零; whole amounts end in 整, and 1.05 puts 零
            // before 伍分.
            UCmoney money = new UCmoney { DispChn = true };
            money.Text = typed;
            Assert.Equal(capitals, money.Controls.OfType<Label>().Single().Text);
        }

        [Fact]
        public void InsertModesAppendOrUpdate()
        {
            csPubXml package = new csPubXml();
            package.insertXmlNode("A", "1", InsertModeType.Append);
            package.insertXmlNode("B", "2", InsertModeType.Insert_LastChild);
            package.insertXmlNode("A", "3", InsertModeType.Append);
            package.insertXmlNode("A", "4", InsertModeType.Update);
            package.updateXmlNode("C", null);
            // The later Append adds a second A, while Update changes the first A to 4; updating C,
            // which is absent, adds it empty at the end.
            Assert.Equal("<Package><A>4</A><B>2</B><A>3</A><C></C></Package>", package.ToString());
        }

        [Fact]
        public void IniSectionKeysInFileOrder()
        {
            string path = Path.GetTempFileName();
            // Lines starting with ; are skipped, spaces around = are trimmed ("c = 3" gives 3),
            // only the first = splits ("a=1=2" gives 1=2), and a missing key reads as "".
            File.WriteAllText(path, "[01]\nb=x\n\n[02]\n;a=comment\nc = 3\na=1=2\n[03]\nc=4\n");
            IniFile ini = new IniFile(path);
            Assert.Equal(new[] { "c", "a" }, ini.ReadSectionList("02").Cast<string>());
            Assert.Equal("3", ini.ReadValue("02", "c"));
            Assert.Equal("1=2", ini.ReadValue("02", "a"));
            Assert.Equal("", ini.ReadValue("01", "a"));
        }

        [Fact]
        public void UnPackDictSplitsOnEitherSeparator()
        {
            csPubFunction function = new csPubFunction();
            // Either - or = splits the entry; asking past the last piece, as with "10" at index 1,
            // gives "".
            Assert.Equal("01", function.UnPackDict("01-人民币", 0));
            Assert.Equal("人民币", function.UnPackDict("01-人民币", 1));
            Assert.Equal("OneNum", function.UnPackDict("10=OneNum", 1));
            Assert.Equal("", function.UnPackDict("10", 1));
        }

        [Fact]
        public void AccountSubItems()
        {
            csAccountQuery account = new csAccountQuery();
            // Only the first three hyphens split the text, so the account name keeps its own
            // hyphen, and empty text gives "".
            string text = "11-0200001001-01-示例-公司";
            Assert.Equal("11", account.GetSubItem(text, csAccountQuery.dataID.Provice));
            Assert.Equal("0200001001", account.GetSubItem(text, csAccountQuery.dataID.Acct));
            Assert.Equal("01", account.GetSubItem(text, csAccountQuery.dataID.Cur));
            Assert.Equal("示例-公司", account.GetSubItem(text, csAccountQuery.dataID.AccName));
            Assert.Equal("", account.GetSubItem("", csAccountQuery.dataID.Cur));
        }

        [Fact]
        public void DataImportByFieldName()
        {
            string path = Path.GetTempFileName();
            // The header row names the fields, and the blank line is not counted, so RowCount is 2
            // and " 乙" comes back trimmed.
            File.WriteAllText(path, "AccNo,CrAccName\n11-1-01,甲\n\n11-2-01, 乙\n");
            csDataImport table = new csDataImport(path);
            Assert.Equal(2, table.RowCount);
            Assert.Equal("乙", table.GetFieldByNames("CrAccName", 1));
        }

        [Fact]
        public void DataPoolSharesOneObjectAndNullWhenAbsent()
        {
            // Each pool instance returns the same shared object for a key, and null for a key it
            // lacks.
            Assert.Same(new csDataPool().GetDatabyKey("AcctSetObj"), new csDataPool().GetDatabyKey("AcctSetObj"));
            Assert.Null(new csDataPool().GetDatabyKey("AccountFriend"));
        }

        [Fact]
        public void DictKeyAfterDictIndexIsSetAgain()
        {
            UCcombox combo = new UCcombox { DictIndex = 46, DispMode = UCcombox.EuDispMode.eValue, Sorted = true };
            // Setting DictIndex after Sorted and DispMode reloads the list for dictionary 47,
            // which has two entries. GetDictKey then gives the key "2" of "不定额本票".
            combo.DictIndex = 47;
            ComboBox list = combo.Controls.OfType<ComboBox>().Single();
            Assert.Equal(2, list.Items.Count);
            list.SelectedIndex = list.FindStringExact("不定额本票");
            Assert.Equal("2", combo.GetDictKey());
        }
    }
}
