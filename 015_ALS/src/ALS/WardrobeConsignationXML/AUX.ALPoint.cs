/*
 * Holds one X, Y, Z triple of doubles that the XmlSerializer maps to three attributes on an
 * ALPoint element. Each coordinate lives in a public field paired with a Specified flag. The flag
 * decides whether that attribute is written, and the serializer raises it when the attribute is
 * read. The property setters store the value and raise the flag together, while writing an
 * underscore field directly leaves its flag unchanged.
 */
namespace ALS.WardrobeConsignationXML {


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="ALPoint")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Serializable()]
    public class ALPoint {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="X", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __X;
        
        /// <summary>
        /// The serializer pairs this flag with __X by name. While it is false, no X attribute is
        /// written, so new ALPoint { Y = 2 } serializes with only Y="2". After reading, false means
        /// the attribute was absent and __X holds the default 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __XSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Y", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __Y;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __YSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Z", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __Z;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ZSpecified;
        
        /// <summary>
        /// XmlIgnore keeps only the field mapped; without it the serializer would also write this
        /// value as a child element named X.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double X {
            get {
                return this.__X;
            }
            set {
                this.__X = value;
                this.__XSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double Y {
            get {
                return this.__Y;
            }
            set {
                this.__Y = value;
                this.__YSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double Z {
            get {
                return this.__Z;
            }
            set {
                this.__Z = value;
                this.__ZSpecified = true;
            }
        }
    }

}
