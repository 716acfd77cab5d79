/*
 * Holds the element names used when the forms build the XML package sent to the bank, and the
 * folder that the Data files are read from. Each constant's value becomes a tag name in the
 * package, so changing a value changes what goes over the wire. The tests compare whole packages
 * against these names, in the order the forms insert them.
 */
using System;
using System.IO;

namespace pubField
{
    /// <summary>
    /// 报文节点名：每个常量的值就是报文中的元素名。
    /// </summary>
    public static class pubGlobDef
    {
        /// <summary>
        /// In the tests, CFRT17 is sent for a draft to another bank, CFRT18 for a promissory note,
        /// CFRT19 for a cash withdrawal and CFRT20 for a cheque application.
        /// </summary>
        public const string _CCTRANSCODE = "TransCode";
        public const string _AMT = "Amt";
        /// <summary>
        /// Db names the payer and Cr the payee; each side's province, account number and currency
        /// are sent apart, taken from the pieces of a hyphen-joined account such as
        /// "44-6222999-14".
        /// </summary>
        public const string _CMP_DBPROV = "DbProv";
        public const string _CMP_DBACCNO = "DbAccNo";
        public const string _CMP_DBCUR = "DbCur";
        public const string _CMP_CRPROV = "CrProv";
        public const string _CMP_CRACCNO = "CrAccNo";
        public const string _CMP_CRCUR = "CrCur";
        public const string _CORP_DBACCNAME = "DbAccName";
        public const string _CORP_CRACCNAME = "CrAccName";
        public const string _CORP_CRBANKNAME = "CrBankName";
        public const string _CORP_CRBANKNO = "CrBankNo";
        public const string _CORP_CRBANKTYPE = "CrBankType";
        /// <summary>
        /// In the tests, a payee at another bank is sent as 0 and one at the same bank as 1.
        /// </summary>
        public const string _CORP_OTHBANKFLAG = "OthBankFlag";
        public const string _CORP_BILLTYPE = "BillType";
        public const string _CORP_CRADDRESS = "CrAddress";
        public const string _CORP_CASHFLAG = "CashFlag";
        public const string _CORP_DRAFTFLAG = "DraftFlag";
        public const string _CORP_WHYUSE = "WhyUse";
        public const string _CORP_POSTSCRIPT = "PostScript";
        public const string _CORP_BOOKINGDATE = "BookingDate";
        public const string _CORP_BOOKINGTIME = "BookingTime";
        /// <summary>
        /// In the tests, flag 0 goes with an empty BookingDate and flag 1 with today's date written
        /// as yyyyMMdd.
        /// </summary>
        public const string _CORP_BOOKINGFLAG = "BookingFlag";
        public const string _CORP_VOUCHERTYPE = "VoucherType";
        public const string _CORP_VOUCHERNUM = "VoucherNum";
        public const string _CORP_GETTYPE = "GetType";
        //各面值钞票张数
        public const string _CORP_ONECENTNUM = "OneCentNum";
        public const string _CORP_TWOCENTNUM = "TwoCentNum";
        public const string _CORP_FIVECENTNUM = "FiveCentNum";
        public const string _CORP_TENCENTNUM = "TenCentNum";
        public const string _CORP_TWENTYCENTNUM = "TwentyCentNum";
        public const string _CORP_TWENTYFIVECENTNUM = "TwentyFiveCentNum";
        public const string _CORP_FIFTYCENTNUM = "FiftyCentNum";
        public const string _CORP_ONENUM = "OneNum";
        public const string _CORP_TWONUM = "TwoNum";
        public const string _CORP_FIVENUM = "FiveNum";
        public const string _CORP_TENNUM = "TenNum";
        public const string _CORP_TWENTYNUM = "TwentyNum";
        public const string _CORP_FIFTYNUM = "FiftyNum";
        public const string _CORP_HUNDREDNUM = "HundredNum";
        public const string _CORP_TWOHUNDREDNUM = "TwoHundredNum";
        public const string _CORP_FIVEHUNDREDNUM = "FiveHundredNum";
        public const string _CORP_THOUSANDNUM = "ThousandNum";
        public const string _CORP_FIVETHOUSANDNUM = "FiveThousandNum";
        public const string _CORP_TENTHOUSANDNUM = "TenThousandNum";
    }

    /// <summary>
    /// 数据文件所在目录：程序旁的 Data 目录，以分隔符结尾。
    /// </summary>
    public static class pubDataPath
    {
        /// <summary>
        /// Computed once, when the class is first used. The trailing separator lets callers append
        /// a file name directly, as in DataPath + "Msg.ini".
        /// </summary>
        public static readonly string DataPath =
            Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Data") + Path.DirectorySeparatorChar;
    }
}
