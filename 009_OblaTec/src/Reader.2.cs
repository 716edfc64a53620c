/*
 * Maps seven enum members to the XML text values "0" through "6" for XML serialization, and holds
 * a string constant in a struct.
 */
using System.Xml;
using System.Xml.Serialization;

namespace OblaTec
{
    public struct Declarations
    {
        public const string SchemaVersion = "http://www.archxp.com";
    }

    [System.Serializable]
    public enum TxpArrayItemType
    {
        /// <summary>
        /// XmlSerializer reads and writes each member as its quoted digit, not its underscore name.
        /// </summary>
        [System.Xml.Serialization.XmlEnumAttribute("0")]
        _0,

        [System.Xml.Serialization.XmlEnumAttribute("1")]
        _1,

        [System.Xml.Serialization.XmlEnumAttribute("2")]
        _2,

        [System.Xml.Serialization.XmlEnumAttribute("3")]
        _3,

        [System.Xml.Serialization.XmlEnumAttribute("4")]
        _4,

        [System.Xml.Serialization.XmlEnumAttribute("5")]
        _5,

        [System.Xml.Serialization.XmlEnumAttribute("6")]
        _6,
    }
}
