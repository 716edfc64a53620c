/*
 * Carries a line primitive for XML exchange: ID, SetName, Length and Direction become attributes,
 * and general and user parameters plus three points become child elements. Value-type attributes
 * pair with Specified flags that the property setters raise and XmlSerializer reads. The
 * child-object properties build empty instances when first read. Length and Direction are stored
 * as given; no code here relates them to the three points.
 */
namespace OblaTec
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpLinePrim")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class TxpLinePrim  {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public int __ID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        
        /// <summary>
        /// SetName is a reference type and so needs no flag; a null SetName omits the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __SetName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Length;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __LengthSpecified;
        
        /// <summary>
        /// Stored as decimal, so XmlSerializer writes it as culture-invariant text such as 1.5
        /// whatever the machine's locale.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Direction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __DirectionSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("GeneralParams", Type=typeof(TGeneralParams), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [System.Xml.Serialization.XmlElementAttribute("UserParams", Type=typeof(TUserParams), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        /// <summary>
        /// StartPoint, EndPoint and MiddlePoint all map to TxpPoint and are told apart only by
        /// their element names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("StartPoint", Type=typeof(TxpPoint), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpPoint __StartPoint;
        
        [System.Xml.Serialization.XmlElementAttribute("EndPoint", Type=typeof(TxpPoint), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpPoint __EndPoint;
        
        [System.Xml.Serialization.XmlElementAttribute("MiddlePoint", Type=typeof(TxpPoint), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpPoint __MiddlePoint;
        
        [XmlIgnoreAttribute()]
        public int ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
                this.__IDSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        public string SetName {
            get {
                return this.__SetName;
            }
            set {
                this.__SetName = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public decimal Length {
            get {
                return this.__Length;
            }
            set {
                this.__Length = value;
                // For example, Length = 2.5m stores 2.5 and raises the flag, so the element gets
                // Length="2.5"; leaving Length unset writes no Length attribute at all.
                this.__LengthSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        public decimal Direction {
            get {
                return this.__Direction;
            }
            set {
                this.__Direction = value;
                // Setting Direction to its default of 0 still marks it as specified, so the
                // attribute is written.
                this.__DirectionSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                this.__GeneralParams = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TUserParams UserParams {
            get {
                if ((this.__UserParams == null)) {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }
            set {
                this.__UserParams = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TxpPoint StartPoint {
            get {
                // Reading StartPoint on a line that has no StartPoint element creates a point that
                // is then serialized, so a read can change the output.
                if ((this.__StartPoint == null)) {
                    this.__StartPoint = new TxpPoint();
                }
                return this.__StartPoint;
            }
            set {
                this.__StartPoint = value;
            }
        }
        
        [XmlIgnoreAttribute()]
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
        
        [XmlIgnoreAttribute()]
        public TxpPoint MiddlePoint {
            get {
                if ((this.__MiddlePoint == null)) {
                    this.__MiddlePoint = new TxpPoint();
                }
                return this.__MiddlePoint;
            }
            set {
                // Setting MiddlePoint to null drops the element, yet any later read through the
                // getter recreates it empty.
                this.__MiddlePoint = value;
            }
        }
    }
}
