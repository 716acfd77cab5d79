/*
 * Splits an account string on hyphens and returns the part at the position an enum value gives.
 */
namespace CLNewStrQuery
{
    /// <summary>
    /// 账户串 "省份-账号-币种-户名" 的拆分。
    /// </summary>
    public class csAccountQuery
    {
        /// <summary>
        /// Member order matters, because each value's number is the index of its part.
        /// </summary>
        public enum dataID { Provice, Acct, Cur, AccName }

        /// <summary>账户串中 id 所指的部分，没有时为空串。</summary>
        public string GetSubItem(string text, dataID id)
        {
            // The limit of 4 keeps later hyphens in the name: "A-1-C-X-Y" gives "X-Y".
            string[] items = text.Split(new[] { '-' }, 4);
            return (int)id < items.Length ? items[(int)id] : "";
        }
    }
}
