/*
 * Defines data classes that XmlSerializer maps to and from XML: a circular arc, a wall laminate, a
 * typed array carried as text, an empty CDATA type, and three list wrappers for hatches, room
 * surfaces and user parameters. Each serialized value lives in a public double-underscore field
 * that carries the XML mapping. A public property of the same name, marked XmlIgnore, is the
 * intended way to read and write it. Value-type attributes pair with a bool Specified field, so
 * the attribute is written only once that flag is true, which the property setter or
 * deserialization arranges. Object-valued getters create an empty child on first read, and the
 * list wrappers forward add, remove, index and enumerate calls to a lazily created typed
 * collection.
 */
namespace OblaTec {
    using System.Xml.Serialization;


    /// <summary>
    /// Arc record with six numeric attributes (ID, three angles, radius, perimeter), a SetName
    /// string attribute, and child elements for general parameters, user parameters and four
    /// points. No member computes one value from another: ArcAngle, Perimeter and the points are
    /// stored exactly as assigned. A caller that changes Radius must therefore update Perimeter
    /// itself if the two are to agree.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="TxpCircularArc")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpCircularArc {

        /// <summary>
        /// Written as the ID attribute only while __IDSpecified is true. The field's default 0 and
        /// a deliberate 0 hold the same value, so only the flag decides whether the attribute
        /// appears.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;

        /// <summary>
        /// XmlSerializer pairs this field with __ID because its name is that member's name plus
        /// Specified. When the flag is false on writing, the ID attribute is left out; on reading,
        /// it is set true when the attribute is present. XmlIgnore keeps the flag itself out of the
        /// XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;

        /// <summary>
        /// Strings need no Specified flag, because a null value already leaves the SetName
        /// attribute out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;

        /// <summary>
        /// The xs:decimal mapping writes values in an invariant format that does not depend on the
        /// current culture, for example 12.5 and never 12,5.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="StartAngle", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __StartAngle;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __StartAngleSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EndAngle", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __EndAngle;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __EndAngleSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ArcAngle", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __ArcAngle;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ArcAngleSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Radius", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Radius;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RadiusSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Perimeter", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Perimeter;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PerimeterSpecified;

        /// <summary>
        /// With IsNullable=false, a null field produces no GeneralParams element at all instead of
        /// one marked xsi:nil. Reading the GeneralParams property fills this field, and that makes
        /// an empty element appear on the next serialization.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;

        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;

        /// <summary>
        /// The four TxpPoint fields share one type but map to distinct element names, so the
        /// element name alone tells the deserializer which field an incoming point fills.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="CenterPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __CenterPoint;

        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="StartPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __StartPoint;

        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="EndPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __EndPoint;

        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="MiddlePoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __MiddlePoint;

        /// <summary>
        /// Each value-type property follows one pattern: the getter returns the field, and the
        /// setter stores it and marks it Specified. Assigning ID = 0 therefore still writes ID="0",
        /// while an arc whose ID was never set omits the attribute. Nothing here clears the flag;
        /// to drop the attribute again, set __IDSpecified to false directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public int ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
                __IDSpecified = true;
            }
        }

        /// <summary>
        /// SetName has no flag to maintain, so its setter only stores the value; assigning null
        /// removes the attribute from the output.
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

        /// <summary>
        /// StartAngle, EndAngle and ArcAngle are stored independently, so setting two of them does
        /// not fill in the third.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal StartAngle {
            get {
                return this.__StartAngle;
            }
            set {
                this.__StartAngle = value;
                __StartAngleSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal EndAngle {
            get {
                return this.__EndAngle;
            }
            set {
                this.__EndAngle = value;
                __EndAngleSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal ArcAngle {
            get {
                return this.__ArcAngle;
            }
            set {
                this.__ArcAngle = value;
                __ArcAngleSpecified = true;
            }
        }

        /// <summary>
        /// Setting only Radius = 2.5 on a new arc writes Radius="2.5" and leaves Perimeter out,
        /// even though the __Perimeter field holds 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Radius {
            get {
                return this.__Radius;
            }
            set {
                this.__Radius = value;
                __RadiusSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal Perimeter {
            get {
                return this.__Perimeter;
            }
            set {
                this.__Perimeter = value;
                __PerimeterSpecified = true;
            }
        }

        /// <summary>
        /// On first read, the getter replaces a null field with a new TGeneralParams, so callers
        /// can reach into GeneralParams without a null check. That read alone, however, makes the
        /// element part of the output. Assigning null through the setter undoes this until the next
        /// read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TGeneralParams GeneralParams {
            get {
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                this.__GeneralParams = value;
            }
        }

        /// <summary>
        /// Same lazy creation. The new TUserParams has no items and an unflagged Count, so it
        /// serializes as an empty UserParams element.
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
        /// Each point getter creates its own TxpPoint, so the four points never share an instance.
        /// The exception is a caller assigning one object to two setters; edits through one
        /// property then show in the other.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TxpPoint CenterPoint {
            get {
                if ((this.__CenterPoint == null)) {
                    this.__CenterPoint = new TxpPoint();
                }
                return this.__CenterPoint;
            }
            set {
                this.__CenterPoint = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public TxpPoint StartPoint {
            get {
                if ((this.__StartPoint == null)) {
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
                if ((this.__EndPoint == null)) {
                    this.__EndPoint = new TxpPoint();
                }
                return this.__EndPoint;
            }
            set {
                this.__EndPoint = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public TxpPoint MiddlePoint {
            get {
                if ((this.__MiddlePoint == null)) {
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
    /// Wrapper around a list of TxpHatch items, serialized as repeated Hatch child elements
    /// directly inside this element with no extra container, plus a Count attribute. Count is a
    /// separate stored value that Add, Remove and Clear leave untouched, while ElementCount reports
    /// the items actually held. A caller that wants the two to agree sets Count after changing the
    /// list, for example Count = ElementCount.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="THatchs")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class THatchs {

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        /// <summary>
        /// Putting XmlElement on a collection field makes XmlSerializer emit one Hatch element per
        /// item, with no wrapper element around them.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpHatch), ElementName="Hatch", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpHatchCollection __HatchCollection;

        /// <summary>
        /// DispId -4 is the COM identifier for the enumerator member, which lets COM clients loop
        /// over the items with For Each; C# foreach also binds to this public method. The call goes
        /// through HatchCollection, so an unused wrapper yields an empty enumeration and does not
        /// fail on a null list.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return HatchCollection.GetEnumerator();
        }

        /// <summary>
        /// Returns whatever the collection's Add returns for the item; the Count attribute stays as
        /// it was.
        /// </summary>
        public TxpHatch Add(TxpHatch obj) {
            return HatchCollection.Add(obj);
        }

        /// <summary>
        /// Read-only positional access. XmlIgnore keeps the indexer out of the mapping, since the
        /// items already reach XML through __HatchCollection.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TxpHatch this[int index] {
            get {
                return HatchCollection[index];
            }
        }

        /// <summary>
        /// Live item count, kept apart from the stored Count attribute. For example, after three
        /// Add calls on a fresh wrapper, ElementCount is 3 while Count is still 0 and is not
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public int ElementCount {
            get {
                return HatchCollection.Count;
            }
        }

        public void Clear() {
            HatchCollection.Clear();
        }

        /// <summary>
        /// Looks the item up by position first and then hands that object to the collection's
        /// Remove. The caller gets back the instance that was stored at that index.
        /// </summary>
        public TxpHatch Remove(int index) {
            TxpHatch obj;
            obj = HatchCollection[index];
            HatchCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Casts the collection to ArrayList so the untyped ArrayList.Remove runs. That call takes
        /// out the first element equal to obj and does nothing when no element matches, so passing
        /// an object of another type raises no error.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)HatchCollection).Remove(obj);
        }

        /// <summary>
        /// Decimal here, unlike the int Count of TxpArray. The setter marks it Specified, so
        /// Count="0" can be written deliberately.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                __CountSpecified = true;
            }
        }

        /// <summary>
        /// Every list member of the wrapper goes through this getter, so the backing list is
        /// created on first use. The setter swaps in a whole list, and setting it to null makes the
        /// next access start a new empty one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TxpHatchCollection HatchCollection {
            get {
                if ((this.__HatchCollection == null)) {
                    this.__HatchCollection = new TxpHatchCollection();
                }
                return this.__HatchCollection;
            }
            set {
                this.__HatchCollection = value;
            }
        }
    }

    /// <summary>
    /// Typed array payload carried as element text: Count and ItemType are attributes, and Data is
    /// the element's text content. Nothing here parses Data or checks it against Count or ItemType;
    /// reading the text is left to callers.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="TxpArray")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpArray {

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        /// <summary>
        /// Enum attribute. XmlSerializer writes the enum member's name, or its XmlEnum name,
        /// instead of its number, and does so only while __ItemTypeSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ItemType")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArrayItemType __ItemType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ItemTypeSpecified;

        /// <summary>
        /// XmlIgnore on the backing field lets the text be mapped once, through the Data property,
        /// and not a second time through this field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string _data;

        [System.Xml.Serialization.XmlIgnore()]
        public int Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                __CountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public TxpArrayItemType ItemType {
            get {
                return this.__ItemType;
            }
            set {
                this.__ItemType = value;
                __ItemTypeSpecified = true;
            }
        }

        /// <summary>
        /// XmlText maps this property to the element's character content, so reading XML puts the
        /// whole text node into the string. Characters such as &lt; are escaped on writing and
        /// restored on reading.
        /// </summary>
        [System.Xml.Serialization.XmlTextAttribute()]
        public string Data {
            get {
                return this._data;
            }
            set {
                this._data = value;
            }
        }
    }

    /// <summary>
    /// A mapped type with no members: an instance serializes as an empty element, and
    /// deserialization has nothing to fill.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="CDATA")]
    public class CDATA {
    }

    /// <summary>
    /// Flat record of numeric, bool and string attributes plus one HatchAttr child element. Paired
    /// values such as Length1 and Length2, BruttoArea1 and BruttoArea2, and NettoArea1 and
    /// NettoArea2 are independent fields. Nothing here derives an area or a volume from lengths and
    /// heights, so each value must be assigned explicitly to appear in the XML.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="TxpWallLaminate")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpWallLaminate {

        /// <summary>
        /// The boolean data type writes lowercase true or false. After deserialization, an absent
        /// attribute and an explicit false both leave the field false; only
        /// __AdjustToFloorSpecified tells them apart.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="AdjustToFloor", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AdjustToFloor;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AdjustToFloorSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BaseHeight", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __BaseHeight;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BaseHeightSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BruttoArea1", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __BruttoArea1;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BruttoArea1Specified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BruttoArea2", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __BruttoArea2;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BruttoArea2Specified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Height", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Height;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __HeightSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length1", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Length1;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Length1Specified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length2", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Length2;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Length2Specified;

        /// <summary>
        /// Material and Name are plain strings with no flag, so a null value omits the attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Material", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Material;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="NettoArea1", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __NettoArea1;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NettoArea1Specified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="NettoArea2", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __NettoArea2;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NettoArea2Specified;

        /// <summary>
        /// The only int attribute in this class. Like the decimals, it is written only after
        /// Priority is assigned or read from XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Priority", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Priority;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PrioritySpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Volume", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Volume;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Width", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Width;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WidthSpecified;

        /// <summary>
        /// A single optional child element. With IsNullable=false, a null field writes nothing
        /// instead of an xsi:nil element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpHatchAttr), ElementName="HatchAttr", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpHatchAttr __HatchAttr;

        [System.Xml.Serialization.XmlIgnore()]
        public bool AdjustToFloor {
            get {
                return this.__AdjustToFloor;
            }
            set {
                this.__AdjustToFloor = value;
                __AdjustToFloorSpecified = true;
            }
        }

        /// <summary>
        /// Setting BaseHeight = 0 still writes BaseHeight="0", because the setter flags the value
        /// whatever it is.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal BaseHeight {
            get {
                return this.__BaseHeight;
            }
            set {
                this.__BaseHeight = value;
                __BaseHeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal BruttoArea1 {
            get {
                return this.__BruttoArea1;
            }
            set {
                this.__BruttoArea1 = value;
                __BruttoArea1Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal BruttoArea2 {
            get {
                return this.__BruttoArea2;
            }
            set {
                this.__BruttoArea2 = value;
                __BruttoArea2Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal Height {
            get {
                return this.__Height;
            }
            set {
                this.__Height = value;
                __HeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal Length1 {
            get {
                return this.__Length1;
            }
            set {
                this.__Length1 = value;
                __Length1Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal Length2 {
            get {
                return this.__Length2;
            }
            set {
                this.__Length2 = value;
                __Length2Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public string Material {
            get {
                return this.__Material;
            }
            set {
                this.__Material = value;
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
        public decimal NettoArea1 {
            get {
                return this.__NettoArea1;
            }
            set {
                this.__NettoArea1 = value;
                __NettoArea1Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal NettoArea2 {
            get {
                return this.__NettoArea2;
            }
            set {
                this.__NettoArea2 = value;
                __NettoArea2Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public int Priority {
            get {
                return this.__Priority;
            }
            set {
                this.__Priority = value;
                __PrioritySpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal Volume {
            get {
                return this.__Volume;
            }
            set {
                this.__Volume = value;
                __VolumeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal Width {
            get {
                return this.__Width;
            }
            set {
                this.__Width = value;
                __WidthSpecified = true;
            }
        }

        /// <summary>
        /// Reading this property on a laminate that had no HatchAttr element creates an empty one,
        /// which is then written on the next serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TxpHatchAttr HatchAttr {
            get {
                if ((this.__HatchAttr == null)) {
                    this.__HatchAttr = new TxpHatchAttr();
                }
                return this.__HatchAttr;
            }
            set {
                this.__HatchAttr = value;
            }
        }
    }

    /// <summary>
    /// Same wrapper shape as THatchs, here over TRoomSurf items written as repeated RoomSurface
    /// elements. It keeps the same split between the stored Count attribute and the live
    /// ElementCount.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="TRoomSurfaces")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TRoomSurfaces {

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        /// <summary>
        /// The element name RoomSurface differs from the item type name TRoomSurf, and it is the
        /// element name that the incoming XML must match.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TRoomSurf), ElementName="RoomSurface", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TRoomSurfCollection __RoomSurfaceCollection;

        /// <summary>
        /// COM enumerator identifier as in THatchs. Going through RoomSurfaceCollection means an
        /// unused wrapper enumerates as empty.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return RoomSurfaceCollection.GetEnumerator();
        }

        public TRoomSurf Add(TRoomSurf obj) {
            return RoomSurfaceCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnore()]
        public TRoomSurf this[int index] {
            get {
                return RoomSurfaceCollection[index];
            }
        }

        /// <summary>
        /// Counts the items held, whatever value the Count attribute carries.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public int ElementCount {
            get {
                return RoomSurfaceCollection.Count;
            }
        }

        public void Clear() {
            RoomSurfaceCollection.Clear();
        }

        /// <summary>
        /// Fetches the object at index first so it can be returned after the collection removes it.
        /// </summary>
        public TRoomSurf Remove(int index) {
            TRoomSurf obj;
            obj = RoomSurfaceCollection[index];
            RoomSurfaceCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// The untyped overload goes through ArrayList.Remove, which removes the first equal
        /// element and ignores an object that is not in the list.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)RoomSurfaceCollection).Remove(obj);
        }

        [System.Xml.Serialization.XmlIgnore()]
        public decimal Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                __CountSpecified = true;
            }
        }

        /// <summary>
        /// Lazily created backing list shared by every wrapper member above; assigning null resets
        /// it to a new empty list on next access.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TRoomSurfCollection RoomSurfaceCollection {
            get {
                if ((this.__RoomSurfaceCollection == null)) {
                    this.__RoomSurfaceCollection = new TRoomSurfCollection();
                }
                return this.__RoomSurfaceCollection;
            }
            set {
                this.__RoomSurfaceCollection = value;
            }
        }
    }

    /// <summary>
    /// Wrapper over TxpUserParam items written as repeated UserParam elements; TxpCircularArc
    /// exposes one through its UserParams property. Its Count attribute likewise stays as assigned
    /// when items are added or removed.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="TUserParams")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TUserParams {

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpUserParam), ElementName="UserParam", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpUserParamCollection __UserParamCollection;

        /// <summary>
        /// Enumerates the live list through UserParamCollection, creating it if needed, so an empty
        /// wrapper yields no items.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return UserParamCollection.GetEnumerator();
        }

        /// <summary>
        /// Adding an item does not change Count. For example, two Add calls leave Count at whatever
        /// it held before, while ElementCount rises by two.
        /// </summary>
        public TxpUserParam Add(TxpUserParam obj) {
            return UserParamCollection.Add(obj);
        }

        [System.Xml.Serialization.XmlIgnore()]
        public TxpUserParam this[int index] {
            get {
                return UserParamCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public int ElementCount {
            get {
                return UserParamCollection.Count;
            }
        }

        public void Clear() {
            UserParamCollection.Clear();
        }

        /// <summary>
        /// Same lookup-then-remove sequence as the other wrappers: the instance at index is read
        /// first and returned after removal.
        /// </summary>
        public TxpUserParam Remove(int index) {
            TxpUserParam obj;
            obj = UserParamCollection[index];
            UserParamCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Routed through ArrayList.Remove, so a non-matching object leaves the list unchanged.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)UserParamCollection).Remove(obj);
        }

        /// <summary>
        /// Stored decimal flagged on assignment, written only once set or read from XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                __CountSpecified = true;
            }
        }

        /// <summary>
        /// First access creates the empty TxpUserParamCollection; replacing it through the setter
        /// detaches the previous list from this wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TxpUserParamCollection UserParamCollection {
            get {
                if ((this.__UserParamCollection == null)) {
                    this.__UserParamCollection = new TxpUserParamCollection();
                }
                return this.__UserParamCollection;
            }
            set {
                this.__UserParamCollection = value;
            }
        }
    }
}
