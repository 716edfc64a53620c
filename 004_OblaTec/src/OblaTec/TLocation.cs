/*
 * Groups two points and two axis vectors for XmlSerializer as the Origin, EndPoint, XAxis and
 * YAxis child elements. The serializer works on the public __ fields. The same-named properties
 * are XmlIgnore wrappers whose getters create an empty TxpPoint or TxpVector when the field is
 * null.
 */
namespace OblaTec {
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TLocation")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TLocation {
        
        /// <summary>
        /// IsNullable=false means a null field is left out of the XML entirely rather than written
        /// as a nil element. The same holds for the other three fields.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpPoint), ElementName="Origin", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __Origin;
        
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpPoint), ElementName="EndPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __EndPoint;
        
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpVector), ElementName="XAxis", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __XAxis;
        
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpVector), ElementName="YAxis", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __YAxis;
        
        /// <summary>
        /// Reading this property has a side effect: on a null field it stores a new TxpPoint. The
        /// Origin element is then written on the next serialization even if nothing was set on it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint Origin {
            get {
                if ((this.__Origin == null)) {
                    this.__Origin = new TxpPoint();
                }
                return this.__Origin;
            }
            set {
                this.__Origin = value;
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpVector XAxis {
            get {
                if ((this.__XAxis == null)) {
                    this.__XAxis = new TxpVector();
                }
                return this.__XAxis;
            }
            set {
                this.__XAxis = value;
            }
        }
        
        /// <summary>
        /// Setting null clears the field so that YAxis is omitted. Any later get recreates an empty
        /// vector and brings the element back.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpVector YAxis {
            get {
                if ((this.__YAxis == null)) {
                    this.__YAxis = new TxpVector();
                }
                return this.__YAxis;
            }
            set {
                this.__YAxis = value;
            }
        }
    }
}
