/*
 * Fills the drop-down with the unit's own accounts from the data pool's "Account" table, one item
 * per row, as Prov, AccNo, Cur and AccName joined by hyphens: a row 11, 0200001002, 01, 示例贸易有限公司
 * gives "11-0200001002-01-示例贸易有限公司".
 */
using DataPool;
using DevComponents.DotNetBar.Controls;

namespace PubControl
{
    /// <summary>
    /// 付款方账户：列出本单位的账户（Data/Account.txt），形如 "省份-账号-币种-户名"。
    /// </summary>
    public class UcAccount : ComboBoxEx
    {
        public string AcctType { get; set; }
        public string CurType { get; set; }
        public string TransCode { get; set; }

        /// <summary>重新填入本单位账户，选中第一个。</summary>
        public void FillData()
        {
            // Clearing first keeps repeated calls from adding every account twice.
            Items.Clear();
            csDataImport accounts = (csDataImport)new csDataPool().GetDatabyKey("Account");
            for (int row = 0; row < accounts.RowCount; row++)
                Items.Add(accounts.GetFieldByNames("Prov", row) + "-" + accounts.GetFieldByNames("AccNo", row) + "-"
                    + accounts.GetFieldByNames("Cur", row) + "-" + accounts.GetFieldByNames("AccName", row));
            // With no rows nothing is selected.
            if (Items.Count > 0)
                SelectedIndex = 0;
        }
    }
}
