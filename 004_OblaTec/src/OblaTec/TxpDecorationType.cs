/*
 * Describes one decoration type for XmlSerializer with these parts: three string attributes naming
 * the type, material and database; four decimal size and spacing attributes; an int Count; and an
 * optional Profile child element. The decimal and int values carry __...Specified flags, which
 * their setters raise and which decide whether each attribute is written. Strings are written
 * whenever they are non-null. The Profile getter builds an empty TxpProfile on first read.
 */
namespace OblaTec {
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpDecorationType")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpDecorationType {
        
        /// <summary>
        /// The three name strings have no Specified flag. A new instance writes none of them until
        /// each is assigned a non-null value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="TypeName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TypeName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MaterialName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __MaterialName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DatabaseName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DatabaseName;
        
        /// <summary>
        /// SizeX, SizeY, Thickness and Distance use the XML decimal format, so 0.5 is read and
        /// written as 0.5 regardless of culture. Each is written only after its setter or the
        /// serializer has raised its flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SizeX", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __SizeX;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SizeXSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SizeY", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __SizeY;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SizeYSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Thickness", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Thickness;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ThicknessSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Distance", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Distance;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DistanceSpecified;
        
        /// <summary>
        /// Unlike the decimal Count on the list wrappers, this Count is an int attribute. A
        /// non-integer value such as 2.5 in the XML fails to parse when read.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// IsNullable=false leaves the Profile element out when the field is null, rather than
        /// writing a nil marker.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpProfile), ElementName="Profile", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __Profile;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string TypeName {
            get {
                return this.__TypeName;
            }
            set {
                this.__TypeName = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string MaterialName {
            get {
                return this.__MaterialName;
            }
            set {
                this.__MaterialName = value;
            }
        }
        
        /// <summary>
        /// DatabaseName is stored as given. The class does not look anything up with it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DatabaseName {
            get {
                return this.__DatabaseName;
            }
            set {
                this.__DatabaseName = value;
            }
        }
        
        /// <summary>
        /// The setter marks SizeX for output even when the value is 0, so a caller cannot use 0 to
        /// mean absent. Clear __SizeXSpecified instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal SizeX {
            get {
                return this.__SizeX;
            }
            set {
                this.__SizeX = value;
                this.__SizeXSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal SizeY {
            get {
                return this.__SizeY;
            }
            set {
                this.__SizeY = value;
                this.__SizeYSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Thickness {
            get {
                return this.__Thickness;
            }
            set {
                this.__Thickness = value;
                this.__ThicknessSpecified = true;
            }
        }
        
        /// <summary>
        /// Distance is a plain stored decimal. Negative values are accepted and written unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Distance {
            get {
                return this.__Distance;
            }
            set {
                this.__Distance = value;
                this.__DistanceSpecified = true;
            }
        }
        
        /// <summary>
        /// Count is kept as given and not checked against anything in Profile. For instance, Count
        /// = 3 with an empty profile is written as is.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        
        /// <summary>
        /// Reading Profile on an instance loaded without that element creates an empty TxpProfile.
        /// The element is then written on the next serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile Profile {
            get {
                if ((this.__Profile == null)) {
                    this.__Profile = new TxpProfile();
                }
                return this.__Profile;
            }
            set {
                this.__Profile = value;
            }
        }
    }
}
