/*
 * Keeps one room's data in a form XmlSerializer can write and read. Each stored value sits in a
 * public field with a double-underscore prefix, and that field's attribute decides whether the
 * value becomes an XML attribute or a child element. A public property with the plain name wraps
 * each field for ordinary code and is marked XmlIgnore, so the serializer works only on the fields
 * and each value appears once. Every value-type field has a bool companion ending in Specified
 * that decides whether it is written, and the property setters raise it. The getters of the
 * object-typed properties create an empty object on first read, so callers can fill them without a
 * null check.
 */
namespace OblaTec {
    /// <summary>
    /// No constructor is declared, so XmlSerializer builds instances through the implicit public
    /// parameterless one, and every field starts at null, zero or false until the XML or calling
    /// code fills it. SerializableAttribute concerns runtime serialization of all fields, flags
    /// included, and has no effect on the XML mapping. XmlType fixes the schema type name.
    /// EditorBrowsable Advanced only changes how editors list the members, not how they behave.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpRoombook")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpRoombook {
        
        /// <summary>
        /// Written as the attribute ID in xsd int form, so 42 appears as ID="42" and a non-integer
        /// attribute value makes deserialization throw. Under the Specified convention below, a
        /// room whose ID was never set through the property carries no ID attribute, and reading
        /// such XML leaves this field at 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID",DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;

        /// <summary>
        /// XmlSerializer pairs this flag with __ID by name, which is the field name followed by
        /// Specified. When it is false on write, the ID attribute is dropped; on read it becomes
        /// true only if the attribute is present. XmlIgnore keeps the flag itself out of the XML.
        /// If __ID is assigned directly and this flag is not raised, the number is lost on the next
        /// write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;

        /// <summary>
        /// String attributes need no Specified flag because XmlSerializer omits a null reference.
        /// An empty string, however, is written as SetName="" and reads back as empty, so null and
        /// empty stay distinct across a round trip.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SetName",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;

        /// <summary>
        /// Held as plain text, so whatever is stored is written verbatim and nothing is parsed,
        /// checked or converted when the XML is read back.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "NettoRaumInhalt",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __NettoRaumInhalt;

        /// <summary>
        /// Mapped to a child element named DoorIDs whose content TxpArray defines. Because
        /// IsNullable is false, a null field writes no element at all instead of one marked
        /// xsi:nil. A missing element on read leaves the field null until the DoorIDs property is
        /// first read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "DoorIDs",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __DoorIDs;

        /// <summary>
        /// Same element mapping under the name WindowIDs. Nothing in this class ties it to
        /// __WindowItems, so the code that fills them has to keep the two consistent.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "WindowIDs",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __WindowIDs;

        /// <summary>
        /// Decimal attributes are written in invariant XML form, so 12.5m becomes
        /// OpeningsArea="12.5" whatever the current culture. An input value that uses a comma as
        /// the separator fails to deserialize rather than being read by locale rules.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OpeningsArea",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __OpeningsArea;

        /// <summary>
        /// The flag, not the number, tells whether OpeningsArea exists in the XML. Setting
        /// OpeningsArea = 0m through the property writes OpeningsArea="0", while a new object
        /// holding the same 0 writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __OpeningsAreaSpecified;

        /// <summary>
        /// One of three double fields among mostly decimal ones, written in xsd double form. It can
        /// hold NaN and the infinities, which serialize as NaN, INF and -INF. Combining it with the
        /// decimal fields in C# arithmetic needs an explicit cast.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Area",DataType = "double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __Area;

        /// <summary>
        /// Raised by the Area setter, and by the deserializer when an Area attribute is read. Code
        /// that copies a room field by field must copy this flag as well, or the copy drops Area on
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaSpecified;

        /// <summary>
        /// Decimal storage keeps base-10 values exact, so 0.1 written here reads back as 0.1. The
        /// double fields, by contrast, may carry binary rounding after arithmetic.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IlluminationArea",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __IlluminationArea;

        /// <summary>
        /// Guards only IlluminationArea. The text fields __IllAreaStr and __IlledAreaStr are
        /// separate strings, written whenever they are non-null and independent of this flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IlluminationAreaSpecified;

        /// <summary>
        /// Double attribute with a text counterpart in __OfficialAreaStr. No code here formats one
        /// from the other, so changing this number leaves the string untouched and the two may
        /// disagree in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OfficialArea",DataType = "double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __OfficialArea;

        /// <summary>
        /// True after deserialization whenever the OfficialArea attribute was present, even if its
        /// value was 0, so readers should test this flag before treating 0 as absent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __OfficialAreaSpecified;

        /// <summary>
        /// Third double attribute, written as OfficialVol. The string __VolumeStr is a separate
        /// field that this class never derives from it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OfficialVol",DataType = "double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __OfficialVol;

        /// <summary>
        /// Guards OfficialVol. A volume assigned to __OfficialVol directly stays out of the XML
        /// until this flag is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __OfficialVolSpecified;

        /// <summary>
        /// Decimal attribute whose text counterpart is __WoFlAreaStr. As with every numeric and Str
        /// pair in this class, the text is stored on its own and never formatted from the value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "WoFlArea",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __WoFlArea;

        /// <summary>
        /// Emission guard for WoFlArea; it is false on a new object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WoFlAreaSpecified;

        /// <summary>
        /// Decimal attribute with text counterpart __PerimeterStr; nothing in the class keeps the
        /// two in step.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Perimeter",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Perimeter;

        /// <summary>
        /// Emission guard for Perimeter, raised by its setter.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PerimeterSpecified;

        /// <summary>
        /// Decimal attribute with text counterpart __RoomHeightStr. The class does not relate it to
        /// __OfficialVol or to any area, so changing the height recalculates no volume.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomHeight",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __RoomHeight;

        /// <summary>
        /// Emission guard for RoomHeight.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RoomHeightSpecified;

        /// <summary>
        /// First of the decimals whose names carry a number, running through __AreaAbove275. Each
        /// is an independent attribute with its own flag. The class computes none of them from Area
        /// or from each other, so any sums or shares among them must be kept by the code that
        /// assigns them.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaUnder100",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __AreaUnder100;

        /// <summary>
        /// Guards AreaUnder100 alone; the flags of the neighbouring numbered fields are separate.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaUnder100Specified;

        /// <summary>
        /// Independent of __AreaUnder100, so setting one changes neither the other nor its flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaAbove100",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __AreaAbove100;

        /// <summary>
        /// Guards AreaAbove100.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaAbove100Specified;

        /// <summary>
        /// Stored and written without any check against __AreaUnder100 or __Area.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaUnder150",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __AreaUnder150;

        /// <summary>
        /// Guards AreaUnder150.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaUnder150Specified;

        /// <summary>
        /// Independent decimal attribute AreaAbove150, with its own flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaAbove150",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __AreaAbove150;

        /// <summary>
        /// Guards AreaAbove150.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaAbove150Specified;

        /// <summary>
        /// Volume counterpart stored as decimal, unlike __OfficialVol, which is a double, so moving
        /// values between them needs a cast.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "VolumeUnder150",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __VolumeUnder150;

        /// <summary>
        /// Guards VolumeUnder150.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __VolumeUnder150Specified;

        /// <summary>
        /// Independent decimal attribute VolumeAbove150; nothing here adds it to __VolumeUnder150.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "VolumeAbove150",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __VolumeAbove150;

        /// <summary>
        /// Guards VolumeAbove150.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __VolumeAbove150Specified;

        /// <summary>
        /// Decimal attribute with text counterpart __DINAreaStr. The separate int __DinNorm is not
        /// consulted when either of them is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DINArea",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __DINArea;

        /// <summary>
        /// Guards DINArea.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DINAreaSpecified;

        /// <summary>
        /// No range is enforced, so any decimal, including negatives or values above 1, is accepted
        /// and written. The text in __RatioStr is a separate field.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Ratio100_200",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Ratio100_200;

        /// <summary>
        /// Guards Ratio100_200.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Ratio100_200Specified;

        /// <summary>
        /// Independent of __Ratio100_200, with the same absence of range checks.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RatioAbove200",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __RatioAbove200;

        /// <summary>
        /// Guards RatioAbove200.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RatioAbove200Specified;

        /// <summary>
        /// Decimal attribute AreaAbove190, unrelated in code to the other numbered fields.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaAbove190",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __AreaAbove190;

        /// <summary>
        /// Guards AreaAbove190.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaAbove190Specified;

        /// <summary>
        /// Last of the numbered decimals, written as AreaAbove275.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaAbove275",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __AreaAbove275;

        /// <summary>
        /// Guards AreaAbove275.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaAbove275Specified;

        /// <summary>
        /// Int attribute in xsd int form. Its value is only stored and is never applied to any area
        /// field here, so any multiplication by it is up to the caller.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "AreaFaktor",DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __AreaFaktor;

        /// <summary>
        /// Guards AreaFaktor.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaFaktorSpecified;

        /// <summary>
        /// Int attribute. The class gives its values no meaning and accepts any int.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DinNorm",DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __DinNorm;

        /// <summary>
        /// Guards DinNorm.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DinNormSpecified;

        /// <summary>
        /// Written as a plain integer. The class has no colour conversion, so the number
        /// round-trips unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "HatchColor",DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __HatchColor;

        /// <summary>
        /// Guards HatchColor; without it a colour of 0 and an absent colour look the same.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __HatchColorSpecified;

        /// <summary>
        /// Int attribute that passes through unchanged in the same way as __HatchColor.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "VolumeSolidCol",DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __VolumeSolidCol;

        /// <summary>
        /// Guards VolumeSolidCol.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __VolumeSolidColSpecified;

        /// <summary>
        /// Int attribute with no enumeration behind it in this class, so unknown numbers are kept
        /// and written back as they are.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "CreationMethod",DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __CreationMethod;

        /// <summary>
        /// Guards CreationMethod.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CreationMethodSpecified;

        /// <summary>
        /// Typed int rather than bool, so values other than 0 and 1 are accepted and written
        /// exactly as set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "NeedHatch",DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __NeedHatch;

        /// <summary>
        /// Guards NeedHatch.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NeedHatchSpecified;

        /// <summary>
        /// Int attribute with text counterpart __RoomNumberStr. A room can therefore hold a number
        /// here and unrelated text there.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomNumber",DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __RoomNumber;

        /// <summary>
        /// Guards RoomNumber.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RoomNumberSpecified;

        /// <summary>
        /// No bit layout is defined in this class, and the whole value is written as one decimal
        /// integer. For example, bits 1 and 4 together appear as Flags="5".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Flags",DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Flags;

        /// <summary>
        /// Guards Flags; a value of 0 is written only when this flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FlagsSpecified;

        /// <summary>
        /// Int attribute stored without validation.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UnderCuttingType",DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __UnderCuttingType;

        /// <summary>
        /// Guards UnderCuttingType.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UnderCuttingTypeSpecified;

        /// <summary>
        /// Int attribute. The string __RoomTypeName is separate and is not looked up from it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomKind",DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __RoomKind;

        /// <summary>
        /// Guards RoomKind.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RoomKindSpecified;

        /// <summary>
        /// Text attribute. Its drawing position lives separately in __FlatNamePos, and neither one
        /// requires the other.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FlatName",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __FlatName;

        /// <summary>
        /// Text attribute, omitted from output while null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomName",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __RoomName;

        /// <summary>
        /// Text form that sits beside the double __OfficialArea. Only this string is written for
        /// the OfficialAreaStr attribute, whatever the number holds.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OfficialAreaStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __OfficialAreaStr;

        /// <summary>
        /// Text attribute IllAreaStr, independent of __IlluminationArea and of __IlledAreaStr.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IllAreaStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __IllAreaStr;

        /// <summary>
        /// Text attribute beside the decimal __Perimeter.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PerimeterStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __PerimeterStr;

        /// <summary>
        /// Text attribute beside the decimal __RoomHeight.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomHeightStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __RoomHeightStr;

        /// <summary>
        /// Text attribute beside the int __RoomNumber; it may hold characters the int cannot.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomNumberStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __RoomNumberStr;

        /// <summary>
        /// Text attribute; nothing here converts it to a number.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ParquettLevelStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ParquettLevelStr;

        /// <summary>
        /// Text attribute, also not parsed and not related to __BottomSlabThickness.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SlabLevelStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SlabLevelStr;

        /// <summary>
        /// Free text, written verbatim.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ParquetMaterial",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ParquetMaterial;

        /// <summary>
        /// Free text, written verbatim.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "WallMaterial",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __WallMaterial;

        /// <summary>
        /// Free text, written verbatim.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SlabMaterial",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SlabMaterial;

        /// <summary>
        /// Text attribute, independent of the int __RoomKind.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomTypeName",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __RoomTypeName;

        /// <summary>
        /// Text attribute RoomSet, separate from __SetName even though both are strings.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoomSet",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __RoomSet;

        /// <summary>
        /// Text attribute beside the decimal __DINArea.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DINAreaStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DINAreaStr;

        /// <summary>
        /// Text attribute beside the decimal __WoFlArea.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "WoFlAreaStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __WoFlAreaStr;

        /// <summary>
        /// Text attribute with no numeric counterpart in this class.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "NormIAreaStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __NormIAreaStr;

        /// <summary>
        /// Text attribute, not derived from __OfficialVol or the numbered volumes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "VolumeStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __VolumeStr;

        /// <summary>
        /// Text attribute IlledAreaStr; it is distinct from __IllAreaStr, so both can appear in one
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IlledAreaStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __IlledAreaStr;

        /// <summary>
        /// Text attribute, not derived from __Ratio100_200 or __RatioAbove200.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RatioStr",DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __RatioStr;

        /// <summary>
        /// Decimal attribute with its own flag. The level strings are not derived from it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BottomSlabThickness",DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __BottomSlabThickness;

        /// <summary>
        /// Guards BottomSlabThickness.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BottomSlabThicknessSpecified;

        /// <summary>
        /// xsd boolean writes true or false and also accepts 1 or 0 on read. Because false is the
        /// default, only the flag below distinguishes an explicit false from an absent attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IsInBasement",DataType = "boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsInBasement;

        /// <summary>
        /// Guards IsInBasement; a new object writes no IsInBasement attribute at all.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsInBasementSpecified;

        /// <summary>
        /// Child element whose content TGeneralParams defines, omitted while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TGeneralParams), ElementName = "GeneralParams",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;

        /// <summary>
        /// Child element for TUserParams, omitted while null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TUserParams), ElementName = "UserParams",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;

        /// <summary>
        /// The first of three TxpPoint elements; each has its own element name, so TextPos,
        /// FlatNamePos and ClickPos never collide in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpPoint), ElementName = "TextPos",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __TextPos;

        /// <summary>
        /// Point element FlatNamePos.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpPoint), ElementName = "FlatNamePos",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __FlatNamePos;

        /// <summary>
        /// Point element ClickPos.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpPoint), ElementName = "ClickPos",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __ClickPos;

        /// <summary>
        /// Element Boundary holding a TxpProfile. No area or perimeter field in this class is
        /// computed from it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpProfile), ElementName = "Boundary",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __Boundary;

        /// <summary>
        /// Element ColumnIDs of type TxpArray.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "ColumnIDs",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __ColumnIDs;

        /// <summary>
        /// Element StairIDs of type TxpArray.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "StairIDs",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __StairIDs;

        /// <summary>
        /// Element ObjectIDs of type TxpArray.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "ObjectIDs",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __ObjectIDs;

        /// <summary>
        /// Element Areas. It is not summed into __Area or any other numeric field here.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TRoomAreaItems), ElementName = "Areas",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TRoomAreaItems __Areas;

        /// <summary>
        /// Element WindowItems, kept apart from the id list __WindowIDs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TWindowItems), ElementName = "WindowItems",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TWindowItems __WindowItems;

        /// <summary>
        /// Element DoorItems, kept apart from the id list __DoorIDs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TDoorItems), ElementName = "DoorItems",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TDoorItems __DoorItems;

        /// <summary>
        /// Element MatSurfaces of type TMatSurfaceItems.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TMatSurfaceItems), ElementName = "MatSurfaces",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TMatSurfaceItems __MatSurfaces;

        /// <summary>
        /// Element Decorations of type TDecorations.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TDecorations), ElementName = "Decorations",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TDecorations __Decorations;

        /// <summary>
        /// Element WallIDs of type TxpArray.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "WallIDs",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __WallIDs;

        /// <summary>
        /// Element WallPartLenList, also a TxpArray. No count is enforced against __WallIDs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "WallPartLenList",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __WallPartLenList;

        /// <summary>
        /// Last element field, GenSurfaces, of type TGenSurfaces.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TGenSurfaces), ElementName = "GenSurfaces",IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGenSurfaces __GenSurfaces;
        

        /// <summary>
        /// Code should use wrappers like this one. XmlIgnore keeps them out of the XML, and the
        /// setter keeps __IDSpecified in step with the value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
                // Raised on every assignment, including 0, and never lowered here; for example, ID
                // = 0 followed by serialization writes ID="0". To drop ID from the output again,
                // set __IDSpecified to false directly.
                this.__IDSpecified = true;
            }
        }

        /// <summary>
        /// String wrappers have no flag to maintain; assigning null removes SetName from the next
        /// output.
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
        /// Plain pass-through to the text field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string NettoRaumInhalt {
            get {
                return this.__NettoRaumInhalt;
            }
            set {
                this.__NettoRaumInhalt = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray DoorIDs {
            get {
                // Reading DoorIDs on a room deserialized without that element swaps null for a new
                // TxpArray, so the next serialization writes a DoorIDs element the input did not
                // have.
                if ((this.__DoorIDs == null)) {
                    this.__DoorIDs = new TxpArray();
                }
                return this.__DoorIDs;
            }
            // Accepts null, which makes the element disappear from output. The next read of
            // DoorIDs creates a fresh empty TxpArray, so callers never get null through the
            // property.
            set {
                this.__DoorIDs = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray WindowIDs {
            get {
                // Even a read-only check, such as inspecting the window ids, leaves a WindowIDs
                // element behind for the next write.
                if ((this.__WindowIDs == null)) {
                    this.__WindowIDs = new TxpArray();
                }
                return this.__WindowIDs;
            }
            set {
                this.__WindowIDs = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal OpeningsArea {
            get {
                // Returns 0 both when the attribute was absent and when it was 0; check
                // __OpeningsAreaSpecified to tell these cases apart.
                return this.__OpeningsArea;
            }
            set {
                this.__OpeningsArea = value;
                this.__OpeningsAreaSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double Area {
            get {
                return this.__Area;
            }
            set {
                this.__Area = value;
                // Assigning double.NaN still raises the flag and writes Area="NaN".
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
                // Once raised, the flag keeps IlluminationArea in every later write, even if the
                // value is set back to 0.
                this.__IlluminationAreaSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double OfficialArea {
            get {
                return this.__OfficialArea;
            }
            set {
                this.__OfficialArea = value;
                // Sets only the number; OfficialAreaStr keeps its previous text.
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
                // Raises the flag for OfficialVol; VolumeStr is not touched.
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
                // WoFlAreaStr is left as it was when this value changes.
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
                // PerimeterStr is left as it was when this value changes.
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
                // RoomHeightStr is left as it was, and no volume is recalculated.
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
                // Raises only this field's flag; the other numbered fields keep their own state.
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
                // Same flag rule for AreaAbove100.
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
                // Same flag rule for AreaUnder150.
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
                // Same flag rule for AreaAbove150.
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
                // Same flag rule for VolumeUnder150.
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
                // Same flag rule for VolumeAbove150.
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
                // DINAreaStr is not updated from this value.
                this.__DINAreaSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Ratio100_200 {
            get {
                return this.__Ratio100_200;
            }
            set {
                this.__Ratio100_200 = value;
                // Accepts any decimal without a range check before raising the flag.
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
                // Accepts any decimal without a range check before raising the flag.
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
                // Raises the AreaAbove190 flag.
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
                // Raises the AreaAbove275 flag.
                this.__AreaAbove275Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int AreaFaktor {
            get {
                return this.__AreaFaktor;
            }
            set {
                this.__AreaFaktor = value;
                // Stores the factor; no area is rescaled by it.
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
                // Stores the int as given.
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
                // Stores the int as given.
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
                // Stores the int as given.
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
                // Stores the int as given.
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
                // Any int is kept, not only 0 or 1.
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
                // RoomNumberStr is left as it was when this number changes.
                this.__RoomNumberSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Flags {
            get {
                return this.__Flags;
            }
            set {
                this.__Flags = value;
                // Replaces the whole value; there is no per-bit setter, so callers combine bits
                // themselves before assigning.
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
                // Stores the int as given.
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
                // RoomTypeName is not looked up or changed.
                this.__RoomKindSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string FlatName {
            get {
                return this.__FlatName;
            }
            set {
                // Plain pass-through; FlatNamePos is unaffected.
                this.__FlatName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RoomName {
            get {
                return this.__RoomName;
            }
            set {
                // Plain pass-through.
                this.__RoomName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string OfficialAreaStr {
            get {
                return this.__OfficialAreaStr;
            }
            set {
                // Plain pass-through; the double OfficialArea is not parsed from this text.
                this.__OfficialAreaStr = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string IllAreaStr {
            get {
                return this.__IllAreaStr;
            }
            set {
                // Plain pass-through.
                this.__IllAreaStr = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string PerimeterStr {
            get {
                return this.__PerimeterStr;
            }
            set {
                // Plain pass-through.
                this.__PerimeterStr = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RoomHeightStr {
            get {
                return this.__RoomHeightStr;
            }
            set {
                // Plain pass-through.
                this.__RoomHeightStr = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RoomNumberStr {
            get {
                return this.__RoomNumberStr;
            }
            set {
                // Plain pass-through; the int RoomNumber is not parsed from it.
                this.__RoomNumberStr = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ParquettLevelStr {
            get {
                return this.__ParquettLevelStr;
            }
            set {
                // Plain pass-through.
                this.__ParquettLevelStr = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SlabLevelStr {
            get {
                return this.__SlabLevelStr;
            }
            set {
                // Plain pass-through.
                this.__SlabLevelStr = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ParquetMaterial {
            get {
                return this.__ParquetMaterial;
            }
            set {
                // Plain pass-through.
                this.__ParquetMaterial = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string WallMaterial {
            get {
                return this.__WallMaterial;
            }
            set {
                // Plain pass-through.
                this.__WallMaterial = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SlabMaterial {
            get {
                return this.__SlabMaterial;
            }
            set {
                // Plain pass-through.
                this.__SlabMaterial = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RoomTypeName {
            get {
                return this.__RoomTypeName;
            }
            set {
                // Plain pass-through.
                this.__RoomTypeName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RoomSet {
            get {
                return this.__RoomSet;
            }
            set {
                // Plain pass-through.
                this.__RoomSet = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DINAreaStr {
            get {
                return this.__DINAreaStr;
            }
            set {
                // Plain pass-through.
                this.__DINAreaStr = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string WoFlAreaStr {
            get {
                return this.__WoFlAreaStr;
            }
            set {
                // Plain pass-through.
                this.__WoFlAreaStr = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string NormIAreaStr {
            get {
                return this.__NormIAreaStr;
            }
            set {
                // Plain pass-through.
                this.__NormIAreaStr = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string VolumeStr {
            get {
                return this.__VolumeStr;
            }
            set {
                // Plain pass-through.
                this.__VolumeStr = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string IlledAreaStr {
            get {
                return this.__IlledAreaStr;
            }
            set {
                // Plain pass-through.
                this.__IlledAreaStr = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string RatioStr {
            get {
                return this.__RatioStr;
            }
            set {
                // Plain pass-through, the last string wrapper.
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
                // Raises the flag for BottomSlabThickness.
                this.__BottomSlabThicknessSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsInBasement {
            get {
                return this.__IsInBasement;
            }
            set {
                this.__IsInBasement = value;
                // Assigning false here still raises the flag, so IsInBasement="false" is written
                // even though the value equals the default.
                this.__IsInBasementSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                // Lazy creation for GeneralParams, with the same effect of making the element
                // appear on the next write.
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                this.__GeneralParams = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TUserParams UserParams {
            get {
                // Lazy creation for UserParams.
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
        public TxpPoint TextPos {
            get {
                // Lazy creation for TextPos; a fresh TxpPoint is then written as a TextPos
                // element.
                if ((this.__TextPos == null)) {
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
                // Lazy creation for FlatNamePos.
                if ((this.__FlatNamePos == null)) {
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
                // Lazy creation for ClickPos.
                if ((this.__ClickPos == null)) {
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
                // Lazy creation for Boundary; the new TxpProfile starts as whatever its own
                // constructor gives.
                if ((this.__Boundary == null)) {
                    this.__Boundary = new TxpProfile();
                }
                return this.__Boundary;
            }
            set {
                this.__Boundary = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray ColumnIDs {
            get {
                // Lazy creation for ColumnIDs.
                if ((this.__ColumnIDs == null)) {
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
                // Lazy creation for StairIDs.
                if ((this.__StairIDs == null)) {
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
                // Lazy creation for ObjectIDs.
                if ((this.__ObjectIDs == null)) {
                    this.__ObjectIDs = new TxpArray();
                }
                return this.__ObjectIDs;
            }
            set {
                this.__ObjectIDs = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRoomAreaItems Areas {
            get {
                // Lazy creation for Areas.
                if ((this.__Areas == null)) {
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
                // Lazy creation for WindowItems.
                if ((this.__WindowItems == null)) {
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
                // Lazy creation for DoorItems.
                if ((this.__DoorItems == null)) {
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
                // Lazy creation for MatSurfaces.
                if ((this.__MatSurfaces == null)) {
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
                // Lazy creation for Decorations.
                if ((this.__Decorations == null)) {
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
                // Lazy creation for WallIDs.
                if ((this.__WallIDs == null)) {
                    this.__WallIDs = new TxpArray();
                }
                return this.__WallIDs;
            }
            set {
                this.__WallIDs = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray WallPartLenList {
            get {
                // Lazy creation for WallPartLenList.
                if ((this.__WallPartLenList == null)) {
                    this.__WallPartLenList = new TxpArray();
                }
                return this.__WallPartLenList;
            }
            set {
                this.__WallPartLenList = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGenSurfaces GenSurfaces {
            get {
                // Lazy creation for GenSurfaces, the last wrapped element.
                if ((this.__GenSurfaces == null)) {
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
