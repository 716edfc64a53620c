/*
 * Groups the eight settings sections of one wardrobe for the XmlSerializer, each as a named child
 * element. Step1 to Step6 data sit under GeneralSettings, ShelveSettings, MaterialSettings,
 * DoorSettings, LegSettings and DrawerSettings, Step7 under Data and Step8 under Accessories.
 * Every section has the same shape: a public field carrying the XML mapping and an XmlIgnore
 * property whose getter creates the section on first read. Code can therefore chain straight into
 * a section, as in wardrobe.ShelveSettings.ShelfCount = 4, without a null check. Any section that
 * is merely read, however, is written back as an element even if it holds nothing.
 */
namespace ALS.WardrobeConsignationXML {


    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TWardrobe")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Serializable()]
    public class TWardrobe {
        /// <summary>
        /// IsNullable=false on each section means a null field produces no element at all instead
        /// of a nil element. After reading, a section missing from the XML leaves its field null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(CStep1XMLData), ElementName="GeneralSettings", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CStep1XMLData __GeneralSettings;
        
        /// <summary>
        /// The element name is part of the XML format: after renaming it here, files that use the
        /// old name would load with this section left null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(CStep2XMLData), ElementName="ShelveSettings", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CStep2XMLData __ShelveSettings;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(CStep3XMLData), ElementName="MaterialSettings", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CStep3XMLData __MaterialSettings;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(CStep4XMLData), ElementName="DoorSettings", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CStep4XMLData __DoorSettings;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(CStep5XMLData), ElementName="LegSettings", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CStep5XMLData __LegSettings;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(CStep6XMLData), ElementName="DrawerSettings", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CStep6XMLData __DrawerSettings;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(CStep7XMLData), ElementName="Data", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CStep7XMLData __Data;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(CStep8XMLData), ElementName="Accessories", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public CStep8XMLData __Accessories;
        
        /// <summary>
        /// On a wardrobe read without a GeneralSettings element, reading this property quietly
        /// replaces the null with empty defaults. Check __GeneralSettings directly to tell an
        /// absent section from an empty one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CStep1XMLData GeneralSettings {
            get {
                if ((this.__GeneralSettings == null)) {
                    this.__GeneralSettings = new CStep1XMLData();
                }
                return this.__GeneralSettings;
            }
            // Assigning null removes the section from output, but only until the next read of the
            // getter recreates an empty one.
            set {
                this.__GeneralSettings = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CStep2XMLData ShelveSettings {
            get {
                if ((this.__ShelveSettings == null)) {
                    this.__ShelveSettings = new CStep2XMLData();
                }
                return this.__ShelveSettings;
            }
            set {
                this.__ShelveSettings = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CStep3XMLData MaterialSettings {
            get {
                if ((this.__MaterialSettings == null)) {
                    this.__MaterialSettings = new CStep3XMLData();
                }
                return this.__MaterialSettings;
            }
            set {
                this.__MaterialSettings = value;
            }
        }
        
        /// <summary>
        /// Each remaining property repeats the same lazy-create getter and plain setter, so the
        /// absent-versus-empty check on the matching underscore field applies to every section.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CStep4XMLData DoorSettings {
            get {
                if ((this.__DoorSettings == null)) {
                    this.__DoorSettings = new CStep4XMLData();
                }
                return this.__DoorSettings;
            }
            set {
                this.__DoorSettings = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CStep5XMLData LegSettings {
            get {
                if ((this.__LegSettings == null)) {
                    this.__LegSettings = new CStep5XMLData();
                }
                return this.__LegSettings;
            }
            set {
                this.__LegSettings = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CStep6XMLData DrawerSettings {
            get {
                if ((this.__DrawerSettings == null)) {
                    this.__DrawerSettings = new CStep6XMLData();
                }
                return this.__DrawerSettings;
            }
            set {
                this.__DrawerSettings = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CStep7XMLData Data {
            get {
                if ((this.__Data == null)) {
                    this.__Data = new CStep7XMLData();
                }
                return this.__Data;
            }
            set {
                this.__Data = value;
            }
        }
        
        /// <summary>
        /// Sets or lazily creates the Step8 wrapper, whose own Accessories getter in turn creates
        /// the inner TAccessories, so wardrobe.Accessories.Accessories never returns null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public CStep8XMLData Accessories {
            get {
                if ((this.__Accessories == null)) {
                    this.__Accessories = new CStep8XMLData();
                }
                return this.__Accessories;
            }
            set {
                this.__Accessories = value;
            }
        }
    }

}
