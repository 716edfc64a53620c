/*
 * Holds a serializable line made of a StartPoint element and an EndPoint element, each a TxpPoint.
 * The properties create an empty point on first read, so callers never get null back.
 */
namespace OblaTec {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TvpLine")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpLine {

        /// <summary>
        /// A null field writes no StartPoint element. Because the getter fills the field in, just
        /// reading StartPoint before saving makes an empty StartPoint element appear in the output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="StartPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __StartPoint;

        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="EndPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __EndPoint;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint StartPoint {
            get {
                if ((this.__StartPoint == null)) {
                    this.__StartPoint = new TxpPoint();
                }
                return this.__StartPoint;
            }
            // Null may be assigned here. The next get replaces it with a new TxpPoint.
            set {
                this.__StartPoint = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint EndPoint {
            get {
                if ((this.__EndPoint == null)) {
                    this.__EndPoint = new TxpPoint();
                }
                return this.__EndPoint;
            }
            set {
                this.__EndPoint = value;
            }
        }
    }
}
