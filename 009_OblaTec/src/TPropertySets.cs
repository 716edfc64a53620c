/*
 * Holds XML-serializable connection data and typed object lists: container classes each pair an
 * integer Count attribute with a flat run of child elements stored in a typed ArrayList, and
 * record classes hold single connections as XML attributes plus nested containers. Every
 * serialized value sits in a public double-underscore field carrying the XmlSerializer attributes,
 * while a same-named public property marked XmlIgnore wraps it, setting the matching Specified
 * flag on write so only assigned values reach the XML. Data nests from TRoomConnections through
 * TxpRoomConnection, which owns one wall-side list and separate bottom and top slab lists, down to
 * single slab and wall-side records. Warning 1591, missing XML doc comments on public members, is
 * off for the file.
 */
#pragma warning disable 1591

namespace OblaTec {
    using System;
    using System.Xml;
    using System.Xml.Serialization;
    using System.Collections;
    
    
    /// <summary>
    /// Container whose XML form is a Count attribute followed by repeated Property_Set child
    /// elements; the list-like members below all route through the lazily created
    /// Property_SetCollection property rather than the raw field.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlType(TypeName="TPropertySets")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TPropertySets {
        
        /// <summary>
        /// Public because XmlSerializer only reads and writes public members; callers go through
        /// the Count property so the Specified flag stays in step with the value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Count;
        
        /// <summary>
        /// XmlSerializer pairs a bool member named after another member plus Specified with that
        /// member: when false, the Count attribute is left out on write, and on read the serializer
        /// sets it true only if the attribute was present, so a missing attribute and an explicit
        /// Count="0" can be told apart.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// XmlElement on a list field makes each entry a direct Property_Set child of this element
        /// with no wrapping element; entries are written as PropertySets, and a null field simply
        /// produces no children.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(PropertySets), ElementName="Property_Set", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public PropertySetsCollection __Property_SetCollection;
        
        /// <summary>
        /// DispId -4 is the COM enumerator id, so COM clients can iterate this object; C# foreach
        /// also binds to this public method, yielding entries typed as object. Calling it creates
        /// the backing list if it was null.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return Property_SetCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Returns whatever the underlying list's Add returns. It does not touch Count, which stays
        /// whatever was last assigned or read from XML.
        /// </summary>
        public PropertySets Add(PropertySets obj) {
            return this.Property_SetCollection.Add(obj);
        }
        
        /// <summary>
        /// Read-only view by position; XmlIgnore keeps the serializer from treating the indexer as
        /// data. Bad indexes fail inside the underlying list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public PropertySets this[int index] {
            get {
                return this.Property_SetCollection[index];
            }
        }
        
        /// <summary>
        /// Live number of held entries, as opposed to Count, which is a stored attribute value; the
        /// two agree only if a caller keeps them in step, since no member here updates Count.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.Property_SetCollection.Count;
            }
        }
        
        /// <summary>
        /// Empties the list but leaves Count and its Specified flag as they were.
        /// </summary>
        public void Clear() {
            this.Property_SetCollection.Clear();
        }// end of function
        
        /// <summary>
        /// Looks the entry up first so it can be returned, then removes it by value rather than by
        /// position.
        /// </summary>
        public PropertySets Remove(int index) {
            PropertySets elem = this.Property_SetCollection[index];
            this.Property_SetCollection.Remove(elem);
            return elem;
        }// end of function
        
        /// <summary>
        /// The ArrayList cast sends the call to ArrayList.Remove(object), which removes the first
        /// equal entry and does nothing when the object is absent.
        /// </summary>
        public void Remove(object obj) {
            ((ArrayList)(this.Property_SetCollection)).Remove(obj);
        }// end of function
        
        /// <summary>
        /// Setting any value, zero included, marks the attribute as specified; the getter returns 0
        /// for a Count never set or read, with the flag still false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }

        /// <summary>
        /// Creates an empty list on first read so callers never see null; after that the field is
        /// non-null even if nothing was added. Assigning null is allowed and the next read replaces
        /// it with a fresh empty list.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public PropertySetsCollection Property_SetCollection {
            get {
                if ((this.__Property_SetCollection == null)) {
                    this.__Property_SetCollection = new PropertySetsCollection();
                }
                return this.__Property_SetCollection;
            }
            set {
                this.__Property_SetCollection = value;
            }
        }
    }// End of Class
    
    
    /// <summary>
    /// Typed wrapper over ArrayList: the members below take and return TxpDoor, while the inherited
    /// object-typed members stay public and accept any object.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpDoorCollection : ArrayList {
        /// <summary>
        /// The cast to object is what makes this call resolve to ArrayList.Add(object); without it
        /// the call would pick this same overload and recurse until the stack overflows. Returning
        /// the argument lets a caller add and keep using it in one expression.
        /// </summary>
        public TxpDoor Add(TxpDoor obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        /// <summary>
        /// Appends a default-constructed TxpDoor and hands it back so the caller can fill it in
        /// place.
        /// </summary>
        public TxpDoor Add() {
            return this.Add(new TxpDoor());
        }
        
        /// <summary>
        /// The object cast targets ArrayList.Insert; an index equal to the current count appends,
        /// while a larger or negative one makes ArrayList throw ArgumentOutOfRangeException.
        /// </summary>
        public void Insert(int index, TxpDoor obj) {
            this.Insert(index, ((object)(obj)));
        }

        /// <summary>
        /// Forwards to ArrayList.Remove(object), which drops only the first entry equal to obj and
        /// ignores an absent one.
        /// </summary>
        public void Remove(TxpDoor obj) {
            this.Remove(((object)(obj)));
        }
        
        /// <summary>
        /// The getter casts the stored object, so a slot filled with another type through the
        /// inherited object-typed members throws InvalidCastException here; a null slot comes back
        /// as null.
        /// </summary>
        public TxpDoor this[int index] {
            get {
                return ((TxpDoor)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    
    /// <summary>
    /// Same typed ArrayList pattern as TxpDoorCollection, for TxpRoomAreaItem entries.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpRoomAreaItemCollection : ArrayList {
        /// <summary>
        /// Casting to object keeps this from calling itself; the argument is returned unchanged.
        /// </summary>
        public TxpRoomAreaItem Add(TxpRoomAreaItem obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        public TxpRoomAreaItem Add() {
            return this.Add(new TxpRoomAreaItem());
        }
        
        public void Insert(int index, TxpRoomAreaItem obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(TxpRoomAreaItem obj) {
            this.Remove(((object)(obj)));
        }
        
        /// <summary>
        /// Cast-on-read indexer; an entry of any other type added through ArrayList members fails
        /// the cast.
        /// </summary>
        public TxpRoomAreaItem this[int index] {
            get {
                return ((TxpRoomAreaItem)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    
    /// <summary>
    /// Same typed ArrayList pattern, holding TxpBeamType entries.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpBeamTypeCollection : ArrayList {
        public TxpBeamType Add(TxpBeamType obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        /// <summary>
        /// Adds a fresh TxpBeamType and returns it for the caller to populate.
        /// </summary>
        public TxpBeamType Add() {
            return this.Add(new TxpBeamType());
        }
        
        public void Insert(int index, TxpBeamType obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(TxpBeamType obj) {
            this.Remove(((object)(obj)));
        }
        
        public TxpBeamType this[int index] {
            get {
                return ((TxpBeamType)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <summary>
    /// Same typed ArrayList pattern, holding TxpGroup entries.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpGroupCollection : ArrayList {
        public TxpGroup Add(TxpGroup obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        public TxpGroup Add() {
            return this.Add(new TxpGroup());
        }
        
        /// <summary>
        /// Goes through ArrayList.Insert via the object cast, so an index of exactly the count
        /// appends.
        /// </summary>
        public void Insert(int index, TxpGroup obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(TxpGroup obj) {
            this.Remove(((object)(obj)));
        }
        
        public TxpGroup this[int index] {
            get {
                return ((TxpGroup)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    
    /// <summary>
    /// Same typed ArrayList pattern, holding TxpWall entries.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpWallCollection : ArrayList {
        public TxpWall Add(TxpWall obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        public TxpWall Add() {
            return this.Add(new TxpWall());
        }
        
        public void Insert(int index, TxpWall obj) {
            this.Insert(index, ((object)(obj)));
        }

        /// <summary>
        /// Removes the first equal entry only; if the same TxpWall was added twice, one copy stays.
        /// </summary>
        public void Remove(TxpWall obj) {
            this.Remove(((object)(obj)));
        }
        
        public TxpWall this[int index] {
            get {
                return ((TxpWall)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    
    /// <summary>
    /// Same typed ArrayList pattern, holding TxpLinePrim entries.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpLinePrimCollection : ArrayList {
        public TxpLinePrim Add(TxpLinePrim obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        public TxpLinePrim Add() {
            return this.Add(new TxpLinePrim());
        }
        
        public void Insert(int index, TxpLinePrim obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(TxpLinePrim obj) {
            this.Remove(((object)(obj)));
        }
        
        /// <summary>
        /// The setter accepts only TxpLinePrim, but the getter still casts because inherited
        /// members can store other types.
        /// </summary>
        public TxpLinePrim this[int index] {
            get {
                return ((TxpLinePrim)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    
    /// <summary>
    /// Same typed ArrayList pattern, holding TxpWallLaminate entries.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpWallLaminateCollection : ArrayList {
        public TxpWallLaminate Add(TxpWallLaminate obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        /// <summary>
        /// Appends a new default TxpWallLaminate and returns it.
        /// </summary>
        public TxpWallLaminate Add() {
            return this.Add(new TxpWallLaminate());
        }
        
        public void Insert(int index, TxpWallLaminate obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(TxpWallLaminate obj) {
            this.Remove(((object)(obj)));
        }
        
        public TxpWallLaminate this[int index] {
            get {
                return ((TxpWallLaminate)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    
    /// <summary>
    /// Same typed ArrayList pattern, holding TxpRoombook entries.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpRoombookCollection : ArrayList {
        /// <summary>
        /// The object cast resolves to ArrayList.Add and avoids self-recursion.
        /// </summary>
        public TxpRoombook Add(TxpRoombook obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        public TxpRoombook Add() {
            return this.Add(new TxpRoombook());
        }
        
        public void Insert(int index, TxpRoombook obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(TxpRoombook obj) {
            this.Remove(((object)(obj)));
        }
        
        public TxpRoombook this[int index] {
            get {
                return ((TxpRoombook)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    
    /// <summary>
    /// Container written as a Count attribute plus repeated RoomConnection elements, each a
    /// TxpRoomConnection; the list lives in a TxpRoomConnectionCollection created on first access.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TRoomConnections")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TRoomConnections {
        
        /// <summary>
        /// Stored attribute value, independent of how many RoomConnection entries the list actually
        /// holds.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// Each list entry becomes a RoomConnection child element directly under this container's
        /// element; a null field writes no children, and on read the serializer fills this field
        /// with the parsed entries.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpRoomConnection), ElementName="RoomConnection", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpRoomConnectionCollection __RoomConnectionsCollection;
        
        /// <summary>
        /// DispId -4 exposes this as the COM enumerator; it also makes C# foreach work, with items
        /// typed as object.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return RoomConnectionsCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Returns the same object it was given, now appended to the list; Count is not changed.
        /// </summary>
        public TxpRoomConnection Add(TxpRoomConnection obj) {
            return this.RoomConnectionsCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoomConnection this[int index] {
            get {
                return this.RoomConnectionsCollection[index];
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.RoomConnectionsCollection.Count;
            }
        }
        
        public void Clear() {
            this.RoomConnectionsCollection.Clear();
        }// end of function
        
        /// <summary>
        /// Removal is by value after the lookup, and TxpRoomConnection has no Equals override here,
        /// so it matches by reference: with entries [a, b, a], Remove(2) fetches a, removes the
        /// first a at index 0, and leaves [b, a].
        /// </summary>
        public TxpRoomConnection Remove(int index) {
            TxpRoomConnection elem = this.RoomConnectionsCollection[index];
            this.RoomConnectionsCollection.Remove(elem);
            return elem;
        }// end of function
        
        /// <summary>
        /// Silent when obj is missing or of another type, because ArrayList.Remove just finds no
        /// match.
        /// </summary>
        public void Remove(object obj) {
            ((ArrayList)(this.RoomConnectionsCollection)).Remove(obj);
        }// end of function
        
        /// <summary>
        /// Writes mark the attribute as present, so an explicit 0 is written as Count="0" while an
        /// unset Count is omitted.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }

        /// <summary>
        /// Lazy creation means reading this getter, even through ElementCount or GetEnumerator,
        /// leaves a non-null empty list in the field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoomConnectionCollection RoomConnectionsCollection {
            get {
                if ((this.__RoomConnectionsCollection == null)) {
                    this.__RoomConnectionsCollection = new TxpRoomConnectionCollection();
                }
                return this.__RoomConnectionsCollection;
            }
            set {
                this.__RoomConnectionsCollection = value;
            }
        }
    }// End of Class
    
    
    /// <summary>
    /// Typed ArrayList holding the TxpRoomConnection entries of TRoomConnections; members mirror
    /// the other typed lists.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpRoomConnectionCollection : ArrayList {
        public TxpRoomConnection Add(TxpRoomConnection obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        public TxpRoomConnection Add() {
            return this.Add(new TxpRoomConnection());
        }
        
        public void Insert(int index, TxpRoomConnection obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(TxpRoomConnection obj) {
            this.Remove(((object)(obj)));
        }
        
        /// <summary>
        /// Returns null for a null slot and throws InvalidCastException for a slot holding another
        /// type.
        /// </summary>
        public TxpRoomConnection this[int index] {
            get {
                return ((TxpRoomConnection)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    
    /// <summary>
    /// One connection record: an rbookID attribute plus three nested containers, written as the
    /// child elements wallSideList, slabBottomList and slabTopList in that field order.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpRoomConnection")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpRoomConnection {
        
        /// <summary>
        /// Written as the rbookID attribute only when the matching Specified flag is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="rbookID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __rbookID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __rbookIDSpecified;
        
        /// <summary>
        /// IsNullable=false means a null field produces no wallSideList element at all, rather than
        /// an element marked nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TRoomWallSideConnections), ElementName="wallSideList", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TRoomWallSideConnections __wallSideList;
        
        /// <summary>
        /// The bottom and top slab lists share one container type and differ only in element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TRoomSlabConnections), ElementName="slabBottomList", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TRoomSlabConnections __slabBottomList;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TRoomSlabConnections), ElementName="slabTopList", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TRoomSlabConnections __slabTopList;
        
        /// <summary>
        /// Setting any id, including 0, makes it appear in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int rbookID {
            get {
                return this.__rbookID;
            }
            set {
                this.__rbookID = value;
                this.__rbookIDSpecified = true;
            }
        }
        
        /// <summary>
        /// Reading this getter puts an empty TRoomWallSideConnections in the field, and a non-null
        /// container is written as an element even when empty, so merely reading it adds a
        /// wallSideList element to later output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRoomWallSideConnections wallSideList {
            get {
                if ((this.__wallSideList == null)) {
                    this.__wallSideList = new TRoomWallSideConnections();
                }
                return this.__wallSideList;
            }
            set {
                this.__wallSideList = value;
            }
        }
        
        /// <summary>
        /// Same lazy creation as wallSideList: reading it makes an empty slabBottomList element
        /// appear on serialization.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRoomSlabConnections slabBottomList {
            get {
                if ((this.__slabBottomList == null)) {
                    this.__slabBottomList = new TRoomSlabConnections();
                }
                return this.__slabBottomList;
            }
            set {
                this.__slabBottomList = value;
            }
        }
        
        /// <summary>
        /// Same lazy creation; code that only tests for content should use ElementCount after
        /// reading, since null can no longer be observed through this property.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRoomSlabConnections slabTopList {
            get {
                if ((this.__slabTopList == null)) {
                    this.__slabTopList = new TRoomSlabConnections();
                }
                return this.__slabTopList;
            }
            set {
                this.__slabTopList = value;
            }
        }
    }
    
    
    /// <summary>
    /// One slab connection: slabID, otherRbookID and commonAreaSize attributes plus a nested
    /// commonAreaProfile element, each attribute written only when its Specified flag is set.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpTRoomSlabConnection")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpTRoomSlabConnection {
        
        /// <summary>
        /// Each attribute field here has a Specified partner; setting through the property is the
        /// way to get it written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="slabID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __slabID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __slabIDSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="otherRbookID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __otherRbookID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __otherRbookIDSpecified;
        
        /// <summary>
        /// Double attributes are written in invariant XML form: commonAreaSize = 12.5 gives
        /// commonAreaSize="12.5"; assigning 0 still writes "0" because the setter marks it
        /// specified, while a document without the attribute reads back as 0 with the flag false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="commonAreaSize", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __commonAreaSize;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __commonAreaSizeSpecified;
        
        /// <summary>
        /// Written as a commonAreaProfile child element when the field is non-null; null omits it.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="commonAreaProfile", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __commonAreaProfile;
        
        /// <summary>
        /// Assigning marks slabID as present so it is serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int slabID {
            get {
                return this.__slabID;
            }
            set {
                this.__slabID = value;
                this.__slabIDSpecified = true;
            }
        }
        
        /// <summary>
        /// Stored and written independently of the rbookID of the enclosing record; nothing here
        /// checks that the id refers to an existing record.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int otherRbookID {
            get {
                return this.__otherRbookID;
            }
            set {
                this.__otherRbookID = value;
                this.__otherRbookIDSpecified = true;
            }
        }
        
        /// <summary>
        /// Setter sets the Specified flag, so callers cannot clear a value back to absent through
        /// this property; they must reset the flag field directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double commonAreaSize {
            get {
                return this.__commonAreaSize;
            }
            set {
                this.__commonAreaSize = value;
                this.__commonAreaSizeSpecified = true;
            }
        }
        
        /// <summary>
        /// Reading this creates an empty TxpProfile, which then serializes as an element, so a
        /// getter call alone changes the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile commonAreaProfile {
            get {
                if ((this.__commonAreaProfile == null)) {
                    this.__commonAreaProfile = new TxpProfile();
                }
                return this.__commonAreaProfile;
            }
            set {
                this.__commonAreaProfile = value;
            }
        }
    }
    
    
    /// <summary>
    /// Container written as a Count attribute plus repeated RoomSlabConnection elements; used for
    /// both the bottom and the top slab lists of a TxpRoomConnection.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TRoomSlabConnections")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TRoomSlabConnections {
        
        /// <summary>
        /// Stored attribute value, not derived from the entries.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// Entries appear as RoomSlabConnection children of whichever element, slabBottomList or
        /// slabTopList, holds this container.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpTRoomSlabConnection), ElementName="RoomSlabConnection", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpTRoomSlabConnectionCollection __RoomSlabConnectionCollection;
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return RoomSlabConnectionCollection.GetEnumerator();
        }
        
        public TxpTRoomSlabConnection Add(TxpTRoomSlabConnection obj) {
            return this.RoomSlabConnectionCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpTRoomSlabConnection this[int index] {
            get {
                return this.RoomSlabConnectionCollection[index];
            }
        }
        
        /// <summary>
        /// Actual number of held entries; compare with Count, which no member here updates.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.RoomSlabConnectionCollection.Count;
            }
        }
        
        public void Clear() {
            this.RoomSlabConnectionCollection.Clear();
        }// end of function
        
        /// <summary>
        /// Index lookup then removal by reference, so if the same object sits earlier in the list,
        /// that earlier copy is removed and the returned object stays at the given index.
        /// </summary>
        public TxpTRoomSlabConnection Remove(int index) {
            TxpTRoomSlabConnection elem = this.RoomSlabConnectionCollection[index];
            this.RoomSlabConnectionCollection.Remove(elem);
            return elem;
        }// end of function
        
        public void Remove(object obj) {
            ((ArrayList)(this.RoomSlabConnectionCollection)).Remove(obj);
        }// end of function
        
        /// <summary>
        /// Any assignment, including 0, makes the Count attribute appear in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }

        /// <summary>
        /// Never returns null; a null assignment is replaced by a fresh empty list on the next
        /// read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpTRoomSlabConnectionCollection RoomSlabConnectionCollection {
            get {
                if ((this.__RoomSlabConnectionCollection == null)) {
                    this.__RoomSlabConnectionCollection = new TxpTRoomSlabConnectionCollection();
                }
                return this.__RoomSlabConnectionCollection;
            }
            set {
                this.__RoomSlabConnectionCollection = value;
            }
        }
    }// End of Class
    
    
    /// <summary>
    /// Typed ArrayList holding TxpTRoomSlabConnection entries for TRoomSlabConnections.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpTRoomSlabConnectionCollection : ArrayList {
        public TxpTRoomSlabConnection Add(TxpTRoomSlabConnection obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        /// <summary>
        /// Appends a new default record, whose attributes all start unspecified, and returns it.
        /// </summary>
        public TxpTRoomSlabConnection Add() {
            return this.Add(new TxpTRoomSlabConnection());
        }
        
        public void Insert(int index, TxpTRoomSlabConnection obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(TxpTRoomSlabConnection obj) {
            this.Remove(((object)(obj)));
        }
        
        /// <summary>
        /// The getter casts; a mistyped entry put in through inherited members throws here.
        /// </summary>
        public TxpTRoomSlabConnection this[int index] {
            get {
                return ((TxpTRoomSlabConnection)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    
    /// <summary>
    /// One wall-side connection written entirely as attributes: sideWallID, sumlam1, sumlam2,
    /// lengthBetweenSumLams, otherRbookID, the isWallConnectionOnOtherSide flag, othersideWallID,
    /// othersumlam1 and othersumlam2, each omitted until set through its property.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpRoomWallSideConnection")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpRoomWallSideConnection {
        
        /// <summary>
        /// Every value field in this class follows the same scheme: the value field is what
        /// XmlSerializer binds, and its Specified partner decides whether the attribute is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="sideWallID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __sideWallID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __sideWallIDSpecified;
        
        /// <summary>
        /// Doubles use invariant XML number form, so 0.25 is written as "0.25" regardless of the
        /// current culture.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="sumlam1", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __sumlam1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __sumlam1Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="sumlam2", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __sumlam2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __sumlam2Specified;
        
        /// <summary>
        /// Has no matching other-side counterpart among the fields; only sumlam1 and sumlam2 are
        /// mirrored.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="lengthBetweenSumLams", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __lengthBetweenSumLams;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __lengthBetweenSumLamsSpecified;
        
        /// <summary>
        /// A plain integer that nothing here resolves or validates.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="otherRbookID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __otherRbookID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __otherRbookIDSpecified;
        
        /// <summary>
        /// DataType boolean writes the XML forms "true" or "false"; reading also accepts "1" and
        /// "0".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isWallConnectionOnOtherSide", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isWallConnectionOnOtherSide;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isWallConnectionOnOtherSideSpecified;
        
        /// <summary>
        /// Stored apart from isWallConnectionOnOtherSide; nothing here ties them together, so
        /// either can be set without the other.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="othersideWallID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __othersideWallID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __othersideWallIDSpecified;
        
        /// <summary>
        /// Other-side counterpart fields are independent storage; setting sumlam1 does not touch
        /// othersumlam1.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="othersumlam1", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __othersumlam1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __othersumlam1Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="othersumlam2", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __othersumlam2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __othersumlam2Specified;
        
        /// <summary>
        /// The setter is the only member here that marks sideWallID as present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int sideWallID {
            get {
                return this.__sideWallID;
            }
            set {
                this.__sideWallID = value;
                this.__sideWallIDSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double sumlam1 {
            get {
                return this.__sumlam1;
            }
            set {
                this.__sumlam1 = value;
                this.__sumlam1Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double sumlam2 {
            get {
                return this.__sumlam2;
            }
            set {
                this.__sumlam2 = value;
                this.__sumlam2Specified = true;
            }
        }
        
        /// <summary>
        /// Assigning 0 still writes the attribute, because the Specified flag is set on every
        /// write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double lengthBetweenSumLams {
            get {
                return this.__lengthBetweenSumLams;
            }
            set {
                this.__lengthBetweenSumLams = value;
                this.__lengthBetweenSumLamsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int otherRbookID {
            get {
                return this.__otherRbookID;
            }
            set {
                this.__otherRbookID = value;
                this.__otherRbookIDSpecified = true;
            }
        }
        
        /// <summary>
        /// Setting false still writes isWallConnectionOnOtherSide="false", which differs from never
        /// setting it, where the attribute is absent.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isWallConnectionOnOtherSide {
            get {
                return this.__isWallConnectionOnOtherSide;
            }
            set {
                this.__isWallConnectionOnOtherSide = value;
                this.__isWallConnectionOnOtherSideSpecified = true;
            }
        }
        
        /// <summary>
        /// Assigning marks the attribute present; reading an unset value gives 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int othersideWallID {
            get {
                return this.__othersideWallID;
            }
            set {
                this.__othersideWallID = value;
                this.__othersideWallIDSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double othersumlam1 {
            get {
                return this.__othersumlam1;
            }
            set {
                this.__othersumlam1 = value;
                this.__othersumlam1Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double othersumlam2 {
            get {
                return this.__othersumlam2;
            }
            set {
                this.__othersumlam2 = value;
                this.__othersumlam2Specified = true;
            }
        }
    }
    
    
    /// <summary>
    /// Container written as a Count attribute plus repeated WallSideConnection elements, held as
    /// the wallSideList of a TxpRoomConnection.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TRoomWallSideConnections")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TRoomWallSideConnections {
        
        /// <summary>
        /// Stored attribute only; Add, Remove and Clear leave it unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// Entries become WallSideConnection children of the wallSideList element with no extra
        /// wrapper; a null field writes none.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpRoomWallSideConnection), ElementName="WallSideConnection", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpRoomWallSideConnectionCollection __RoomWallSideConnectionCollection;
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return RoomWallSideConnectionCollection.GetEnumerator();
        }
        
        public TxpRoomWallSideConnection Add(TxpRoomWallSideConnection obj) {
            return this.RoomWallSideConnectionCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoomWallSideConnection this[int index] {
            get {
                return this.RoomWallSideConnectionCollection[index];
            }
        }
        
        /// <summary>
        /// Live entry count, which also forces the lazy list into existence.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.RoomWallSideConnectionCollection.Count;
            }
        }
        
        public void Clear() {
            this.RoomWallSideConnectionCollection.Clear();
        }// end of function
        
        /// <summary>
        /// Throws ArgumentOutOfRangeException from the ArrayList indexer when index is negative or
        /// not below ElementCount; otherwise removes the first reference-equal entry and returns
        /// it.
        /// </summary>
        public TxpRoomWallSideConnection Remove(int index) {
            TxpRoomWallSideConnection elem = this.RoomWallSideConnectionCollection[index];
            this.RoomWallSideConnectionCollection.Remove(elem);
            return elem;
        }// end of function
        
        public void Remove(object obj) {
            ((ArrayList)(this.RoomWallSideConnectionCollection)).Remove(obj);
        }// end of function
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }

        /// <summary>
        /// First read installs an empty list, so later reads and the serializer see the same
        /// instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoomWallSideConnectionCollection RoomWallSideConnectionCollection {
            get {
                if ((this.__RoomWallSideConnectionCollection == null)) {
                    this.__RoomWallSideConnectionCollection = new TxpRoomWallSideConnectionCollection();
                }
                return this.__RoomWallSideConnectionCollection;
            }
            set {
                this.__RoomWallSideConnectionCollection = value;
            }
        }
    }// End of Class
    
    
    /// <summary>
    /// Typed ArrayList holding TxpRoomWallSideConnection entries for TRoomWallSideConnections.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpRoomWallSideConnectionCollection : ArrayList {
        /// <summary>
        /// The object cast routes to ArrayList.Add and prevents this overload from calling itself.
        /// </summary>
        public TxpRoomWallSideConnection Add(TxpRoomWallSideConnection obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        
        public TxpRoomWallSideConnection Add() {
            return this.Add(new TxpRoomWallSideConnection());
        }
        
        public void Insert(int index, TxpRoomWallSideConnection obj) {
            this.Insert(index, ((object)(obj)));
        }

        public void Remove(TxpRoomWallSideConnection obj) {
            this.Remove(((object)(obj)));
        }
        
        /// <summary>
        /// Cast-on-read: null slots return null, slots of another type throw InvalidCastException.
        /// </summary>
        public TxpRoomWallSideConnection this[int index] {
            get {
                return ((TxpRoomWallSideConnection)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
}
#pragma warning restore 1591
