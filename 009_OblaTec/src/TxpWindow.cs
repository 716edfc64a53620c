/*
 * Holds one window record as a data class for XmlSerializer. The double-underscore public fields
 * are what the serializer reads and writes. The same-named public properties, all marked
 * XmlIgnore, are the API for other code. Each value-typed field is paired with a __XxxSpecified
 * flag that the serializer checks on write and sets on read, and every one of those property
 * setters raises its flag. Only values assigned through properties, or read from XML, are emitted.
 * String fields have no flag and are left out when null. Object-typed child elements are created
 * lazily by their getters.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;
namespace OblaTec {
    /// <summary>
    /// Serializable marks the type for runtime serializers. XmlType fixes the XML type name as
    /// TxpWindow, so renaming the class does not change the schema name. EditorBrowsable Advanced
    /// on the class and every field hides them from IntelliSense under default editor settings.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpWindow")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpWindow {
        /// <summary>
        /// Written as the ID attribute in xsd:int form. The serializer pairs it with __IDSpecified
        /// because that name is this field's name plus Specified. An ID attribute whose text is
        /// outside Int32 range makes deserialization throw.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __ID;

        /// <summary>
        /// On write, false suppresses the ID attribute whatever __ID holds. On read, the serializer
        /// sets this flag true only when an ID attribute was present. So after loading, __ID equal
        /// to 0 with this flag false means the attribute was absent, not zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IDSpecified;

        /// <summary>
        /// Strings have no Specified partner. A null value leaves the attribute out, so assigning
        /// null through SetName is how to drop it from the next output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SetName", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __SetName;

        /// <summary>
        /// Written as xsd:boolean, which the serializer emits as true or false; on read it also
        /// accepts 1 and 0. Without the flag, a false value cannot be told apart from an absent
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OpeningFromRight", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __OpeningFromRight;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __OpeningFromRightSpecified;

        /// <summary>
        /// The decimal type keeps base-10 values exactly, so a value such as 0.1 reads back equal
        /// after a round trip. The attribute text uses the invariant culture with a dot separator,
        /// whatever the machine's locale.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Position", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Position;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __PositionSpecified;

        /// <summary>
        /// As with every flagged pair here, assigning __Height directly rather than through Height
        /// leaves __HeightSpecified unchanged. A value assigned to a fresh instance that way is not
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Height", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Height;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __HeightSpecified;

        /// <summary>
        /// Example: after t.ParapetHeight = 0 the flag is set, so the output contains
        /// ParapetHeight="0". A fresh instance left alone writes no ParapetHeight attribute, even
        /// though both hold 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ParapetHeight", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __ParapetHeight;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ParapetHeightSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FrameWidth", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __FrameWidth;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __FrameWidthSpecified;

        /// <summary>
        /// On read, attribute text that is not a valid decimal makes XmlSerializer.Deserialize
        /// throw InvalidOperationException rather than leaving the field at zero.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FrameThick", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __FrameThick;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __FrameThickSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FrameDistance", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __FrameDistance;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __FrameDistanceSpecified;

        /// <summary>
        /// The decimal attributes from Position through Compass all follow one pattern: a field, an
        /// XmlIgnore'd flag, and a property whose setter raises the flag. A new attribute needs all
        /// three, with the flag named exactly as the field plus Specified. Otherwise the serializer
        /// writes the value type on every save.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Niche", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Niche;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __NicheSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ExtSill", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __ExtSill;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ExtSillSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IntSill", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __IntSill;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IntSillSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ExtSillHeight", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __ExtSillHeight;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ExtSillHeightSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IntSillHeight", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __IntSillHeight;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IntSillHeightSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ExtSillWidth", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __ExtSillWidth;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ExtSillWidthSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IntSillWidth", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __IntSillWidth;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IntSillWidthSpecified;

        /// <summary>
        /// PositionFromEnd and PositionByAxis are separate attributes alongside Position. This
        /// class never derives one from another, so setting one leaves the others and their flags
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PositionFromEnd", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __PositionFromEnd;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __PositionFromEndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PositionByAxis", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __PositionByAxis;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __PositionByAxisSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ExtIntDiff", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __ExtIntDiff;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ExtIntDiffSpecified;

        /// <summary>
        /// Unlike the decimal attributes, this one and __uValue are doubles written as xsd:double.
        /// The text may use exponent notation, and NaN and the infinities are written as NaN, INF
        /// and -INF instead of failing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Area", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __Area;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __AreaSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Compass", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Compass;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CompassSpecified;

        /// <summary>
        /// Name, FullName, the three material strings, MacroName and Remark are flagless strings.
        /// Each is written only when non-null. On read, an absent attribute leaves the field null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Name", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Name;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FullName", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __FullName;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ExtMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ExtMaterial;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IntMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IntMaterial;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "InnerMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __InnerMaterial;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MacroName", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __MacroName;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Remark", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Remark;

        /// <summary>
        /// Same boolean pattern as __OpeningFromRight. Reading this field without checking its flag
        /// treats a missing attribute as false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "isShoulderOnTop", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __isShoulderOnTop;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __isShoulderOnTopSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "isShoulderAround", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __isShoulderAround;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __isShoulderAroundSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "NoNeed3dSolid", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __NoNeed3dSolid;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __NoNeed3dSolidSpecified;

        /// <summary>
        /// Declared int and written as xsd:int, so the attribute carries any integer, not only 0
        /// and 1. Text such as true in the XML fails to parse on read.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "isRoofWindow", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __isRoofWindow;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __isRoofWindowSpecified;

        /// <summary>
        /// This class stores and round-trips the int attributes from here to __GlassStructureID
        /// without checking any range or meaning.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Shape2d", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __Shape2d;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __Shape2dSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ObjDef3d", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __ObjDef3d;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ObjDef3dSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OpeningDir", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __OpeningDir;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __OpeningDirSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BubbleNum", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __BubbleNum;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __BubbleNumSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "GlassWallFlag", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __GlassWallFlag;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __GlassWallFlagSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "uValue", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __uValue;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __uValueSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SunShadeAndDivider", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __SunShadeAndDivider;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __SunShadeAndDividerSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FrameStructureKind", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __FrameStructureKind;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __FrameStructureKindSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "GlassStructureID", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __GlassStructureID;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __GlassStructureIDSpecified;

        /// <summary>
        /// For child elements, IsNullable=false means a null field writes no element at all rather
        /// than one marked xsi:nil. On read, a missing element leaves the field null. The Type
        /// argument names the field's own declared type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TGeneralParams), ElementName = "GeneralParams", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TUserParams), ElementName = "UserParams", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;

        /// <summary>
        /// TExternalDB's own members decide what goes inside this element; this class only decides
        /// whether the element exists.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TExternalDB), ElementName = "ExternalDB", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TExternalDB __ExternalDB;

        /// <summary>
        /// The only value-typed child element: it is written as text inside an OpDimFlags element
        /// rather than as an attribute. Its Specified partner controls it the same way the flags
        /// control attributes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "OpDimFlags", IsNullable = false, DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __OpDimFlags;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __OpDimFlagsSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpVector), ElementName = "vNorm", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpVector __vNorm;

        /// <summary>
        /// SolidIds and MacroParams share the TxpArray type but are separate elements. Assigning
        /// one object to both properties would write the same content twice.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "SolidIds", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "MacroParams", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __MacroParams;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TBubbleTexts), ElementName = "BubbleTexts", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TBubbleTexts __BubbleTexts;

        /// <summary>
        /// BoundBox and FrameBox both hold TPoints, and the XML tells them apart only by element
        /// name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TPoints), ElementName = "BoundBox", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TPoints __BoundBox;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TPoints), ElementName = "FrameBox", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TPoints __FrameBox;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpProfile), ElementName = "FrontProfile", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpProfile __FrontProfile;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpPoint), ElementName = "ProfileReferencePoint", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpPoint __ProfileReferencePoint;

        /// <summary>
        /// Reading never touches the flag; only the setter raises it. Nothing in this class lowers
        /// a flag again, so once set, the attribute stays in the output until __IDSpecified is
        /// cleared directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ID {
            get {
                return __ID;
            }
            set {
                __ID = value;
                __IDSpecified = true;
            }
        }

        /// <summary>
        /// A plain pass-through with no flag. What gets written depends only on whether the field
        /// is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SetName {
            get {
                return __SetName;
            }
            set {
                __SetName = value;
            }
        }

        /// <summary>
        /// Assigning false still raises the flag, so OpeningFromRight="false" is written. This is
        /// the only way to get an explicit false into the output, since the field defaults to
        /// false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool OpeningFromRight {
            get {
                return __OpeningFromRight;
            }
            set {
                __OpeningFromRight = value;
                __OpeningFromRightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Position {
            get {
                return __Position;
            }
            set {
                __Position = value;
                __PositionSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Height {
            get {
                return __Height;
            }
            set {
                __Height = value;
                __HeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal ParapetHeight {
            get {
                return __ParapetHeight;
            }
            set {
                __ParapetHeight = value;
                __ParapetHeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal FrameWidth {
            get {
                return __FrameWidth;
            }
            set {
                __FrameWidth = value;
                __FrameWidthSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal FrameThick {
            get {
                return __FrameThick;
            }
            set {
                __FrameThick = value;
                __FrameThickSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal FrameDistance {
            get {
                return __FrameDistance;
            }
            set {
                __FrameDistance = value;
                __FrameDistanceSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Niche {
            get {
                return __Niche;
            }
            set {
                __Niche = value;
                __NicheSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal ExtSill {
            get {
                return __ExtSill;
            }
            set {
                __ExtSill = value;
                __ExtSillSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal IntSill {
            get {
                return __IntSill;
            }
            set {
                __IntSill = value;
                __IntSillSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal ExtSillHeight {
            get {
                return __ExtSillHeight;
            }
            set {
                __ExtSillHeight = value;
                __ExtSillHeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal IntSillHeight {
            get {
                return __IntSillHeight;
            }
            set {
                __IntSillHeight = value;
                __IntSillHeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal ExtSillWidth {
            get {
                return __ExtSillWidth;
            }
            set {
                __ExtSillWidth = value;
                __ExtSillWidthSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal IntSillWidth {
            get {
                return __IntSillWidth;
            }
            set {
                __IntSillWidth = value;
                __IntSillWidthSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal PositionFromEnd {
            get {
                return __PositionFromEnd;
            }
            set {
                __PositionFromEnd = value;
                __PositionFromEndSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal PositionByAxis {
            get {
                return __PositionByAxis;
            }
            set {
                __PositionByAxis = value;
                __PositionByAxisSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal ExtIntDiff {
            get {
                return __ExtIntDiff;
            }
            set {
                __ExtIntDiff = value;
                __ExtIntDiffSpecified = true;
            }
        }

        /// <summary>
        /// Stored as given. Nothing in this class computes it from Height or other dimensions, so
        /// whoever sets those must keep it consistent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double Area {
            get {
                return __Area;
            }
            set {
                __Area = value;
                __AreaSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Compass {
            // No normalizing or range check, so any decimal round-trips as written.
            get {
                return __Compass;
            }
            set {
                __Compass = value;
                __CompassSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name {
            get {
                return __Name;
            }
            set {
                __Name = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string FullName {
            get {
                return __FullName;
            }
            set {
                __FullName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ExtMaterial {
            get {
                return __ExtMaterial;
            }
            set {
                __ExtMaterial = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string IntMaterial {
            get {
                return __IntMaterial;
            }
            set {
                __IntMaterial = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string InnerMaterial {
            get {
                return __InnerMaterial;
            }
            set {
                __InnerMaterial = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string MacroName {
            get {
                return __MacroName;
            }
            set {
                __MacroName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Remark {
            get {
                return __Remark;
            }
            set {
                __Remark = value;
            }
        }

        /// <summary>
        /// isShoulderOnTop and isShoulderAround are set independently. Nothing here keeps them
        /// exclusive, so both can be true in the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isShoulderOnTop {
            get {
                return __isShoulderOnTop;
            }
            set {
                __isShoulderOnTop = value;
                __isShoulderOnTopSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isShoulderAround {
            get {
                return __isShoulderAround;
            }
            set {
                __isShoulderAround = value;
                __isShoulderAroundSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoNeed3dSolid {
            get {
                return __NoNeed3dSolid;
            }
            set {
                __NoNeed3dSolid = value;
                __NoNeed3dSolidSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int isRoofWindow {
            get {
                return __isRoofWindow;
            }
            set {
                __isRoofWindow = value;
                __isRoofWindowSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Shape2d {
            get {
                return __Shape2d;
            }
            set {
                __Shape2d = value;
                __Shape2dSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ObjDef3d {
            get {
                return __ObjDef3d;
            }
            set {
                __ObjDef3d = value;
                __ObjDef3dSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int OpeningDir {
            get {
                return __OpeningDir;
            }
            set {
                __OpeningDir = value;
                __OpeningDirSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int BubbleNum {
            get {
                return __BubbleNum;
            }
            set {
                __BubbleNum = value;
                __BubbleNumSpecified = true;
            }
        }

        /// <summary>
        /// Setting 0 still writes GlassWallFlag="0", which differs from a never-set instance that
        /// writes no such attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int GlassWallFlag {
            get {
                return __GlassWallFlag;
            }
            set {
                __GlassWallFlag = value;
                __GlassWallFlagSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double uValue {
            get {
                return __uValue;
            }
            set {
                __uValue = value;
                __uValueSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int SunShadeAndDivider {
            get {
                return __SunShadeAndDivider;
            }
            set {
                __SunShadeAndDivider = value;
                __SunShadeAndDividerSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int FrameStructureKind {
            get {
                return __FrameStructureKind;
            }
            set {
                __FrameStructureKind = value;
                __FrameStructureKindSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int GlassStructureID {
            get {
                return __GlassStructureID;
            }
            set {
                __GlassStructureID = value;
                __GlassStructureIDSpecified = true;
            }
        }

        /// <summary>
        /// The getter creates an empty TGeneralParams on first read and keeps it, so code can chain
        /// member access without a null check. That read also makes a GeneralParams element appear
        /// when the object is next serialized. Deserialization fills the field directly and never
        /// runs this getter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            // Accepts null. The field then stays null only until the next read of GeneralParams,
            // which creates a fresh empty instance.
            set {
                this.__GeneralParams = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        /// <summary>
        /// Although the value is an element, it works like the attribute properties: the setter
        /// raises __OpDimFlagsSpecified so the element is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int OpDimFlags {
            get {
                return __OpDimFlags;
            }
            set {
                __OpDimFlags = value;
                __OpDimFlagsSpecified = true;
            }
        }

        /// <summary>
        /// Lazy like the other object properties. This getter never returns null, so to check
        /// whether a vector was actually loaded, test __vNorm for null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpVector vNorm {
            get {
                if ((this.__vNorm == null)) {
                    this.__vNorm = new TxpVector();
                }
                return this.__vNorm;
            }
            set {
                this.__vNorm = value;
            }
        }

        /// <summary>
        /// Returns the stored reference rather than a copy, so changes made through the returned
        /// TxpArray appear in the serialized output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray MacroParams {
            get {
                if ((this.__MacroParams == null)) {
                    this.__MacroParams = new TxpArray();
                }
                return this.__MacroParams;
            }
            set {
                this.__MacroParams = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TBubbleTexts BubbleTexts {
            get {
                if ((this.__BubbleTexts == null)) {
                    this.__BubbleTexts = new TBubbleTexts();
                }
                return this.__BubbleTexts;
            }
            set {
                this.__BubbleTexts = value;
            }
        }

        /// <summary>
        /// To keep BoundBox out of the output, do not read this property, or set __BoundBox back to
        /// null afterwards. Assigning null through the setter also works, as long as nothing reads
        /// the property again before serializing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TPoints BoundBox {
            get {
                if ((this.__BoundBox == null)) {
                    this.__BoundBox = new TPoints();
                }
                return this.__BoundBox;
            }
            set {
                this.__BoundBox = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TPoints FrameBox {
            get {
                if ((this.__FrameBox == null)) {
                    this.__FrameBox = new TPoints();
                }
                return this.__FrameBox;
            }
            set {
                this.__FrameBox = value;
            }
        }

        /// <summary>
        /// Returns the same instance on every read until a new one is assigned. Two callers that
        /// read FrontProfile therefore share and change one TxpProfile.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile FrontProfile {
            get {
                if ((this.__FrontProfile == null)) {
                    this.__FrontProfile = new TxpProfile();
                }
                return this.__FrontProfile;
            }
            set {
                this.__FrontProfile = value;
            }
        }

        /// <summary>
        /// The last lazily created child element, with the same null-versus-created rules. A
        /// freshly created TxpPoint holds that class's own defaults.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint ProfileReferencePoint {
            get {
                if ((this.__ProfileReferencePoint == null)) {
                    this.__ProfileReferencePoint = new TxpPoint();
                }
                return this.__ProfileReferencePoint;
            }
            set {
                this.__ProfileReferencePoint = value;
            }
        }
    }
}
