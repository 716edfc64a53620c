/*
 * Root record for the XmlSerializer: a UnitCount attribute, two version string attributes and one
 * ConsignationData child element. UnitCount follows the Specified-flag pattern, so it is written
 * only after its setter ran or after the attribute was read. The version strings have no flag and
 * are simply left out while null. ConsignationData is created empty on the first read of its
 * property, so merely reading it makes an empty ConsignationData element appear in the output.
 */
namespace ALS.WardrobeConsignationXML {
    using System.Xml.Serialization;


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CMainContainer")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Serializable()]
    public class CMainContainer {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UnitCount", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __UnitCount;
        
        /// <summary>
        /// Paired with __UnitCount by name. While it is false the UnitCount attribute is left out,
        /// so after reading, a missing attribute can be told apart from an explicit 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UnitCountSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CompatibilityVersion", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __CompatibilityVersion;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Version", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Version;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(CWardrobeConsignationData), ElementName="ConsignationData", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CWardrobeConsignationData __ConsignationData;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int UnitCount {
            get {
                return this.__UnitCount;
            }
            set {
                this.__UnitCount = value;
                this.__UnitCountSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CompatibilityVersion {
            get {
                return this.__CompatibilityVersion;
            }
            set {
                this.__CompatibilityVersion = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Version {
            get {
                return this.__Version;
            }
            set {
                this.__Version = value;
            }
        }
        
        /// <summary>
        /// The getter replaces null with a new empty object, so check __ConsignationData for null
        /// to learn whether the XML had this element. Setting null drops the element from output
        /// until the next read recreates it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CWardrobeConsignationData ConsignationData {
            get {
                if ((this.__ConsignationData == null)) {
                    this.__ConsignationData = new CWardrobeConsignationData();
                }
                return this.__ConsignationData;
            }
            set {
                this.__ConsignationData = value;
            }
        }
    }

}
