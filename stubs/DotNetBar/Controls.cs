// Stand-in for the controls of the DevComponents.DotNetBar UI library (see DotNetBar.cs).
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A box that shows its Text as a title above the controls it holds.</summary>
    public class GroupPanel : GroupBox
    {
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
        public bool DrawTitleBox { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();

        // The designer places the children below the title, so they move down by its height.
        protected override void OnCreateControl()
        {
            base.OnCreateControl();
            foreach (Control child in Controls)
                child.Top += Font.Height + 4;
        }
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    /// <summary>A combo box that draws its own items, as the designer sets DrawMode.OwnerDrawFixed.</summary>
    public class ComboBoxEx : ComboBox
    {
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index >= 0)
                TextRenderer.DrawText(e.Graphics, GetItemText(Items[e.Index]), e.Font, e.Bounds, e.ForeColor,
                    TextFormatFlags.Left | TextFormatFlags.VerticalCenter);
            e.DrawFocusRectangle();
            base.OnDrawItem(e);
        }
    }

    /// <summary>A check box; in RadioButton style, checking it unchecks the other radio-style boxes beside it.</summary>
    public class CheckBoxX : CheckBox
    {
        public object CheckValue { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eCheckBoxStyle CheckBoxStyle { get; set; }

        protected override void OnClick(EventArgs e)
        {
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked)
                return;
            base.OnClick(e);
        }

        protected override void OnCheckedChanged(EventArgs e)
        {
            if (CheckBoxStyle == eCheckBoxStyle.RadioButton && Checked && Parent != null)
                foreach (Control sibling in Parent.Controls)
                {
                    CheckBoxX box = sibling as CheckBoxX;
                    if (box != null && box != this && box.CheckBoxStyle == eCheckBoxStyle.RadioButton)
                        box.Checked = false;
                }
            base.OnCheckedChanged(e);
        }
    }
}
