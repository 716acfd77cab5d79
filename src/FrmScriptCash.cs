using System;
using System.Collections.Specialized;
using System.Drawing;
using DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using System.Windows.Forms;
using System.Resources;

using CSPublicApp;
using CLNewStrQuery;

using pubField;
using ICCPubForm;

namespace ApplyManage
{
    public class FrmScriptCash : ICCPubForm.FrmBaseInherit
    {
        #region Ui属性
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel1;
        public PubControl.UcAccount cmbDbAcct;
        public DevComponents.DotNetBar.LabelX labelAccNo;
        public DevComponents.DotNetBar.ButtonX btnAcctSeck;
        public DevComponents.DotNetBar.Controls.GroupPanel groupPanel3;
        private PubControl.UCmoney txtAmt;
        public DevComponents.DotNetBar.LabelX labelAmt;
        public DevComponents.DotNetBar.LabelX labelUpCase;
        private DevComponents.DotNetBar.PanelEx panelEx1;
        private DevComponents.DotNetBar.Controls.TextBoxX txtTime;
        private DevComponents.DotNetBar.LabelX labelX7;
        private DevComponents.DotNetBar.LabelX labelX19;
        private DevComponents.DotNetBar.LabelX labelX20;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkBooking;
        private DevComponents.DotNetBar.Controls.CheckBoxX chkNoBooking;
        private System.Windows.Forms.DateTimePicker dtpDate;
        private System.Windows.Forms.DataGridView dbgCur;
        private StringCollection CurValueList = new StringCollection();
        private StringCollection CurAmtList = new StringCollection();
        private StringCollection TmpValueList = new StringCollection();
        private StringCollection List = new StringCollection();
        private String DbProv;
        private String DbAccNo;
        private String DbCur;
        private String DbAccName;
        private DevComponents.DotNetBar.Controls.ComboBoxEx cmbCurType;
        private DevComponents.DotNetBar.LabelX labelX3;
        private int iMax;
        private DataGridViewTextBoxColumn Column1;
        private DataGridViewTextBoxColumn Column2;

        private StringCollection FTTAmtList = new StringCollection();
        private StringCollection FTTNodeList = new StringCollection();
        //取面值对应节点名称
        private StringCollection FaceList = new StringCollection();
        /// <summary>
        /// Holds code=value pairs. The codes must match the FTTNode table in CreateTableList in the
        /// same order, because one index from FaceList is used in both reversed lists. Values are
        /// in cents, since CompareCash compares their sum with the amount times 100.
        /// </summary>
        private string[] FTTAmt ={"01=1", "02=", "04=5", "05=10", "06=20",
                                       "07=25", "08=50", "10=100","11=200" , "13=500",
                                       "14=1000", "15=2000", "17=5000", "18=10000", "19=20000",
                                       "20=50000", "21=100000", "22=500000", "23=1000000"};
        /// <summary>
        /// The file is read at construction, so a missing Msg.ini stops the form from being
        /// created.
        /// </summary>
        private CLPubFunction.IniFile IniFile = new CLPubFunction.IniFile(pubDataPath.DataPath + "Msg.ini");
        private System.ComponentModel.IContainer components = null;
        #endregion

        public FrmScriptCash()
            : base()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the account list and currency types, then builds the grid for the first currency.
        /// </summary>
        public override void Init()
        {
            base.Init();
            cmbDbAcct.FillData();
            StringCollection SectionList = IniFile.ReadSectionList("CurType");
            cmbCurType.Items.Clear();
            for (int iCount = 0; iCount <= SectionList.Count - 1; iCount++)
            {
                cmbCurType.Items.Add(SectionList[iCount] + "-" + IniFile.ReadValue("CurType", SectionList[iCount]));
            }
            // Throws if the CurType section has no keys.
            cmbCurType.SelectedIndex = 0;
            String CurType = CSPubFuntionObj.UnPackDict(cmbCurType.Text, 0);
            // SetGridForm must run before CreateTableList, which reads the keys it leaves in
            // TmpValueList.
            SetGridForm(CurType);
            CreateTableList();
        }
        protected override bool MakePackage()
        {
            base.MakePackage();

            // Update replaces the transaction code node rather than adding a second one.
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT19");
            // These fields are set by CheckData, so CheckData must have run first.
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, DbProv,
                OperClass.InsertModeType.Append);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, DbAccNo,
              OperClass.InsertModeType.Append);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, DbCur,
               OperClass.InsertModeType.Append);
            OperXmlObj.insertXmlNode(pubGlobDef._AMT, System.Convert.ToString(txtAmt.Value),
                OperClass.InsertModeType.Append);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_DBACCNAME, DbAccName,
                OperClass.InsertModeType.Append);
            // The picker text is parsed back and sent as an eight-digit yyyyMMdd date.
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_BOOKINGDATE, System.Convert.ToDateTime(dtpDate.Text).ToString("yyyyMMdd"),
                OperClass.InsertModeType.Append);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_BOOKINGTIME, txtTime.Text,
                OperClass.InsertModeType.Append);
            // Booking sends flag 0, and no booking sends 1.
            if (chkBooking.Checked == true)
            {
                OperXmlObj.insertXmlNode(pubGlobDef._CORP_BOOKINGFLAG, "0",
                  OperClass.InsertModeType.Append);
            }
            if (chkNoBooking.Checked == true)
            {
                OperXmlObj.insertXmlNode(pubGlobDef._CORP_BOOKINGFLAG, "1",
                   OperClass.InsertModeType.Append);
            }
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_GETTYPE, "", OperClass.InsertModeType.Append);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_POSTSCRIPT, "", OperClass.InsertModeType.Append);
            // RowCount includes the grid's blank new-row line, so m stops one short. Rows map to
            // FaceList from the end, as in CompareCash.
            for (int m = 1; m <= dbgCur.RowCount - 1; m++)
            {

                String Amt = dbgCur.Rows[m - 1].Cells[1].Value.ToString();
                // An empty count is sent as zero sheets.
                if (Amt == "")
                {

                    Amt = "0";
                }
               
                // Field 1 of the matching FTTNode entry names the element carrying this row's
                // count.
                OperXmlObj.insertXmlNode(CSPubFuntionObj.UnPackDict(FTTNodeList[Convert.ToInt32(FaceList[FaceList.Count -m])], 1), Amt,
                  OperClass.InsertModeType.Append);
            }
            return true;
        }
        protected override bool CheckData()
        {
            DbProv = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Provice);
            DbAccNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            DbCur = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Cur);
            DbAccName = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.AccName);
            if (!CompareCash())
            {
                MessageBox.Show("钞票张数与提现金额不符，请重新输入。", "提现", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
        private void CreateTableList()
        {
            string[] FTTNode = {"01=" + pubGlobDef._CORP_ONECENTNUM, "02=" + pubGlobDef._CORP_TWOCENTNUM,
                                 "04=" + pubGlobDef._CORP_FIVECENTNUM,  "05=" + pubGlobDef._CORP_TENCENTNUM, "06=" + pubGlobDef._CORP_TWENTYCENTNUM
                                ,"07=" + pubGlobDef._CORP_TWENTYFIVECENTNUM, "08=" + pubGlobDef._CORP_FIFTYCENTNUM, "10=" + pubGlobDef._CORP_ONENUM,
                                "11=" + pubGlobDef._CORP_TWONUM, "13=" + pubGlobDef._CORP_FIVENUM, "14=" + pubGlobDef._CORP_TENNUM,
                                "15=" + pubGlobDef._CORP_TWENTYNUM, "17=" + pubGlobDef._CORP_FIFTYNUM, "18=" + pubGlobDef._CORP_HUNDREDNUM
                                ,"19=" + pubGlobDef._CORP_TWOHUNDREDNUM, "20=" + pubGlobDef._CORP_FIVEHUNDREDNUM, "21=" + pubGlobDef._CORP_THOUSANDNUM,
                                "22=" + pubGlobDef._CORP_FIVETHOUSANDNUM, "23=" + pubGlobDef._CORP_TENTHOUSANDNUM};
            // Both tables are stored reversed, and FaceList indexes into these reversed lists.
            for (int Index = this.FTTAmt.Length - 1; Index >= 0; Index--)
            {
                this.FTTAmtList.Add(this.FTTAmt[Index]);
            }
            for (int Index = FTTNode.Length - 1; Index >= 0; Index--)
            {
                this.FTTNodeList.Add(FTTNode[Index]);

            }
            // Records, for each currency key, the index of its node code. A key with no matching
            // code adds nothing and shifts the mapping of later rows.
            for (int i = 0; i <= TmpValueList.Count - 1; i++)
            {
                for (int Index = 0; Index <= FTTNodeList.Count - 1; Index++)
                {
                    if (CSPubFuntionObj.UnPackDict(FTTNodeList[Index], 0) == TmpValueList[i])
                    {
                        FaceList.Add(Index.ToString());
                    }
                }
            }
        }
        /// <summary>
        /// Rows are only appended, so the grid must be empty on entry. Row r holds key
        /// TmpValueList[Count-1-r], so keys A, B, C become rows C, B, A.
        /// </summary>
        private void SetGridForm(string CurType)
        {
            TmpValueList.Clear();
            TmpValueList = IniFile.ReadSectionList(CurType);

            for (int j = TmpValueList.Count; j > 0; j--)
            {

                dbgCur.Rows.Add();

                dbgCur.Rows[TmpValueList.Count - j].Cells[0].Value = IniFile.ReadValue(CurType, TmpValueList[j - 1]);
                dbgCur.Rows[TmpValueList.Count - j].Cells[1].Value = "";

            }

        }

        /// <summary>
        /// 收集钞箱钞票信息。
        /// </summary>
        private void SubmitCashToList()
        {
            string amt, newamt, oldamt;
            int i, j;
            int cashbox = dbgCur.RowCount;
           
            //解钞仓位数循环（针对解钞仓总张数及张点数）
            for (i = 0; i <= this.TmpValueList.Count - 1; i++)
            {
                //钞箱仓位匹配
                for (j = 0; j <= iMax - 1; j++)
                {
                    string strCashBoxNo = CSPubFuntionObj.UnPackDict(this.CurValueList[j], 0);
                    if (strCashBoxNo == this.TmpValueList[i])
                    {
                        amt = dbgCur.Rows[cashbox - i - 2].Cells[1].Value.ToString();
                        if (amt == "")
                        {
                            amt = "0";
                        }
                        //取原有钞票信息
                        oldamt = CSPubFuntionObj.UnPackDict(CurAmtList[j], 0);
                        //迭加拼装钞票信息
                        CurAmtList[j] = oldamt + "-" + amt;
                        //替换钞箱钞票张数信息
                        CurAmtList[j] = amt;
                        break;
                    }
                }
             
            }

            }

        /// <summary>
        /// 判断提现金额与输入的金额张数是否相符
        /// </summary>
        private bool CompareCash()
        {
            int iCount;
            int iSumCash = 0;   //分
            int iSheetNum;
            // Stops before the last row, which is the grid's blank new-row line.
            for (iCount = 0; iCount <= dbgCur.RowCount - 2; iCount++)
            {
                // A blank or non-numeric count parses as 0.
                int.TryParse(Convert.ToString(dbgCur.Rows[iCount].Cells[1].Value), out iSheetNum);
                // Row iCount maps to FaceList from the end, matching the reversed row order from
                // SetGridForm.
                iSumCash += Convert.ToInt32(CSPubFuntionObj.UnPackDict(FTTAmtList[Convert.ToInt32(FaceList[FaceList.Count - 1 - iCount])], 1)) * iSheetNum;
            }
            // Compares in cents: 2 notes of value 100 plus 1 of value 50 give 250, which matches
            // an amount of 2.50.
            return iSumCash == txtAmt.Value * 100;
        }
        
        /// <summary>
        /// 清除所有资源
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为true；否则为false</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 必需的方法 - 不要修改这个方法的内容
        /// 使用代码编辑器修改这个方法
        /// </summary>
        private void InitializeComponent()
        {
            this.groupPanel1 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.cmbDbAcct = new PubControl.UcAccount();
            this.labelAccNo = new DevComponents.DotNetBar.LabelX();
            this.btnAcctSeck = new DevComponents.DotNetBar.ButtonX();
            this.groupPanel3 = new DevComponents.DotNetBar.Controls.GroupPanel();
            this.txtAmt = new PubControl.UCmoney();
            this.labelAmt = new DevComponents.DotNetBar.LabelX();
            this.labelUpCase = new DevComponents.DotNetBar.LabelX();
            this.panelEx1 = new DevComponents.DotNetBar.PanelEx();
            this.txtTime = new DevComponents.DotNetBar.Controls.TextBoxX();
            this.labelX7 = new DevComponents.DotNetBar.LabelX();
            this.labelX19 = new DevComponents.DotNetBar.LabelX();
            this.labelX20 = new DevComponents.DotNetBar.LabelX();
            this.chkBooking = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.chkNoBooking = new DevComponents.DotNetBar.Controls.CheckBoxX();
            this.dtpDate = new System.Windows.Forms.DateTimePicker();
            this.dbgCur = new System.Windows.Forms.DataGridView();
            this.cmbCurType = new DevComponents.DotNetBar.Controls.ComboBoxEx();
            this.labelX3 = new DevComponents.DotNetBar.LabelX();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ribbonClient.SuspendLayout();
            this.groupPanel1.SuspendLayout();
            this.groupPanel3.SuspendLayout();
            this.panelEx1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dbgCur)).BeginInit();
            this.SuspendLayout();
            // 
            // btnSubmit
            // 
            this.btnSubmit.Location = new System.Drawing.Point(628, 539);
            // 
            // ribbonClient
            // 
            this.ribbonClient.Controls.Add(this.dbgCur);
            this.ribbonClient.Controls.Add(this.groupPanel3);
            this.ribbonClient.Controls.Add(this.groupPanel1);
            this.ribbonClient.Style.Class = "RibbonClientPanel";
            this.ribbonClient.Controls.SetChildIndex(this.btnSubmit, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel1, 0);
            this.ribbonClient.Controls.SetChildIndex(this.groupPanel3, 0);
            this.ribbonClient.Controls.SetChildIndex(this.dbgCur, 0);
            // 
            // groupPanel1
            // 
            this.groupPanel1.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
 
            this.groupPanel1.CanvasColor = System.Drawing.SystemColors.Control;
            this.groupPanel1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel1.Controls.Add(this.cmbDbAcct);
            this.groupPanel1.Controls.Add(this.labelAccNo);
            this.groupPanel1.Controls.Add(this.btnAcctSeck);
  
            this.groupPanel1.DrawTitleBox = false;
            this.groupPanel1.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.groupPanel1.Location = new System.Drawing.Point(18, 27);
            this.groupPanel1.Name = "groupPanel1";

            this.groupPanel1.Size = new System.Drawing.Size(609, 75);

            // 
            // 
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
      
            this.groupPanel1.TabIndex = 6;
            this.groupPanel1.Text = "在此输入付款方信息";
            // 
            // cmbDbAcct
            // 
            this.cmbDbAcct.AcctType = "";
            this.cmbDbAcct.CurType = "";
            this.cmbDbAcct.DisplayMember = "Text";
            this.cmbDbAcct.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbDbAcct.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDbAcct.FormattingEnabled = true;
            this.cmbDbAcct.Location = new System.Drawing.Point(118, 7);
            this.cmbDbAcct.Name = "cmbDbAcct";
            this.cmbDbAcct.Size = new System.Drawing.Size(356, 24);
            this.cmbDbAcct.TabIndex = 15;
            this.cmbDbAcct.TransCode = "";
            // 
            // labelAccNo
            // 
            this.labelAccNo.BackColor = System.Drawing.Color.Transparent;
            this.labelAccNo.Location = new System.Drawing.Point(33, 15);
            this.labelAccNo.Name = "labelAccNo";
            this.labelAccNo.Size = new System.Drawing.Size(92, 17);
            this.labelAccNo.TabIndex = 1;
            this.labelAccNo.Text = "付款方账户";
            // 
            // btnAcctSeck
            // 
            this.btnAcctSeck.AccessibleRole = System.Windows.Forms.AccessibleRole.PushButton;
            this.btnAcctSeck.Location = new System.Drawing.Point(480, 9);
            this.btnAcctSeck.Name = "btnAcctSeck";
            this.btnAcctSeck.Size = new System.Drawing.Size(83, 23);
            this.btnAcctSeck.TabIndex = 0;
            this.btnAcctSeck.Text = "账户组查询";
            // 
            // groupPanel3
            // 
            this.groupPanel3.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
 
            this.groupPanel3.CanvasColor = System.Drawing.SystemColors.Control;
            
            this.groupPanel3.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.groupPanel3.Controls.Add(this.cmbCurType);
            this.groupPanel3.Controls.Add(this.labelX3);
            this.groupPanel3.Controls.Add(this.txtAmt);
            this.groupPanel3.Controls.Add(this.labelAmt);
            this.groupPanel3.Controls.Add(this.labelUpCase);
            this.groupPanel3.Controls.Add(this.panelEx1);
            this.groupPanel3.DrawTitleBox = false;
            this.groupPanel3.Location = new System.Drawing.Point(314, 108);
            this.groupPanel3.Name = "groupPanel3";

            this.groupPanel3.Size = new System.Drawing.Size(363, 217);

            // 
            // 
            // 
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
       
            this.groupPanel3.TabIndex = 66;
            this.groupPanel3.Text = "提现信息";
            // 
            // txtAmt
            // 
            this.txtAmt.ChnRight = false;
            this.txtAmt.DispChn = true;
            this.txtAmt.Location = new System.Drawing.Point(96, 26);
            this.txtAmt.Margin = new System.Windows.Forms.Padding(0);
            this.txtAmt.Name = "txtAmt";
            this.txtAmt.Size = new System.Drawing.Size(236, 48);
            this.txtAmt.TabIndex = 67;
            // 
            // labelAmt
            // 
            this.labelAmt.BackColor = System.Drawing.Color.Transparent;
            this.labelAmt.Location = new System.Drawing.Point(24, 35);
            this.labelAmt.Name = "labelAmt";
            this.labelAmt.Size = new System.Drawing.Size(41, 17);
            this.labelAmt.TabIndex = 64;
            this.labelAmt.Text = "金额";
            // 
            // labelUpCase
            // 
            this.labelUpCase.BackColor = System.Drawing.Color.Transparent;
            this.labelUpCase.Location = new System.Drawing.Point(24, 58);
            this.labelUpCase.Name = "labelUpCase";
            this.labelUpCase.Size = new System.Drawing.Size(62, 17);
            this.labelUpCase.TabIndex = 65;
            this.labelUpCase.Text = "金额大写";
            // 
            // panelEx1
            // 
  
            this.panelEx1.CanvasColor = System.Drawing.SystemColors.Control;

            this.panelEx1.ColorScheme.ItemDesignTimeBorder = System.Drawing.Color.Black;
            this.panelEx1.ColorSchemeStyle = DevComponents.DotNetBar.eDotNetBarStyle.Office2007;
            this.panelEx1.Controls.Add(this.txtTime);
            this.panelEx1.Controls.Add(this.labelX7);
            this.panelEx1.Controls.Add(this.labelX19);
            this.panelEx1.Controls.Add(this.labelX20);
            this.panelEx1.Controls.Add(this.chkBooking);
            this.panelEx1.Controls.Add(this.chkNoBooking);
            this.panelEx1.Controls.Add(this.dtpDate);
            this.panelEx1.Location = new System.Drawing.Point(24, 77);
            this.panelEx1.Name = "panelEx1";
            this.panelEx1.Size = new System.Drawing.Size(308, 95);
            // 
            // 
            // 
            this.panelEx1.Style.Alignment = System.Drawing.StringAlignment.Center;
            this.panelEx1.Style.BackColor1.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground;
            this.panelEx1.Style.BackColor2.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBackground2;
            this.panelEx1.Style.BorderColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelBorder;
            this.panelEx1.Style.ForeColor.ColorSchemePart = DevComponents.DotNetBar.eColorSchemePart.PanelText;
            this.panelEx1.Style.GradientAngle = 90;
            this.panelEx1.TabIndex = 63;
            // 
            // txtTime
            // 
            // 
            // 
            // 
            this.txtTime.Border.Class = "TextBoxBorder";
            this.txtTime.Location = new System.Drawing.Point(94, 60);
            this.txtTime.MaxLength = 8;
            this.txtTime.Name = "txtTime";
            this.txtTime.Size = new System.Drawing.Size(37, 21);
            this.txtTime.TabIndex = 54;
            // 
            // labelX7
            // 
            this.labelX7.BackColor = System.Drawing.Color.Transparent;
            this.labelX7.Location = new System.Drawing.Point(137, 64);
            this.labelX7.Name = "labelX7";
            this.labelX7.Size = new System.Drawing.Size(22, 17);
            this.labelX7.TabIndex = 1;
            this.labelX7.Text = "点";
            // 
            // labelX19
            // 
            this.labelX19.BackColor = System.Drawing.Color.Transparent;
            this.labelX19.Location = new System.Drawing.Point(19, 64);
            this.labelX19.Name = "labelX19";
            this.labelX19.Size = new System.Drawing.Size(33, 17);
            this.labelX19.TabIndex = 1;
            this.labelX19.Text = "时间";       
            // 
            // labelX20
            // 
            this.labelX20.BackColor = System.Drawing.Color.Transparent;
            this.labelX20.Location = new System.Drawing.Point(19, 37);
            this.labelX20.Name = "labelX20";
            this.labelX20.Size = new System.Drawing.Size(56, 17);
            this.labelX20.TabIndex = 1;
            this.labelX20.Text = "预约日期"; 
            // 
            // chkBooking
            // 
            this.chkBooking.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkBooking.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkBooking.Location = new System.Drawing.Point(19, 8);
            this.chkBooking.Name = "chkBooking";
            this.chkBooking.Size = new System.Drawing.Size(55, 23);
            this.chkBooking.TabIndex = 2;
            this.chkBooking.Text = "预约";
            // 
            // chkNoBooking
            // 
            this.chkNoBooking.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.chkNoBooking.CheckBoxStyle = DevComponents.DotNetBar.eCheckBoxStyle.RadioButton;
            this.chkNoBooking.Checked = true;
            this.chkNoBooking.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkNoBooking.CheckValue = "Y";
            this.chkNoBooking.Location = new System.Drawing.Point(94, 8);
            this.chkNoBooking.Name = "chkNoBooking";
            this.chkNoBooking.Size = new System.Drawing.Size(65, 23);
            this.chkNoBooking.TabIndex = 2;
            this.chkNoBooking.Text = "不预约";
            // 
            // dtpDate
            // 
            this.dtpDate.Location = new System.Drawing.Point(94, 33);
            this.dtpDate.Name = "dtpDate";
            this.dtpDate.Size = new System.Drawing.Size(122, 21);
            this.dtpDate.TabIndex = 49;
            // 
            // dbgCur
            // 
            this.dbgCur.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dbgCur.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2});
            this.dbgCur.Location = new System.Drawing.Point(18, 127);
            this.dbgCur.Name = "dbgCur";
            this.dbgCur.RowTemplate.Height = 23;
            this.dbgCur.Size = new System.Drawing.Size(280, 222);
            this.dbgCur.TabIndex = 67;
            // 
            // cmbCurType
            // 
            this.cmbCurType.DisplayMember = "Text";
            this.cmbCurType.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.cmbCurType.FormattingEnabled = true;
            this.cmbCurType.Location = new System.Drawing.Point(96, -2);
            this.cmbCurType.Name = "cmbCurType";
            this.cmbCurType.Size = new System.Drawing.Size(121, 22);
            this.cmbCurType.TabIndex = 69;
            // 
            // labelX3
            // 
            this.labelX3.BackColor = System.Drawing.Color.Transparent;
            this.labelX3.Location = new System.Drawing.Point(24, 3);
            this.labelX3.Name = "labelX3";
            this.labelX3.Size = new System.Drawing.Size(54, 17);
            this.labelX3.TabIndex = 68;
            this.labelX3.Text = "货币类型";
            // 
            // Column1
            // 
            this.Column1.Frozen = true;
            this.Column1.HeaderText = "Column1";
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            // 
            // Column2
            // 
            this.Column2.HeaderText = "Column2";
            this.Column2.Name = "Column2";
            // 
            // FrmScriptCash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(755, 584);
            this.Name = "FrmScriptCash";
            this.Text = "FrmScriptCash";
            this.ribbonClient.ResumeLayout(false);
            this.groupPanel1.ResumeLayout(false);
            this.groupPanel3.ResumeLayout(false);
            this.panelEx1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dbgCur)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
