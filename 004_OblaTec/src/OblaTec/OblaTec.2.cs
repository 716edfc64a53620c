/*
 * Five plain data classes map one-to-one onto XML for XmlSerializer. Each optional value-type
 * attribute lives in a public double-underscore field paired with a boolean Specified field, and
 * each child element lives in a public field of a nested type. The serializer reads and writes
 * only these fields; the public properties carry XmlIgnore and exist for code. Value setters also
 * raise the Specified flag, and reference getters build a default child on first read. Objects
 * read back from XML get their fields and flags filled by the serializer directly, without passing
 * through the setters, and the flags decide which attributes appear on the next write.
 */
namespace OblaTec {
    /// <summary>
    /// Record written as the XML type TxpPlinth, with five attributes and seven child elements. Its
    /// first five attributes and first six children match TxpColumn; only PlinthPoint is its own.
    /// Serializable marks it for runtime serialization of its fields, including the Specified
    /// flags, so a copy made that way keeps the same present-or-absent state for each attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpPlinth")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpPlinth {
        /// <summary>
        /// Written as the ID attribute only while __IDSpecified is true. When the attribute is
        /// missing on read, the field keeps its default 0 and the flag stays false. So 0 with the
        /// flag false means absent, while 0 with the flag true means an explicit ID="0".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;
        
        /// <summary>
        /// XmlSerializer pairs a bool member named like another member plus Specified with that
        /// member. On write it emits __ID only when this is true, and on read it sets this to true
        /// when the attribute is present. XmlIgnore keeps the flag itself out of the XML without
        /// breaking that pairing. In this class only the ID setter and the serializer raise it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        
        /// <summary>
        /// Written with xs:decimal formatting, which uses a dot separator independent of the
        /// machine culture, so 12.5m becomes Elevation="12.5" everywhere. It is omitted unless
        /// __ElevationSpecified is true, so a plinth whose Elevation was never set writes no
        /// Elevation attribute at all rather than Elevation="0".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Elevation", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Elevation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ElevationSpecified;

        /// <summary>
        /// Same decimal-plus-flag pairing as Elevation; a Volume of 0 reaches the output only once
        /// the flag has been raised, as the Volume setter does.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Volume", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Volume;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;
        
        /// <summary>
        /// A string attribute needs no Specified partner because XmlSerializer leaves out a null
        /// string attribute. An empty string is still written, as Name="", so null and "" give
        /// different output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;
        
        /// <summary>
        /// Without the flag a bool could not tell false from absent. With __isRoofBeamSpecified
        /// false nothing is written; with it true, false is written as isRoofBeam="false".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isRoofBeam", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isRoofBeam;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isRoofBeamSpecified;
        
        /// <summary>
        /// Each child object becomes a nested GeneralParams element. IsNullable=false means a null
        /// field produces no element at all rather than an xsi:nil element, and a missing element
        /// on read leaves the field null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("GeneralParams", typeof(TGeneralParams), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [System.Xml.Serialization.XmlElementAttribute("GenObjProperties", typeof(TGenObjProperties), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGenObjProperties __GenObjProperties;
        
        [System.Xml.Serialization.XmlElementAttribute("UserParams", typeof(TUserParams), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        /// <summary>
        /// ExternalDB follows the same rule: the element appears only while this field is non-null,
        /// and its inner layout belongs to TExternalDB.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("ExternalDB", typeof(TExternalDB), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TExternalDB __ExternalDB;
        
        /// <summary>
        /// Serialized as a SolidIds element whose content is laid out by TxpArray; like the other
        /// children it is omitted while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SolidIds", typeof(TxpArray), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;
        
        [System.Xml.Serialization.XmlElementAttribute("StaticInfo", typeof(TxpStaticInfo), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpStaticInfo __StaticInfo;
        
        /// <summary>
        /// The only child of this class that TxpColumn lacks. It is read back as null when the
        /// PlinthPoint element is absent, which the PlinthPoint getter then hides by building a
        /// default point.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("PlinthPoint", typeof(TxpPoint), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __PlinthPoint;

        /// <summary>
        /// XmlIgnore keeps the property out of the XML so the value is written once, through __ID.
        /// The setter raises the flag even for 0, so assigning ID = 0 turns an absent attribute
        /// into ID="0". No property clears the flag again, so dropping the attribute means setting
        /// __IDSpecified to false directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public int ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
                // Without this step a value set in code would be dropped on write, because the
                // serializer checks the flag and not the value.
                this.__IDSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Elevation {
            get {
                return this.__Elevation;
            }
            set {
                this.__Elevation = value;
                this.__ElevationSpecified = true;
            }
        }
        
        /// <summary>
        /// Like every decimal setter here, this stores the value unchanged with no rounding or
        /// range check, then marks it present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Volume {
            get {
                return this.__Volume;
            }
            set {
                this.__Volume = value;
                this.__VolumeSpecified = true;
            }
        }
        
        /// <summary>
        /// Plain pass-through: there is no flag to raise, and assigning null removes the Name
        /// attribute from the next write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public string Name {
            get {
                return this.__Name;
            }
            set {
                this.__Name = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool isRoofBeam {
            get {
                return this.__isRoofBeam;
            }
            set {
                this.__isRoofBeam = value;
                this.__isRoofBeamSpecified = true;
            }
        }
        
        /// <summary>
        /// Reading this property has a side effect. On a null field it stores a fresh default
        /// TGeneralParams, so the next write gains a GeneralParams element even if nothing was put
        /// into it. Code that wants to test for absence should read __GeneralParams instead.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TGeneralParams GeneralParams {
            get {
                if (this.__GeneralParams == null) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            // Stores the reference as given, so one object assigned to two members is shared, and
            // edits through either show in both. Assigning null omits the element on write until a
            // later read of the getter recreates it.
            set {
                this.__GeneralParams = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TGenObjProperties GenObjProperties {
            get {
                if (this.__GenObjProperties == null) {
                    this.__GenObjProperties = new TGenObjProperties();
                }
                return this.__GenObjProperties;
            }
            set {
                this.__GenObjProperties = value;
            }
        }
        
        /// <summary>
        /// Same get-or-create rule; each plinth gets its own TUserParams on first read, never one
        /// shared with another object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TUserParams UserParams {
            get {
                if (this.__UserParams == null) {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }
            set {
                this.__UserParams = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TExternalDB ExternalDB {
            get {
                if (this.__ExternalDB == null) {
                    this.__ExternalDB = new TExternalDB();
                }
                return this.__ExternalDB;
            }
            set {
                this.__ExternalDB = value;
            }
        }
        
        /// <summary>
        /// Same lazy pattern as GeneralParams. On a plinth read from XML without SolidIds, the
        /// first read of this property creates a default TxpArray that will then be written back as
        /// a SolidIds element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TxpArray SolidIds {
            get {
                if (this.__SolidIds == null) {
                    this.__SolidIds = new TxpArray();
                }
                return this.__SolidIds;
            }
            set {
                this.__SolidIds = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TxpStaticInfo StaticInfo {
            get {
                if (this.__StaticInfo == null) {
                    this.__StaticInfo = new TxpStaticInfo();
                }
                return this.__StaticInfo;
            }
            set {
                this.__StaticInfo = value;
            }
        }
        
        /// <summary>
        /// Every reference property in this class follows this get-or-create rule, so this getter
        /// never returns null; only the setter or a direct write to the field can make it null
        /// again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TxpPoint PlinthPoint {
            get {
                if (this.__PlinthPoint == null) {
                    this.__PlinthPoint = new TxpPoint();
                }
                return this.__PlinthPoint;
            }
            set {
                this.__PlinthPoint = value;
            }
        }
    }

    /// <summary>
    /// Record written as the XML type TxpSpline. Unlike the plinth and column classes it has no
    /// GenObjProperties, ExternalDB, SolidIds or StaticInfo children. It holds its data in the
    /// EndPoint, HornerPoint and Nodes elements, with Closed, Resolution and Perimeter as optional
    /// flagged attributes.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpSpline")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpSpline {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        
        /// <summary>
        /// SetName, like Name in the other classes, relies on null to be left out of the output
        /// rather than on a Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;
        
        /// <summary>
        /// Closed needs its flag so that Closed="false" stays distinguishable from no Closed
        /// attribute at all.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Closed", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Closed;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ClosedSpecified;
        
        /// <summary>
        /// Resolution and Perimeter are stored as given. Nothing here derives Perimeter from Nodes
        /// or checks Resolution against any range, so keeping them consistent falls to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Resolution", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Resolution;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ResolutionSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Perimeter", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Perimeter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PerimeterSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("GeneralParams", typeof(TGeneralParams), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        /// <summary>
        /// UserParams appears in every class here except TvpRect, each time with the same
        /// non-nullable element rule.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("UserParams", typeof(TUserParams), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        /// <summary>
        /// EndPoint and HornerPoint both use TxpPoint but are separate fields. The getters create a
        /// distinct point for each, so the two share an instance only if a setter assigns the same
        /// object to both.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EndPoint", typeof(TxpPoint), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __EndPoint;
        
        [System.Xml.Serialization.XmlElementAttribute("HornerPoint", typeof(TxpPoint), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __HornerPoint;
        
        /// <summary>
        /// Serialized as one Nodes element whose inner layout belongs to TSplineNodes; absent from
        /// the output while the field is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Nodes", typeof(TSplineNodes), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TSplineNodes __Nodes;

        [System.Xml.Serialization.XmlIgnore()]
        public int ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
                this.__IDSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public string SetName {
            get {
                return this.__SetName;
            }
            set {
                this.__SetName = value;
            }
        }
        
        /// <summary>
        /// Setting Closed to false still raises the flag, so the next write carries Closed="false".
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool Closed {
            get {
                return this.__Closed;
            }
            set {
                this.__Closed = value;
                this.__ClosedSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Resolution {
            get {
                return this.__Resolution;
            }
            // Raising the flag here means a Resolution of 0 set in code is written as
            // Resolution="0" instead of being left out.
            set {
                this.__Resolution = value;
                this.__ResolutionSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Perimeter {
            get {
                return this.__Perimeter;
            }
            set {
                this.__Perimeter = value;
                this.__PerimeterSpecified = true;
            }
        }
        
        /// <summary>
        /// Reading GeneralParams on a spline deserialized without that element creates and keeps a
        /// default instance, changing what the next write produces.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TGeneralParams GeneralParams {
            get {
                if (this.__GeneralParams == null) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                this.__GeneralParams = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TUserParams UserParams {
            get {
                if (this.__UserParams == null) {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }
            set {
                this.__UserParams = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TxpPoint EndPoint {
            get {
                if (this.__EndPoint == null) {
                    this.__EndPoint = new TxpPoint();
                }
                return this.__EndPoint;
            }
            set {
                this.__EndPoint = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TxpPoint HornerPoint {
            get {
                if (this.__HornerPoint == null) {
                    this.__HornerPoint = new TxpPoint();
                }
                return this.__HornerPoint;
            }
            set {
                this.__HornerPoint = value;
            }
        }
        
        /// <summary>
        /// Lazily built like the point properties; on a spline deserialized without Nodes, reading
        /// this adds a default Nodes element to any later write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TSplineNodes Nodes {
            get {
                if (this.__Nodes == null) {
                    this.__Nodes = new TSplineNodes();
                }
                return this.__Nodes;
            }
            set {
                this.__Nodes = value;
            }
        }
    }

    /// <summary>
    /// Record written as the XML type TxpColumn. It shares ID, Elevation, Volume, Name and
    /// isRoofBeam plus six child elements with TxpPlinth, and adds RealLength, EndType and Length
    /// attributes, two cut planes and a vector. With eight attributes and nine child elements it
    /// has the most members of the classes here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpColumn")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpColumn {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Elevation", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Elevation;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ElevationSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Volume", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Volume;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;
        
        /// <summary>
        /// RealLength and Length are independent attributes with separate flags. No code here ties
        /// one to the other, so setting one leaves the other absent unless it is set too.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RealLength", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __RealLength;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RealLengthSpecified;
        
        /// <summary>
        /// EndType is a plain int with no range check or enum mapping. Any value set through the
        /// property is written as is; for example EndType = -1 gives EndType="-1".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EndType", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __EndType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __EndTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isRoofBeam", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isRoofBeam;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isRoofBeamSpecified;
        
        /// <summary>
        /// Length is declared after isRoofBeam but is still an attribute; attribute placement in
        /// the element tag does not affect how it is read back.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Length;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LengthSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("GeneralParams", typeof(TGeneralParams), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [System.Xml.Serialization.XmlElementAttribute("GenObjProperties", typeof(TGenObjProperties), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGenObjProperties __GenObjProperties;
        
        [System.Xml.Serialization.XmlElementAttribute("UserParams", typeof(TUserParams), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        [System.Xml.Serialization.XmlElementAttribute("ExternalDB", typeof(TExternalDB), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TExternalDB __ExternalDB;
        
        [System.Xml.Serialization.XmlElementAttribute("SolidIds", typeof(TxpArray), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;
        
        [System.Xml.Serialization.XmlElementAttribute("StaticInfo", typeof(TxpStaticInfo), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpStaticInfo __StaticInfo;
        
        /// <summary>
        /// The two cut planes are separate TxpPlane children. Each is written only when its field
        /// is non-null, so a column may carry a start plane without an end plane.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("CutPlaneStart", typeof(TxpPlane), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPlane __CutPlaneStart;
        
        [System.Xml.Serialization.XmlElementAttribute("CutPlaneEnd", typeof(TxpPlane), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPlane __CutPlaneEnd;
        
        /// <summary>
        /// Written as a BLToRefPoint element of type TxpVector, the only vector-typed child among
        /// these classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("BLToRefPoint", typeof(TxpVector), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __BLToRefPoint;

        [System.Xml.Serialization.XmlIgnore()]
        public int ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
                this.__IDSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Elevation {
            get {
                return this.__Elevation;
            }
            set {
                this.__Elevation = value;
                this.__ElevationSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Volume {
            get {
                return this.__Volume;
            }
            set {
                this.__Volume = value;
                this.__VolumeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public string Name {
            get {
                return this.__Name;
            }
            set {
                this.__Name = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal RealLength {
            get {
                return this.__RealLength;
            }
            set {
                this.__RealLength = value;
                this.__RealLengthSpecified = true;
            }
        }
        
        /// <summary>
        /// The setter stores the int unchanged and marks it specified. Before any set or any read
        /// from XML, the getter returns 0 while the flag stays false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public int EndType {
            get {
                return this.__EndType;
            }
            set {
                this.__EndType = value;
                this.__EndTypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public bool isRoofBeam {
            get {
                return this.__isRoofBeam;
            }
            set {
                this.__isRoofBeam = value;
                this.__isRoofBeamSpecified = true;
            }
        }
        
        /// <summary>
        /// Setting Length does not touch RealLength or __RealLengthSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Length {
            get {
                return this.__Length;
            }
            set {
                this.__Length = value;
                this.__LengthSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TGeneralParams GeneralParams {
            get {
                if (this.__GeneralParams == null) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                this.__GeneralParams = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TGenObjProperties GenObjProperties {
            get {
                if (this.__GenObjProperties == null) {
                    this.__GenObjProperties = new TGenObjProperties();
                }
                return this.__GenObjProperties;
            }
            set {
                this.__GenObjProperties = value;
            }
        }
        
        /// <summary>
        /// A column and a plinth built in code each get their own UserParams on first read; copying
        /// one into the other through the setter shares the same instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TUserParams UserParams {
            get {
                if (this.__UserParams == null) {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }
            set {
                this.__UserParams = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TExternalDB ExternalDB {
            get {
                if (this.__ExternalDB == null) {
                    this.__ExternalDB = new TExternalDB();
                }
                return this.__ExternalDB;
            }
            set {
                this.__ExternalDB = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TxpArray SolidIds {
            get {
                if (this.__SolidIds == null) {
                    this.__SolidIds = new TxpArray();
                }
                return this.__SolidIds;
            }
            set {
                this.__SolidIds = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TxpStaticInfo StaticInfo {
            get {
                if (this.__StaticInfo == null) {
                    this.__StaticInfo = new TxpStaticInfo();
                }
                return this.__StaticInfo;
            }
            set {
                this.__StaticInfo = value;
            }
        }
        
        /// <summary>
        /// Reading CutPlaneStart on a column without one creates a default TxpPlane, which then
        /// appears as a CutPlaneStart element on the next write. Check __CutPlaneStart for null to
        /// test presence without that side effect.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TxpPlane CutPlaneStart {
            get {
                if (this.__CutPlaneStart == null) {
                    this.__CutPlaneStart = new TxpPlane();
                }
                return this.__CutPlaneStart;
            }
            set {
                this.__CutPlaneStart = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TxpPlane CutPlaneEnd {
            get {
                if (this.__CutPlaneEnd == null) {
                    this.__CutPlaneEnd = new TxpPlane();
                }
                return this.__CutPlaneEnd;
            }
            set {
                this.__CutPlaneEnd = value;
            }
        }
        
        /// <summary>
        /// Last of the get-or-create children in this class; as with the others, assigning null
        /// here removes BLToRefPoint from the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TxpVector BLToRefPoint {
            get {
                if (this.__BLToRefPoint == null) {
                    this.__BLToRefPoint = new TxpVector();
                }
                return this.__BLToRefPoint;
            }
            set {
                this.__BLToRefPoint = value;
            }
        }
    }

    /// <summary>
    /// Record written as the XML type TxpLinePrim, using SetName as TxpSpline does and holding
    /// three TxpPoint children. It has four attributes, of which only SetName lacks a Specified
    /// flag.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpLinePrim")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpLinePrim {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Length;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LengthSpecified;
        
        /// <summary>
        /// Length and Direction are stored as given. Nothing here computes either from StartPoint,
        /// EndPoint or MiddlePoint, so the caller keeps them consistent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Direction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DirectionSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute("GeneralParams", typeof(TGeneralParams), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [System.Xml.Serialization.XmlElementAttribute("UserParams", typeof(TUserParams), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        /// <summary>
        /// StartPoint, EndPoint and MiddlePoint serialize as three sibling elements; any of them is
        /// missing from the output while its field is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("StartPoint", typeof(TxpPoint), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __StartPoint;
        
        [System.Xml.Serialization.XmlElementAttribute("EndPoint", typeof(TxpPoint), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __EndPoint;
        
        [System.Xml.Serialization.XmlElementAttribute("MiddlePoint", typeof(TxpPoint), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __MiddlePoint;

        [System.Xml.Serialization.XmlIgnore()]
        public int ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
                this.__IDSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public string SetName {
            get {
                return this.__SetName;
            }
            set {
                this.__SetName = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Length {
            get {
                return this.__Length;
            }
            set {
                this.__Length = value;
                this.__LengthSpecified = true;
            }
        }
        
        /// <summary>
        /// Direction follows the decimal-plus-flag pattern. Direction = 0 writes Direction="0",
        /// while a never-set Direction writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Direction {
            get {
                return this.__Direction;
            }
            set {
                this.__Direction = value;
                this.__DirectionSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TGeneralParams GeneralParams {
            get {
                if (this.__GeneralParams == null) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                this.__GeneralParams = value;
            }
        }
        
        /// <summary>
        /// Same lazy rule as in the other classes; on a line read without UserParams, this read
        /// alone adds the element to the next write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TUserParams UserParams {
            get {
                if (this.__UserParams == null) {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }
            set {
                this.__UserParams = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TxpPoint StartPoint {
            get {
                if (this.__StartPoint == null) {
                    this.__StartPoint = new TxpPoint();
                }
                return this.__StartPoint;
            }
            set {
                this.__StartPoint = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnore()]
        public TxpPoint EndPoint {
            get {
                if (this.__EndPoint == null) {
                    this.__EndPoint = new TxpPoint();
                }
                return this.__EndPoint;
            }
            set {
                this.__EndPoint = value;
            }
        }
        
        /// <summary>
        /// Reading MiddlePoint creates a default point if none was read or set, so the middle point
        /// then appears in output even if it was never given.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TxpPoint MiddlePoint {
            get {
                if (this.__MiddlePoint == null) {
                    this.__MiddlePoint = new TxpPoint();
                }
                return this.__MiddlePoint;
            }
            set {
                this.__MiddlePoint = value;
            }
        }
    }

    /// <summary>
    /// Small record written as the XML type TvpRect, the only class here without an ID, name or
    /// parameter children. It has just the Angle and Width attributes and the Point0 and Point1
    /// children.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TvpRect")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpRect {
        /// <summary>
        /// Angle is a bare decimal with no normalization; a value such as 370 is written as 370
        /// once the flag is raised.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Angle", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Angle;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AngleSpecified;
        
        /// <summary>
        /// Width is likewise written only while __WidthSpecified is true, so a rect with Width
        /// never set writes no Width attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Width", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Width;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WidthSpecified;
        
        /// <summary>
        /// Point0 and Point1 are independent children. Nothing here checks them or relates them to
        /// Width or Angle.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Point0", typeof(TxpPoint), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __Point0;
        
        [System.Xml.Serialization.XmlElementAttribute("Point1", typeof(TxpPoint), IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __Point1;

        /// <summary>
        /// XmlIgnoreAttribute is the full name of the XmlIgnore used by the other classes, so this
        /// property is likewise kept out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Angle {
            get {
                return this.__Angle;
            }
            set {
                this.__Angle = value;
                this.__AngleSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Width {
            get {
                return this.__Width;
            }
            set {
                this.__Width = value;
                this.__WidthSpecified = true;
            }
        }
        
        /// <summary>
        /// As in the other classes, reading Point0 on a rect without one creates a default point
        /// that will be written later.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint Point0 {
            get {
                if (this.__Point0 == null) {
                    this.__Point0 = new TxpPoint();
                }
                return this.__Point0;
            }
            set {
                this.__Point0 = value;
            }
        }
        
        /// <summary>
        /// Point1 follows the same rule. After both getters run, a rect always serializes with two
        /// point elements.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint Point1 {
            get {
                if (this.__Point1 == null) {
                    this.__Point1 = new TxpPoint();
                }
                return this.__Point1;
            }
            set {
                this.__Point1 = value;
            }
        }
    }
}
