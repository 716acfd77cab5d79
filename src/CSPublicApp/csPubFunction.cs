namespace CSPublicApp
{
    /// <summary>
    /// 公共函数。
    /// </summary>
    public class csPubFunction
    {
        /// <summary>
        /// 拆分 "键-值" 或 "键=值" 形式的条目：i 为 0 取键，为 1 取值。
        /// </summary>
        public string UnPackDict(string text, int i)
        {
            int split = text.IndexOfAny(new[] { '-', '=' });
            if (split < 0)
                return i == 0 ? text : "";
            return i == 0 ? text.Substring(0, split) : text.Substring(split + 1);
        }
    }
}
