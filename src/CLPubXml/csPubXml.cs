/*
 * Builds a bank request as a flat XML document whose Package root holds one child element per
 * field, and renders it as text for sending.
 */
using System.Xml;
using OperClass;

namespace CLPubXml
{
    /// <summary>
    /// 一个提交给银行的 XML 报文。
    /// </summary>
    public class csPubXml
    {
        private readonly XmlDocument Doc = new XmlDocument();

        public csPubXml()
        {
            Doc.AppendChild(Doc.CreateElement("Package"));
        }

        public void insertXmlNode(string name, string value, InsertModeType mode)
        {
            // Only Update reuses an existing node, taking the first child with that name. The
            // other two modes always append a new node, so the same name can appear more than
            // once.
            XmlElement node = mode == InsertModeType.Update ? Doc.DocumentElement[name] : null;
            if (node == null)
                node = (XmlElement)Doc.DocumentElement.AppendChild(Doc.CreateElement(name));
            node.InnerText = value ?? "";
        }

        public void updateXmlNode(string name, string value)
        {
            insertXmlNode(name, value, InsertModeType.Update);
        }

        /// <summary>报文文本，用于发送。</summary>
        public override string ToString()
        {
            return Doc.OuterXml;
        }
    }
}
