/*
 * Writes an array of ProfItemData to XML under the root OffsetDataClass and reads it back.
 */
#region

using System;
using System.IO;
using System.Xml;
using System.Xml.Serialization;

#endregion

namespace Kalipsi
{
    [Serializable]
    [XmlRoot("OffsetDataClass")]
    public class OffesetDataClass
    {
        public ProfItemData[] datas { get; set; }

        public string ToXMLString()
        {
            var XmlOb = new XmlSerializer(typeof (OffesetDataClass));
            var XmlText = new StringWriter();
            XmlOb.Serialize(XmlText, this);
            return XmlText.ToString();
        }

        /// <summary>
        /// Reading prohibits DTDs, and no resolver is set. Only datas is copied from the
        /// deserialized instance.
        /// </summary>
        public void FromXML(string XmlString)
        {
            var xmlDoc = new XmlSerializer(typeof (OffesetDataClass));
            TextReader tr = new StringReader(XmlString);
            var settings = new XmlReaderSettings { DtdProcessing = DtdProcessing.Prohibit, XmlResolver = null };
            var kt = (OffesetDataClass) xmlDoc.Deserialize(XmlReader.Create(tr, settings));
            datas = kt.datas;
        }
    }
}
