/*
 * Describes a column as an XML-serializable record: scalar values map to attributes on the
 * TxpColumn element, and nested objects map to child elements. Each value-type scalar has three
 * parts. A public field holds the value, a matching Specified flag tells XmlSerializer whether to
 * write the attribute and is set when one is read, and an XmlIgnore property has a setter that
 * assigns the value and raises the flag. Each child object has a field and a property that creates
 * an empty instance on first read, so callers can fill nested data without null checks.
 */
namespace OblaTec
{
    using System.Xml.Serialization;
    using System.ComponentModel;

    /// <summary>
    /// The public fields carry the XML mapping and the properties are excluded with XmlIgnore, so
    /// each value appears once in the output whichever of the two a caller uses.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpColumn")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class TxpColumn  {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public int __ID;
        
        /// <summary>
        /// The flag name is the field name plus Specified, the pattern XmlSerializer recognises;
        /// while the flag is false, ID is left out of the output and reads back as 0.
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
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Volume")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Volume;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;
        
        /// <summary>
        /// Name has no Specified flag: a null string leaves the attribute out, and any non-null
        /// value is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __Name;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RealLength")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __RealLength;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __RealLengthSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EndType")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public int __EndType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __EndTypeSpecified;
        
        /// <summary>
        /// The XML keeps the lower-case isRoofBeam spelling; changing AttributeName would stop
        /// existing XML carrying isRoofBeam from filling this field.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isRoofBeam")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isRoofBeam;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isRoofBeamSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Length;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __LengthSpecified;
        
        /// <summary>
        /// IsNullable=false means a null field writes no GeneralParams element at all rather than
        /// an xsi:nil one; the same holds for every child element declared below.
        /// </summary>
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
        /// CutPlaneStart and CutPlaneEnd share the TxpPlane type and differ only by element name,
        /// which is the only thing that tells them apart on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CutPlaneStart", Type=typeof(TxpPlane), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpPlane __CutPlaneStart;
        
        [System.Xml.Serialization.XmlElementAttribute("CutPlaneEnd", Type=typeof(TxpPlane), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpPlane __CutPlaneEnd;
        
        [System.Xml.Serialization.XmlElementAttribute("BLToRefPoint", Type=typeof(TxpVector), IsNullable=false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpVector __BLToRefPoint;

        [XmlIgnoreAttribute()]
        public int ID {
            get {
                return this.__ID;
            }
            // For example, setting ID = 0 writes ID="0" because the setter raises __IDSpecified,
            // while a fresh instance whose ID was never assigned writes no ID attribute.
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
                // There is no flag to raise here; whether Name is written depends only on whether
                // it is non-null.
                this.__Name = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public decimal RealLength {
            get {
                return this.__RealLength;
            }
            set {
                this.__RealLength = value;
                // RealLength and Length are separate attributes with separate flags; nothing here
                // derives one from the other, so each must be set on its own.
                this.__RealLengthSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        public int EndType {
            get {
                return this.__EndType;
            }
            set {
                this.__EndType = value;
                this.__EndTypeSpecified = true;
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
        public decimal Length {
            get {
                return this.__Length;
            }
            set {
                this.__Length = value;
                this.__LengthSpecified = true;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                // Reading GeneralParams on a column that has none creates a TGeneralParams, so the
                // next serialization writes a GeneralParams element that was absent before; test
                // __GeneralParams directly to check presence without that side effect.
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                // Assigning null removes the element from output, but the next read through the
                // getter recreates an empty one.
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
                // SolidIds follows the same create-on-read rule. After deserialization it holds
                // whatever the SolidIds element supplied, or a new empty TxpArray if there was
                // none and it is then read.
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
        public TxpPlane CutPlaneStart {
            get {
                if ((this.__CutPlaneStart == null)) {
                    this.__CutPlaneStart = new TxpPlane();
                }
                return this.__CutPlaneStart;
            }
            set {
                this.__CutPlaneStart = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TxpPlane CutPlaneEnd {
            get {
                if ((this.__CutPlaneEnd == null)) {
                    this.__CutPlaneEnd = new TxpPlane();
                }
                return this.__CutPlaneEnd;
            }
            set {
                this.__CutPlaneEnd = value;
            }
        }
        
        [XmlIgnoreAttribute()]
        public TxpVector BLToRefPoint {
            get {
                // Each read returns the same stored instance, so changes made to the returned
                // TxpVector show up in the serialized output.
                if ((this.__BLToRefPoint == null)) {
                    this.__BLToRefPoint = new TxpVector();
                }
                return this.__BLToRefPoint;
            }
            set {
                this.__BLToRefPoint = value;
            }
        }
    }
}
