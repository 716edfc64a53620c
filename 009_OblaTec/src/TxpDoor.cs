/*
 * Holds one door record as a flat set of public fields that XmlSerializer maps onto attributes of
 * a TxpDoor element, plus several nested child elements. Each numeric or boolean attribute field
 * has a bool partner whose name ends in Specified. The serializer writes the attribute only when
 * that partner is true, and sets the partner itself when it reads the attribute. The public
 * properties are ignored by the serializer and exist for callers: their setters store the value
 * and raise the matching flag, while the object-valued getters create their backing object on
 * first read.
 */
namespace OblaTec
{
/// <summary>
/// SerializableAttribute lets runtime formatters copy the object field by field, and that copy
/// includes every Specified flag, so a copied instance writes the same set of XML attributes as the
/// source. EditorBrowsable Advanced, here and on each raw field, keeps these members out of the
/// default code-completion list in editors that honour it, which steers callers toward the
/// properties. XmlType fixes the XML type name at TxpDoor.
/// </summary>
[System.SerializableAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpDoor")]
public class TxpDoor {
        
/// <summary>
/// Written as an xs:int attribute named ID. An int can never be null, so the serializer cannot tell
/// 0 from absent on its own; __IDSpecified decides. An object whose ID is left at 0 with the flag
/// false produces no ID attribute at all.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public int __ID;

/// <summary>
/// XmlSerializer finds this flag through the name pattern member name plus Specified, here __ID
/// plus Specified. Renaming either field without the other breaks the pairing, and the attribute is
/// then written every time. XmlIgnore keeps the flag itself out of the XML. On reading, the
/// serializer sets it to true when an ID attribute is present.
/// </summary>
[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __IDSpecified;

/// <summary>
/// Strings have no Specified partner. A null reference leaves the SetName attribute out, and any
/// non-null value is written. Every later string field in this class follows the same rule.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public string __SetName;

/// <summary>
/// DataType boolean writes the value as the lowercase words true or false. When
/// __OpeningFromRightSpecified is false the attribute is omitted, and a reader then gets the field
/// default false. After a round trip, false and absent therefore look the same unless the flag is
/// checked.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="OpeningFromRight", DataType="boolean")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __OpeningFromRight;

/// <summary>
/// Must stay false for a record that has no opening side, because once it is raised the boolean is
/// written even when it holds its default false.
/// </summary>
[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __OpeningFromRightSpecified;

/// <summary>
/// A C# decimal written with DataType decimal, so the object holds the value as a base-10 number
/// with no binary rounding. The serializer formats it in invariant culture, so a value such as 1.5
/// is written with a dot whatever the machine's regional settings are.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Position", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __Position;

/// <summary>
/// Raised by the Position setter below, and by the serializer when a Position attribute is read. No
/// code in this class sets any Specified flag back to false. Once raised, the attribute is
/// therefore written on every later serialization until a caller clears the flag directly.
/// </summary>
[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __PositionSpecified;

/// <summary>
/// Height and the decimal fields after it use the same field-plus-flag scheme. A caller who assigns
/// __Height = 2.1m directly without touching __HeightSpecified gets an object whose Height getter
/// returns 2.1, but whose XML output has no Height attribute.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Height", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __Height;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __HeightSpecified;

/// <summary>
/// ParapetHeight is stored independently of Height. The class computes neither from the other and
/// checks no ordering between them, so any pair of values is accepted.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ParapetHeight", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __ParapetHeight;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __ParapetHeightSpecified;

/// <summary>
/// FrameWidth, FrameThick and FrameDistance each carry their own flag. Setting one through its
/// property marks only that one as specified; the other two stay absent from the output until they
/// are assigned as well.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="FrameWidth", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __FrameWidth;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __FrameWidthSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="FrameThick", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __FrameThick;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __FrameThickSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="FrameDistance", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __FrameDistance;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __FrameDistanceSpecified;

/// <summary>
/// Niche is a plain decimal attribute with no validation: zero, negative and very large values are
/// all stored and written as given once the flag is set.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Niche", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __Niche;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __NicheSpecified;

/// <summary>
/// The six sill fields (ExtSill, IntSill and their Height and Width variants) each have a separate
/// flag, so any subset of them can appear in one record. Assigning ExtSill does not mark
/// ExtSillHeight or ExtSillWidth as specified.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ExtSill", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __ExtSill;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __ExtSillSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IntSill", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __IntSill;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __IntSillSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ExtSillHeight", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __ExtSillHeight;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __ExtSillHeightSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IntSillHeight", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __IntSillHeight;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __IntSillHeightSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ExtSillWidth", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __ExtSillWidth;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __ExtSillWidthSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IntSillWidth", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __IntSillWidth;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __IntSillWidthSpecified;

/// <summary>
/// PositionFromEnd, PositionByAxis and Position are stored independently. Nothing here derives one
/// from another or keeps them consistent, so a caller who changes one must update the others itself
/// if they are meant to agree.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="PositionFromEnd", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __PositionFromEnd;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __PositionFromEndSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="PositionByAxis", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __PositionByAxis;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __PositionByAxisSpecified;

/// <summary>
/// ExtIntDiff is kept as its own value. The class does not compute it from the Ext and Int sill
/// fields above, even though those fields share the same prefixes.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ExtIntDiff", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __ExtIntDiff;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __ExtIntDiffSpecified;

/// <summary>
/// Area is a double with DataType double; uValue is the only other floating-point attribute. The
/// serializer writes it in invariant culture, so 2.5 appears as 2.5 on any machine, and NaN and
/// infinities are written as XML Schema's NaN and INF.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Area", DataType="double")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public double __Area;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __AreaSpecified;

/// <summary>
/// Compass is a decimal attribute with no range check or wrap-around. A value such as 400 is stored
/// and written exactly as assigned.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Compass", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __Compass;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __CompassSpecified;

/// <summary>
/// Name and FullName are two unrelated attributes. The class never builds one from the other, so a
/// caller who sets only Name writes no FullName attribute.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public string __Name;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="FullName", DataType="string")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public string __FullName;

/// <summary>
/// The three material strings are written only when non-null. Reading XML that lacks one of them
/// leaves that field null, so code that uses them needs a null test first.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ExtMaterial", DataType="string")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public string __ExtMaterial;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IntMaterial", DataType="string")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public string __IntMaterial;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="InnerMaterial", DataType="string")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public string __InnerMaterial;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MacroName", DataType="string")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public string __MacroName;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Remark", DataType="string")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public string __Remark;

/// <summary>
/// isShoulderOnTop and isShoulderAround are separate booleans with separate flags. The class allows
/// both to be true at once and enforces no combination between them.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isShoulderOnTop", DataType="boolean")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __isShoulderOnTop;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __isShoulderOnTopSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isShoulderAround", DataType="boolean")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __isShoulderAround;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __isShoulderAroundSpecified;

/// <summary>
/// NoNeed3dSolid follows the boolean pattern above: false is written only when its flag has been
/// raised, for example by the property setter.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="NoNeed3dSolid", DataType="boolean")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __NoNeed3dSolid;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __NoNeed3dSolidSpecified;

/// <summary>
/// Despite its is prefix this is an int with DataType int, so any integer value, not only 0 and 1,
/// is stored and round-trips unchanged.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isRoofWindow", DataType="int")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public int __isRoofWindow;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __isRoofWindowSpecified;

/// <summary>
/// Shape2d, ObjDef3d, OpeningDir, DoorType, DoorStep and FrameStructureKind are raw ints. The class
/// defines no enum or range check for them, so whatever number is assigned is what gets written.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Shape2d", DataType="int")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public int __Shape2d;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __Shape2dSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ObjDef3d", DataType="int")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public int __ObjDef3d;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __ObjDef3dSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="OpeningDir", DataType="int")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public int __OpeningDir;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __OpeningDirSpecified;

/// <summary>
/// BubbleNum is an int kept separately from the BubbleTexts element further down. The class does
/// not keep the two in step.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BubbleNum", DataType="int")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public int __BubbleNum;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __BubbleNumSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="OpDimFlags", DataType="int")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public int __OpDimFlags;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __OpDimFlagsSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DoorType", DataType="int")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public int __DoorType;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __DoorTypeSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DoorStep", DataType="int")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public int __DoorStep;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __DoorStepSpecified;

/// <summary>
/// WidthOfGSide is the only decimal among the structure-related fields. It is written with DataType
/// decimal like the dimension fields above.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="WidthOfGSide", DataType="decimal")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public decimal __WidthOfGSide;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __WidthOfGSideSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="FrameStructureKind", DataType="int")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public int __FrameStructureKind;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __FrameStructureKindSpecified;

/// <summary>
/// PanelStructureID and GlassStructureID are stored as given. Nothing in the class looks them up or
/// checks that they refer to an existing record, and 0 is written like any other value once its
/// flag is set.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="PanelStructureID", DataType="int")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public int __PanelStructureID;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __PanelStructureIDSpecified;

[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="GlassStructureID", DataType="int")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public int __GlassStructureID;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __GlassStructureIDSpecified;

/// <summary>
/// uValue is a double, so the float formatting rules described for Area apply here too.
/// </summary>
[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="uValue", DataType="double")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public double __uValue;

[System.Xml.Serialization.XmlIgnoreAttribute()]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public bool __uValueSpecified;

/// <summary>
/// Child elements are mapped with IsNullable false, so a null field means the element is simply
/// left out rather than written with xsi:nil. Reading XML with no GeneralParams element leaves this
/// field null. Element fields have no Specified partners: null alone decides whether the element is
/// written.
/// </summary>
[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public TGeneralParams __GeneralParams;

[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public TUserParams __UserParams;

[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TExternalDB), ElementName="ExternalDB", IsNullable=false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public TExternalDB __ExternalDB;

/// <summary>
/// The element is named vNorm in the XML. Renaming the C# field does not change that name, because
/// ElementName pins it.
/// </summary>
[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpVector), ElementName="vNorm", IsNullable=false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public TxpVector __vNorm;

/// <summary>
/// SolidIds and MacroParams share the TxpArray type and are told apart in XML only by their element
/// names. Swapping the two ElementName values would silently exchange their contents on the next
/// read.
/// </summary>
[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpArray), ElementName="SolidIds", IsNullable=false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public TxpArray __SolidIds;

[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpArray), ElementName="MacroParams", IsNullable=false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public TxpArray __MacroParams;

[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TBubbleTexts), ElementName="BubbleTexts", IsNullable=false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public TBubbleTexts __BubbleTexts;

/// <summary>
/// BoundBox and FrameBox are both TPoints and, like SolidIds and MacroParams, differ only by
/// element name. The null checks in their getters show that TPoints is a reference type, so
/// assigning one instance to both fields makes them share it.
/// </summary>
[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TPoints), ElementName="BoundBox", IsNullable=false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public TPoints __BoundBox;

[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TPoints), ElementName="FrameBox", IsNullable=false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public TPoints __FrameBox;

[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="FrontProfile", IsNullable=false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public TxpProfile __FrontProfile;

[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="ProfileReferencePoint", IsNullable=false)]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public TxpPoint __ProfileReferencePoint;

    /// <summary>
    /// XmlIgnore stops XmlSerializer from treating this public read-write property as a second
    /// member. Without it, the value would be written again as a child element named ID. The raw
    /// field above stays the only member the serializer reads and writes.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public int ID {
        // Returns the field whether or not it was specified. Through this property alone, an
        // absent ID cannot be told from a stored 0; check __IDSpecified for that.
        get {
            return this.__ID;
        }
        // Any assigned value raises the flag, 0 included. After ID = 0 the output contains ID="0",
        // whereas a fresh object with no assignment writes no ID attribute.
        set {
            this.__ID = value;
            this.__IDSpecified = true;
        }
    }
    
    /// <summary>
    /// String properties only copy the reference; there is no flag to raise. Assigning null removes
    /// the attribute from the next output.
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
        // Writing false still raises the flag, so OpeningFromRight = false produces
        // OpeningFromRight="false" in the XML, unlike leaving the property unassigned.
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
        // No range check: negative or zero positions are stored and then written as given.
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
        // Setting Height = 2.1m stores 2.1 and raises __HeightSpecified. Setting it again to 0
        // keeps the flag raised, so Height="0" is written rather than the attribute disappearing.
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
    
    [System.Xml.Serialization.XmlIgnore()]
    public double Area {
        get {
            return this.__Area;
        }
        // Accepts any double, NaN included, and raises the flag for it, so a NaN area is written
        // to XML rather than being treated as missing.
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
    
    [System.Xml.Serialization.XmlIgnore()]
    public string Name {
        get {
            return this.__Name;
        }
        // Plain reference copy with no trimming or length check. Whatever string is assigned is
        // written verbatim, subject to XML escaping by the writer.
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
    public int isRoofWindow {
        get {
            return this.__isRoofWindow;
        }
        // Stores the int unchanged, so isRoofWindow = 2 writes isRoofWindow="2"; there is no
        // conversion to a boolean.
        set {
            this.__isRoofWindow = value;
            this.__isRoofWindowSpecified = true;
        }
    }
    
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
    public int OpDimFlags {
        get {
            return this.__OpDimFlags;
        }
        set {
            this.__OpDimFlags = value;
            this.__OpDimFlagsSpecified = true;
        }
    }
    
    [System.Xml.Serialization.XmlIgnore()]
    public int DoorType {
        get {
            return this.__DoorType;
        }
        set {
            this.__DoorType = value;
            this.__DoorTypeSpecified = true;
        }
    }
    
    [System.Xml.Serialization.XmlIgnore()]
    public int DoorStep {
        get {
            return this.__DoorStep;
        }
        set {
            this.__DoorStep = value;
            this.__DoorStepSpecified = true;
        }
    }
    
    [System.Xml.Serialization.XmlIgnore()]
    public decimal WidthOfGSide {
        get {
            return this.__WidthOfGSide;
        }
        set {
            this.__WidthOfGSide = value;
            this.__WidthOfGSideSpecified = true;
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
    public int PanelStructureID {
        get {
            return this.__PanelStructureID;
        }
        set {
            this.__PanelStructureID = value;
            this.__PanelStructureIDSpecified = true;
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
    
    /// <summary>
    /// Lazily creates the child on first read, so callers can reach into GeneralParams without a
    /// null check. The side effect is that even a read-only access makes __GeneralParams non-null,
    /// and the next serialization then writes a GeneralParams element.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public TGeneralParams GeneralParams {
        get {
            if ((this.__GeneralParams == null)) {
                this.__GeneralParams = new TGeneralParams();
            }
            return this.__GeneralParams;
        }
        // Accepts null, which drops the element from output. The next get replaces it with a new
        // default instance, so this property itself never returns null.
        set {
            this.__GeneralParams = value;
        }
    }
    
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
    /// After reading XML that has no vNorm element, the first read here returns a new TxpVector
    /// rather than null. This property therefore cannot show whether the document carried a vNorm;
    /// test __vNorm for null before touching the property.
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
    /// Each of SolidIds and MacroParams gets its own new TxpArray when first read. Filling one
    /// through its property leaves the other untouched.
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
    /// Creates its TBubbleTexts on demand like the other object getters. Adding texts here does not
    /// change BubbleNum, which has to be set separately.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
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
    /// BoundBox and FrameBox each create a separate TPoints when null. Code that needs them to stay
    /// distinct should avoid assigning the same instance to both setters.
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
    /// Reading FrontProfile to inspect it also creates it when absent, so a later save writes a
    /// FrontProfile element that the source XML may not have had.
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
    /// The last of the lazily created members. Like the others, it is written as a child element,
    /// while all the attribute fields above go on the TxpDoor start tag, whatever their declaration
    /// order relative to the elements.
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
