/*
 * Defines XML-serializable data classes in two groups. The first group is list wrappers for room
 * areas, objects, decoration types, roofs, groups and line prims. The second holds single records:
 * a decoration piece, a single point, an elliptical arc, a room surface and a three-component
 * vector. Each serialized value lives in a public double-underscore field that carries the
 * XmlSerializer attributes, while a same-named property marked XmlIgnore is the API callers use.
 * Setting an optional numeric property also raises its paired Specified flag, which XmlSerializer
 * reads to decide whether that attribute is written. Child-object properties create an empty
 * instance on first read, and each list wrapper forwards Add, Remove, Clear, indexing and
 * enumeration to its typed collection through that lazy property.
 */
namespace OblaTec
{
    using System.Xml.Serialization;
    /// <summary>
    /// Wraps a list of room area items serialized as repeated Area elements beside a Count
    /// attribute. Every list operation below goes through RoomAreaItemCollection, so all of them
    /// act on the one instance held in __RoomAreaItemCollection.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TRoomAreaItems")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TRoomAreaItems
    {

        /// <summary>
        /// Serialized Count attribute. It is a stored number, not the list length: Add, Remove and
        /// Clear below never touch it. After three Add calls with Count never set, ElementCount is
        /// 3 while this field stays 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        /// <summary>
        /// XmlSerializer pairs this flag with __Count by name and writes the Count attribute only
        /// while it is true; on reading, it is set when the attribute is present. Assigning __Count
        /// directly leaves the flag false, so that value is dropped on output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;

        /// <summary>
        /// Because XmlElement sits on a collection-typed member, the items are written as a flat
        /// run of Area elements directly inside this element, with no wrapper element.
        /// IsNullable=false means a null field produces no element and no xsi:nil marker.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpRoomAreaItem), ElementName = "Area", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpRoomAreaItemCollection __RoomAreaItemCollection;

        /// <summary>
        /// Setting through this property is what gets the attribute written: Count = 0 raises the
        /// flag, so Count="0" appears, whereas an object whose Count was never set writes no Count
        /// at all. XmlIgnore keeps the property from being serialized a second time next to the
        /// field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count
        {
            get
            {
                return this.__Count;
            }
            set
            {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        /// <summary>
        /// Never returns null: an empty collection is built on the first read after construction,
        /// after deserializing XML with no Area elements, or after null was assigned. Assigning
        /// replaces the list wholesale, so enumerators and indexes taken from the old collection no
        /// longer reflect this object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoomAreaItemCollection RoomAreaItemCollection
        {
            get
            {
                if (this.__RoomAreaItemCollection == null)
                {
                    this.__RoomAreaItemCollection = new TxpRoomAreaItemCollection();
                }
                return this.__RoomAreaItemCollection;
            }
            set
            {
                this.__RoomAreaItemCollection = value;
            }
        }

        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM slot, which lets COM clients enumerate the wrapper
        /// directly. Enumeration runs over the collection's items in the order it holds them.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return RoomAreaItemCollection.GetEnumerator();
        }

        /// <summary>
        /// Returns whatever the collection's Add returns and leaves Count unchanged. A caller that
        /// wants the attribute to match the list must set Count afterwards.
        /// </summary>
        public TxpRoomAreaItem Add(TxpRoomAreaItem obj)
        {
            return RoomAreaItemCollection.Add(obj);
        }

        /// <summary>
        /// Positional, read-only access; how an out-of-range index is handled is left to the
        /// collection's indexer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoomAreaItem this[int index]
        {
            get { return RoomAreaItemCollection[index]; }
        }
        /// <summary>
        /// Live number of held items, kept separate from the serialized Count; the different name
        /// avoids a clash with that property.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount
        {
            get { return RoomAreaItemCollection.Count; }
        }

        /// <summary>
        /// Empties the list but keeps the same collection instance and leaves Count and its flag as
        /// they were.
        /// </summary>
        public void Clear()
        {
            RoomAreaItemCollection.Clear();
        }

        /// <summary>
        /// Fetches the item first, then removes it by reference, so if the indexer rejects the
        /// index nothing is removed. Removal goes through the object overload, so when the same
        /// object sits in the list twice, the collection's Remove decides which entry goes.
        /// </summary>
        public TxpRoomAreaItem Remove(int index)
        {
            TxpRoomAreaItem obj = RoomAreaItemCollection[index];
            RoomAreaItemCollection.Remove(obj);
            return obj;
        }

        /// <summary>
        /// Removes by value rather than position. The parameter is untyped, so any object can be
        /// passed and the collection decides whether it matches.
        /// </summary>
        public void Remove(object obj)
        {
            RoomAreaItemCollection.Remove(obj);
        }

    }

    /// <summary>
    /// Same wrapper shape for Object elements of type TxpObject, with the same independent Count
    /// attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TObjects")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TObjects {
        
        /// <summary>
        /// Count attribute as in the other wrappers; nothing ties it to the length of
        /// ObjectCollection either.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
       
        /// <summary>
        /// While false, the Count attribute is omitted on output; reading XML that contains Count
        /// sets it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __CountSpecified;
        
        /// <summary>
        /// Each TxpObject is written as a sibling Object element; a null field writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpObject), ElementName="Object", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpObjectCollection __ObjectCollection;
        
        /// <summary>
        /// Example: setting Count = 2 and then writing gives Count="2" even if the list holds five
        /// objects.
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
        /// Because of lazy creation, merely reading ObjectCollection, for instance through
        /// ElementCount, allocates an empty list. An empty list writes no Object elements, so the
        /// output is unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpObjectCollection ObjectCollection {
            get {
             if (this.__ObjectCollection == null) {
               this.__ObjectCollection = new TxpObjectCollection();
             }
                return this.__ObjectCollection;
            }
            set {
                this.__ObjectCollection = value;
            }
        }
         /// <summary>
         /// COM enumeration entry point over ObjectCollection.
         /// </summary>
         [System.Runtime.InteropServices.DispId(-4)]
         public System.Collections.IEnumerator GetEnumerator()
         {
             return ObjectCollection.GetEnumerator();
         }

         /// <summary>
         /// Delegates to the collection; Count stays untouched.
         /// </summary>
         public TxpObject Add(TxpObject obj)
         {
             return ObjectCollection.Add(obj);
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public TxpObject this[int index]
         {
             get { return ObjectCollection[index]; }
         }
         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public int ElementCount
         {
             get { return ObjectCollection.Count; }
         }

         public void Clear()
         {
             ObjectCollection.Clear();
         }

         /// <summary>
         /// The index lookup comes before removal, so a bad index leaves the list intact; the
         /// removed item is handed back to the caller.
         /// </summary>
         public TxpObject Remove(int index)
         {
             TxpObject obj = ObjectCollection[index];
             ObjectCollection.Remove(obj);
             return obj;
         }

         public void Remove(object obj)
         {
             ObjectCollection.Remove(obj);
         }
    }
    
    /// <summary>
    /// List wrapper for DecorationType elements; apart from the element type it matches TObjects
    /// member for member.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TDecorationTypes")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TDecorationTypes {
        
        /// <summary>
        /// Stored Count attribute, independent of how many decoration types are held.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
       
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __CountSpecified;
        
        /// <summary>
        /// Items serialize as DecorationType sibling elements of type TxpDecorationType.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpDecorationType), ElementName="DecorationType", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpDecorationTypeCollection __DecorationTypeCollection;
        
        /// <summary>
        /// The setter raises __CountSpecified, but this property has no way to lower it again, so
        /// dropping the attribute means writing the flag field directly.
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
        /// The getter allocates on demand; the setter accepts null, which the next read replaces
        /// with a fresh empty collection.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpDecorationTypeCollection DecorationTypeCollection {
            get {
                 if (this.__DecorationTypeCollection == null) {
                   this.__DecorationTypeCollection = new TxpDecorationTypeCollection();
                 }
                return this.__DecorationTypeCollection;
            }
            set {
                this.__DecorationTypeCollection = value;
            }
        }
         [System.Runtime.InteropServices.DispId(-4)]
         public System.Collections.IEnumerator GetEnumerator()
         {
             return DecorationTypeCollection.GetEnumerator();
         }

         /// <summary>
         /// Adds to the collection and returns its result without adjusting Count.
         /// </summary>
         public TxpDecorationType Add(TxpDecorationType obj)
         {
             return DecorationTypeCollection.Add(obj);
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public TxpDecorationType this[int index]
         {
             get { return DecorationTypeCollection[index]; }
         }
         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public int ElementCount
         {
             get { return DecorationTypeCollection.Count; }
         }

         public void Clear()
         {
             DecorationTypeCollection.Clear();
         }

         /// <summary>
         /// Same lookup-then-remove sequence as the other wrappers; the removed entry is returned.
         /// </summary>
         public TxpDecorationType Remove(int index)
         {
             TxpDecorationType obj = DecorationTypeCollection[index];
             DecorationTypeCollection.Remove(obj);
             return obj;
         }

         public void Remove(object obj)
         {
             DecorationTypeCollection.Remove(obj);
         }
    }
    
    /// <summary>
    /// List wrapper for Roof elements of type TxpRoof, following the same pattern as the other list
    /// classes here.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TRoofs")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TRoofs {
        
        /// <summary>
        /// Count as stored in XML; Add and Remove on the roof list leave it alone.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
       
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __CountSpecified;
        
        /// <summary>
        /// Roofs are emitted as consecutive Roof elements with no enclosing list element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpRoof), ElementName="Roof", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpRoofCollection __RoofCollection;
        
        /// <summary>
        /// Assigning any value, zero included, marks Count for output.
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
        /// Created empty on first access, so the forwarding members below always have a collection
        /// to work on.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoofCollection RoofCollection {
            get {
                 if (this.__RoofCollection == null) {
                   this.__RoofCollection = new TxpRoofCollection();
                 }
                return this.__RoofCollection;
            }
            set {
                this.__RoofCollection = value;
            }
        }

         [System.Runtime.InteropServices.DispId(-4)]
         public System.Collections.IEnumerator GetEnumerator()
         {
             return RoofCollection.GetEnumerator();
         }

         /// <summary>
         /// Appends through RoofCollection; the return value comes from the collection.
         /// </summary>
         public TxpRoof Add(TxpRoof obj)
         {
             return RoofCollection.Add(obj);
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public TxpRoof this[int index]
         {
             get { return RoofCollection[index]; }
         }
         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public int ElementCount
         {
             get { return RoofCollection.Count; }
         }

         public void Clear()
         {
             RoofCollection.Clear();
         }

         /// <summary>
         /// Reads the roof at the index, then removes that same reference, so the item returned is
         /// the one the index pointed to before removal.
         /// </summary>
         public TxpRoof Remove(int index)
         {
             TxpRoof obj = RoofCollection[index];
             RoofCollection.Remove(obj);
             return obj;
         }

         public void Remove(object obj)
         {
             RoofCollection.Remove(obj);
         }
    }
    
    /// <summary>
    /// Holds one decoration piece: three optional decimal attributes, each with its own Specified
    /// flag, and two child elements, ReferencePoint and MaimedProfile.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpDecorationPiece")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpDecorationPiece {
        
        /// <summary>
        /// Direction attribute, written only while __DirectionSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction", DataType="decimal")]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Direction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __DirectionSpecified;
        
        /// <summary>
        /// Area and AreaPercent are separate stored values. Nothing here derives one from the
        /// other, so setting Area leaves AreaPercent and its flag untouched.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Area", DataType="decimal")]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Area;
        
       
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __AreaSpecified;
        
        /// <summary>
        /// Percentage value kept as given; no range is enforced here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="AreaPercent", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __AreaPercent;
        
      
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __AreaPercentSpecified;
        
        /// <summary>
        /// Child element of type TxpPoint. The property getter creates a point on first read, so a
        /// piece that was never given a point still writes a ReferencePoint element once any code
        /// has read the property.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="ReferencePoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __ReferencePoint;
        
        /// <summary>
        /// MaimedProfile child of type TxpProfile, with the same lazy creation and the same effect
        /// on output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="MaimedProfile", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __MaimedProfile;
        
        /// <summary>
        /// Setting Direction marks it for output even when the value equals the default 0.
        /// </summary>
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

        /// <summary>
        /// Example: Area = 12.5 leaves the output with Area="12.5" while AreaPercent stays absent
        /// unless it was set too.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Area {
            get {
                return this.__Area;
            }
            set {
                this.__Area = value;
                this.__AreaSpecified = true;
            }
        }

        /// <summary>
        /// Sets AreaPercent and its flag together, so the attribute appears on the next write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal AreaPercent {
            get {
                return this.__AreaPercent;
            }
            set {
                this.__AreaPercent = value;
                this.__AreaPercentSpecified = true;
            }
        }
        /// <summary>
        /// If the XML being read has no ReferencePoint, the field stays null until this getter
        /// runs. To leave the element out of the output, the field must be null at write time, for
        /// example by assigning null after the last read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint ReferencePoint {
            get {
              if (this.__ReferencePoint == null) {
                this.__ReferencePoint = new TxpPoint();
              }
              return this.__ReferencePoint;
            }
            set {
                this.__ReferencePoint = value;
            }
        }
        /// <summary>
        /// Same rule for MaimedProfile: reading it is enough to make a profile element appear on
        /// the next write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile MaimedProfile {
            get {
              if (this.__MaimedProfile == null) {
                this.__MaimedProfile = new TxpProfile();
              }
              return this.__MaimedProfile;
            }
            set {
                this.__MaimedProfile = value;
            }
        }
    }
    /// <summary>
    /// Wraps one TxpPoint as a SinglePoint child element and has no attributes of its own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TvpPoint")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpPoint {
        
        /// <summary>
        /// A null field writes no SinglePoint element because IsNullable is false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="SinglePoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __SinglePoint;
        
        /// <summary>
        /// Reading SinglePoint before any assignment creates an empty point, which is then
        /// serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint SinglePoint {
            get {
               if (this.__SinglePoint == null) {
                 this.__SinglePoint = new TxpPoint();
               }
                return this.__SinglePoint;
            }
            set {
                this.__SinglePoint = value;
            }
        }
    }
    
    /// <summary>
    /// Describes an elliptical arc with five optional decimal attributes, a, b, RotationAngle,
    /// StartAngle and EndAngle, plus a CenterPoint child; each attribute is written only if its
    /// flag is set.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TvpEllArc")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpEllArc {
        
        /// <summary>
        /// Attribute a; its XML name is the same lowercase a as the property.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="a", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __a;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __aSpecified;
        
        /// <summary>
        /// b mirrors a with its own flag, so a and b can be written independently of each other.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="b", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __b;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __bSpecified;
        
        /// <summary>
        /// The angle attributes are stored as given; nothing here normalizes them or checks
        /// StartAngle against EndAngle.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RotationAngle", DataType="decimal")]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __RotationAngle;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __RotationAngleSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="StartAngle", DataType="decimal")]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __StartAngle;
        
       
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __StartAngleSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EndAngle", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __EndAngle;
        
       
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __EndAngleSpecified;
        
        /// <summary>
        /// CenterPoint child element, omitted only while the field is null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="CenterPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __CenterPoint;
        
        /// <summary>
        /// Property named a, matching the attribute; setting it raises __aSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal a {
            get {
                return this.__a;
            }
            set {
                this.__a = value;
                this.__aSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal b {
            get {
                return this.__b;
            }
            set {
                this.__b = value;
                this.__bSpecified = true;
            }
        }
        
        /// <summary>
        /// Setting RotationAngle, even to 0, makes the attribute appear.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal RotationAngle {
            get {
                return this.__RotationAngle;
            }
            set {
                this.__RotationAngle = value;
                this.__RotationAngleSpecified = true;
            }
        }

        /// <summary>
        /// StartAngle and EndAngle each carry their own flag, so an arc can be written with one
        /// angle and not the other.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal StartAngle {
            get {
                return this.__StartAngle;
            }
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
        
        /// <summary>
        /// Created empty on first read, so an arc whose CenterPoint property has been read always
        /// serializes a CenterPoint element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint CenterPoint {
            get {
               if (this.__CenterPoint == null) {
                 this.__CenterPoint = new TxpPoint();
               }
                return this.__CenterPoint;
            }
            set {
                this.__CenterPoint = value;
            }
        }
    }
    
    /// <summary>
    /// List wrapper for Group elements of type TxpGroup, sharing the Count and forwarding pattern
    /// of the other wrappers.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TGroups")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TGroups {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
       
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __CountSpecified;
        
        /// <summary>
        /// Groups serialize as consecutive Group elements.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpGroup), ElementName="Group", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpGroupCollection __GroupCollection;
        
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
        /// Never null on read; assigning a collection swaps in that instance for all later calls.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpGroupCollection GroupCollection {
            get {
               if (this.__GroupCollection == null) {
                 this.__GroupCollection = new TxpGroupCollection();
               }
                return this.__GroupCollection;
            }
            set {
                this.__GroupCollection = value;
            }
        }

         [System.Runtime.InteropServices.DispId(-4)]
         public System.Collections.IEnumerator GetEnumerator()
         {
             return GroupCollection.GetEnumerator();
         }

         /// <summary>
         /// Appends to GroupCollection and leaves the Count attribute as it was.
         /// </summary>
         public TxpGroup Add(TxpGroup obj)
         {
             return GroupCollection.Add(obj);
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public TxpGroup this[int index]
         {
             get { return GroupCollection[index]; }
         }
         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public int ElementCount
         {
             get { return GroupCollection.Count; }
         }

         public void Clear()
         {
             GroupCollection.Clear();
         }

         /// <summary>
         /// The group at the index is returned after being removed by reference.
         /// </summary>
         public TxpGroup Remove(int index)
         {
             TxpGroup obj = GroupCollection[index];
             GroupCollection.Remove(obj);
             return obj;
         }

         public void Remove(object obj)
         {
             GroupCollection.Remove(obj);
         }
    }
    
    /// <summary>
    /// List wrapper for LinePrim elements of type TxpLinePrim.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TLinePrims")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TLinePrims {
        
        /// <summary>
        /// Count attribute, kept apart from the number of line prims actually held.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __CountSpecified;
        
        /// <summary>
        /// Line prims are written as flat LinePrim siblings; an empty or null collection writes
        /// none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpLinePrim), ElementName="LinePrim", IsNullable=false)]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpLinePrimCollection __LinePrimCollection;
        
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
        /// Same lazy getter as the other wrappers: the first read creates the collection.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpLinePrimCollection LinePrimCollection {
            get {
               if (this.__LinePrimCollection == null) {
                 this.__LinePrimCollection = new TxpLinePrimCollection();
               }
                return this.__LinePrimCollection;
            }
            set {
                this.__LinePrimCollection = value;
            }
        }

         [System.Runtime.InteropServices.DispId(-4)]
         public System.Collections.IEnumerator GetEnumerator()
         {
             return LinePrimCollection.GetEnumerator();
         }

         public TxpLinePrim Add(TxpLinePrim obj)
         {
             return LinePrimCollection.Add(obj);
         }

         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public TxpLinePrim this[int index]
         {
             get { return LinePrimCollection[index]; }
         }
         [System.Xml.Serialization.XmlIgnoreAttribute()]
         public int ElementCount
         {
             get { return LinePrimCollection.Count; }
         }

         public void Clear()
         {
             LinePrimCollection.Clear();
         }

         /// <summary>
         /// Lookup then removal by reference, so a rejected index removes nothing.
         /// </summary>
         public TxpLinePrim Remove(int index)
         {
             TxpLinePrim obj = LinePrimCollection[index];
             LinePrimCollection.Remove(obj);
             return obj;
         }

         public void Remove(object obj)
         {
             LinePrimCollection.Remove(obj);
         }
    }
    
    /// <summary>
    /// Pairs an integer attribute surfFromID2d with a bord child element of type TxpProfile.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TRoomSurf")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TRoomSurf {
        
        /// <summary>
        /// Declared as xs:int, so the attribute text must parse as an integer for deserialization
        /// to succeed.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="surfFromID2d", DataType="int")]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __surfFromID2d;
        
      
        /// <summary>
        /// The default 0 and an explicit 0 can only be told apart through this flag; only the
        /// latter is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __surfFromID2dSpecified;
        
        /// <summary>
        /// bord child element; a null field writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="bord", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __bord;
        
        /// <summary>
        /// Setting surfFromID2d raises its flag so the attribute is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int surfFromID2d {
            get {
                return this.__surfFromID2d;
            }
            set {
                this.__surfFromID2d = value;
                this.__surfFromID2dSpecified = true;
            }
        }
        /// <summary>
        /// Reading bord creates an empty profile, which from then on is serialized as a bord
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile bord {
            get {
               if (this.__bord == null) {
                 this.__bord = new TxpProfile();
               }
                return this.__bord;
            }
            set {
                this.__bord = value;
            }
        }

    }
    
    /// <summary>
    /// Three-component vector with double attributes vx, vy and vz, each optional on its own.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpVector")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpVector {
        
        /// <summary>
        /// DataType double maps to xs:double, so values round-trip as floating point rather than as
        /// decimal like most values in the other classes.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="vx", DataType="double")]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __vx;

        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __vxSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="vy", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __vy;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __vySpecified;
        
        /// <summary>
        /// vz has its own flag as well, so a vector can be written with only some of its
        /// components.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="vz", DataType="double")]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __vz;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
         [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool  __vzSpecified;
        
        /// <summary>
        /// Setting vx alone writes only the vx attribute: a vector with just vx = 1.5 serializes
        /// with vy and vz absent rather than as 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double vx {
            get {
                return this.__vx;
            }
            set {
                this.__vx = value;
                this.__vxSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double vy {
            get {
                return this.__vy;
            }
            set {
                this.__vy = value;
                this.__vySpecified = true;
            }
        }
        /// <summary>
        /// Setting vz raises __vzSpecified; reading it never changes the flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double vz {
            get {
                return this.__vz;
            }
            set {
                this.__vz = value;
                this.__vzSpecified = true;
            }
        }
    }
}
