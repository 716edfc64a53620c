/*
 * Holds one slab record for XML serialization. Its scalar values are stored in public
 * double-underscore fields that XmlSerializer writes as attributes. Its parts, such as parameters,
 * laminates, arrays and reference geometry, are written as child elements. Every public property
 * is XmlIgnore and wraps one field. The int, bool, decimal and double setters also set a matching
 * Specified flag, and the object getters create an empty instance on first read. Whether an
 * attribute or element appears in the output therefore depends on which setters and getters were
 * called before serializing.
 */
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace OblaTec {
    [Serializable()]
    [XmlTypeAttribute(TypeName="TxpSlab")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class TxpSlab {
        [XmlAttribute(AttributeName="ID", DataType="int")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public int __ID;

        /// <summary>
        /// XmlSerializer links each bool field named after another field plus Specified, like this
        /// one, to that field. It writes the attribute only when the flag is true and sets the flag
        /// when loading finds the attribute. The same rule applies to every Specified field below.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __IDSpecified;

        /// <summary>
        /// SetName, Name and the three material attributes are strings without Specified flags.
        /// XmlSerializer omits each of them while it is null.
        /// </summary>
        [XmlAttribute(AttributeName="SetName", DataType="string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __SetName;

        [XmlAttribute(AttributeName="Name", DataType="string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __Name;

        [XmlAttribute(AttributeName="WallCutting", DataType="int")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public int __WallCutting;

        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __WallCuttingSpecified;

        [XmlAttribute(AttributeName="ActLaminate", DataType="int")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public int __ActLaminate;

        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __ActLaminateSpecified;

        /// <summary>
        /// Two bool attributes, CutByRoofs and IsSlanted, carry their own Specified flags. Without
        /// a flag, a false value could not be told apart from a value that was never set.
        /// </summary>
        [XmlAttribute(AttributeName="CutByRoofs", DataType="boolean")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __CutByRoofs;

        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __CutByRoofsSpecified;

        /// <summary>
        /// Elevation, Thickness, AverageHeight, Volume, BottomArea and SlantAngle use the
        /// xs:decimal type. TopArea is declared as a double, so its value goes through double
        /// arithmetic in code.
        /// </summary>
        [XmlAttribute(AttributeName="Elevation", DataType="decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Elevation;

        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __ElevationSpecified;

        [XmlAttribute(AttributeName="Thickness", DataType="decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Thickness;

        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __ThicknessSpecified;

        [XmlAttribute(AttributeName="AverageHeight", DataType="decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __AverageHeight;

        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __AverageHeightSpecified;

        [XmlAttribute(AttributeName="Volume", DataType="decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Volume;

        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;

        [XmlAttribute(AttributeName="BottomArea", DataType="decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __BottomArea;

        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __BottomAreaSpecified;

        /// <summary>
        /// The attribute type here is double, so a value such as 0.1 is held as the nearest binary
        /// double. The neighbouring BottomArea is a decimal and keeps 0.1 exactly.
        /// </summary>
        [XmlAttribute(AttributeName="TopArea", DataType="double")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public double __TopArea;

        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __TopAreaSpecified;

        [XmlAttribute(AttributeName="TopMaterial", DataType="string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __TopMaterial;

        [XmlAttribute(AttributeName="BottomMaterial", DataType="string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __BottomMaterial;

        [XmlAttribute(AttributeName="SideMaterial", DataType="string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __SideMaterial;

        [XmlAttribute(AttributeName="IsSlanted", DataType="boolean")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __IsSlanted;

        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __IsSlantedSpecified;

        [XmlAttribute(AttributeName="SlantAngle", DataType="decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __SlantAngle;

        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __SlantAngleSpecified;

        /// <summary>
        /// Flags is a plain int attribute that is written only once it has been specified. Nothing
        /// in this class reads or combines its bits.
        /// </summary>
        [XmlAttribute(AttributeName="Flags", DataType="int")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public int __Flags;

        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __FlagsSpecified;

        /// <summary>
        /// Each object field from here to BackgroundColor is written as a child element only while
        /// it is not null. The IsNullable=false setting means a null field produces no element
        /// rather than one marked xsi:nil.
        /// </summary>
        [XmlElement(ElementName="GeneralParams", IsNullable=false, Type=typeof(TGeneralParams))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;

        [XmlElement(ElementName="UserParams", IsNullable=false, Type=typeof(TUserParams))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;

        /// <summary>
        /// ConnectedPrims and SolidIds share the TxpArray type and are told apart only by their
        /// element names. ConnectedPrims is written as the ConnectedPrims element and SolidIds as
        /// the SolidIds element.
        /// </summary>
        [XmlElement(ElementName="ConnectedPrims", IsNullable=false, Type=typeof(TxpArray))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpArray __ConnectedPrims;

        [XmlElement(ElementName="ExternalDB", IsNullable=false, Type=typeof(TExternalDB))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TExternalDB __ExternalDB;

        [XmlElement(ElementName="RefLine", IsNullable=false, Type=typeof(TxpLine))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpLine __RefLine;

        [XmlElement(ElementName="Laminates", IsNullable=false, Type=typeof(TSlabLaminates))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TSlabLaminates __Laminates;

        [XmlElement(ElementName="SolidIds", IsNullable=false, Type=typeof(TxpArray))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;

        [XmlElement(ElementName="BeamTypes", IsNullable=false, Type=typeof(TBeamTypes))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TBeamTypes __BeamTypes;

        [XmlElement(ElementName="Decorations", IsNullable=false, Type=typeof(TDecorations))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TDecorations __Decorations;

        [XmlElement(ElementName="StaticInfo", IsNullable=false, Type=typeof(TxpStaticInfo))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpStaticInfo __StaticInfo;

        /// <summary>
        /// RefPoint, RefDirection and RefLine are separate elements. Nothing in this class keeps
        /// them consistent with each other.
        /// </summary>
        [XmlElement(ElementName="RefPoint", IsNullable=false, Type=typeof(TxpPoint))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpPoint __RefPoint;

        [XmlElement(ElementName="RefDirection", IsNullable=false, Type=typeof(TxpVector))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpVector __RefDirection;

        [XmlElement(ElementName="BackgroundColor", IsNullable=false, Type=typeof(TxpColor))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpColor __BackgroundColor;

        [XmlIgnore()]
        public int ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
                // Setting ID to 0 still sets __IDSpecified, so ID="0" is written. A slab whose ID
                // was never set has no ID attribute, and after loading it reads 0 with the flag
                // false.
                this.__IDSpecified = true;
            }
        }

        [XmlIgnore()]
        public string SetName {
            get {
                return this.__SetName;
            }
            set {
                // Because this setter sets no flag, assigning null removes SetName from the output
                // and assigning an empty string writes SetName="".
                this.__SetName = value;
            }
        }

        [XmlIgnore()]
        public string Name {
            get {
                return this.__Name;
            }
            set {
                this.__Name = value;
            }
        }

        [XmlIgnore()]
        public int WallCutting {
            get {
                return this.__WallCutting;
            }
            set {
                this.__WallCutting = value;
                // WallCutting and ActLaminate are int attributes stored as given with no range
                // check. Their setters only record the value and mark it as specified.
                this.__WallCuttingSpecified = true;
            }
        }

        [XmlIgnore()]
        public int ActLaminate {
            get {
                return this.__ActLaminate;
            }
            set {
                this.__ActLaminate = value;
                this.__ActLaminateSpecified = true;
            }
        }

        [XmlIgnore()]
        public bool CutByRoofs {
            get {
                return this.__CutByRoofs;
            }
            set {
                this.__CutByRoofs = value;
                this.__CutByRoofsSpecified = true;
            }
        }

        [XmlIgnore()]
        public decimal Elevation {
            get {
                return this.__Elevation;
            }
            set {
                this.__Elevation = value;
                // Once a value is written through this setter, the Elevation attribute stays in
                // the output. No member here clears __ElevationSpecified, so only assigning that
                // field directly, or loading a document without the attribute, leaves the flag
                // false.
                this.__ElevationSpecified = true;
            }
        }

        [XmlIgnore()]
        public decimal Thickness {
            get {
                return this.__Thickness;
            }
            set {
                this.__Thickness = value;
                this.__ThicknessSpecified = true;
            }
        }

        [XmlIgnore()]
        public decimal AverageHeight {
            get {
                return this.__AverageHeight;
            }
            set {
                this.__AverageHeight = value;
                this.__AverageHeightSpecified = true;
            }
        }

        [XmlIgnore()]
        public decimal Volume {
            get {
                return this.__Volume;
            }
            set {
                this.__Volume = value;
                this.__VolumeSpecified = true;
            }
        }

        [XmlIgnore()]
        public decimal BottomArea {
            get {
                return this.__BottomArea;
            }
            set {
                this.__BottomArea = value;
                this.__BottomAreaSpecified = true;
            }
        }

        [XmlIgnore()]
        public double TopArea {
            get {
                return this.__TopArea;
            }
            set {
                this.__TopArea = value;
                // Assigning TopArea marks it as specified, so the Elevation, Thickness and area
                // attributes are written independently. Each one appears only for the values that
                // were set or loaded.
                this.__TopAreaSpecified = true;
            }
        }

        [XmlIgnore()]
        public string TopMaterial {
            get {
                return this.__TopMaterial;
            }
            set {
                this.__TopMaterial = value;
            }
        }

        [XmlIgnore()]
        public string BottomMaterial {
            get {
                return this.__BottomMaterial;
            }
            set {
                this.__BottomMaterial = value;
            }
        }

        [XmlIgnore()]
        public string SideMaterial {
            get {
                return this.__SideMaterial;
            }
            set {
                this.__SideMaterial = value;
            }
        }

        [XmlIgnore()]
        public bool IsSlanted {
            get {
                return this.__IsSlanted;
            }
            set {
                this.__IsSlanted = value;
                // IsSlanted and SlantAngle are stored independently, and nothing here ties one to
                // the other. Setting SlantAngle while IsSlanted stays false writes both values as
                // given, provided IsSlanted was specified.
                this.__IsSlantedSpecified = true;
            }
        }

        [XmlIgnore()]
        public decimal SlantAngle {
            get {
                return this.__SlantAngle;
            }
            set {
                this.__SlantAngle = value;
                this.__SlantAngleSpecified = true;
            }
        }

        [XmlIgnore()]
        public int Flags {
            get {
                return this.__Flags;
            }
            set {
                this.__Flags = value;
                // Flags is written as a single integer attribute, exactly as stored.
                this.__FlagsSpecified = true;
            }
        }

        [XmlIgnore()]
        public TGeneralParams GeneralParams {
            get {
                // Every object getter in this class follows this pattern: when the field is null
                // it stores a new instance and returns it. After a single read of GeneralParams, a
                // GeneralParams element is written even if nothing in it was set.
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                this.__GeneralParams = value;
            }
        }

        [XmlIgnore()]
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

        [XmlIgnore()]
        public TxpArray ConnectedPrims {
            get {
                if ((this.__ConnectedPrims == null)) {
                    // ConnectedPrims starts as an empty TxpArray on first read. Assigning one
                    // through the setter stores the caller's instance itself, so later changes
                    // made through either reference are seen by both.
                    this.__ConnectedPrims = new TxpArray();
                }
                return this.__ConnectedPrims;
            }
            set {
                this.__ConnectedPrims = value;
            }
        }

        [XmlIgnore()]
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

        [XmlIgnore()]
        public TxpLine RefLine {
            get {
                if ((this.__RefLine == null)) {
                    this.__RefLine = new TxpLine();
                }
                return this.__RefLine;
            }
            set {
                this.__RefLine = value;
            }
        }

        [XmlIgnore()]
        public TSlabLaminates Laminates {
            get {
                if ((this.__Laminates == null)) {
                    // Reading Laminates creates a TSlabLaminates when none exists, so callers can
                    // add to it without a null check. Setting it to null drops the element from
                    // output only until the next read recreates it.
                    this.__Laminates = new TSlabLaminates();
                }
                return this.__Laminates;
            }
            set {
                this.__Laminates = value;
            }
        }

        [XmlIgnore()]
        public TxpArray SolidIds {
            get {
                if ((this.__SolidIds == null)) {
                    this.__SolidIds = new TxpArray();
                }
                return this.__SolidIds;
            }
            set {
                this.__SolidIds = value;
            }
        }

        [XmlIgnore()]
        public TBeamTypes BeamTypes {
            get {
                if ((this.__BeamTypes == null)) {
                    this.__BeamTypes = new TBeamTypes();
                }
                return this.__BeamTypes;
            }
            set {
                this.__BeamTypes = value;
            }
        }

        [XmlIgnore()]
        public TDecorations Decorations {
            get {
                if ((this.__Decorations == null)) {
                    this.__Decorations = new TDecorations();
                }
                return this.__Decorations;
            }
            set {
                this.__Decorations = value;
            }
        }

        [XmlIgnore()]
        public TxpStaticInfo StaticInfo {
            get {
                // StaticInfo is created on first read like the other parts. A slab loaded from a
                // document without a StaticInfo element keeps a null field until this getter runs.
                if ((this.__StaticInfo == null)) {
                    this.__StaticInfo = new TxpStaticInfo();
                }
                return this.__StaticInfo;
            }
            set {
                this.__StaticInfo = value;
            }
        }

        [XmlIgnore()]
        public TxpPoint RefPoint {
            get {
                if ((this.__RefPoint == null)) {
                    this.__RefPoint = new TxpPoint();
                }
                return this.__RefPoint;
            }
            set {
                this.__RefPoint = value;
            }
        }

        [XmlIgnore()]
        public TxpVector RefDirection {
            get {
                if ((this.__RefDirection == null)) {
                    this.__RefDirection = new TxpVector();
                }
                return this.__RefDirection;
            }
            set {
                this.__RefDirection = value;
            }
        }

        [XmlIgnore()]
        public TxpColor BackgroundColor {
            get {
                // BackgroundColor is a separate TxpColor instance from any color held elsewhere. A
                // getter call made only to inspect it still adds a BackgroundColor element to the
                // next serialized output.
                if ((this.__BackgroundColor == null)) {
                    this.__BackgroundColor = new TxpColor();
                }
                return this.__BackgroundColor;
            }
            set {
                this.__BackgroundColor = value;
            }
        }
    }
}
