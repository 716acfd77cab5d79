/*
 * Main window, created lazily as a single instance. Each menu item stores a form type name in its
 * Tag, and a click resolves that type and opens a new form titled with the item's text.
 */
using System;
using System.Windows.Forms;

namespace MenuClass
{
    /// <summary>
    /// 主窗口：菜单上的每一项按类型名打开对应的交易窗体。
    /// </summary>
    public class FormMainInfo : Form
    {
        private static FormMainInfo instance;

        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuApplyChaque;
        private System.Windows.Forms.ToolStripMenuItem menuScriptCash;
        private System.Windows.Forms.ToolStripMenuItem menuTransfer;

        public static FormMainInfo Instance
        {
            get
            {
                // A disposed window is replaced, so asking again after the main window has been
                // closed yields a new one.
                if (instance == null || instance.IsDisposed)
                    instance = new FormMainInfo();
                return instance;
            }
        }

        private FormMainInfo()
        {
            InitializeComponent();
        }

        /// <summary>新建并显示一个 formType 类型的窗体，caption 不为空时作为其标题。</summary>
        public Form FormShow(Type formType, string caption)
        {
            Form frm = (Form)Activator.CreateInstance(formType);
            // An empty caption keeps the title the form set for itself.
            if (caption != "")
                frm.Text = caption;
            frm.Show();
            return frm;
        }

        private void menuItem_Click(object sender, EventArgs e)
        {
            ToolStripMenuItem item = (ToolStripMenuItem)sender;
            // If the Tag name does not resolve, GetType returns null and CreateInstance throws.
            // Each click opens a new window rather than reusing one.
            FormShow(Type.GetType((string)item.Tag), item.Text);
        }

        private void InitializeComponent()
        {
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.menuApplyChaque = new System.Windows.Forms.ToolStripMenuItem();
            this.menuScriptCash = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTransfer = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuMain
            // 
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuApplyChaque,
            this.menuScriptCash,
            this.menuTransfer});
            this.menuMain.Name = "menuMain";
            // 
            // menuApplyChaque
            // 
            this.menuApplyChaque.Name = "menuApplyChaque";
            this.menuApplyChaque.Tag = "ApplyManage.FrmApplyChaque,ApplyManage";
            this.menuApplyChaque.Text = "支票申领";
            this.menuApplyChaque.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menuScriptCash
            // 
            this.menuScriptCash.Name = "menuScriptCash";
            this.menuScriptCash.Tag = "ApplyManage.FrmScriptCash,ApplyManage";
            this.menuScriptCash.Text = "提现";
            this.menuScriptCash.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // menuTransfer
            // 
            this.menuTransfer.Name = "menuTransfer";
            this.menuTransfer.Tag = "FundSettle.TransferNext,FundSettle";
            this.menuTransfer.Text = "转账";
            this.menuTransfer.Click += new System.EventHandler(this.menuItem_Click);
            // 
            // FormMainInfo
            // 
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.menuMain);
            this.MainMenuStrip = this.menuMain;
            this.Name = "FormMainInfo";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "企业银行客户端";
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
