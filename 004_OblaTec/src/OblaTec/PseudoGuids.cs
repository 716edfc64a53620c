#pragma warning disable 1591

namespace OblaTec {
    /// <summary>
    /// Holds an arc with Radius, StartAngle and EndAngle as attributes and CenterPoint as a child
    /// element. XmlType fixes the schema type name to TvpCirArc. A new instance serializes with
    /// none of the three attributes, because every Specified flag starts out false.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TvpCirArc")]
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpCirArc {
        
        /// <summary>
        /// Backing field that XmlSerializer reads and writes directly as the Radius attribute.
        /// Assigning this field directly does not set __RadiusSpecified, so __Radius = 2.5 on its
        /// own is dropped from the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Radius", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Radius;
        
        /// <summary>
        /// XmlSerializer pairs this flag with __Radius by name. When it is false the Radius
        /// attribute is skipped on write, and on read it is set true if the attribute is present.
        /// XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RadiusSpecified;
        
        /// <summary>
        /// Uses the same attribute-and-flag pairing as __Radius. The angle is stored exactly as
        /// given, with no unit conversion or range check in this class.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="StartAngle", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __StartAngle;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __StartAngleSpecified;
        
        /// <summary>
        /// Nothing here ties EndAngle to StartAngle, so either order, or equal values, is stored
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EndAngle", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __EndAngle;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __EndAngleSpecified;
        
        /// <summary>
        /// With IsNullable=false, a null field produces no CenterPoint element at all rather than
        /// an element marked as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="CenterPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __CenterPoint;
        
        /// <summary>
        /// XmlIgnore on the property stops XmlSerializer from writing Radius twice, since the
        /// public field already carries it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Radius {
            get {
                return this.__Radius;
            }
            // Every assignment marks the value as specified, including 0. Radius = 0 writes
            // Radius="0", while never assigning writes no attribute. The property offers no way
            // back to unspecified; clear __RadiusSpecified for that.
            set {
                this.__Radius = value;
                this.__RadiusSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal StartAngle {
            get {
                return this.__StartAngle;
            }
            // Follows the same pattern as Radius: any write raises the flag. The getter returns 0
            // when nothing has been read or set, which cannot be told apart from an explicit 0
            // except by the flag.
            set {
                this.__StartAngle = value;
                this.__StartAngleSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal EndAngle {
            get {
                return this.__EndAngle;
            }
            set {
                this.__EndAngle = value;
                this.__EndAngleSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint CenterPoint {
            // Creates an empty TxpPoint on first read and keeps it. Reading CenterPoint, even just
            // to inspect it, makes the field non-null, so an empty CenterPoint element appears in
            // later output.
            get {
                if ((this.__CenterPoint == null)) {
                    this.__CenterPoint = new TxpPoint();
                }
                return this.__CenterPoint;
            }
            // Accepts null. The field then stays null until the next get, which replaces it with a
            // fresh point, so callers that read through the property never receive null.
            set {
                this.__CenterPoint = value;
            }
        }
    }
}
namespace OblaTec {
    
    
    /// <summary>
    /// Holds optional ParentID and PrimitiveType int attributes plus Extents and Attributes child
    /// elements. It follows the same flag and lazy-child rules as TvpCirArc.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TGeneralParams")]
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TGeneralParams {
        
        /// <summary>
        /// Defaults to 0 and is written only once the property or the serializer sets
        /// __ParentIDSpecified. That flag is how a ParentID of 0 that was read is told apart from
        /// an absent one.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ParentID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ParentID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ParentIDSpecified;
        
        /// <summary>
        /// A raw int that this class does not map to any named values; any int, including
        /// negatives, is stored and written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="PrimitiveType", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __PrimitiveType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PrimitiveTypeSpecified;
        
        /// <summary>
        /// Omitted from output while null. The Extents property fills it with a new TExtents on
        /// first read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TExtents), ElementName="Extents", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TExtents __Extents;
        
        /// <summary>
        /// Follows the same lazy rule as Extents: it stays absent from the XML until something
        /// reads the Attributes property or assigns an instance.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TAttributes), ElementName="Attributes", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TAttributes __Attributes;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ParentID {
            get {
                return this.__ParentID;
            }
            // Raising the flag here is what makes ParentID appear in the serialized attributes.
            // Writing __ParentID directly would leave it out.
            set {
                this.__ParentID = value;
                this.__ParentIDSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int PrimitiveType {
            get {
                return this.__PrimitiveType;
            }
            set {
                this.__PrimitiveType = value;
                this.__PrimitiveTypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TExtents Extents {
            // Lets callers chain into Extents without a null check. The cost is that once read,
            // the Extents element is always serialized, even if nothing in it was set.
            get {
                if ((this.__Extents == null)) {
                    this.__Extents = new TExtents();
                }
                return this.__Extents;
            }
            set {
                this.__Extents = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TAttributes Attributes {
            // Works like the Extents getter. The created TAttributes stays attached to this
            // instance and is shared by every later read.
            get {
                if ((this.__Attributes == null)) {
                    this.__Attributes = new TAttributes();
                }
                return this.__Attributes;
            }
            set {
                this.__Attributes = value;
            }
        }
    }
}
namespace OblaTec {
    
    
    /// <summary>
    /// Holds an ellipse as six attributes: ID, SetName, and the decimals MajorAxis, MinorAxis,
    /// Direction and Perimeter. It has nine child elements: GeneralParams, UserParams and seven
    /// TxpPoint positions. The values are independent: nothing here derives Perimeter, focal points
    /// or axis endpoints from the others.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpEllipse")]
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpEllipse {
        
        /// <summary>
        /// An int attribute with the usual Specified pairing, so ID 0 is written only after an
        /// explicit assignment or a read from XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        
        /// <summary>
        /// Has no Specified flag. Because it is a reference-typed attribute, XmlSerializer omits it
        /// when null and writes it otherwise.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;
        
        /// <summary>
        /// Nothing checks that MajorAxis is at least MinorAxis or that either is non-negative;
        /// values pass through unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MajorAxis", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __MajorAxis;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __MajorAxisSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MinorAxis", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __MinorAxis;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __MinorAxisSpecified;
        
        /// <summary>
        /// Stored as a plain decimal with no unit or range normalization here. The matching flag
        /// decides whether it is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Direction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DirectionSpecified;
        
        /// <summary>
        /// Stored, not computed. Changing MajorAxis or MinorAxis leaves Perimeter as it was until
        /// it is assigned explicitly.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Perimeter", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Perimeter;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PerimeterSpecified;
        
        /// <summary>
        /// Like the other element fields, a null value produces no GeneralParams element. The
        /// property creates one on first read.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        /// <summary>
        /// Each of the seven point fields below is an independent TxpPoint element. Setting one
        /// never moves or recreates another.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="CenterPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __CenterPoint;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="MajorAxisStartPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __MajorAxisStartPoint;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="MajorAxisEndPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __MajorAxisEndPoint;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="MinorAxisStartPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __MinorAxisStartPoint;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="MinorAxisEndPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __MinorAxisEndPoint;
        
        /// <summary>
        /// FocalPoint1 and FocalPoint2 are stored as given. No code here places them on the major
        /// axis or checks them against CenterPoint.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="FocalPoint1", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __FocalPoint1;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="FocalPoint2", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __FocalPoint2;
        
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
        /// Unlike the other setters, this one has no flag to raise. Assigning null removes the
        /// SetName attribute from the next output.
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal MajorAxis {
            get {
                return this.__MajorAxis;
            }
            // Any assignment, including 0 or a negative value, marks MajorAxis as specified, so it
            // will be written.
            set {
                this.__MajorAxis = value;
                this.__MajorAxisSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal MinorAxis {
            get {
                return this.__MinorAxis;
            }
            set {
                this.__MinorAxis = value;
                this.__MinorAxisSpecified = true;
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
        
        /// <summary>
        /// Reading the point lazily creates it, just as CenterPoint does. Code that only checks
        /// whether an axis point exists will therefore create it and cause it to be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint MajorAxisStartPoint {
            get {
                if ((this.__MajorAxisStartPoint == null)) {
                    this.__MajorAxisStartPoint = new TxpPoint();
                }
                return this.__MajorAxisStartPoint;
            }
            set {
                this.__MajorAxisStartPoint = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint MajorAxisEndPoint {
            get {
                if ((this.__MajorAxisEndPoint == null)) {
                    this.__MajorAxisEndPoint = new TxpPoint();
                }
                return this.__MajorAxisEndPoint;
            }
            set {
                this.__MajorAxisEndPoint = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint MinorAxisStartPoint {
            get {
                if ((this.__MinorAxisStartPoint == null)) {
                    this.__MinorAxisStartPoint = new TxpPoint();
                }
                return this.__MinorAxisStartPoint;
            }
            set {
                this.__MinorAxisStartPoint = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint MinorAxisEndPoint {
            get {
                if ((this.__MinorAxisEndPoint == null)) {
                    this.__MinorAxisEndPoint = new TxpPoint();
                }
                return this.__MinorAxisEndPoint;
            }
            set {
                this.__MinorAxisEndPoint = value;
            }
        }
        
        /// <summary>
        /// Follows the same lazy rule. To leave a focal point out of the XML, avoid reading it, or
        /// assign null just before serializing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint FocalPoint1 {
            get {
                if ((this.__FocalPoint1 == null)) {
                    this.__FocalPoint1 = new TxpPoint();
                }
                return this.__FocalPoint1;
            }
            set {
                this.__FocalPoint1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint FocalPoint2 {
            get {
                if ((this.__FocalPoint2 == null)) {
                    this.__FocalPoint2 = new TxpPoint();
                }
                return this.__FocalPoint2;
            }
            set {
                this.__FocalPoint2 = value;
            }
        }
    }
}
namespace OblaTec {
    
    
    /// <summary>
    /// Wraps a list whose XML form is a Count attribute followed by Wall elements. Its methods
    /// forward to TxpWallCollection through the lazily created WallCollection property.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TWalls")]
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TWalls {
        
        /// <summary>
        /// A decimal attribute kept apart from the list. Add, Remove and Clear leave it untouched,
        /// so after three Adds ElementCount is 3 while Count stays 0 and unspecified until it is
        /// assigned.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// XmlElement on the collection field, with Type TxpWall and name Wall, makes each item a
        /// Wall element written directly inside TWalls, with no enclosing element for the
        /// collection.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpWall), ElementName="Wall", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpWallCollection __WallCollection;
        
        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM slot, which lets COM clients iterate with For Each.
        /// C# foreach also binds to this public GetEnumerator by pattern.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.WallCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Returns whatever TxpWallCollection.Add returns. Going through the WallCollection
        /// property creates the collection on first use, so adding to a fresh TWalls needs no
        /// setup.
        /// </summary>
        public TxpWall Add(TxpWall obj) {
            return this.WallCollection.Add(obj);
        }
        
        /// <summary>
        /// Read-only. Index bounds, and the result for a bad index, come from TxpWallCollection's
        /// own indexer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpWall this[int index] {
            get {
                return this.WallCollection[index];
            }
        }
        
        /// <summary>
        /// The live number of items. Use it for loops and bounds instead of Count, which is only a
        /// stored attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.WallCollection.Count;
            }
        }
        
        /// <summary>
        /// Empties the list but leaves Count and its flag unchanged, so the Count attribute still
        /// goes out with its last value.
        /// </summary>
        public void Clear() {
            this.WallCollection.Clear();
        }
        
        /// <summary>
        /// Looks up the item at index, removes that item by value through the collection's Remove,
        /// and returns it. If the same wall appears more than once, the collection's Remove decides
        /// which occurrence goes, not the index.
        /// </summary>
        public TxpWall Remove(int index) {
            TxpWall tmp = this.WallCollection[index];
            this.WallCollection.Remove(tmp);
            return tmp;
        }
        
        /// <summary>
        /// Takes object, so no type check happens here. What happens for a non-wall or an item that
        /// is not present is left to the collection.
        /// </summary>
        public void Remove(object obj) {
            this.WallCollection.Remove(obj);
        }
        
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
        /// The setter stores the given reference, so the wrapper and the caller then share one
        /// list. Assigning null resets it to a new empty collection on the next read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpWallCollection WallCollection {
            get {
                if ((this.__WallCollection == null)) {
                    this.__WallCollection = new TxpWallCollection();
                }
                return this.__WallCollection;
            }
            set {
                this.__WallCollection = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same wrapper shape as TWalls, for TxpRoombook items. Each is written as a RoomBook
    /// element with a capital B, which differs from the type name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TRoombooks")]
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TRoombooks {
        
        /// <summary>
        /// Kept separately from the list contents, as in TWalls. The caller sets it if the
        /// attribute must match ElementCount.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// Items are written flat inside TRoombooks as RoomBook elements, with no wrapper element
        /// for the collection.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpRoombook), ElementName="RoomBook", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpRoombookCollection __RoombookCollection;
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.RoombookCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Creates the collection on first use if needed, then forwards to it. Count is not
        /// incremented.
        /// </summary>
        public TxpRoombook Add(TxpRoombook obj) {
            return this.RoombookCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoombook this[int index] {
            get {
                return this.RoombookCollection[index];
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.RoombookCollection.Count;
            }
        }
        
        public void Clear() {
            this.RoombookCollection.Clear();
        }
        
        /// <summary>
        /// Removes by the item found at index rather than by position, then returns that item to
        /// the caller.
        /// </summary>
        public TxpRoombook Remove(int index) {
            TxpRoombook tmp = this.RoombookCollection[index];
            this.RoombookCollection.Remove(tmp);
            return tmp;
        }
        
        /// <summary>
        /// Passes any object through to the collection's Remove without checking its type.
        /// </summary>
        public void Remove(object obj) {
            this.RoombookCollection.Remove(obj);
        }
        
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoombookCollection RoombookCollection {
            get {
                if ((this.__RoombookCollection == null)) {
                    this.__RoombookCollection = new TxpRoombookCollection();
                }
                return this.__RoombookCollection;
            }
            set {
                this.__RoombookCollection = value;
            }
        }
    }
}
namespace OblaTec {
    
    /// <summary>
    /// Holds an area entry with three decimals Value0 to Value2, a decimal Area, int AreaType and
    /// int Flags as attributes, and a Profile child element. Nothing here relates Area to the three
    /// values; each is stored and written on its own once its flag is set.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpRoomAreaItem")]
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpRoomAreaItem {
        
        /// <summary>
        /// Each of Value0, Value1 and Value2 has its own Specified flag, so any subset of them can
        /// appear in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Value0", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Value0;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Value0Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Value1", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Value1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Value1Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Value2", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Value2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Value2Specified;
        
        /// <summary>
        /// Not computed from the other values. It is written only when __AreaSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Area", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Area;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaSpecified;
        
        /// <summary>
        /// A raw int; this class defines no named values for it and stores any int it is given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="AreaType", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __AreaType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaTypeSpecified;
        
        /// <summary>
        /// Stored as a plain int. This class defines no bit meanings for Flags, and any combination
        /// is kept as given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Flags", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Flags;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FlagsSpecified;
        
        /// <summary>
        /// Omitted while null. The Profile getter creates an empty TxpProfile on first read, after
        /// which it is always serialized.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="Profile", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __Profile;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Value0 {
            get {
                return this.__Value0;
            }
            set {
                this.__Value0 = value;
                this.__Value0Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Value1 {
            get {
                return this.__Value1;
            }
            set {
                this.__Value1 = value;
                this.__Value1Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Value2 {
            get {
                return this.__Value2;
            }
            set {
                this.__Value2 = value;
                this.__Value2Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Area {
            get {
                return this.__Area;
            }
            set {
                // Marks Area as specified on every write, so Area = 0 still produces an Area
                // attribute with value 0.
                this.__Area = value;
                this.__AreaSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int AreaType {
            get {
                return this.__AreaType;
            }
            set {
                this.__AreaType = value;
                this.__AreaTypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Flags {
            get {
                return this.__Flags;
            }
            set {
                // Replaces the whole Flags value rather than combining bits. To change one bit,
                // read Flags, modify it, and assign it back.
                this.__Flags = value;
                this.__FlagsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile Profile {
            // Reading Profile creates and keeps an empty TxpProfile if none is set, so the element
            // appears in later output.
            get {
                if ((this.__Profile == null)) {
                    this.__Profile = new TxpProfile();
                }
                return this.__Profile;
            }
            set {
                this.__Profile = value;
            }
        }
    }
}
namespace OblaTec {
    
    
    /// <summary>
    /// Has the same wrapper shape as TWalls, for TxpSplineNode items, written as SplineNode
    /// elements after an optional Count attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TSplineNodes")]
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TSplineNodes {
        
        /// <summary>
        /// Independent of the node list: adding or removing nodes does not update it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpSplineNode), ElementName="SplineNode", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpSplineNodeCollection __SplineNodeCollection;
        
        /// <summary>
        /// Exposes the collection's enumerator under DispId -4 so COM clients can enumerate the
        /// nodes; it also serves C# foreach.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.SplineNodeCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Node order is the order Add is called, as far as the collection keeps insertion order.
        /// This wrapper does not sort.
        /// </summary>
        public TxpSplineNode Add(TxpSplineNode obj) {
            return this.SplineNodeCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpSplineNode this[int index] {
            get {
                return this.SplineNodeCollection[index];
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.SplineNodeCollection.Count;
            }
        }
        
        public void Clear() {
            this.SplineNodeCollection.Clear();
        }
        
        /// <summary>
        /// Fetches the node at index, removes it by value, and returns it. The index lookup happens
        /// before the removal, so the returned node is the one that was at that position.
        /// </summary>
        public TxpSplineNode Remove(int index) {
            TxpSplineNode tmp = this.SplineNodeCollection[index];
            this.SplineNodeCollection.Remove(tmp);
            return tmp;
        }
        
        /// <summary>
        /// Forwards any object to the collection's Remove with no type check here.
        /// </summary>
        public void Remove(object obj) {
            this.SplineNodeCollection.Remove(obj);
        }
        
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
        /// Creates the collection on first read. Assigning one shares the caller's instance instead
        /// of copying it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpSplineNodeCollection SplineNodeCollection {
            get {
                if ((this.__SplineNodeCollection == null)) {
                    this.__SplineNodeCollection = new TxpSplineNodeCollection();
                }
                return this.__SplineNodeCollection;
            }
            set {
                this.__SplineNodeCollection = value;
            }
        }
    }
    
    /// <summary>
    /// Has the same wrapper shape again, for TxpPolylineNode items written as PolylineNode
    /// elements.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TPolylineNodes")]
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TPolylineNodes {
        
        /// <summary>
        /// Not tied to the list, as in the other wrappers. ElementCount gives the live size.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPolylineNode), ElementName="PolylineNode", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPolylineNodeCollection __PolylineNodeCollection;
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.PolylineNodeCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Forwards to the lazily created collection and returns its result. Count keeps whatever
        /// value was last assigned.
        /// </summary>
        public TxpPolylineNode Add(TxpPolylineNode obj) {
            return this.PolylineNodeCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPolylineNode this[int index] {
            get {
                return this.PolylineNodeCollection[index];
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.PolylineNodeCollection.Count;
            }
        }
        
        /// <summary>
        /// Removes all nodes. Count and __CountSpecified keep their previous values.
        /// </summary>
        public void Clear() {
            this.PolylineNodeCollection.Clear();
        }
        
        /// <summary>
        /// Reads the item at index first, then removes it by value through the collection, and
        /// returns the removed node.
        /// </summary>
        public TxpPolylineNode Remove(int index) {
            TxpPolylineNode tmp = this.PolylineNodeCollection[index];
            this.PolylineNodeCollection.Remove(tmp);
            return tmp;
        }
        
        public void Remove(object obj) {
            this.PolylineNodeCollection.Remove(obj);
        }
        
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
        /// Works like the other collection properties: reading never yields null, and assigning
        /// null only lasts until the next read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPolylineNodeCollection PolylineNodeCollection {
            get {
                if ((this.__PolylineNodeCollection == null)) {
                    this.__PolylineNodeCollection = new TxpPolylineNodeCollection();
                }
                return this.__PolylineNodeCollection;
            }
            set {
                this.__PolylineNodeCollection = value;
            }
        }
    }
}
