/*
 * Collects the details for a bank draft or promissory note request and writes them into the
 * transaction XML. Init adapts the bill-type label and dictionary to FormFlag and loads account
 * sets from the data pool. CheckData splits the selected payer account text into province,
 * account, currency and name. It fills the payee province, account and currency either by parsing
 * the payee text or by copying the payer's values, depending on OtherFlag. MakePackage reads those
 * fields, so CheckData must have run first for them to be current. The payee query button fills
 * the payee text boxes from a chosen row of the appointed account set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using CLPubXml;
using CLPubFunction;
using pubField;
using DataPool;
using CLNewStrQuery;
using ICCPubForm;
using OperClass;
using PubControl;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;

namespace ApplyManage
{
    public class FrmSubBankBill : FrmTransInherit  
    {
        /// <summary>
        /// Only "DraftBill" and "PromissBill" are acted on; any other value keeps the designer's
        /// label and dictionary and leaves the transaction code as the base class set it.
        /// </summary>
        public string FormFlag;//表单标志 本票,汇票
        /// <summary>
        /// CheckData handles only "0" and "1"; any other value leaves the payee fields with
        /// whatever they held before.
        /// </summary>
        public string OtherFlag;//是否行内转账 
        ICCPubForm.FrmPubCrAcct CrAcctObj = new FrmPubCrAcct();//从指定账号库中查询账号
        /// <summary>
        /// Read by btnCrAcct_Click, using the row index the query dialog returns.
        /// </summary>
        csDataImport AppointAcctob = null;//收款方
        csDataImport FriendAcctobj = null;//常用账户
        /// <summary>
        /// Set in CheckData from the payer combo text and read back in MakePackage.
        /// </summary>
        string DbProv, DbAccNo, DbCur, DbAccName;
        /// <summary>
        /// Set by CheckData or by the payee query, then written out in MakePackage.
        /// </summary>
        string CrProv, CrAccNo, CrCur;

        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel2;
        private PubControl.UCcombox cmbHB;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAddress;
        private DevComponents.DotNetBar.LabelX labelX2;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbProv;
        private DevComponents.DotNetBar.LabelX lbXProv;
        private DevComponents.DotNetBar.LabelX lbxHB;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankNo;
        private DevComponents.DotNetBar.LabelX labelX6;
        private DevComponents.DotNetBar.Controls.TextBoxX txtBankName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtAcctName;
        private DevComponents.DotNetBar.Controls.TextBoxX txtCrAcctNo;
        private DevComponents.DotNetBar.LabelX labelX3;
        private DevComponents.DotNetBar.LabelX labelX5;
        private DevComponents.DotNetBar.LabelX labelX9;
        private DevComponents.DotNetBar.Controls.CheckBoxX ChkSave;
        private DevComponents.DotNetBar.ButtonX btnCrAcct;
        private DevComponents.DotNetBar.ButtonX btnBankSeck;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private PubControl.UCcombox cmbBillType;
        private PubControl.UCcombox cmbDraftFlag;
        private PubControl.UCcombox cmbCashFlag;
        private DevComponents.DotNetBar.LabelX lblBillType;
        private DevComponents.DotNetBar.LabelX labelX4;
        private DevComponents.DotNetBar.LabelX labelX1;
        public DevComponents.DotNetBar.LabelX labelAmt;
        private DevComponents.DotNetBar.Controls.TextBoxX txtPostScript;
        private DevComponents.DotNetBar.Controls.TextBoxX txtUse;
        private DevComponents.DotNetBar.LabelX labelX13;
        private DevComponents.DotNetBar.LabelX labelX11;
        private DevComponents.DotNetBar.ButtonX buttonPrev;
        private PubControl.UCmoney txtAmt;
        private System.ComponentModel.IContainer components = null;

        public FrmSubBankBill()
        {
            InitializeComponent();
        }

        public override void Init()
        {
            base.Init();
            // FormFlag must be assigned before Init runs, since it is read here and not again
            // until MakePackage.
            if (FormFlag == "DraftBill")
            {
                lblBillType.Text = "汇票类型";
                cmbBillType.DictIndex = 46;
            }
            if (FormFlag == "PromissBill")
            {
                lblBillType.Text = "本票类型";
                cmbBillType.DictIndex = 47;
            }
          
            // The direct casts throw InvalidCastException if the pool holds some other type under
            // these keys.
            AppointAcctob = (csDataImport)DataPoolObj.GetDatabyKey("AcctSetObj");
            FriendAcctobj = (csDataImport)DataPoolObj.GetDatabyKey("AccountFriend");
            cmbDbAcct.FillData();
        }

        protected override bool MakePackage()
        {
            // The base package is built first, so the transaction code and the fields below
            // overwrite anything it wrote.
            base.MakePackage();

            if (FormFlag == "DraftBill")
            {
                OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT17");
            }
            if (FormFlag == "PromissBill")
            {
                OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT18");
            }

            OperXmlObj.insertXmlNode(pubGlobDef._AMT, txtAmt.Text, InsertModeType.Update);

            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, DbProv, InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, DbAccNo, InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, DbCur, InsertModeType.Update);

            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRPROV, CrProv, InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRACCNO, CrAccNo, InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_CRCUR,CrCur, InsertModeType.Update);

            OperXmlObj.insertXmlNode(pubGlobDef._CORP_OTHBANKFLAG, OtherFlag, InsertModeType.Update); //0-跨行，1-行内

            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRBANKTYPE, cmbHB.GetDictKey(), InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRACCNAME, txtAcctName.Text, InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRBANKNAME, txtBankName.Text, InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRBANKNO, txtBankNo.Text, InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_DBACCNAME, DbAccName, InsertModeType.Update);

            OperXmlObj.insertXmlNode(pubGlobDef._CORP_BILLTYPE, cmbBillType.GetDictKey(), InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CRADDRESS,txtAddress.Text, InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_CASHFLAG, cmbCashFlag.GetDictKey(), InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_DRAFTFLAG, cmbDraftFlag.GetDictKey(), InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_WHYUSE, txtUse.Text, InsertModeType.Update);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_POSTSCRIPT, txtPostScript.Text, InsertModeType.Update);            
            return true;
        }
        /// <summary>
        /// Refusing here stops the submission with a warning; the payer fields are always
        /// refreshed, whatever OtherFlag holds.
        /// </summary>
        protected override bool CheckData()
        {

            DbProv = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Provice);
            DbAccNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            DbCur = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Cur);
            DbAccName = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.AccName);

            if (OtherFlag == "0")                                          //0表示跨行
            {
                // Payee text is split on '-' as province-account-currency, e.g. "11-6222001-01"
                // gives CrProv "11", CrAccNo "6222001", CrCur "01". Input that does not split into
                // three parts is refused with a warning.
                string[] strList = txtCrAcctNo.Text.Split('-');           //收款方账号
                if (strList.Length != 3)
                {
                    MessageBox.Show("收款方账号请写作 省份-账号-币种。", "转账", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                CrProv = strList[0];
                CrAccNo = strList[1];
                CrCur = strList[2];
            }
            // For a same-bank transfer the payee text is taken whole as the account number, and
            // the payer's province and currency are reused. For example, payer province "11" with
            // payee text "6222001" gives CrProv "11" and CrAccNo "6222001".
            if (OtherFlag == "1")                                          //1表示本行
            {
                CrProv = DbProv;
                CrAccNo = txtCrAcctNo.Text;
                CrCur = DbCur;
            }
            return true;
        }

        /// <summary>
        /// AcctFlag 2 is set on every click, before the dialog opens. CrProv and CrCur set here are
        /// replaced by CheckData whenever OtherFlag is "0" or "1".
        /// </summary>
        private void btnCrAcct_Click(object sender, EventArgs e)          //收款方查询
        {
            CrAcctObj.AcctFlag = 2;
            if (CrAcctObj.ShowDialog() == DialogResult.OK)
            {
                // OutIndex is used directly as the row number in AppointAcctob.
                int rowIdx = CrAcctObj.OutIndex;
                txtCrAcctNo.Text = AppointAcctob.GetFieldByNames("AccNo", rowIdx);
                // Update repaints each box at once, so the values show before the handler returns.
                txtCrAcctNo.Update();
                txtAcctName.Text = AppointAcctob.GetFieldByNames("CrAccName", rowIdx);
                txtAcctName.Update();
                txtBankName.Text = AppointAcctob.GetFieldByNames("CrBkName", rowIdx);
                txtBankName.Update();
                txtBankNo.Text = AppointAcctob.GetFieldByNames("CrBkNo", rowIdx);
                txtBankNo.Update();
                CrProv = AppointAcctob.GetFieldByNames("CrProv", rowIdx);
                CrCur = AppointAcctob.GetFieldByNames("CrCur", rowIdx);
            }
        }

        /// <summary>
        /// Opens the transfer form named by the string and closes this one.
        /// </summary>
        private void buttonPrev_Click(object sender, EventArgs e)
        {
            //转账
            string linkType = "FundSettle.TransferNext,FundSettle";
            // Type.GetType returns null when the named type or its assembly cannot be resolved.
            Type formType = Type.GetType(linkType);
            MenuClass.FormMainInfo.Instance.FormShow(formType, "");
            this.Close();

        }

        /// <summary>
        /// Disposes the designer container and then lets the base form dispose its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code: it builds the payee panel and the payment panel inside
        /// ribbonClient and moves the submit button. Only btnCrAcct and buttonPrev get Click
        /// handlers. cmbBillType starts on dictionary 46, and Init may switch it to 47.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel2 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbHB = new PubControl.UCcombox();
            this.txtAddress = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX2 = new DevComponents.DotNetBar.LabelX();
            this.cmbProv = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.lbXProv = new DevComponents.DotNetBar.LabelX();
            this.lbxHB = new DevComponents.DotNetBar.LabelX();
            this.txtBankNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX6 = new DevComponents.DotNetBar.LabelX();
            this.txtBankName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtAcctName = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtCrAcctNo = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.labelX5 = new DevComponents.DotNetBar.LabelX();
            this.labelX9 = new DevComponents.DotNetBar.LabelX();
            this.ChkSave = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.btnCrAcct = new DevComponents.DotNetBar.ButtonX();
            this.btnBankSeck = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtAmt = new PubControl.UCmoney();
            this.cmbBillType = new PubControl.UCcombox();
            this.cmbDraftFlag = new PubControl.UCcombox();
            this.cmbCashFlag = new PubControl.UCcombox();
            this.lblBillType = new DevComponents.DotNetBar.LabelX();
            this.labelX4 = new DevComponents.DotNetBar.LabelX();
            this.labelX1 = new DevComponents.DotNetBar.LabelX();
            this.labelAmt = new DevComponents.DotNetBar.LabelX();
            this.txtPostScript = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.txtUse = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX13 = new DevComponents.DotNetBar.LabelX();
            this.labelX11 = new DevComponents.DotNetBar.LabelX();
            this.buttonPrev = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel1.SuspendLayout();
            this.ribbonClient.SuspendLayout();
            this.groupPanel2.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupPanel1
            // 
            this.groupPanel1.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel1.Style.BackColorGradientAngle = 90;
            this.groupPanel1.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel1.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderBottomWidth = 1;
            this.groupPanel1.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel1.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderLeftWidth = 1;
            this.groupPanel1.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderRightWidth = 1;
            this.groupPanel1.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel1.Style.BorderTopWidth = 1;
            this.groupPanel1.Style.CornerDiameter = 4;
            this.groupPanel1.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel1.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            // 
            // TxtLogAcct
            // 
            this.TxtLogAcct.Border.Class = "TextBoxBorder";
            // 
            // chkLogAcctNo
            // 
            this.chkLogAcctNo.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // chkLogAcctYes
            // 
            this.chkLogAcctYes.BackgroundStyle.TextAlignment = DevComponents.DotNetBar.eStyleTextAlignment.Center;
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(576, 593);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.buttonPrev);
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Controls.Add(this.groupPanel2);
            this.ribbonClient.Size = new System.Drawing.Size(802, 647);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel2, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.buttonPrev, 0);
            // 
            // groupPanel2
            // 
            this.groupPanel2.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel2.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel2.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel2.Controls.Add(this.cmbHB);
            this.groupPanel2.Controls.Add(this.txtAddress);
            this.groupPanel2.Controls.Add(this.labelX2);
            this.groupPanel2.Controls.Add(this.cmbProv);
            this.groupPanel2.Controls.Add(this.lbXProv);
            this.groupPanel2.Controls.Add(this.lbxHB);
            this.groupPanel2.Controls.Add(this.txtBankNo);
            this.groupPanel2.Controls.Add(this.labelX6);
            this.groupPanel2.Controls.Add(this.txtBankName);
            this.groupPanel2.Controls.Add(this.txtAcctName);
            this.groupPanel2.Controls.Add(this.txtCrAcctNo);
            this.groupPanel2.Controls.Add(this.labelX3);
            this.groupPanel2.Controls.Add(this.labelX5);
            this.groupPanel2.Controls.Add(this.labelX9);
            this.groupPanel2.Controls.Add(this.ChkSave);
            this.groupPanel2.Controls.Add(this.btnCrAcct);
            this.groupPanel2.Controls.Add(this.btnBankSeck);
            this.groupPanel2.DrawTitleBox = false;
            this.groupPanel2.Location = new System.Drawing.Point(42, 154);
            this.groupPanel2.Name = "groupPanel2";
            this.groupPanel2.Size = new System.Drawing.Size(609, 197);
            this.groupPanel2.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel2.Style.BackColorGradientAngle = 90;
            this.groupPanel2.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel2.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderBottomWidth = 1;
            this.groupPanel2.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel2.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderLeftWidth = 1;
            this.groupPanel2.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderRightWidth = 1;
            this.groupPanel2.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel2.Style.BorderTopWidth = 1;
            this.groupPanel2.Style.CornerDiameter = 4;
            this.groupPanel2.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel2.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel2.TabIndex = 57;
            this.groupPanel2.Text = "在此输入收款方信息";
            // 
            // cmbHB
            // 
            this.cmbHB.DictIndex = 138;
            this.cmbHB.InitValue = "";
            this.cmbHB.Location = new System.Drawing.Point(114, 56);
            this.cmbHB.Margin = new System.Windows.Forms.Padding(0);
            this.cmbHB.Name = "cmbHB";
            this.cmbHB.Size = new System.Drawing.Size(115, 22);
            this.cmbHB.TabIndex = 49;
            // 
            // txtAddress
            // 
            this.txtAddress.Border.Class = "TextBoxBorder";
            this.txtAddress.Location = new System.Drawing.Point(114, 135);
            this.txtAddress.MaxLength = 8;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.Size = new System.Drawing.Size(343, 21);
            this.txtAddress.TabIndex = 48;
            // 
            // labelX2
            // 
            this.labelX2.BackColor = System.Drawing.Color.Transparent;
            this.labelX2.Location = new System.Drawing.Point(31, 139);
            this.labelX2.Name = "labelX2";
            this.labelX2.Size = new System.Drawing.Size(75, 17);
            this.labelX2.TabIndex = 47;
            this.labelX2.Text = "兑付地址";
            // 
            // cmbProv
            // 
            this.cmbProv.DisplayMember = "Text";
            this.cmbProv.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbProv.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbProv.FormattingEnabled = true;
            this.cmbProv.Location = new System.Drawing.Point(335, 51);
            this.cmbProv.Name = "cmbProv";
            this.cmbProv.Size = new System.Drawing.Size(122, 22);
            this.cmbProv.TabIndex = 46;
            // 
            // lbXProv
            // 
            this.lbXProv.BackColor = System.Drawing.Color.Transparent;
            this.lbXProv.Location = new System.Drawing.Point(254, 56);
            this.lbXProv.Name = "lbXProv";
            this.lbXProv.Size = new System.Drawing.Size(75, 17);
            this.lbXProv.TabIndex = 45;
            this.lbXProv.Text = "所在省份";
            // 
            // lbxHB
            // 
            this.lbxHB.BackColor = System.Drawing.Color.Transparent;
            this.lbxHB.Location = new System.Drawing.Point(33, 59);
            this.lbxHB.Name = "lbxHB";
            this.lbxHB.Size = new System.Drawing.Size(75, 17);
            this.lbxHB.TabIndex = 43;
            this.lbxHB.Text = "开户行行别";
            // 
            // txtBankNo
            // 
            this.txtBankNo.BackColor = System.Drawing.SystemColors.MenuBar;
            this.txtBankNo.Border.Class = "TextBoxBorder";
            this.txtBankNo.Enabled = false;
            this.txtBankNo.Location = new System.Drawing.Point(113, 108);
            this.txtBankNo.MaxLength = 8;
            this.txtBankNo.Name = "txtBankNo";
            this.txtBankNo.Size = new System.Drawing.Size(220, 21);
            this.txtBankNo.TabIndex = 42;
            // 
            // labelX6
            // 
            this.labelX6.BackColor = System.Drawing.Color.Transparent;
            this.labelX6.Location = new System.Drawing.Point(31, 112);
            this.labelX6.Name = "labelX6";
            this.labelX6.Size = new System.Drawing.Size(75, 17);
            this.labelX6.TabIndex = 41;
            this.labelX6.Text = "开户行行号";
            // 
            // txtBankName
            // 
            this.txtBankName.Border.Class = "TextBoxBorder";
            this.txtBankName.Location = new System.Drawing.Point(114, 81);
            this.txtBankName.MaxLength = 8;
            this.txtBankName.Name = "txtBankName";
            this.txtBankName.Size = new System.Drawing.Size(343, 21);
            this.txtBankName.TabIndex = 39;
            // 
            // txtAcctName
            // 
            this.txtAcctName.Border.Class = "TextBoxBorder";
            this.txtAcctName.Location = new System.Drawing.Point(114, 29);
            this.txtAcctName.MaxLength = 8;
            this.txtAcctName.Name = "txtAcctName";
            this.txtAcctName.Size = new System.Drawing.Size(343, 21);
            this.txtAcctName.TabIndex = 38;
            // 
            // txtCrAcctNo
            // 
            this.txtCrAcctNo.Border.Class = "TextBoxBorder";
            this.txtCrAcctNo.Location = new System.Drawing.Point(114, 2);
            this.txtCrAcctNo.Name = "txtCrAcctNo";
            this.txtCrAcctNo.Size = new System.Drawing.Size(343, 21);
            this.txtCrAcctNo.TabIndex = 37;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(33, 6);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(75, 17);
            this.labelX3.TabIndex = 1;
            this.labelX3.Text = "收款方账号";
            // 
            // labelX5
            // 
            this.labelX5.BackColor = System.Drawing.Color.Transparent;
            this.labelX5.Location = new System.Drawing.Point(32, 33);
            this.labelX5.Name = "labelX5";
            this.labelX5.Size = new System.Drawing.Size(75, 17);
            this.labelX5.TabIndex = 1;
            this.labelX5.Text = "收款方户名";
            // 
            // labelX9
            // 
            this.labelX9.BackColor = System.Drawing.Color.Transparent;
            this.labelX9.Location = new System.Drawing.Point(32, 85);
            this.labelX9.Name = "labelX9";
            this.labelX9.Size = new System.Drawing.Size(75, 17);
            this.labelX9.TabIndex = 1;
            this.labelX9.Text = "开户行名称";
            // 
            // ChkSave
            // 
            this.ChkSave.BackColor = System.Drawing.Color.Transparent;
            this.ChkSave.Checked = true;
            this.ChkSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSave.CheckValue = "Y";
            this.ChkSave.Location = new System.Drawing.Point(459, 122);
            this.ChkSave.Name = "ChkSave";
            this.ChkSave.Size = new System.Drawing.Size(135, 23);
            this.ChkSave.TabIndex = 2;
            this.ChkSave.Text = "是否保存收款方信息";
            // 
            // btnCrAcct
            // 
            this.btnCrAcct.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnCrAcct.Location = new System.Drawing.Point(479, 0);
            this.btnCrAcct.Name = "btnCrAcct";
            this.btnCrAcct.Size = new System.Drawing.Size(83, 23);
            this.btnCrAcct.TabIndex = 0;
            this.btnCrAcct.Text = "收款方查询";
            this.btnCrAcct.Click += new System.EventHandler(this.btnCrAcct_Click);
            // 
            // btnBankSeck
            // 
            this.btnBankSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnBankSeck.Location = new System.Drawing.Point(459, 85);
            this.btnBankSeck.Name = "btnBankSeck";
            this.btnBankSeck.Size = new System.Drawing.Size(23, 17);
            this.btnBankSeck.TabIndex = 0;
            this.btnBankSeck.Text = "...";
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.txtAmt);
            this.groupPanel3.Controls.Add(this.cmbBillType);
            this.groupPanel3.Controls.Add(this.cmbDraftFlag);
            this.groupPanel3.Controls.Add(this.cmbCashFlag);
            this.groupPanel3.Controls.Add(this.lblBillType);
            this.groupPanel3.Controls.Add(this.labelX4);
            this.groupPanel3.Controls.Add(this.labelX1);
            this.groupPanel3.Controls.Add(this.labelAmt);
            this.groupPanel3.Controls.Add(this.txtPostScript);
            this.groupPanel3.Controls.Add(this.txtUse);
            this.groupPanel3.Controls.Add(this.labelX13);
            this.groupPanel3.Controls.Add(this.labelX11);
            this.groupPanel3.DrawTitleBox = false;
            this.groupPanel3.Location = new System.Drawing.Point(42, 357);
            this.groupPanel3.Name = "groupPanel3";
            this.groupPanel3.Size = new System.Drawing.Size(609, 230);
            this.groupPanel3.Style.BackColor2SchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.groupPanel3.Style.BackColorGradientAngle = 90;
            this.groupPanel3.Style.BackColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.groupPanel3.Style.BorderBottom = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderBottomWidth = 1;
            this.groupPanel3.Style.BorderColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.groupPanel3.Style.BorderLeft = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderLeftWidth = 1;
            this.groupPanel3.Style.BorderRight = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderRightWidth = 1;
            this.groupPanel3.Style.BorderTop = DevComponents.DotNetBar.eStyleBorderType.Solid;
            this.groupPanel3.Style.BorderTopWidth = 1;
            this.groupPanel3.Style.CornerDiameter = 4;
            this.groupPanel3.Style.CornerType = DevComponents.DotNetBar.eCornerType.Rounded;
            this.groupPanel3.Style.TextColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.groupPanel3.TabIndex = 58;
            this.groupPanel3.Text = "付款信息";
            // 
            // txtAmt
            // 
            this.txtAmt.ChnRight = true;
            this.txtAmt.DispChn = true;
            this.txtAmt.Location = new System.Drawing.Point(113, -1);
            this.txtAmt.Margin = new System.Windows.Forms.Padding(0);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Size = new System.Drawing.Size(369, 48);
            this.txtAmt.TabIndex = 74;
            // 
            // cmbBillType
            // 
            this.cmbBillType.DictIndex = 46;
            this.cmbBillType.InitValue = "";
            this.cmbBillType.Location = new System.Drawing.Point(113, 118);
            this.cmbBillType.Margin = new System.Windows.Forms.Padding(0);
            this.cmbBillType.Name = "cmbBillType";
            this.cmbBillType.Size = new System.Drawing.Size(116, 22);
            this.cmbBillType.TabIndex = 73;
            // 
            // cmbDraftFlag
            // 
            this.cmbDraftFlag.DictIndex = 54;
            this.cmbDraftFlag.InitValue = "";
            this.cmbDraftFlag.Location = new System.Drawing.Point(332, 80);
            this.cmbDraftFlag.Margin = new System.Windows.Forms.Padding(0);
            this.cmbDraftFlag.Name = "cmbDraftFlag";
            this.cmbDraftFlag.Size = new System.Drawing.Size(125, 22);
            this.cmbDraftFlag.TabIndex = 72;
            // 
            // cmbCashFlag
            // 
            this.cmbCashFlag.DictIndex = 20;
            this.cmbCashFlag.InitValue = "";
            this.cmbCashFlag.Location = new System.Drawing.Point(113, 80);
            this.cmbCashFlag.Margin = new System.Windows.Forms.Padding(0);
            this.cmbCashFlag.Name = "cmbCashFlag";
            this.cmbCashFlag.Size = new System.Drawing.Size(116, 22);
            this.cmbCashFlag.TabIndex = 71;
            // 
            // lblBillType
            // 
            this.lblBillType.BackColor = System.Drawing.Color.Transparent;
            this.lblBillType.Location = new System.Drawing.Point(31, 123);
            this.lblBillType.Name = "lblBillType";
            this.lblBillType.Size = new System.Drawing.Size(75, 17);
            this.lblBillType.TabIndex = 70;
            this.lblBillType.Text = "汇票种类";
            // 
            // labelX4
            // 
            this.labelX4.BackColor = System.Drawing.Color.Transparent;
            this.labelX4.Location = new System.Drawing.Point(254, 85);
            this.labelX4.Name = "labelX4";
            this.labelX4.Size = new System.Drawing.Size(75, 17);
            this.labelX4.TabIndex = 69;
            this.labelX4.Text = "可转汇标志";
            // 
            // labelX1
            // 
            this.labelX1.BackColor = System.Drawing.Color.Transparent;
            this.labelX1.Location = new System.Drawing.Point(31, 85);
            this.labelX1.Name = "labelX1";
            this.labelX1.Size = new System.Drawing.Size(75, 17);
            this.labelX1.TabIndex = 68;
            this.labelX1.Text = "现转标志";
            // 
            // labelAmt
            // 
            this.labelAmt.BackColor = System.Drawing.Color.Transparent;
            this.labelAmt.Location = new System.Drawing.Point(33, -1);
            this.labelAmt.Name = "labelAmt";
            this.labelAmt.Size = new System.Drawing.Size(75, 17);
            this.labelAmt.TabIndex = 64;
            this.labelAmt.Text = "支付金额";
            // 
            // txtPostScript
            // 
            this.txtPostScript.Border.Class = "TextBoxBorder";
            this.txtPostScript.Location = new System.Drawing.Point(113, 153);
            this.txtPostScript.MaxLength = 8;
            this.txtPostScript.Name = "txtPostScript";
            this.txtPostScript.Size = new System.Drawing.Size(343, 21);
            this.txtPostScript.TabIndex = 59;
            // 
            // txtUse
            // 
            this.txtUse.Border.Class = "TextBoxBorder";
            this.txtUse.Location = new System.Drawing.Point(113, 51);
            this.txtUse.MaxLength = 8;
            this.txtUse.Name = "txtUse";
            this.txtUse.Size = new System.Drawing.Size(176, 21);
            this.txtUse.TabIndex = 58;
            // 
            // labelX13
            // 
            this.labelX13.BackColor = System.Drawing.Color.Transparent;
            this.labelX13.Location = new System.Drawing.Point(32, 54);
            this.labelX13.Name = "labelX13";
            this.labelX13.Size = new System.Drawing.Size(75, 17);
            this.labelX13.TabIndex = 1;
            this.labelX13.Text = "支付用途";
            // 
            // labelX11
            // 
            this.labelX11.BackColor = System.Drawing.Color.Transparent;
            this.labelX11.Location = new System.Drawing.Point(33, 156);
            this.labelX11.Name = "labelX11";
            this.labelX11.Size = new System.Drawing.Size(75, 17);
            this.labelX11.TabIndex = 1;
            this.labelX11.Text = "附言";
            // 
            // buttonPrev
            // 
            this.buttonPrev.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.buttonPrev.Location = new System.Drawing.Point(484, 593);
            this.buttonPrev.Name = "buttonPrev";
            this.buttonPrev.Size = new System.Drawing.Size(75, 23);
            this.buttonPrev.TabIndex = 59;
            this.buttonPrev.Text = "上一步";
            this.buttonPrev.Click += new System.EventHandler(this.buttonPrev_Click);
            // 
            // FrmSubBankBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(802, 654);
            this.Name = "FrmSubBankBill";
            this.Text = "FrmSubBankBill";
            this.groupPanel1.ResumeLayout(false);
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel2.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
    
}
