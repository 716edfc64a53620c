/*
 * Holds XML-serializable data classes for a text item, a counted list of material-surface items
 * and a building with floors. Each class keeps its XML content in public double-underscore fields,
 * and the matching public properties carry XmlIgnore, so XmlSerializer reads and writes only the
 * fields. For each int or decimal attribute, a paired bool field named with a Specified suffix
 * decides whether the attribute is written, and the property setters raise that flag.
 * Child-element getters create an empty object on first read, so callers can chain into nested
 * values without null checks.
 */
namespace OblaTec
{
    using System.Runtime.InteropServices;
    using System.Collections;
    using System.Xml.Serialization;

    using System;
    using System.ComponentModel;
    using System.Xml;


    /// <summary>
    /// Serializes as XML type TxpText: about a dozen scalar values become attributes, and eight
    /// nested objects become child elements. Code that fills an instance for output should go
    /// through the properties rather than the fields, because only the setters mark value-typed
    /// attributes as present.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpText")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [Serializable()]
    public class TxpText {
    
        /// <summary>
        /// XmlSerializer reads and writes this field, not the ID property. Assigning the field
        /// directly leaves __IDSpecified unchanged, so the value may silently be left out of the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;

        /// <summary>
        /// XmlSerializer links this flag to __ID through the name plus the Specified suffix. While
        /// it is false, the ID attribute is not written. When an attribute is read, the flag is set
        /// to true. For example, a new TxpText writes no ID at all, but after ID = 0 it writes
        /// ID="0".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;

        /// <summary>
        /// String attributes have no Specified partner. A null value omits the attribute, while an
        /// empty string writes it with an empty value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;

        /// <summary>
        /// Font is an int attribute. Like Origin, Just and Flags below, it is stored and written as
        /// the raw number, without any range check.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Font", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Font;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FontSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Origin", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Origin;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __OriginSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Just", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Just;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __JustSpecified;

        /// <summary>
        /// The serializer treats Flags as a plain int. Any bit meaning belongs to the code that
        /// reads it, not to this class.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Flags", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Flags;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FlagsSpecified;

        /// <summary>
        /// Decimal attributes go through the culture-invariant XML decimal format. For example, 2.5
        /// is written as "2.5" even on a machine whose locale uses a comma separator.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Height", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Height;

        /// <summary>
        /// Follows the same pattern as __IDSpecified. Each decimal value from Height through Radius
        /// has its own flag of this kind.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __HeightSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Width", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Width;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WidthSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Gap", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Gap;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __GapSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LineGap", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __LineGap;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LineGapSpecified;

        /// <summary>
        /// Direction and Slant are plain decimals. The code does not normalise angles or limit
        /// their range.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Direction;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DirectionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Slant", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Slant;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SlantSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SizeX", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __SizeX;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SizeXSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SizeY", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __SizeY;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SizeYSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Radius", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Radius;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RadiusSpecified;

        /// <summary>
        /// The text content is written as an attribute, not as element content. XmlSerializer
        /// escapes any quotes or angle brackets it contains.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Text", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Text;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="FontName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __FontName;
    
        /// <summary>
        /// IsNullable=false means a null field writes no element at all rather than an xsi:nil one.
        /// Child elements come out after the attributes, in the order these fields are declared, so
        /// reordering them changes the XML layout.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(typeof(OblaTec.TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TGeneralParams __GeneralParams;
    
        [System.Xml.Serialization.XmlElementAttribute(typeof(OblaTec.TUserParams), ElementName="UserParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TUserParams __UserParams;
    
        /// <summary>
        /// The six point fields share the TxpPoint type and differ only in element name: cp, p1 to
        /// p4, and pt. The element name is therefore the only thing that tells them apart when
        /// reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(typeof(OblaTec.TxpPoint), ElementName="cp", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TxpPoint __cp;
    
        [System.Xml.Serialization.XmlElementAttribute(typeof(OblaTec.TxpPoint), ElementName="p1", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TxpPoint __p1;
    
        [System.Xml.Serialization.XmlElementAttribute(typeof(OblaTec.TxpPoint), ElementName="p2", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TxpPoint __p2;
    
        [System.Xml.Serialization.XmlElementAttribute(typeof(OblaTec.TxpPoint), ElementName="p3", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TxpPoint __p3;
    
        [System.Xml.Serialization.XmlElementAttribute(typeof(OblaTec.TxpPoint), ElementName="p4", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TxpPoint __p4;
    
        [System.Xml.Serialization.XmlElementAttribute(typeof(OblaTec.TxpPoint), ElementName="pt", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TxpPoint __pt;

        /// <summary>
        /// The setter raises __IDSpecified even when the value equals the current one. No property
        /// resets the flag, so to drop the attribute again, set __IDSpecified to false directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
                this.__IDSpecified = true;
            }
        }

        /// <summary>
        /// This is a plain pass-through with no presence flag. Whether the attribute appears
        /// depends only on whether the string is null.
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
        /// Behaves like ID: the first assignment of any value, including 0, makes Font appear in
        /// the serialized output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Font {
            get {
                return this.__Font;
            }
            set {
                this.__Font = value;
                this.__FontSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Origin {
            get {
                return this.__Origin;
            }
            set {
                this.__Origin = value;
                this.__OriginSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Just {
            get {
                return this.__Just;
            }
            set {
                this.__Just = value;
                this.__JustSpecified = true;
            }
        }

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

        /// <summary>
        /// Assigning Height marks it present. Reading it never changes the flag, so a default of 0
        /// stays unwritten until it is set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Height {
            get {
                return this.__Height;
            }
            set {
                this.__Height = value;
                this.__HeightSpecified = true;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Gap {
            get {
                return this.__Gap;
            }
            set {
                this.__Gap = value;
                this.__GapSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal LineGap {
            get {
                return this.__LineGap;
            }
            set {
                this.__LineGap = value;
                this.__LineGapSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Direction {
            get {
                return this.__Direction;
            }
            set {
                this.__Direction = value;
                this.__DirectionSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Slant {
            get {
                return this.__Slant;
            }
            set {
                this.__Slant = value;
                this.__SlantSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal SizeX {
            get {
                return this.__SizeX;
            }
            set {
                this.__SizeX = value;
                this.__SizeXSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal SizeY {
            get {
                return this.__SizeY;
            }
            set {
                this.__SizeY = value;
                this.__SizeYSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Radius {
            get {
                return this.__Radius;
            }
            set {
                this.__Radius = value;
                this.__RadiusSpecified = true;
            }
        }

        /// <summary>
        /// Like SetName, this has no flag. Assigning null removes the Text attribute from the next
        /// serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Text {
            get {
                return this.__Text;
            }
            set {
                this.__Text = value;
            }
        }

        /// <summary>
        /// FontName is stored separately from the numeric Font, and nothing here keeps the two
        /// consistent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string FontName {
            get {
                return this.__FontName;
            }
            set {
                this.__FontName = value;
            }
        }
    
        /// <summary>
        /// Reading this property on an instance whose field is null creates an empty TGeneralParams
        /// and stores it. From then on, a GeneralParams element is written even if nothing was put
        /// in it. Setting the property to null removes the element again, until the next read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public OblaTec.TGeneralParams GeneralParams {
            get {
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new OblaTec.TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                this.__GeneralParams = value;
            }
        }
    
        /// <summary>
        /// Uses the same lazy creation as GeneralParams. Inspecting UserParams alone is enough to
        /// add an empty UserParams element to the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public OblaTec.TUserParams UserParams {
            get {
                if ((this.__UserParams == null)) {
                    this.__UserParams = new OblaTec.TUserParams();
                }
                return this.__UserParams;
            }
            set {
                this.__UserParams = value;
            }
        }
    
        /// <summary>
        /// Every later read returns the same stored TxpPoint, so changes made through cp persist in
        /// this object. The point is created empty on first access.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public OblaTec.TxpPoint cp {
            get {
                if ((this.__cp == null)) {
                    this.__cp = new OblaTec.TxpPoint();
                }
                return this.__cp;
            }
            set {
                this.__cp = value;
            }
        }
    
        /// <summary>
        /// p1 to p4 and pt each keep their own lazily created point. Reading p1 does not create any
        /// of the others.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public OblaTec.TxpPoint p1 {
            get {
                if ((this.__p1 == null)) {
                    this.__p1 = new OblaTec.TxpPoint();
                }
                return this.__p1;
            }
            set {
                this.__p1 = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public OblaTec.TxpPoint p2 {
            get {
                if ((this.__p2 == null)) {
                    this.__p2 = new OblaTec.TxpPoint();
                }
                return this.__p2;
            }
            set {
                this.__p2 = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public OblaTec.TxpPoint p3 {
            get {
                if ((this.__p3 == null)) {
                    this.__p3 = new OblaTec.TxpPoint();
                }
                return this.__p3;
            }
            set {
                this.__p3 = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public OblaTec.TxpPoint p4 {
            get {
                if ((this.__p4 == null)) {
                    this.__p4 = new OblaTec.TxpPoint();
                }
                return this.__p4;
            }
            set {
                this.__p4 = value;
            }
        }
    
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public OblaTec.TxpPoint pt {
            get {
                if ((this.__pt == null)) {
                    this.__pt = new OblaTec.TxpPoint();
                }
                return this.__pt;
            }
            set {
                this.__pt = value;
            }
        }
    }

    /// <summary>
    /// Wraps a list of TxpMatSurfaceItem together with a separate Count attribute. The list members
    /// here all delegate to the lazily created collection, so they work on a new instance without
    /// any prior setup.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TMatSurfaceItems")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [Serializable()]
    public class TMatSurfaceItems {
    
        /// <summary>
        /// This is the serialized Count attribute, and it is independent of how many items the
        /// collection holds. Adding or removing items does not update it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
    
        /// <summary>
        /// Because the field carries XmlElement with the item type, each item is written as its own
        /// MatSurfaceItem element directly under this one, with no wrapper element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(typeof(OblaTec.TxpMatSurfaceItem), ElementName="MatSurfaceItem", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TxpMatSurfaceItemCollection __MatSurfaceItemCollection;
    
        /// <summary>
        /// DispId -4 is the COM identifier for the new-enumerator member, which lets COM clients
        /// enumerate the items. C# foreach also works here, because the method follows the
        /// GetEnumerator pattern.
        /// </summary>
        [DispId(-4)]
        public IEnumerator GetEnumerator() {
            return this.MatSurfaceItemCollection.GetEnumerator();
        }
    
        /// <summary>
        /// Returns whatever the collection's Add returns. The Count attribute is left unchanged.
        /// </summary>
        public TxpMatSurfaceItem Add(TxpMatSurfaceItem obj) {
            return this.MatSurfaceItemCollection.Add(obj);
        }

        /// <summary>
        /// The indexer is read-only and delegates to the collection's indexer. Invalid indexes are
        /// handled there.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpMatSurfaceItem this[int index] {
            get {
                return this.MatSurfaceItemCollection[index];
            }
        }

        /// <summary>
        /// ElementCount is the actual number of items, as an int. It can differ from the decimal
        /// Count attribute, for example three items with Count left at 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get {
                return this.MatSurfaceItemCollection.Count;
            }
        }
    
        /// <summary>
        /// Clear empties the list but leaves Count and __CountSpecified as they were.
        /// </summary>
        public void Clear() {
            this.MatSurfaceItemCollection.Clear();
        }
    
        /// <summary>
        /// Looks the item up by position first, then removes it by object reference through the
        /// collection. The removed item is returned to the caller.
        /// </summary>
        public TxpMatSurfaceItem Remove(int index) {
            TxpMatSurfaceItem aux;
            aux = this.MatSurfaceItemCollection[index];
            this.MatSurfaceItemCollection.Remove(aux);
            return aux;
        }
    
        /// <summary>
        /// Passes the object straight to the collection's Remove. Nothing is returned to show
        /// whether it was found.
        /// </summary>
        public void Remove(object obj) {
            this.MatSurfaceItemCollection.Remove(obj);
        }

        /// <summary>
        /// Follows the same pattern as the TxpText setters: any assignment marks Count as present,
        /// so it is written even when it is 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
    
        /// <summary>
        /// The collection is created on first read. Assigning a different collection replaces the
        /// list that every member above delegates to.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpMatSurfaceItemCollection MatSurfaceItemCollection {
            get {
                if ((this.__MatSurfaceItemCollection == null)) {
                    this.__MatSurfaceItemCollection = new TxpMatSurfaceItemCollection();
                }
                return this.__MatSurfaceItemCollection;
            }
            set {
                this.__MatSurfaceItemCollection = value;
            }
        }
    }
    
    /// <summary>
    /// Serializes a building as XML type TxpBuilding, with three attributes and one Floors child
    /// element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpBuilding")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [Serializable()]
    public class TxpBuilding {
    
        /// <summary>
        /// Identifier is only written while __IdentifierSpecified is true, and the Identifier
        /// property setter is what sets it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Identifier", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Identifier;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IdentifierSpecified;

        /// <summary>
        /// A null Name omits the attribute, since it has no presence flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;

        /// <summary>
        /// RelativeLevelInc is written as a culture-invariant decimal attribute, and only after it
        /// has been assigned through its property or its flag has been set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RelativeLevelInc", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __RelativeLevelInc;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RelativeLevelIncSpecified;
    
        /// <summary>
        /// Like the TxpText children, a null value here writes no Floors element, and a non-null
        /// one writes it even when empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(typeof(TFloors), ElementName="Floors", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TFloors __Floors;

        /// <summary>
        /// Setting the property marks the identifier present even for 0. To omit it again, clear
        /// __IdentifierSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Identifier {
            get {
                return this.__Identifier;
            }
            set {
                this.__Identifier = value;
                this.__IdentifierSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name {
            get {
                return this.__Name;
            }
            set {
                this.__Name = value;
            }
        }

        /// <summary>
        /// The property stores the value unchanged and raises the presence flag. Nothing here
        /// checks for negative values or applies scaling.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal RelativeLevelInc {
            get {
                return this.__RelativeLevelInc;
            }
            set {
                this.__RelativeLevelInc = value;
                this.__RelativeLevelIncSpecified = true;
            }
        }
    
        /// <summary>
        /// Reading Floors on a building without floors creates an empty TFloors, which will then be
        /// serialized as an empty Floors element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TFloors Floors {
            get {
                if ((this.__Floors == null)) {
                    this.__Floors = new TFloors();
                }
                return this.__Floors;
            }
            set {
                this.__Floors = value;
            }
        }
    }
}
