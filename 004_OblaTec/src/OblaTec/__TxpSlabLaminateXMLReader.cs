/*
 * Defines data classes that System.Xml.Serialization.XmlSerializer maps to and from XML. Each
 * class stores its data in public double-underscore fields, and those fields carry the XML
 * attribute or element mappings. The same-named properties without underscores are marked
 * XmlIgnore and only forward to those fields. Each value-type attribute is paired with a bool
 * Specified field that the serializer checks, and the property setter raises that flag, so writing
 * through a property is what makes a value appear in the output. Six wrapper classes expose a
 * typed collection as repeated child elements, plus a decimal Count attribute that is stored
 * rather than computed.
 */
namespace OblaTec
{
    /// <summary>
    /// Laminate record with string, int, bool and decimal attributes plus nested Profile and
    /// SideAreas elements. The XmlType name fixes the XML type name independently of the CLR class
    /// name. Serializable lets runtime formatters copy every field, including the Specified flags
    /// and any child objects already created.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpSlabLaminate")]
    public class TxpSlabLaminate
    {
        /// <summary>
        /// Name and SideMaterial are strings with no Specified flag. The serializer writes the
        /// attribute when the underlying field is non-null and omits it when the field is null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name
        {
            get { return this.__Name; }
            set { this.__Name = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SideMaterial
        {
            get { return this.__SideMaterial; }
            set { this.__SideMaterial = value; }
        }

        /// <summary>
        /// Setting SideCount, even to 0, raises __SideCountSpecified, so the attribute is written.
        /// For example, SideCount = 0 writes SideCount="0", while a fresh instance writes no
        /// SideCount attribute at all. Assigning __SideCount directly does not raise the flag, so
        /// that value is not written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int SideCount
        {
            get { return this.__SideCount; }
            set { this.__SideCount = value; this.__SideCountSpecified = true; }
        }

        /// <summary>
        /// WallCutting maps to xs:boolean. It is written as true or false, and on read the XML
        /// Schema forms 1 and 0 are accepted as well.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool WallCutting
        {
            get { return this.__WallCutting; }
            set { this.__WallCutting = value; this.__WallCuttingSpecified = true; }
        }

        /// <summary>
        /// The decimal members from Thickness through BruttoArea follow the same pattern: each
        /// setter stores the value and raises its flag. Once raised, the flag stays true, so
        /// removing the attribute from the output means setting the matching __...Specified field
        /// back to false directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Thickness
        {
            get { return this.__Thickness; }
            set { this.__Thickness = value; this.__ThicknessSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal NettoVolume
        {
            get { return this.__NettoVolume; }
            set { this.__NettoVolume = value; this.__NettoVolumeSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal BruttoVolume
        {
            get { return this.__BruttoVolume; }
            set { this.__BruttoVolume = value; this.__BruttoVolumeSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Perimeter
        {
            get { return this.__Perimeter; }
            set { this.__Perimeter = value; this.__PerimeterSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal NettoArea
        {
            get { return this.__NettoArea; }
            set { this.__NettoArea = value; this.__NettoAreaSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal BruttoArea
        {
            get { return this.__BruttoArea; }
            set { this.__BruttoArea = value; this.__BruttoAreaSpecified = true; }
        }

        /// <summary>
        /// Reading Profile while the field is null creates and stores an empty TxpProfile, so a
        /// plain read makes a Profile element appear on the next save. To ask whether the element
        /// was present, test __Profile for null instead. Assigning null removes the element again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile Profile
        {
            get { return this.__Profile == null ? this.__Profile = new TxpProfile() : this.__Profile; }
            set { this.__Profile = value; }
        }

        /// <summary>
        /// SideAreas uses the same create-on-read getter as Profile. Calling it on an instance
        /// loaded from XML that had no SideAreas element turns the absent element into an empty one
        /// when the object is written back.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray SideAreas
        {
            get { return this.__SideAreas == null ? this.__SideAreas = new TxpArray() : this.__SideAreas; }
            set { this.__SideAreas = value; }
        }

        /// <summary>
        /// These underscore fields are what XmlSerializer actually maps, and they must be public
        /// for the serializer to see them. EditorBrowsable Advanced hides them from default editor
        /// member lists, which steers callers toward the properties.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Name", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SideMaterial", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SideMaterial;

        /// <summary>
        /// __SideCount maps to an xs:int attribute. An XML value outside the Int32 range makes
        /// deserialization throw instead of being clamped.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SideCount", DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __SideCount;

        /// <summary>
        /// The serializer pairs this flag with __SideCount through the Specified name suffix. When
        /// the flag is false, the SideCount attribute is left out on write; on read, the flag is
        /// set to true if the attribute is present, so a loaded 0 can be told apart from a missing
        /// value. XmlIgnore only stops the flag itself from becoming an attribute; it does not
        /// break the pairing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SideCountSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "WallCutting", DataType = "boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WallCutting;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WallCuttingSpecified = false;

        /// <summary>
        /// The decimal attributes use invariant formatting on both write and read, so 2.5 appears
        /// as 2.5 whatever the current culture's decimal separator is.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Thickness", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Thickness;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ThicknessSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "NettoVolume", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __NettoVolume;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NettoVolumeSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BruttoVolume", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __BruttoVolume;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BruttoVolumeSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Perimeter", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Perimeter;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PerimeterSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "NettoArea", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __NettoArea;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NettoAreaSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BruttoArea", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __BruttoArea;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BruttoAreaSpecified = false;

        /// <summary>
        /// With IsNullable false, a null __Profile is simply omitted instead of being written as an
        /// element marked xsi:nil. On read, the field stays null when the XML has no Profile
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Profile", IsNullable = false, Type = typeof(TxpProfile))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __Profile;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SideAreas", IsNullable = false, Type = typeof(TxpArray))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __SideAreas;
    }
    /// <summary>
    /// Wraps a TxpDoorCollection and forwards enumeration, Add, indexing, Clear and removal to it.
    /// TTexts, TSurvOpenings, TSurvWalls, TPointPrims and TBeamTypes below repeat this shape for
    /// their own item types, so a change to one usually belongs in all six.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TDoors")]
    public class TDoors
    {
        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM slot, so COM clients that enumerate through
        /// IDispatch get this enumerator. It goes through DoorCollection, so enumerating an empty
        /// wrapper creates the backing collection.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.DoorCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Returns whatever the collection's Add returns and leaves Count untouched. After adding
        /// three doors to a fresh wrapper, ElementCount is 3 while Count is still 0 and unflagged.
        /// </summary>
        public TxpDoor Add(TxpDoor obj)
        {
            return this.DoorCollection.Add(obj);
        }

        /// <summary>
        /// Read-only indexer. Out-of-range behavior is left entirely to the collection's own
        /// indexer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpDoor this[int index]
        {
            get { return this.DoorCollection[index]; }
        }

        /// <summary>
        /// ElementCount is the live number of items. Count below is a separate serialized
        /// attribute, so the two match only if a caller keeps them in step.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get { return this.DoorCollection.Count; }
        }

        public void Clear()
        {
            this.DoorCollection.Clear();
        }

        /// <summary>
        /// Reads the item at the index, removes it by reference through the collection's
        /// object-based Remove, and returns it so the caller can inspect or reinsert it. If the
        /// same door appears twice, the collection's Remove decides which occurrence goes, not this
        /// index.
        /// </summary>
        public TxpDoor Remove(int index)
        {
            TxpDoor obj = this.DoorCollection[index];
            this.DoorCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Overload resolution decides which Remove runs. Remove(2) with an int picks the index
        /// overload above, while a door held in an object-typed variable lands here and is removed
        /// by value. An int boxed as object also lands here and is treated as an item, not an
        /// index.
        /// </summary>
        public void Remove(object obj)
        {
            this.DoorCollection.Remove(obj);
        }

        /// <summary>
        /// Count is a decimal and reaches the XML only after this setter raises __CountSpecified.
        /// Nothing in the class recomputes it from the collection.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count
        {
            get { return this.__Count; }
            set { this.__Count = value; this.__CountSpecified = true; }
        }

        /// <summary>
        /// Creates the backing collection on first read, so Add, Clear and enumeration never see
        /// null. Assigning null is accepted, and the next read replaces it with a new empty
        /// collection.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpDoorCollection DoorCollection
        {
            get { return this.__DoorCollection == null ? this.__DoorCollection = new TxpDoorCollection() : this.__DoorCollection; }
            set { this.__DoorCollection = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified = false;

        /// <summary>
        /// Because XmlElement sits on a collection-typed field, each item is written as its own
        /// Door child directly under the TDoors element, with no extra wrapper element. On read,
        /// those Door elements are collected back into this field.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Door", IsNullable = false, Type = typeof(TxpDoor))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpDoorCollection __DoorCollection;
    }
    /// <summary>
    /// Same wrapper shape as TDoors for TxpText items, which are written as repeated Text child
    /// elements next to the Count attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TTexts")]
    public class TTexts
    {
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.TextCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Like the other wrappers' Add, this leaves Count unchanged; only ElementCount reflects
        /// the new text.
        /// </summary>
        public TxpText Add(TxpText obj)
        {
            return this.TextCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpText this[int index]
        {
            get { return this.TextCollection[index]; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get { return this.TextCollection.Count; }
        }

        public void Clear()
        {
            this.TextCollection.Clear();
        }

        public TxpText Remove(int index)
        {
            TxpText obj = this.TextCollection[index];
            this.TextCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj)
        {
            this.TextCollection.Remove(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count
        {
            get { return this.__Count; }
            set { this.__Count = value; this.__CountSpecified = true; }
        }

        /// <summary>
        /// The setter swaps the whole list. The wrapper keeps no other reference to the previous
        /// collection, so later Add and Remove calls act only on the new one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpTextCollection TextCollection
        {
            get { return this.__TextCollection == null ? this.__TextCollection = new TxpTextCollection() : this.__TextCollection; }
            set { this.__TextCollection = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified = false;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Text", IsNullable = false, Type = typeof(TxpText))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpTextCollection __TextCollection;
    }
    /// <summary>
    /// Point with x, y and z, each an optional decimal attribute. For example, new TxpPoint { x =
    /// 1.5m, y = 0m } writes x="1.5" and y="0" but no z, because only the setters that ran raised
    /// their flags. Reading that back leaves z at 0 with __zSpecified false.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpPoint")]
    public class TxpPoint
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal x
        {
            get { return this.__x; }
            set { this.__x = value; this.__xSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal y
        {
            get { return this.__y; }
            set { this.__y = value; this.__ySpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal z
        {
            get { return this.__z; }
            set { this.__z = value; this.__zSpecified = true; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "x", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __x;

        /// <summary>
        /// Set to true by the serializer when an x attribute is read, and by the x setter; it is
        /// false on a new instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __xSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "y", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __y;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ySpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "z", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __z;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __zSpecified = false;
    }
    /// <summary>
    /// Same wrapper shape for TxpSurvOpening items, which are written as repeated SurvOpening
    /// elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TSurvOpenings")]
    public class TSurvOpenings
    {
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.SurvOpeningCollection.GetEnumerator();
        }
        
        public TxpSurvOpening Add(TxpSurvOpening obj)
        {
            return this.SurvOpeningCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpSurvOpening this[int index]
        {
            get { return this.SurvOpeningCollection[index]; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get { return this.SurvOpeningCollection.Count; }
        }

        public void Clear()
        {
            this.SurvOpeningCollection.Clear();
        }

        /// <summary>
        /// Unlike Remove(object), this overload returns the removed opening so the caller does not
        /// have to read it first.
        /// </summary>
        public TxpSurvOpening Remove(int index)
        {
            TxpSurvOpening obj = this.SurvOpeningCollection[index];
            this.SurvOpeningCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj)
        {
            this.SurvOpeningCollection.Remove(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count
        {
            get { return this.__Count; }
            set { this.__Count = value; this.__CountSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpSurvOpeningCollection SurvOpeningCollection
        {
            get { return this.__SurvOpeningCollection == null ? this.__SurvOpeningCollection = new TxpSurvOpeningCollection() : this.__SurvOpeningCollection; }
            set { this.__SurvOpeningCollection = value; }
        }

        /// <summary>
        /// Count maps to xs:decimal, so values such as 3.0 or a fraction load without error even
        /// though the list size is a whole number. Nothing checks it against ElementCount.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified = false;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SurvOpening", IsNullable = false, Type = typeof(TxpSurvOpening))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpSurvOpeningCollection __SurvOpeningCollection;
    }
    /// <summary>
    /// Parameter record in which only vType and nCode are ints with Specified flags. Code,
    /// Description, vUnit, Factor, Value, ItemProperty and PropertyValue are plain strings, written
    /// only when non-null.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpUserParam")]
    public class TxpUserParam
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Code
        {
            get { return this.__Code; }
            set { this.__Code = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Description
        {
            get { return this.__Description; }
            set { this.__Description = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string vUnit
        {
            get { return this.__vUnit; }
            set { this.__vUnit = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int vType
        {
            get { return this.__vType; }
            set { this.__vType = value; this.__vTypeSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int nCode
        {
            get { return this.__nCode; }
            set { this.__nCode = value; this.__nCodeSpecified = true; }
        }

        /// <summary>
        /// Factor and Value are held as strings, so the XML text is kept exactly as written. No
        /// numeric parsing or culture conversion happens here; any arithmetic on them is up to
        /// callers.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Factor
        {
            get { return this.__Factor; }
            set { this.__Factor = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Value
        {
            get { return this.__Value; }
            set { this.__Value = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ItemProperty
        {
            get { return this.__ItemProperty; }
            set { this.__ItemProperty = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string PropertyValue
        {
            get { return this.__PropertyValue; }
            set { this.__PropertyValue = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Code", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Code;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Description", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Description;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "vUnit", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __vUnit;

        /// <summary>
        /// __vType is written only while __vTypeSpecified is true. A vType of 0 set through the
        /// property is therefore written, but a default 0 is not.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "vType", DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __vType;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __vTypeSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "nCode", DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __nCode;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __nCodeSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Factor", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Factor;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Value", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Value;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ItemProperty", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ItemProperty;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PropertyValue", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __PropertyValue;
    }
    /// <summary>
    /// Same wrapper shape for TxpSurvWall items, which are written as repeated SurvWall elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TSurvWalls")]
    public class TSurvWalls
    {
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.SurvWallCollection.GetEnumerator();
        }
        
        public TxpSurvWall Add(TxpSurvWall obj)
        {
            return this.SurvWallCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpSurvWall this[int index]
        {
            get { return this.SurvWallCollection[index]; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get { return this.SurvWallCollection.Count; }
        }

        public void Clear()
        {
            this.SurvWallCollection.Clear();
        }

        public TxpSurvWall Remove(int index)
        {
            TxpSurvWall obj = this.SurvWallCollection[index];
            this.SurvWallCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Removes by value; passing an object that is not in the list is handled however the
        /// collection's Remove handles it.
        /// </summary>
        public void Remove(object obj)
        {
            this.SurvWallCollection.Remove(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count
        {
            get { return this.__Count; }
            set { this.__Count = value; this.__CountSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpSurvWallCollection SurvWallCollection
        {
            // Lazy creation also means a freshly loaded TSurvWalls with no SurvWall children still
            // yields a usable empty collection here.
            get { return this.__SurvWallCollection == null ? this.__SurvWallCollection = new TxpSurvWallCollection() : this.__SurvWallCollection; }
            set { this.__SurvWallCollection = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified = false;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SurvWall", IsNullable = false, Type = typeof(TxpSurvWall))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpSurvWallCollection __SurvWallCollection;
    }
    /// <summary>
    /// Same wrapper shape for TxpPointPrim items, which are written as repeated PointPrim elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TPointPrims")]
    public class TPointPrims
    {
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.PointPrimCollection.GetEnumerator();
        }
        
        public TxpPointPrim Add(TxpPointPrim obj)
        {
            return this.PointPrimCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPointPrim this[int index]
        {
            get { return this.PointPrimCollection[index]; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get { return this.PointPrimCollection.Count; }
        }

        public void Clear()
        {
            this.PointPrimCollection.Clear();
        }

        /// <summary>
        /// Removal goes through the object found at the index, so the index only selects the item;
        /// the actual removal is by reference.
        /// </summary>
        public TxpPointPrim Remove(int index)
        {
            TxpPointPrim obj = this.PointPrimCollection[index];
            this.PointPrimCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj)
        {
            this.PointPrimCollection.Remove(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count
        {
            get { return this.__Count; }
            set { this.__Count = value; this.__CountSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPointPrimCollection PointPrimCollection
        {
            get { return this.__PointPrimCollection == null ? this.__PointPrimCollection = new TxpPointPrimCollection() : this.__PointPrimCollection; }
            set { this.__PointPrimCollection = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified = false;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "PointPrim", IsNullable = false, Type = typeof(TxpPointPrim))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPointPrimCollection __PointPrimCollection;
    }
    /// <summary>
    /// Three string attributes: Database, ExternalCode and InternalCode. With no value-type
    /// members, the class needs no Specified flags, and any of the three left null is omitted from
    /// the XML.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TExternalDB")]
    public class TExternalDB
    {
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Database
        {
            get { return this.__Database; }
            set { this.__Database = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ExternalCode
        {
            get { return this.__ExternalCode; }
            set { this.__ExternalCode = value; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string InternalCode
        {
            get { return this.__InternalCode; }
            set { this.__InternalCode = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Database", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Database;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ExternalCode", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ExternalCode;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "InternalCode", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __InternalCode;
    }
    /// <summary>
    /// Same wrapper shape for TxpBeamType items, which are written as repeated BeamType elements.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TBeamTypes")]
    public class TBeamTypes
    {
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return this.BeamTypeCollection.GetEnumerator();
        }
        
        public TxpBeamType Add(TxpBeamType obj)
        {
            return this.BeamTypeCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpBeamType this[int index]
        {
            get { return this.BeamTypeCollection[index]; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get { return this.BeamTypeCollection.Count; }
        }

        public void Clear()
        {
            this.BeamTypeCollection.Clear();
        }

        public TxpBeamType Remove(int index)
        {
            TxpBeamType obj = this.BeamTypeCollection[index];
            this.BeamTypeCollection.Remove(obj);
            return obj;
        }

        public void Remove(object obj)
        {
            this.BeamTypeCollection.Remove(obj);
        }

        /// <summary>
        /// Setting Count to 2 on a wrapper that holds five beam types writes Count="2" next to five
        /// BeamType elements, because no rule here ties the two together.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count
        {
            get { return this.__Count; }
            set { this.__Count = value; this.__CountSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpBeamTypeCollection BeamTypeCollection
        {
            get { return this.__BeamTypeCollection == null ? this.__BeamTypeCollection = new TxpBeamTypeCollection() : this.__BeamTypeCollection; }
            set { this.__BeamTypeCollection = value; }
        }

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified = false;

        /// <summary>
        /// On read, each BeamType element under TBeamTypes becomes one item in this collection, in
        /// document order as the serializer adds them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "BeamType", IsNullable = false, Type = typeof(TxpBeamType))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpBeamTypeCollection __BeamTypeCollection;
    }
}
