/*
 * Holds one window record for XmlSerializer, with every value kept in a public double-underscore
 * field that carries its XML attribute or element mapping. Most value-type fields are paired with
 * a boolean field whose name adds "Specified". The serializer writes the value only while that
 * flag is true, and sets the flag when it reads the value from a document. The public properties
 * are excluded from XML and only wrap those fields: value-type setters raise the matching flag,
 * and getters for child objects create an empty instance on first read. String and child-object
 * fields have no flag and are left out of the output while null.
 */
using System;

namespace OblaTec {
    /// <summary>
    /// The class has no constructor, so a new instance starts with every number at zero, every flag
    /// false and every reference null. Serialized as is, it produces an element with none of its
    /// optional attributes or child elements. XmlType fixes the XML type name, so renaming the
    /// class alone leaves that name unchanged. Serializable lets runtime field-based serializers
    /// copy the object, flags included. EditorBrowsable Advanced can hide the members from code
    /// completion.
    /// </summary>
    [Serializable(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpWindow")]
    public class TxpWindow {

        /// <summary>
        /// Written as the "ID" attribute with xsd:int text only when __IDSpecified is true. For
        /// example, assigning 5 straight to this field leaves the flag false, so nothing is
        /// written, while assigning ID = 5 through the property writes ID="5". On read, text
        /// outside the int range makes deserialization fail.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID", DataType="int"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;

        /// <summary>
        /// XmlSerializer pairs this flag with __ID because its name is that field's name plus
        /// "Specified". Renaming one without the other breaks the pairing, and __ID would then be
        /// written on every save. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced), System.Xml.Serialization.XmlIgnore()]
        public bool __IDSpecified;

        /// <summary>
        /// A string has no presence flag: while the field is null the SetName attribute is omitted,
        /// and any non-null value is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SetName", DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;

        /// <summary>
        /// When this attribute is missing, the field reads back as false just as an explicit
        /// "false" would. Only __OpeningFromRightSpecified tells the two cases apart.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OpeningFromRight", DataType="boolean"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __OpeningFromRight;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __OpeningFromRightSpecified;

        /// <summary>
        /// A decimal mapped to xsd:decimal keeps exact base-ten digits, so a value such as 0.1
        /// survives a save and reload without the binary rounding that the double fields Area and
        /// uValue can show.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Position", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Position;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PositionSpecified;

        /// <summary>
        /// Height follows the same pattern as Position: a decimal attribute that is written only
        /// when its flag below is set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Height", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Height;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __HeightSpecified;

        /// <summary>
        /// ParapetHeight is written only when its flag is set. A stored zero with the flag false is
        /// omitted, while a zero set through the property is written as "0".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ParapetHeight", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __ParapetHeight;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ParapetHeightSpecified;

        /// <summary>
        /// FrameWidth, FrameThick and FrameDistance form three independent attribute and flag
        /// pairs. Setting one of them marks none of the others as present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FrameWidth", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __FrameWidth;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FrameWidthSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FrameThick", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __FrameThick;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FrameThickSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FrameDistance", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __FrameDistance;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FrameDistanceSpecified;

        /// <summary>
        /// Niche is kept as a decimal attribute, with presence tracked by __NicheSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Niche", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Niche;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NicheSpecified;

        /// <summary>
        /// The sill values come in exterior and interior pairs: ExtSill and IntSill here, then
        /// their Height and Width variants. Each of the six has its own flag, so a document may
        /// carry any subset of them.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ExtSill", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __ExtSill;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ExtSillSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IntSill", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __IntSill;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IntSillSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ExtSillHeight", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __ExtSillHeight;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ExtSillHeightSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IntSillHeight", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __IntSillHeight;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IntSillHeightSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ExtSillWidth", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __ExtSillWidth;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ExtSillWidthSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IntSillWidth", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __IntSillWidth;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IntSillWidthSpecified;

        /// <summary>
        /// PositionFromEnd and PositionByAxis are stored beside Position as separate attributes. No
        /// code here keeps the three consistent, so each is written exactly as last assigned.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PositionFromEnd", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __PositionFromEnd;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PositionFromEndSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PositionByAxis", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __PositionByAxis;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PositionByAxisSpecified;

        /// <summary>
        /// ExtIntDiff is another optional decimal attribute, omitted until its flag is raised.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ExtIntDiff", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __ExtIntDiff;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ExtIntDiffSpecified;

        /// <summary>
        /// Unlike the other measurements, Area is a double mapped to xsd:double, so its written
        /// text is the double's XML form rather than an exact decimal.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Area", DataType="double"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __Area;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaSpecified;

        /// <summary>
        /// Compass is held as a decimal attribute and is written only once __CompassSpecified is
        /// true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Compass", DataType="decimal"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Compass;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CompassSpecified;

        /// <summary>
        /// Name and FullName are independent string attributes. Neither is derived from the other,
        /// and each is omitted while null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Name", DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FullName", DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __FullName;

        /// <summary>
        /// The three material strings ExtMaterial, IntMaterial and InnerMaterial map to attributes
        /// of the same names and have no presence flags.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ExtMaterial", DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ExtMaterial;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IntMaterial", DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __IntMaterial;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "InnerMaterial", DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __InnerMaterial;

        /// <summary>
        /// MacroName is a plain string attribute. It is stored separately from the MacroParams
        /// child element, and nothing in this class links the two.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "MacroName", DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __MacroName;

        /// <summary>
        /// Remark is written as an attribute only when it is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Remark", DataType="string"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Remark;

        /// <summary>
        /// The two shoulder booleans, isShoulderOnTop and isShoulderAround, each keep their own
        /// flag, so one can be written while the other is absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "isShoulderOnTop", DataType="boolean"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isShoulderOnTop;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isShoulderOnTopSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "isShoulderAround", DataType="boolean"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isShoulderAround;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isShoulderAroundSpecified;

        /// <summary>
        /// NoNeed3dSolid uses the xsd:boolean mapping, written as "true" or "false", and appears
        /// only once its flag is set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "NoNeed3dSolid", DataType="boolean"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NoNeed3dSolid;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NoNeed3dSolidSpecified;

        /// <summary>
        /// isRoofWindow is an optional boolean attribute following the same flag rule.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "isRoofWindow", DataType="boolean"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isRoofWindow;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isRoofWindowSpecified;

        /// <summary>
        /// Shape2d, ObjDef3d and OpeningDir are int attributes holding raw codes. This class
        /// applies no range or meaning to them and writes back whatever int it holds.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Shape2d", DataType="int"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Shape2d;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Shape2dSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ObjDef3d", DataType="int"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ObjDef3d;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ObjDef3dSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OpeningDir", DataType="int"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __OpeningDir;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __OpeningDirSpecified;

        /// <summary>
        /// BubbleNum and GlassWallFlag are optional int attributes. A zero set through the property
        /// is still written, because presence comes from the flag, not from the value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BubbleNum", DataType="int"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __BubbleNum;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BubbleNumSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "GlassWallFlag", DataType="int"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __GlassWallFlag;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __GlassWallFlagSpecified;

        /// <summary>
        /// uValue is a double attribute like Area, paired with __uValueSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "uValue", DataType="double"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __uValue;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __uValueSpecified;

        /// <summary>
        /// SunShadeAndDivider, FrameStructureKind and GlassStructureID are further int attributes,
        /// each gated by its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SunShadeAndDivider", DataType="int"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __SunShadeAndDivider;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SunShadeAndDividerSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FrameStructureKind", DataType="int"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __FrameStructureKind;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FrameStructureKindSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "GlassStructureID", DataType="int"), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __GlassStructureID;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __GlassStructureIDSpecified;

        /// <summary>
        /// Child element mapped to TGeneralParams. With IsNullable set to false, a null field
        /// produces no element at all rather than an element marked xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "GeneralParams", Type = typeof(TGeneralParams), IsNullable = false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;

        /// <summary>
        /// UserParams and ExternalDB follow the same rule: present as child elements only while
        /// their fields are non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "UserParams", Type = typeof(TUserParams), IsNullable = false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;

        [System.Xml.Serialization.XmlElement(ElementName = "ExternalDB", Type = typeof(TExternalDB), IsNullable = false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TExternalDB __ExternalDB;

        /// <summary>
        /// Unlike the other ints, OpDimFlags is mapped to a child element, not an attribute. It
        /// still relies on __OpDimFlagsSpecified, so the element is omitted until the flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "OpDimFlags", DataType="int", IsNullable = false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __OpDimFlags;

        [System.Xml.Serialization.XmlIgnore(), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __OpDimFlagsSpecified;

        /// <summary>
        /// vNorm is a child element of type TxpVector that is omitted while null.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "vNorm", Type = typeof(TxpVector), IsNullable = false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __vNorm;

        /// <summary>
        /// SolidIds and MacroParams share the TxpArray type but use distinct element names, which
        /// is how the serializer tells them apart when reading.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "SolidIds", Type = typeof(TxpArray), IsNullable = false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;

        [System.Xml.Serialization.XmlElement(ElementName = "MacroParams", Type = typeof(TxpArray), IsNullable = false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __MacroParams;

        /// <summary>
        /// BoundBox and FrameBox are both TPoints elements told apart by element name, and either
        /// may be absent.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "BoundBox", Type = typeof(TPoints), IsNullable = false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TPoints __BoundBox;

        [System.Xml.Serialization.XmlElement(ElementName = "FrameBox", Type = typeof(TPoints), IsNullable = false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TPoints __FrameBox;

        /// <summary>
        /// FrontProfile and ProfileReferencePoint are the last two optional child elements. They
        /// are written after the elements above, in field declaration order.
        /// </summary>
        [System.Xml.Serialization.XmlElement(ElementName = "FrontProfile", Type = typeof(TxpProfile), IsNullable = false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __FrontProfile;

        [System.Xml.Serialization.XmlElement(ElementName = "ProfileReferencePoint", Type = typeof(TxpPoint), IsNullable = false), System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __ProfileReferencePoint;

        /// <summary>
        /// Excluded from XML so the serializer does not emit the property as a second copy of the
        /// ID attribute. The same reason applies to every wrapper property below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public int ID {
            get {
                return this.__ID;
            }
            // Any assignment, including 0, raises the flag, and no property ever lowers it. To
            // drop ID from the output again, __IDSpecified must be set to false directly.
            set {
                this.__ID = value;
                this.__IDSpecified = true;
            }
        }

        /// <summary>
        /// With no flag to maintain, this wrapper only forwards to __SetName, and assigning null is
        /// the way to omit the attribute.
        /// </summary>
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
        public bool OpeningFromRight {
            get {
                return this.__OpeningFromRight;
            }
            // Setting false here still marks the attribute present, so "false" is written rather
            // than nothing.
            set {
                this.__OpeningFromRight = value;
                this.__OpeningFromRightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal Position {
            get {
                return this.__Position;
            }
            // Setting Position marks only its own flag. PositionFromEnd and PositionByAxis keep
            // whatever presence they had.
            set {
                this.__Position = value;
                this.__PositionSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal Height {
            get {
                return this.__Height;
            }
            // Height = 0 leaves __Height unchanged in value but flips its flag from false to true,
            // so the next save gains Height="0".
            set {
                this.__Height = value;
                this.__HeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal ParapetHeight {
            get {
                return this.__ParapetHeight;
            }
            set {
                this.__ParapetHeight = value;
                this.__ParapetHeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal FrameWidth {
            get {
                return this.__FrameWidth;
            }
            set {
                this.__FrameWidth = value;
                this.__FrameWidthSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal FrameThick {
            get {
                return this.__FrameThick;
            }
            set {
                this.__FrameThick = value;
                this.__FrameThickSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal FrameDistance {
            get {
                return this.__FrameDistance;
            }
            // Each decimal setter in this run, through ExtIntDiff, pairs the assignment with
            // raising its own flag. Writing the public field directly instead skips that step.
            set {
                this.__FrameDistance = value;
                this.__FrameDistanceSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal Niche {
            get {
                return this.__Niche;
            }
            set {
                this.__Niche = value;
                this.__NicheSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal ExtSill {
            get {
                return this.__ExtSill;
            }
            set {
                this.__ExtSill = value;
                this.__ExtSillSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal IntSill {
            get {
                return this.__IntSill;
            }
            set {
                this.__IntSill = value;
                this.__IntSillSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal ExtSillHeight {
            get {
                return this.__ExtSillHeight;
            }
            set {
                this.__ExtSillHeight = value;
                this.__ExtSillHeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal IntSillHeight {
            get {
                return this.__IntSillHeight;
            }
            set {
                this.__IntSillHeight = value;
                this.__IntSillHeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal ExtSillWidth {
            get {
                return this.__ExtSillWidth;
            }
            set {
                this.__ExtSillWidth = value;
                this.__ExtSillWidthSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal IntSillWidth {
            get {
                return this.__IntSillWidth;
            }
            set {
                this.__IntSillWidth = value;
                this.__IntSillWidthSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal PositionFromEnd {
            get {
                return this.__PositionFromEnd;
            }
            set {
                this.__PositionFromEnd = value;
                this.__PositionFromEndSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal PositionByAxis {
            get {
                return this.__PositionByAxis;
            }
            set {
                this.__PositionByAxis = value;
                this.__PositionByAxisSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal ExtIntDiff {
            get {
                return this.__ExtIntDiff;
            }
            set {
                this.__ExtIntDiff = value;
                this.__ExtIntDiffSpecified = true;
            }
        }

        /// <summary>
        /// Reading Area returns 0 both when the attribute was absent and when it held zero. Check
        /// __AreaSpecified to tell the two apart.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public double Area {
            get {
                return this.__Area;
            }
            set {
                this.__Area = value;
                this.__AreaSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal Compass {
            get {
                return this.__Compass;
            }
            set {
                this.__Compass = value;
                this.__CompassSpecified = true;
            }
        }

        /// <summary>
        /// The string wrappers, Name through Remark, just forward to their fields. They neither
        /// replace null nor trim or validate text.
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
        public string FullName {
            get {
                return this.__FullName;
            }
            set {
                this.__FullName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string ExtMaterial {
            get {
                return this.__ExtMaterial;
            }
            set {
                this.__ExtMaterial = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string IntMaterial {
            get {
                return this.__IntMaterial;
            }
            set {
                this.__IntMaterial = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string InnerMaterial {
            get {
                return this.__InnerMaterial;
            }
            set {
                this.__InnerMaterial = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string MacroName {
            get {
                return this.__MacroName;
            }
            set {
                this.__MacroName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string Remark {
            get {
                return this.__Remark;
            }
            set {
                this.__Remark = value;
            }
        }

        /// <summary>
        /// Like the numeric setters, the boolean setters from here through isRoofWindow mark the
        /// value as present whatever the value is.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public bool isShoulderOnTop {
            get {
                return this.__isShoulderOnTop;
            }
            set {
                this.__isShoulderOnTop = value;
                this.__isShoulderOnTopSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool isShoulderAround {
            get {
                return this.__isShoulderAround;
            }
            set {
                this.__isShoulderAround = value;
                this.__isShoulderAroundSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool NoNeed3dSolid {
            get {
                return this.__NoNeed3dSolid;
            }
            set {
                this.__NoNeed3dSolid = value;
                this.__NoNeed3dSolidSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public bool isRoofWindow {
            get {
                return this.__isRoofWindow;
            }
            set {
                this.__isRoofWindow = value;
                this.__isRoofWindowSpecified = true;
            }
        }

        /// <summary>
        /// The int setters raise their flags too, so a negative or otherwise unusual code is stored
        /// and written unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public int Shape2d {
            get {
                return this.__Shape2d;
            }
            set {
                this.__Shape2d = value;
                this.__Shape2dSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public int ObjDef3d {
            get {
                return this.__ObjDef3d;
            }
            set {
                this.__ObjDef3d = value;
                this.__ObjDef3dSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public int OpeningDir {
            get {
                return this.__OpeningDir;
            }
            set {
                this.__OpeningDir = value;
                this.__OpeningDirSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public int BubbleNum {
            get {
                return this.__BubbleNum;
            }
            set {
                this.__BubbleNum = value;
                this.__BubbleNumSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public int GlassWallFlag {
            get {
                return this.__GlassWallFlag;
            }
            set {
                this.__GlassWallFlag = value;
                this.__GlassWallFlagSpecified = true;
            }
        }

        /// <summary>
        /// After setting uValue, the value round-trips as a double, paired with __uValueSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public double uValue {
            get {
                return this.__uValue;
            }
            set {
                this.__uValue = value;
                this.__uValueSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public int SunShadeAndDivider {
            get {
                return this.__SunShadeAndDivider;
            }
            set {
                this.__SunShadeAndDivider = value;
                this.__SunShadeAndDividerSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public int FrameStructureKind {
            get {
                return this.__FrameStructureKind;
            }
            set {
                this.__FrameStructureKind = value;
                this.__FrameStructureKindSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public int GlassStructureID {
            get {
                return this.__GlassStructureID;
            }
            set {
                this.__GlassStructureID = value;
                this.__GlassStructureIDSpecified = true;
            }
        }

        /// <summary>
        /// The getter never returns null. If the field is null it stores a new empty TGeneralParams
        /// and returns that same instance, so edits to the returned object persist.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TGeneralParams GeneralParams {
            get {
                // Because of this step, merely reading GeneralParams on an object loaded without
                // that element creates one, and the next save writes a GeneralParams element the
                // input did not have.
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            // Assigning null is accepted and omits the element on the next save, but only until
            // the getter runs again and puts an empty instance back.
            set {
                this.__GeneralParams = value;
            }
        }

        /// <summary>
        /// UserParams uses the same create-on-read getter, with the same side effect of adding an
        /// element to the output once read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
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

        /// <summary>
        /// Reading ExternalDB also creates an empty TExternalDB when none is stored.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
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
        /// OpDimFlags is a value type, so its getter simply returns 0 when unset instead of
        /// creating anything, while its setter raises __OpDimFlagsSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public int OpDimFlags {
            get {
                return this.__OpDimFlags;
            }
            set {
                this.__OpDimFlags = value;
                this.__OpDimFlagsSpecified = true;
            }
        }

        /// <summary>
        /// Reading vNorm returns a shared instance created on demand, and that instance is then
        /// always written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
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
        /// SolidIds and MacroParams each lazily create their own separate TxpArray, so filling one
        /// never touches the other.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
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

        [System.Xml.Serialization.XmlIgnore()]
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

        /// <summary>
        /// BoundBox creates an empty TPoints on first read, independent of the one FrameBox
        /// creates.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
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

        [System.Xml.Serialization.XmlIgnore()]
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
        /// FrontProfile follows the create-on-read rule: after any read, the field is non-null and
        /// will be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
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
        /// ProfileReferencePoint lazily creates an empty TxpPoint. The serializer reads and writes
        /// the field directly, so the creation happens only when code calls this getter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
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
