/*
 * Base transaction form that calls the virtual hooks Init on load and CheckData then MakePackage
 * on submit. After the hooks, it sends the package text over TCP and shows the bank's reply in the
 * status bar. The endpoint is read from Msg.ini on every send.
 */
using System;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using CLNewStrQuery;
using CLPubFunction;
using CLPubXml;
using CSPublicApp;
using DataPool;
using OperClass;
using pubField;

namespace ICCPubForm
{
    /// <summary>
    /// 交易窗体基类：载入时 Init，提交时 CheckData、MakePackage，再把报文发给银行并显示银行的应答。
    /// </summary>
    public class FrmBaseInherit : Form
    {
        public DevComponents.DotNetBar.Ribbon.RibbonClientPanel ribbonClient;
        public DevComponents.DotNetBar.ButtonX btnSubmit;
        public System.Windows.Forms.StatusStrip statusReply;
        public System.Windows.Forms.ToolStripStatusLabel lblReply;

        protected csPubXml OperXmlObj = new csPubXml();
        protected csPubFunction CSPubFuntionObj = new csPubFunction();
        protected csDataPool DataPoolObj = new csDataPool();
        protected csAccountQuery Account = new csAccountQuery();

        public FrmBaseInherit()
        {
            InitializeComponent();
        }

        /// <summary>窗体载入时的初始化。</summary>
        public virtual void Init()
        {
        }

        /// <summary>提交前检查输入，返回 false 时不提交。</summary>
        protected virtual bool CheckData()
        {
            return true;
        }

        /// <summary>新建报文并写入报文头，交易码在最前。</summary>
        protected virtual bool MakePackage()
        {
            // A fresh package on each call keeps nodes from an earlier submit out. The
            // transaction-code node comes first and empty, and updateXmlNode can fill it later
            // because Update finds it by name.
            OperXmlObj = new csPubXml();
            OperXmlObj.insertXmlNode(pubGlobDef._CCTRANSCODE, "", InsertModeType.Append);
            return true;
        }

        protected override void OnLoad(EventArgs e)
        {
            // Init runs before base.OnLoad, so Load event handlers already see what Init set up.
            Init();
            base.OnLoad(e);
        }

        private void btnSubmit_Click(object sender, EventArgs e)
        {
            lblReply.Text = "";
            // && short-circuits, so MakePackage runs only after CheckData passes. If either one
            // returns false, the reply label stays empty.
            if (CheckData() && MakePackage())
                lblReply.Text = SendPackage(OperXmlObj.ToString());
        }

        /// <summary>把报文发给 Msg.ini [Server] 所指的银行，返回应答：返回码、信息和流水号。</summary>
        private string SendPackage(string package)
        {
            IniFile msgIni = new IniFile(pubDataPath.DataPath + "Msg.ini");
            try
            {
                using (TcpClient client = new TcpClient(msgIni.ReadValue("Server", "Address"),
                    Convert.ToInt32(msgIni.ReadValue("Server", "Port"))))
                {
                    byte[] data = Encoding.UTF8.GetBytes(package);
                    client.GetStream().Write(data, 0, data.Length);
                    // Shutting the send side tells the server the request is complete. ReadToEnd
                    // then waits until the server closes the connection.
                    client.Client.Shutdown(SocketShutdown.Send);
                    XmlDocument reply = new XmlDocument();
                    reply.LoadXml(new StreamReader(client.GetStream(), Encoding.UTF8).ReadToEnd());
                    XmlElement root = reply.DocumentElement;
                    // A missing RetCode, RetMsg or SerialNo element yields null through ?., and
                    // string.Format shows null as empty.
                    return string.Format("银行应答：{0} {1}  流水号：{2}", root["RetCode"]?.InnerText,
                        root["RetMsg"]?.InnerText, root["SerialNo"]?.InnerText);
                }
            }
            catch (Exception ex) when (ex is SocketException || ex is IOException || ex is XmlException)
            {
                return "提交失败：" + ex.Message;
            }
        }

        private void InitializeComponent()
        {
            this.ribbonClient = new DevComponents.DotNetBar.Ribbon.RibbonClientPanel();
            this.btnSubmit = new DevComponents.DotNetBar.ButtonX();
            this.statusReply = new System.Windows.Forms.StatusStrip();
            this.lblReply = new System.Windows.Forms.ToolStripStatusLabel();
            this.ribbonClient.SuspendLayout();
            this.statusReply.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.btnSubmit);
            this.ribbonClient.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonClient.Location = new System.Drawing.Point(0, 0);
            this.ribbonClient.Name = "ribbonClient";
            this.ribbonClient.Size = new System.Drawing.Size(700, 408);
            this.ribbonClient.TabIndex = 0;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(560, 370);
            this.btnSubmit.Name = "btnSubmit";
            this.btnSubmit.Size = new System.Drawing.Size(75, 23);
            this.btnSubmit.TabIndex = 100;
            this.btnSubmit.Text = "提交";
            this.btnSubmit.Click += new System.EventHandler(this.btnSubmit_Click);
            // 
            // statusReply
            // 
            this.statusReply.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { this.lblReply });
            this.statusReply.Name = "statusReply";
            // 
            // lblReply
            // 
            this.lblReply.Name = "lblReply";
            // 
            // FrmBaseInherit
            // 
            this.ClientSize = new System.Drawing.Size(700, 430);
            this.Controls.Add(this.ribbonClient);
            this.Controls.Add(this.statusReply);
            this.Name = "FrmBaseInherit";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ribbonClient.ResumeLayout(false);
            this.statusReply.ResumeLayout(false);
            this.statusReply.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
