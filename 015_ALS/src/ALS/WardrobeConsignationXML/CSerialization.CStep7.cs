/*
 * Descriptive data serialized as Name, Manufacturer, Code, Description and Price attributes plus
 * one Info child element. The four strings have no Specified flag: each is written when non-null
 * and left out when null, and a missing attribute leaves its field null after reading. Price is
 * the only numeric attribute and uses the Specified pattern, so it appears only once set through
 * the property or read from XML. Info is created empty on the first read of its property.
 * TWardrobe stores this object under the element named Data.
 */
namespace ALS.WardrobeConsignationXML {


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CStep7XMLData")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Serializable()]
    public class CStep7XMLData {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Manufacturer", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Manufacturer;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Code", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Code;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Description", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Description;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Price", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __Price;
        
        /// <summary>
        /// Paired with __Price by name. While it is false no Price attribute is written, so a price
        /// of 0 appears only if the setter ran. After reading, false means Price was absent, not
        /// zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PriceSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TInfo), ElementName="Info", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TInfo __Info;
        
        /// <summary>
        /// The string properties only forward to their fields. An empty string is still written as
        /// an attribute with an empty value, unlike null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name {
            get {
                return this.__Name;
            }
            set {
                this.__Name = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Manufacturer {
            get {
                return this.__Manufacturer;
            }
            set {
                this.__Manufacturer = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Code {
            get {
                return this.__Code;
            }
            set {
                this.__Code = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Description {
            get {
                return this.__Description;
            }
            set {
                this.__Description = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double Price {
            get {
                return this.__Price;
            }
            set {
                this.__Price = value;
                this.__PriceSpecified = true;
            }
        }
        
        /// <summary>
        /// The getter turns a null Info into a new empty TInfo, so reading it makes an Info element
        /// appear on the next write. Test __Info for null to learn whether the XML had one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TInfo Info {
            get {
                if ((this.__Info == null)) {
                    this.__Info = new TInfo();
                }
                return this.__Info;
            }
            set {
                this.__Info = value;
            }
        }
    }

}
