/*
 * Builds the request for a cheque application from a payer account choice, voucher type, quantity
 * and postscript. CheckData splits the selected account text into province, account number,
 * currency and name fields, and MakePackage writes those fields into the XML request, so CheckData
 * must run first or those values stay unset.
 */
#region 命名空间
using System.Windows.Forms;
using CLNewStrQuery;
using ICCPubForm;
using pubField;
#endregion
namespace ApplyManage {
    /// <summary>
    /// 支票申领
    /// </summary>
    public partial class FrmApplyChaque : ICCPubForm.FrmBaseInherit {
        #region 成员变量
        private string DbProv;   //付款方ACCPROV
        private string DbAccNo;  //付款方ACCNO
        private string DbCur;
        private string DbAccName; //付款方账户名称
        #endregion
        public FrmApplyChaque() {
            InitializeComponent();
            // Init runs after InitializeComponent so that cmbDbAcct exists when FillData loads its
            // accounts.
            Init();
        }
        #region 方法
        public override void Init() {
            base.Init();
            cmbDbAcct.FillData();
        }

        protected override bool CheckData() {
            // Each part is read from the account combo's display text; nothing is validated here
            // and the method returns true in every case.
            DbProv = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Provice);
            DbAccNo = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Acct);
            DbCur = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.Cur);
            DbAccName = Account.GetSubItem(cmbDbAcct.Text, csAccountQuery.dataID.AccName);
            return true;
        }

        protected override bool MakePackage() {
            base.MakePackage();
            OperXmlObj.updateXmlNode(pubGlobDef._CCTRANSCODE, "CFRT20");
            // Each node is appended as a last child, so the node order in the request follows the
            // order of these calls.
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBPROV, DbProv, OperClass.InsertModeType.Insert_LastChild);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBACCNO, DbAccNo, OperClass.InsertModeType.Insert_LastChild);
            OperXmlObj.insertXmlNode(pubGlobDef._CMP_DBCUR, DbCur, OperClass.InsertModeType.Insert_LastChild);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_DBACCNAME, DbAccName, OperClass.InsertModeType.Insert_LastChild);
            // Booking date and time are sent empty and the booking flag is sent as "0".
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_BOOKINGDATE, "", OperClass.InsertModeType.Insert_LastChild);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_BOOKINGTIME, "", OperClass.InsertModeType.Insert_LastChild);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_BOOKINGFLAG, "0", OperClass.InsertModeType.Insert_LastChild);  
            // The voucher type is sent as its dictionary key, not the shown text; the quantity is
            // the raw textbox text, unchecked.
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERTYPE, cmbVoucherType.GetDictKey(), OperClass.InsertModeType.Insert_LastChild);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_VOUCHERNUM, txtNum.Text, OperClass.InsertModeType.Insert_LastChild);
            OperXmlObj.insertXmlNode(pubGlobDef._CORP_POSTSCRIPT, txtPostScript.Text, OperClass.InsertModeType.Insert_LastChild);
            return true;
        }
        #endregion
    }
}
