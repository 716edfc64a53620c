/*
 * Represents a plinth as an XML-serializable record. ID, Elevation, Volume, Name and isRoofBeam
 * are attributes, and parameter sets, solid ids, static info and a single PlinthPoint are child
 * elements. The layout matches the other records in this namespace. A public field carries each
 * XML mapping, and a Specified flag gates each value-type attribute. An XmlIgnore property either
 * raises that flag on set or creates a missing child object on get. Properties and fields share
 * storage, so changing either one changes the same output.
 */
namespace OblaTec
{
    using System.Xml.Serialization;
    using System.ComponentModel;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpPlinth")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class TxpPlinth {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public int __ID;
        
        /// <summary>
        /// XmlSerializer leaves __IDSpecified false when the source XML has no ID attribute, which
        /// lets callers tell a missing ID from an explicit 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Elevation")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Elevation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __ElevationSpecified;
        
        /// <summary>
        /// Volume is only stored; nothing here derives it from the geometry.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Volume")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Volume;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __Name;
        
        /// <summary>
        /// Uses the same isRoofBeam attribute name as TxpColumn, so both records read and write the
        /// flag the same way.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isRoofBeam")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isRoofBeam;
        
        /// <summary>
        /// With this flag false, isRoofBeam is omitted and reads back as false, which cannot be
        /// told apart from an explicit false without checking the flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isRoofBeamSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("GeneralParams", Type=typeof(TGeneralParams), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [System.Xml.Serialization.XmlElementAttribute("GenObjProperties", Type=typeof(TGenObjProperties), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TGenObjProperties __GenObjProperties;
        
        [System.Xml.Serialization.XmlElementAttribute("UserParams", Type=typeof(TUserParams), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalDB", Type=typeof(TExternalDB), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TExternalDB __ExternalDB;
        
        [System.Xml.Serialization.XmlElementAttribute("SolidIds", Type=typeof(TxpArray), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;
        
        [System.Xml.Serialization.XmlElementAttribute("StaticInfo", Type=typeof(TxpStaticInfo), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpStaticInfo __StaticInfo;
        
        /// <summary>
        /// Holds a single point element; IsNullable=false keeps a null PlinthPoint out of the
        /// output entirely.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PlinthPoint", Type=typeof(TxpPoint), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpPoint __PlinthPoint;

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
        public decimal Elevation {
            get {
                return this.__Elevation;
            }
            set {
                this.__Elevation = value;
                // For example, Elevation = -0.2m sets __Elevation to -0.2 and raises
                // __ElevationSpecified, so Elevation="-0.2" appears; assigning the field directly
                // would leave the flag false and the value unwritten.
                this.__ElevationSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        public decimal Volume {
            get {
                return this.__Volume;
            }
            set {
                this.__Volume = value;
                this.__VolumeSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        public string Name {
            get {
                return this.__Name;
            }
            set {
                // Name is not flagged, so assigning null removes the attribute and assigning any
                // non-null value brings it back.
                this.__Name = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public bool isRoofBeam {
            get {
                return this.__isRoofBeam;
            }
            set {
                this.__isRoofBeam = value;
                this.__isRoofBeamSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                // The first read creates and keeps a TGeneralParams, which from then on is
                // serialized as a GeneralParams element even if it is left empty.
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
        public TGenObjProperties GenObjProperties {
            get {
                if ((this.__GenObjProperties == null)) {
                    this.__GenObjProperties = new TGenObjProperties();
                }
                return this.__GenObjProperties;
            }
            set {
                this.__GenObjProperties = value;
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
        public TExternalDB ExternalDB {
            get {
                if ((this.__ExternalDB == null)) {
                    this.__ExternalDB = new TExternalDB();
                }
                return this.__ExternalDB;
            }
            set {
                this.__ExternalDB = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TxpArray SolidIds {
            get {
                // Reading SolidIds just to inspect it adds an empty SolidIds element to later
                // output when none existed; testing __SolidIds for null avoids that.
                if ((this.__SolidIds == null)) {
                    this.__SolidIds = new TxpArray();
                }
                return this.__SolidIds;
            }
            set {
                this.__SolidIds = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TxpStaticInfo StaticInfo {
            get {
                if ((this.__StaticInfo == null)) {
                    this.__StaticInfo = new TxpStaticInfo();
                }
                return this.__StaticInfo;
            }
            set {
                this.__StaticInfo = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TxpPoint PlinthPoint {
            get {
                // The created TxpPoint is stored, so later reads and edits all reach the same
                // instance.
                if ((this.__PlinthPoint == null)) {
                    this.__PlinthPoint = new TxpPoint();
                }
                return this.__PlinthPoint;
            }
            set {
                this.__PlinthPoint = value;
            }
        }
    }
}
