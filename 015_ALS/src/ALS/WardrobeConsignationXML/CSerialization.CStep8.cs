/*
 * Holds one TAccessories child serialized as an Accessories element. Because TWardrobe also names
 * this object's element Accessories, the XML nests an Accessories element inside another. Reading
 * the property creates an empty TAccessories when none is set.
 */
namespace ALS.WardrobeConsignationXML {


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CStep8XMLData")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Serializable()]
    public class CStep8XMLData {
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TAccessories), ElementName="Accessories", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TAccessories __Accessories;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TAccessories Accessories {
            get {
                if ((this.__Accessories == null)) {
                    this.__Accessories = new TAccessories();
                }
                return this.__Accessories;
            }
            set {
                this.__Accessories = value;
            }
        }
    }

}
