/*
 * Text box for an amount in yuan, with a label below that rewrites the amount in Chinese uppercase
 * numerals on every change. Value parses the text, and ToChinese builds the words digit by digit
 * in four-digit groups.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PubControl
{
    /// <summary>
    /// 金额输入框：DispChn 时在下方显示中文大写金额，ChnRight 时靠右。
    /// </summary>
    public class UCmoney : UserControl
    {
        private const string Digits = "零壹贰叁肆伍陆柒捌玖";
        private static readonly string[] Units = { "", "拾", "佰", "仟" };
        private static readonly string[] GroupUnits = { "", "万", "亿", "万亿" };

        private readonly TextBox txtMoney = new TextBox();
        private readonly Label lblChn = new Label();

        public UCmoney()
        {
            txtMoney.Dock = DockStyle.Top;
            // For typed input, this caps the integer part at 15 digits, so place / 4 stays within
            // GroupUnits.
            txtMoney.MaxLength = 15;
            lblChn.Dock = DockStyle.Fill;
            lblChn.TextAlign = ContentAlignment.MiddleLeft;
            // Empty text clears the label, and any other non-numeric text parses as 0 and shows
            // 零元整.
            txtMoney.TextChanged += delegate { lblChn.Text = Text == "" ? "" : ToChinese(Value); };
            Controls.Add(lblChn);
            Controls.Add(txtMoney);
        }

        /// <summary>输入的金额文本。</summary>
        [Browsable(true)]
        public override string Text
        {
            get { return txtMoney.Text; }
            set { txtMoney.Text = value; }
        }

        /// <summary>金额（元），不是数字时为 0。</summary>
        public decimal Value
        {
            get
            {
                decimal value;
                return decimal.TryParse(txtMoney.Text, out value) ? value : 0;
            }
        }

        public bool DispChn
        {
            get { return lblChn.Visible; }
            set { lblChn.Visible = value; }
        }

        public bool ChnRight
        {
            get { return lblChn.TextAlign == ContentAlignment.MiddleRight; }
            set { lblChn.TextAlign = value ? ContentAlignment.MiddleRight : ContentAlignment.MiddleLeft; }
        }

        /// <summary>中文大写金额，如 1005.3 为 壹仟零伍元叁角，100 为 壹佰元整。</summary>
        private static string ToChinese(decimal amount)
        {
            // Works in whole fen: the sign is dropped, and decimal.Round rounds halves to even, so
            // 0.125 becomes 12 fen.
            long fen = (long)decimal.Round(System.Math.Abs(amount) * 100);
            string yuan = (fen / 100).ToString();
            string text = "";
            bool zero = false, groupUsed = false;
            for (int i = 0; i < yuan.Length; i++)
            {
                int digit = yuan[i] - '0', place = yuan.Length - 1 - i;
                // A zero only sets a flag, so a run of zeros yields a single 零 before the next
                // nonzero digit. The flag also survives group boundaries, so 100005 gives 壹拾万零伍.
                if (digit == 0)
                    zero = true;
                else
                {
                    text += (zero ? "零" : "") + Digits[digit] + Units[place % 4];
                    zero = false;
                    groupUsed = true;
                }
                // A group unit is written only if its group produced a digit, so 100000000 gives
                // 壹亿 with no 万 for the empty middle group.
                if (place % 4 == 0 && groupUsed)
                {
                    text += GroupUnits[place / 4];
                    groupUsed = false;
                }
            }
            int jiao = (int)(fen / 10 % 10), cent = (int)(fen % 10);
            // 元 is left out when there are no whole yuan but some jiao or fen, so 0.05 gives just
            // 伍分.
            if (text != "" || jiao + cent == 0)
                text = (text == "" ? "零" : text) + "元";
            if (jiao + cent == 0)
                return text + "整";
            if (jiao > 0)
                text += Digits[jiao] + "角";
            else if (fen >= 100)
                text += "零";
            return cent > 0 ? text + Digits[cent] + "分" : text;
        }
    }
}
