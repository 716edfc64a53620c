/*
 * Holds a serializable line defined by two TxpPoint elements, StartPoint and EndPoint. Their
 * getters create an empty point on first read, so neither getter ever returns null.
 */
namespace OblaTec {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpLine")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpLine {

        /// <summary>
        /// A null field writes no StartPoint element. Since the getter fills it in, reading
        /// StartPoint before saving adds an empty StartPoint element to the XML.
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
            // Null may be assigned here. The next get then creates a new TxpPoint in its place.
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
