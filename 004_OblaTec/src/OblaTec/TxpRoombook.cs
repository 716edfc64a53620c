/*
 * Maps one room record to and from XML for XmlSerializer, with each value stored as an XML
 * attribute or a child element. The double-underscore public fields are what the serializer reads
 * and writes, and the matching public properties are marked XmlIgnore so each value appears in the
 * XML only once. Numeric and boolean attributes come with a companion Specified flag that decides
 * whether the attribute is written, and the property setters turn that flag on. The child-element
 * properties create an empty object the first time they are read, so callers never see null from
 * them.
 */
using System;
using System.ComponentModel;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
namespace OblaTec
{
    /// <summary>
    /// Serializable also lets formatters that copy fields, not properties, handle the type, and for
    /// them the Specified flags are ordinary data. XmlTypeAttribute fixes the XML type name as
    /// TxpRoombook whatever the CLR name. The class has only the implicit parameterless
    /// constructor, which XmlSerializer needs to create instances when reading. It holds no logic
    /// beyond storing values and creating child objects on first read.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpRoombook")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpRoombook {
        /// <summary>
        /// XmlSerializer treats a public bool member named after a value member plus "Specified" as
        /// that member's presence switch. Here __ID is paired with __IDSpecified. When the flag is
        /// false the ID attribute is left out on writing, even if __ID is non-zero. When an ID
        /// attribute is present on reading, the serializer sets the flag to true. EditorBrowsable
        /// Advanced lets completion lists hide these raw fields and show the properties instead.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __ID;
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. The ID setter sets it to true, but no
        /// setter ever sets it back to false. Omitting ID again after it was assigned means
        /// clearing this field by hand. A fresh instance starts with false, so an untouched record
        /// writes no ID attribute rather than ID="0".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        
        /// <summary>
        /// String attributes have no Specified flag. XmlSerializer omits an attribute whose string
        /// field is null and writes an empty string as an empty attribute value. So null and ""
        /// give different XML. That difference is the only way to tell "absent" from "blank" for
        /// this and the other string fields.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SetName", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __SetName;
        
        /// <summary>
        /// The "decimal" data type makes the serializer write the value in invariant XML form, with
        /// a dot separator and no thousands grouping, whatever the current culture. For example,
        /// 3.75m is written as OpeningsArea="3.75". When reading, a value that is not valid
        /// xs:decimal text makes deserialization fail instead of yielding zero.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OpeningsArea", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __OpeningsArea;
        
        /// <summary>
        /// Same presence rule as the ID flag. If the flag is false, the OpeningsArea attribute is
        /// dropped and a reader gets 0 with the flag still false. That is the only way to tell a
        /// missing value from a real 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __OpeningsAreaSpecified;
        
        /// <summary>
        /// Area uses xs:double, unlike the decimal area fields around it. Doubles are formatted
        /// through XML conversion, so 12.5 becomes "12.5", and special values come out as "NaN",
        /// "INF" or "-INF" instead of failing. Values such as 0.1 may show binary rounding digits
        /// that a decimal field would not.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Area", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __Area;
        
        /// <summary>
        /// Assigning __Area directly, as opposed to going through the Area property, leaves this
        /// flag unchanged. So __Area = 20 on a new object still writes no Area attribute. Area = 20
        /// writes Area="20".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __AreaSpecified;
        
        /// <summary>
        /// Another xs:decimal attribute with its own presence flag. Nothing in this class computes
        /// it from OpeningsArea, Area or any other field, so callers must keep related values in
        /// step themselves.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IlluminationArea", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __IlluminationArea;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IlluminationAreaSpecified;
        
        /// <summary>
        /// OfficialArea and OfficialVol below are doubles with the same formatting and
        /// special-value behaviour as Area. The rest of the area and volume figures are decimals,
        /// so mixing them in arithmetic needs an explicit conversion in the caller.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OfficialArea", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __OfficialArea;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __OfficialAreaSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OfficialVol", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __OfficialVol;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __OfficialVolSpecified;
        
        /// <summary>
        /// Decimal attribute paired with a Specified flag. The class sets no range on it, so
        /// negative values are written and read back unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "WoFlArea", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __WoFlArea;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __WoFlAreaSpecified;
        
        /// <summary>
        /// Perimeter and RoomHeight are decimals with presence flags. The separate PerimeterStr and
        /// RoomHeightStr string attributes further down are independent fields. Setting the number
        /// here does not change or check the text there.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Perimeter", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Perimeter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __PerimeterSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomHeight", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __RoomHeight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __RoomHeightSpecified;
        
        /// <summary>
        /// The following decimal attributes, from AreaUnder100 through AreaAbove275, are separate
        /// stored values with no check between them. For example, AreaUnder100 and AreaAbove100 are
        /// not made to sum to any total, and the ratio fields are not derived from the areas. Each
        /// one is written only when its own flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaUnder100", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __AreaUnder100;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __AreaUnder100Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaAbove100", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __AreaAbove100;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __AreaAbove100Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaUnder150", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __AreaUnder150;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __AreaUnder150Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaAbove150", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __AreaAbove150;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __AreaAbove150Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "VolumeUnder150", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __VolumeUnder150;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __VolumeUnder150Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "VolumeAbove150", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __VolumeAbove150;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __VolumeAbove150Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DINArea", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __DINArea;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __DINAreaSpecified;
        
        /// <summary>
        /// The underscore in Ratio100_200 is part of both the field name and the XML attribute
        /// name. Renaming either breaks the pairing with __Ratio100_200Specified, or changes the
        /// attribute name that existing XML files use.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Ratio100_200", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Ratio100_200;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __Ratio100_200Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RatioAbove200", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __RatioAbove200;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __RatioAbove200Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaAbove190", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __AreaAbove190;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __AreaAbove190Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaAbove275", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __AreaAbove275;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __AreaAbove275Specified;
        
        /// <summary>
        /// From here to RoomKind the attributes are xs:int, written as plain base-10 integers. When
        /// reading, text outside the Int32 range or containing a decimal point makes
        /// deserialization fail. The class attaches no meaning or allowed range to any of these
        /// codes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaFaktor", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __AreaFaktor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __AreaFaktorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DinNorm", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __DinNorm;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __DinNormSpecified;
        
        /// <summary>
        /// HatchColor and VolumeSolidCol are stored as plain ints, and this class does no
        /// conversion to or from any colour type. They are written only when their flags are set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "HatchColor", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __HatchColor;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __HatchColorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "VolumeSolidCol", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __VolumeSolidCol;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __VolumeSolidColSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "CreationMethod", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __CreationMethod;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CreationMethodSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "NeedHatch", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __NeedHatch;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __NeedHatchSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomNumber", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __RoomNumber;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __RoomNumberSpecified;
        
        /// <summary>
        /// Flags is kept as one int. No code here splits it into bits or checks it, so any Int32
        /// value, including negatives, round-trips as written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Flags", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __Flags;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __FlagsSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UnderCuttingType", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __UnderCuttingType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __UnderCuttingTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomKind", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __RoomKind;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __RoomKindSpecified;
        
        /// <summary>
        /// From FlatName through RatioStr the attributes are strings with no Specified flags. For
        /// each one, null means the attribute is left out, and any non-null value, even an empty
        /// one, is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FlatName", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __FlatName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomName", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __RoomName;
        
        /// <summary>
        /// The *Str attributes are stored text, not values formatted from the numeric fields. For
        /// example, setting OfficialArea to 42 leaves OfficialAreaStr as it was. A stale string is
        /// written next to a new number unless the caller updates both.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OfficialAreaStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __OfficialAreaStr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IllAreaStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IllAreaStr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PerimeterStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __PerimeterStr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomHeightStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __RoomHeightStr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomNumberStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __RoomNumberStr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ParquettLevelStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ParquettLevelStr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SlabLevelStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __SlabLevelStr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ParquetMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ParquetMaterial;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "WallMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __WallMaterial;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SlabMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __SlabMaterial;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomTypeName", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __RoomTypeName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomSet", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __RoomSet;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DINAreaStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __DINAreaStr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "WoFlAreaStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __WoFlAreaStr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "NormIAreaStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __NormIAreaStr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "VolumeStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __VolumeStr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IlledAreaStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __IlledAreaStr;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RatioStr", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __RatioStr;
        
        /// <summary>
        /// BottomSlabThickness and IsInBasement follow the same paired flag pattern as the earlier
        /// attributes. They are declared after the string attributes, which only affects source
        /// layout, because XmlSerializer writes all attributes on the start tag anyway.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BottomSlabThickness", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __BottomSlabThickness;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __BottomSlabThicknessSpecified;
        
        /// <summary>
        /// The "boolean" data type writes "true" or "false". The flag still controls output: with
        /// __IsInBasement true but __IsInBasementSpecified false, nothing is written, and a reader
        /// gets false. For the same reason, an explicit false is written only when the flag is set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IsInBasement", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IsInBasement;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IsInBasementSpecified;
        
        /// <summary>
        /// The members from here on are child elements, not attributes. With IsNullable false, a
        /// null field is simply left out. No xsi:nil marker is written, so on reading a missing
        /// element leaves the field null. The Type argument names the exact class the serializer
        /// uses for each element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TGeneralParams), ElementName = "GeneralParams", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TUserParams), ElementName = "UserParams", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        /// <summary>
        /// TextPos, FlatNamePos and ClickPos share the TxpPoint type, but their element names keep
        /// them apart in the XML. Swapping ElementName values would silently swap positions when
        /// reading existing files.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpPoint), ElementName = "TextPos", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpPoint __TextPos;
        
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpPoint), ElementName = "FlatNamePos", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpPoint __FlatNamePos;
        
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpPoint), ElementName = "ClickPos", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpPoint __ClickPos;
        
        /// <summary>
        /// The Boundary element holds a TxpProfile. Like the other element fields, it is written
        /// only when non-null, and reading the Boundary property fills it in.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpProfile), ElementName = "Boundary", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpProfile __Boundary;
        
        /// <summary>
        /// TxpArray backs five separate elements: ColumnIDs, StairIDs, ObjectIDs, WallIDs and
        /// WallPartLenList. The element name is what tells them apart on reading. This class does
        /// not relate their lengths or contents to each other.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "ColumnIDs", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __ColumnIDs;
        
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "StairIDs", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __StairIDs;
        
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "ObjectIDs", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __ObjectIDs;
        
        /// <summary>
        /// The collection-like types Areas, WindowItems, DoorItems, MatSurfaces and Decorations are
        /// separate wrapper classes, each written as a single named child element. Their inner
        /// layout is defined by those classes.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TRoomAreaItems), ElementName = "Areas", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TRoomAreaItems __Areas;
        
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TWindowItems), ElementName = "WindowItems", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TWindowItems __WindowItems;
        
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TDoorItems), ElementName = "DoorItems", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TDoorItems __DoorItems;
        
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TMatSurfaceItems), ElementName = "MatSurfaces", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TMatSurfaceItems __MatSurfaces;
        
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TDecorations), ElementName = "Decorations", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TDecorations __Decorations;
        
        /// <summary>
        /// WallIDs and WallPartLenList are independent TxpArray instances. Nothing here keeps their
        /// entry counts equal, so any pairing between them is up to the code that fills them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "WallIDs", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __WallIDs;
        
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "WallPartLenList", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __WallPartLenList;
        
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TGenSurfaces), ElementName = "GenSurfaces", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TGenSurfaces __GenSurfaces;
        
        /// <summary>
        /// The property is marked XmlIgnore so the serializer does not write ID a second time
        /// alongside __ID. Code that only uses properties gets the Specified behaviour
        /// automatically.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ID {
            get {
                return this.__ID;
            }
            // The setter marks the value as present whatever it is, so ID = 0 still writes ID="0".
            // That differs from a new object, where the attribute is missing because the flag was
            // never set.
            set {
                this.__ID = value;
                this.__IDSpecified = true;
            }
        }
        
        /// <summary>
        /// String properties have only a plain setter with no flag to update. Assigning null
        /// removes the attribute from the next write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SetName {
            get {
                return this.__SetName;
            }
            set {
                this.__SetName = value;
            }
        }
        
        /// <summary>
        /// Each numeric property reads and writes its field directly, with no conversion or check.
        /// The only side effect is in the setter, which sets the matching Specified flag to true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal OpeningsArea {
            get {
                return this.__OpeningsArea;
            }
            set {
                this.__OpeningsArea = value;
                this.__OpeningsAreaSpecified = true;
            }
        }
        
        /// <summary>
        /// The getter returns __Area even when the attribute was never set or read, which is 0.0 on
        /// a new object. Callers that need to know whether Area really exists must check
        /// __AreaSpecified, not compare with zero.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double Area {
            get {
                return this.__Area;
            }
            set {
                this.__Area = value;
                this.__AreaSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal IlluminationArea {
            get {
                return this.__IlluminationArea;
            }
            set {
                this.__IlluminationArea = value;
                this.__IlluminationAreaSpecified = true;
            }
        }
        
        /// <summary>
        /// The OfficialArea setter sets only __OfficialAreaSpecified. It does not update
        /// OfficialAreaStr or OfficialVol, so the numeric and text forms can differ after an
        /// update.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double OfficialArea {
            get {
                return this.__OfficialArea;
            }
            set {
                this.__OfficialArea = value;
                this.__OfficialAreaSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double OfficialVol {
            get {
                return this.__OfficialVol;
            }
            set {
                this.__OfficialVol = value;
                this.__OfficialVolSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal WoFlArea {
            get {
                return this.__WoFlArea;
            }
            set {
                this.__WoFlArea = value;
                this.__WoFlAreaSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Perimeter {
            get {
                return this.__Perimeter;
            }
            set {
                this.__Perimeter = value;
                this.__PerimeterSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal RoomHeight {
            get {
                return this.__RoomHeight;
            }
            set {
                this.__RoomHeight = value;
                this.__RoomHeightSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal AreaUnder100 {
            get {
                return this.__AreaUnder100;
            }
            set {
                this.__AreaUnder100 = value;
                this.__AreaUnder100Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal AreaAbove100 {
            get {
                return this.__AreaAbove100;
            }
            set {
                this.__AreaAbove100 = value;
                this.__AreaAbove100Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal AreaUnder150 {
            get {
                return this.__AreaUnder150;
            }
            set {
                this.__AreaUnder150 = value;
                this.__AreaUnder150Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal AreaAbove150 {
            get {
                return this.__AreaAbove150;
            }
            set {
                this.__AreaAbove150 = value;
                this.__AreaAbove150Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal VolumeUnder150 {
            get {
                return this.__VolumeUnder150;
            }
            set {
                this.__VolumeUnder150 = value;
                this.__VolumeUnder150Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal VolumeAbove150 {
            get {
                return this.__VolumeAbove150;
            }
            set {
                this.__VolumeAbove150 = value;
                this.__VolumeAbove150Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal DINArea {
            get {
                return this.__DINArea;
            }
            set {
                this.__DINArea = value;
                this.__DINAreaSpecified = true;
            }
        }
        
        /// <summary>
        /// Same pattern as the other decimal properties: assigning any value, including 0m, makes
        /// the Ratio100_200 attribute appear in the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Ratio100_200 {
            get {
                return this.__Ratio100_200;
            }
            set {
                this.__Ratio100_200 = value;
                this.__Ratio100_200Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal RatioAbove200 {
            get {
                return this.__RatioAbove200;
            }
            set {
                this.__RatioAbove200 = value;
                this.__RatioAbove200Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal AreaAbove190 {
            get {
                return this.__AreaAbove190;
            }
            set {
                this.__AreaAbove190 = value;
                this.__AreaAbove190Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal AreaAbove275 {
            get {
                return this.__AreaAbove275;
            }
            set {
                this.__AreaAbove275 = value;
                this.__AreaAbove275Specified = true;
            }
        }
        
        /// <summary>
        /// Int properties follow the same rule. For example, AreaFaktor = 0 writes AreaFaktor="0",
        /// while leaving it unassigned writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int AreaFaktor {
            get {
                return this.__AreaFaktor;
            }
            set {
                this.__AreaFaktor = value;
                this.__AreaFaktorSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int DinNorm {
            get {
                return this.__DinNorm;
            }
            set {
                this.__DinNorm = value;
                this.__DinNormSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int HatchColor {
            get {
                return this.__HatchColor;
            }
            set {
                this.__HatchColor = value;
                this.__HatchColorSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int VolumeSolidCol {
            get {
                return this.__VolumeSolidCol;
            }
            set {
                this.__VolumeSolidCol = value;
                this.__VolumeSolidColSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int CreationMethod {
            get {
                return this.__CreationMethod;
            }
            set {
                this.__CreationMethod = value;
                this.__CreationMethodSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int NeedHatch {
            get {
                return this.__NeedHatch;
            }
            set {
                this.__NeedHatch = value;
                this.__NeedHatchSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int RoomNumber {
            get {
                return this.__RoomNumber;
            }
            set {
                this.__RoomNumber = value;
                this.__RoomNumberSpecified = true;
            }
        }
        
        /// <summary>
        /// The Flags setter replaces the whole int. Changing one bit means reading Flags, combining
        /// it, and writing it back, which also turns on the presence flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Flags {
            get {
                return this.__Flags;
            }
            set {
                this.__Flags = value;
                this.__FlagsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int UnderCuttingType {
            get {
                return this.__UnderCuttingType;
            }
            set {
                this.__UnderCuttingType = value;
                this.__UnderCuttingTypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int RoomKind {
            get {
                return this.__RoomKind;
            }
            set {
                this.__RoomKind = value;
                this.__RoomKindSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string FlatName {
            get {
                return this.__FlatName;
            }
            set {
                this.__FlatName = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RoomName {
            get {
                return this.__RoomName;
            }
            set {
                this.__RoomName = value;
            }
        }
        
        /// <summary>
        /// This getter and setter only store text. No parsing or formatting links it to
        /// OfficialArea.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string OfficialAreaStr {
            get {
                return this.__OfficialAreaStr;
            }
            set {
                this.__OfficialAreaStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string IllAreaStr {
            get {
                return this.__IllAreaStr;
            }
            set {
                this.__IllAreaStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string PerimeterStr {
            get {
                return this.__PerimeterStr;
            }
            set {
                this.__PerimeterStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RoomHeightStr {
            get {
                return this.__RoomHeightStr;
            }
            set {
                this.__RoomHeightStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RoomNumberStr {
            get {
                return this.__RoomNumberStr;
            }
            set {
                this.__RoomNumberStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ParquettLevelStr {
            get {
                return this.__ParquettLevelStr;
            }
            set {
                this.__ParquettLevelStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SlabLevelStr {
            get {
                return this.__SlabLevelStr;
            }
            set {
                this.__SlabLevelStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ParquetMaterial {
            get {
                return this.__ParquetMaterial;
            }
            set {
                this.__ParquetMaterial = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string WallMaterial {
            get {
                return this.__WallMaterial;
            }
            set {
                this.__WallMaterial = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SlabMaterial {
            get {
                return this.__SlabMaterial;
            }
            set {
                this.__SlabMaterial = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RoomTypeName {
            get {
                return this.__RoomTypeName;
            }
            set {
                this.__RoomTypeName = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RoomSet {
            get {
                return this.__RoomSet;
            }
            set {
                this.__RoomSet = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DINAreaStr {
            get {
                return this.__DINAreaStr;
            }
            set {
                this.__DINAreaStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string WoFlAreaStr {
            get {
                return this.__WoFlAreaStr;
            }
            set {
                this.__WoFlAreaStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string NormIAreaStr {
            get {
                return this.__NormIAreaStr;
            }
            set {
                this.__NormIAreaStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string VolumeStr {
            get {
                return this.__VolumeStr;
            }
            set {
                this.__VolumeStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string IlledAreaStr {
            get {
                return this.__IlledAreaStr;
            }
            set {
                this.__IlledAreaStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RatioStr {
            get {
                return this.__RatioStr;
            }
            set {
                this.__RatioStr = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal BottomSlabThickness {
            get {
                return this.__BottomSlabThickness;
            }
            set {
                this.__BottomSlabThickness = value;
                this.__BottomSlabThicknessSpecified = true;
            }
        }
        
        /// <summary>
        /// Assigning false through the IsInBasement setter makes IsInBasement="false" appear in the
        /// output, because the flag is set whatever the value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsInBasement {
            get {
                return this.__IsInBasement;
            }
            set {
                this.__IsInBasement = value;
                this.__IsInBasementSpecified = true;
            }
        }
        
        /// <summary>
        /// The getter never returns null. If the field is null, because of a new object, an XML
        /// file without the element, or an earlier null assignment, it creates an empty
        /// TGeneralParams and stores it. Merely reading the property therefore changes the object.
        /// The XML written afterwards then contains a GeneralParams element, built from a fresh
        /// TGeneralParams, that was not there before.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                // The serializer reads and writes the field directly, not through this getter. So
                // serialization alone never triggers this creation, and only caller code reading
                // the property does.
                if (this.__GeneralParams == null) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            // The setter accepts null. The element is then left out on the next write unless
            // something reads the property first, in which case an empty instance replaces the
            // null.
            set {
                this.__GeneralParams = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        /// <summary>
        /// TextPos, FlatNamePos and ClickPos each get their own TxpPoint on first read. They never
        /// share one instance, so changing one position object does not move the others.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint TextPos {
            get {
                if (this.__TextPos == null) {
                    this.__TextPos = new TxpPoint();
                }
                return this.__TextPos;
            }
            set {
                this.__TextPos = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint FlatNamePos {
            get {
                if (this.__FlatNamePos == null) {
                    this.__FlatNamePos = new TxpPoint();
                }
                return this.__FlatNamePos;
            }
            set {
                this.__FlatNamePos = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint ClickPos {
            get {
                if (this.__ClickPos == null) {
                    this.__ClickPos = new TxpPoint();
                }
                return this.__ClickPos;
            }
            set {
                this.__ClickPos = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile Boundary {
            get {
                if (this.__Boundary == null) {
                    this.__Boundary = new TxpProfile();
                }
                return this.__Boundary;
            }
            set {
                this.__Boundary = value;
            }
        }
        
        /// <summary>
        /// The first read stores a new empty TxpArray. After that, callers can add to the returned
        /// object and the changes stay in __ColumnIDs, because the same instance is returned until
        /// the setter replaces it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray ColumnIDs {
            get {
                if (this.__ColumnIDs == null) {
                    this.__ColumnIDs = new TxpArray();
                }
                return this.__ColumnIDs;
            }
            set {
                this.__ColumnIDs = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray StairIDs {
            get {
                if (this.__StairIDs == null) {
                    this.__StairIDs = new TxpArray();
                }
                return this.__StairIDs;
            }
            set {
                this.__StairIDs = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray ObjectIDs {
            get {
                if (this.__ObjectIDs == null) {
                    this.__ObjectIDs = new TxpArray();
                }
                return this.__ObjectIDs;
            }
            set {
                this.__ObjectIDs = value;
            }
        }
        
        /// <summary>
        /// Areas follows the same create-on-read rule. If a caller reads it only to check whether
        /// entries exist, the empty TRoomAreaItems stays attached and is written as an Areas
        /// element on the next serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRoomAreaItems Areas {
            get {
                if (this.__Areas == null) {
                    this.__Areas = new TRoomAreaItems();
                }
                return this.__Areas;
            }
            set {
                this.__Areas = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWindowItems WindowItems {
            get {
                if (this.__WindowItems == null) {
                    this.__WindowItems = new TWindowItems();
                }
                return this.__WindowItems;
            }
            set {
                this.__WindowItems = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TDoorItems DoorItems {
            get {
                if (this.__DoorItems == null) {
                    this.__DoorItems = new TDoorItems();
                }
                return this.__DoorItems;
            }
            set {
                this.__DoorItems = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TMatSurfaceItems MatSurfaces {
            get {
                if (this.__MatSurfaces == null) {
                    this.__MatSurfaces = new TMatSurfaceItems();
                }
                return this.__MatSurfaces;
            }
            set {
                this.__MatSurfaces = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TDecorations Decorations {
            get {
                if (this.__Decorations == null) {
                    this.__Decorations = new TDecorations();
                }
                return this.__Decorations;
            }
            set {
                this.__Decorations = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray WallIDs {
            get {
                if (this.__WallIDs == null) {
                    this.__WallIDs = new TxpArray();
                }
                return this.__WallIDs;
            }
            set {
                this.__WallIDs = value;
            }
        }
        
        /// <summary>
        /// Same lazy creation as WallIDs, but a separate instance. Reading one of the two
        /// properties does not create the other.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray WallPartLenList {
            get {
                if (this.__WallPartLenList == null) {
                    this.__WallPartLenList = new TxpArray();
                }
                return this.__WallPartLenList;
            }
            set {
                this.__WallPartLenList = value;
            }
        }
        
        /// <summary>
        /// Last of the lazily created child elements. As with the others, replacing it through the
        /// setter discards the earlier TGenSurfaces reference without copying anything from it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGenSurfaces GenSurfaces {
            get {
                if (this.__GenSurfaces == null) {
                    this.__GenSurfaces = new TGenSurfaces();
                }
                return this.__GenSurfaces;
            }
            set {
                this.__GenSurfaces = value;
            }
        }
    }
}
