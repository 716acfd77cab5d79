// Stand-in for the bank's server, which can't be had here. It listens at the address and port of
// Data/Msg.ini [Server], reads one package a connection, accepts it when the transaction code is
// one of CFRT17-CFRT20, the payer account is given, the amount, if any, is above zero and the
// cheque quantity (VoucherNum), if any, is a whole number above zero, and answers a small XML
// reply: a return code, a message and, when accepted, a serial number that it counts up. It prints
// each package and reply.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Xml;
using CLPubFunction;
using pubField;

namespace BankServer
{
    public static class Program
    {
        private static readonly string[] TransCodes = { "CFRT17", "CFRT18", "CFRT19", "CFRT20" };
        private static int SerialNo = 100000;

        public static void Main()
        {
            IniFile msgIni = new IniFile(pubDataPath.DataPath + "Msg.ini");
            TcpListener listener = new TcpListener(IPAddress.Parse(msgIni.ReadValue("Server", "Address")),
                Convert.ToInt32(msgIni.ReadValue("Server", "Port")));
            listener.Start();
            Console.WriteLine("银行服务器已启动：" + listener.LocalEndpoint);
            while (true)
                using (TcpClient client = listener.AcceptTcpClient())
                {
                    NetworkStream stream = client.GetStream();
                    string package = new StreamReader(stream, Encoding.UTF8).ReadToEnd();
                    string reply = Answer(package);
                    Console.WriteLine("收到报文：" + package);
                    Console.WriteLine("应答报文：" + reply);
                    byte[] data = Encoding.UTF8.GetBytes(reply);
                    stream.Write(data, 0, data.Length);
                }
        }

        private static string Answer(string package)
        {
            string code = "0000", message = "交易成功";
            try
            {
                XmlDocument doc = new XmlDocument();
                doc.LoadXml(package);
                XmlElement root = doc.DocumentElement;
                decimal amount;
                int quantity;
                if (Array.IndexOf(TransCodes, root[pubGlobDef._CCTRANSCODE]?.InnerText) < 0)
                {
                    code = "1001";
                    message = "交易码无效";
                }
                else if (string.IsNullOrEmpty(root[pubGlobDef._CMP_DBACCNO]?.InnerText))
                {
                    code = "1002";
                    message = "付款方账号为空";
                }
                else if (root[pubGlobDef._AMT] != null
                    && !(decimal.TryParse(root[pubGlobDef._AMT].InnerText, out amount) && amount > 0))
                {
                    code = "1003";
                    message = "金额须大于零";
                }
                else if (root[pubGlobDef._CORP_VOUCHERNUM] != null
                    && !(int.TryParse(root[pubGlobDef._CORP_VOUCHERNUM].InnerText, out quantity) && quantity > 0))
                {
                    code = "1004";
                    message = "申购数量须大于零";
                }
            }
            catch (XmlException)
            {
                code = "1000";
                message = "报文格式错误";
            }
            if (code != "0000")
                return "<Reply><RetCode>" + code + "</RetCode><RetMsg>" + message + "</RetMsg></Reply>";
            return "<Reply><RetCode>0000</RetCode><RetMsg>" + message + "</RetMsg><SerialNo>" + ++SerialNo
                + "</SerialNo></Reply>";
        }
    }
}
