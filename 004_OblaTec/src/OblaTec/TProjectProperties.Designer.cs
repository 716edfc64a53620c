namespace OblaTec {
    /// <remarks/>
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TProjectProperties")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.SerializableAttribute()]
    public class TProjectProperties
    {
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProjName", DataType="string")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ProjName;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Nord_direction", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Nord_direction;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Nord_directionSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ModelLunit", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __ModelLunit;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ModelLunitSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Date", DataType="string")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Date;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProductName", DataType="string")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ProductName;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProductVersion", DataType="string")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ProductVersion;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SerialNumber", DataType="string")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SerialNumber;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LicenseType", DataType="string")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __LicenseType;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ProjName {
            get {
                return this.__ProjName;
            }
            set {
                this.__ProjName = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Nord_direction {
            get {
                return this.__Nord_direction;
            }
            set {
                this.__Nord_direction = value;
                this.__Nord_directionSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal ModelLunit {
            get {
                return this.__ModelLunit;
            }
            set {
                this.__ModelLunit = value;
                this.__ModelLunitSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Date {
            get {
                return this.__Date;
            }
            set {
                this.__Date = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ProductName {
            get {
                return this.__ProductName;
            }
            set {
                this.__ProductName = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ProductVersion {
            get {
                return this.__ProductVersion;
            }
            set {
                this.__ProductVersion = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SerialNumber {
            get {
                return this.__SerialNumber;
            }
            set {
                this.__SerialNumber = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public string LicenseType {
            get {
                return this.__LicenseType;
            }
            set {
                this.__LicenseType = value;
            }
        }
    }
}
