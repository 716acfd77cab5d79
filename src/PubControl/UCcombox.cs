/*
 * Drop-down that lists one section of the shared Dict.ini, selected by DictIndex, with each item
 * keeping its key behind the displayed text. Setting DictIndex, DispMode, InitValue or Sorted
 * rebuilds the list. GetDictKey maps the shown text back to a key.
 */
using System.Windows.Forms;
using CLPubFunction;
using pubField;

namespace PubControl
{
    /// <summary>
    /// 数据字典下拉框：DictIndex 指定 Data/Dict.ini 中的节，节下每条为 键=值。
    /// </summary>
    public class UCcombox : UserControl
    {
        public enum EuDispMode { eKeyValue, eValue }

        private class DictItem
        {
            public string Key;
            public string Text;
            public override string ToString() { return Text; }
        }

        //Data/Dict.ini 读入一次，各下拉框共用
        private static readonly IniFile Dict = new IniFile(pubDataPath.DataPath + "Dict.ini");

        private readonly ComboBox cmbDict = new ComboBox();
        private int dictIndex;
        private EuDispMode dispMode;
        private string initValue = "";

        public UCcombox()
        {
            cmbDict.Dock = DockStyle.Fill;
            cmbDict.DropDownStyle = ComboBoxStyle.DropDownList;
            Controls.Add(cmbDict);
        }

        /// <summary>字典号；每次设置都重新读入该字典。</summary>
        public int DictIndex
        {
            get { return dictIndex; }
            // Each setter reloads using the current values of all fields, so the order of property
            // sets does not matter. Every reload resets the selection to InitValue or to the first
            // item.
            set { dictIndex = value; LoadDict(); }
        }

        /// <summary>eValue 只显示值，eKeyValue 显示 "键-值"。</summary>
        public EuDispMode DispMode
        {
            get { return dispMode; }
            set { dispMode = value; LoadDict(); }
        }

        /// <summary>初始选中的键，为空时选中第一条。</summary>
        public string InitValue
        {
            get { return initValue; }
            set { initValue = value; LoadDict(); }
        }

        public ComboBoxStyle DropDownStype
        {
            get { return cmbDict.DropDownStyle; }
            set { cmbDict.DropDownStyle = value; }
        }

        /// <summary>列表按字体高度画条目，如 Windows 下的普通下拉框，此值不改变条目高度。</summary>
        public int ItemHeight { get; set; }

        public bool Sorted
        {
            get { return cmbDict.Sorted; }
            set { cmbDict.Sorted = value; LoadDict(); }
        }

        /// <summary>所选条目的键，没有时为空串。</summary>
        public string GetDictKey()
        {
            foreach (DictItem item in cmbDict.Items)
                if (item.Text == cmbDict.Text)
                    return item.Key;
            return "";
        }

        private void LoadDict()
        {
            // Sections are named by the number, so DictIndex 3 reads [3], and the default of 0
            // reads [0].
            string section = dictIndex.ToString();
            cmbDict.Items.Clear();
            foreach (string key in Dict.ReadSectionList(section))
            {
                string value = Dict.ReadValue(section, key);
                // For an entry 01=Cash, eValue shows Cash and eKeyValue shows 01-Cash.
                DictItem item = new DictItem { Key = key, Text = dispMode == EuDispMode.eValue ? value : key + "-" + value };
                cmbDict.Items.Add(item);
                // Selecting the item object stays correct even when Sorted reorders the list. If
                // InitValue matches no key, the fallback below picks the first item.
                if (key == initValue)
                    cmbDict.SelectedItem = item;
            }
            if (cmbDict.SelectedIndex < 0 && cmbDict.Items.Count > 0)
                cmbDict.SelectedIndex = 0;
        }
    }
}
