/*
 * Defines the XML- and binary-serializable object model for the connections between rooms, plus
 * strongly typed ArrayList wrappers for the element types that the model and its neighbours store.
 * Each wrapper, such as TxpLinePrimCollection, adds typed Add, Insert, Remove and indexer members
 * that forward through object casts to the untyped ArrayList members. TRoomConnections,
 * TRoomSlabConnections and TRoomWallSideConnections each pair a Count attribute with a lazily
 * created list whose items XmlSerializer writes as repeated child elements. TxpRoomConnection ties
 * one rbookID to one wall-side list and two slab lists. Values live in public double-underscore
 * fields that XmlSerializer reads and writes, while the XmlIgnore properties of the same names set
 * the matching Specified flag, so only assigned values are emitted.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OblaTec {
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpLinePrimCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TxpLinePrim Add(TxpLinePrim obj) {
            // The object cast makes overload resolution pick the inherited ArrayList.Add(object).
            // Without it, the call would bind to this same method and recurse until the stack
            // overflows. The index that ArrayList returns is discarded.
            this.Add(((object)(obj)));
            // Returns the argument itself rather than its position, so the caller keeps working
            // with the same reference that now sits in the list.
            return obj;
        }
        /// <remarks/>
        public TxpLinePrim Add() {
            // Appends a default-constructed element and hands it back, so the caller fills in its
            // values after it is already in the list.
            return this.Add(new TxpLinePrim());
        }
        
        /// <remarks/>
        public new void Insert(int index, TxpLinePrim obj) {
            // The cast routes to ArrayList.Insert(int, object). An index equal to Count appends,
            // and any index outside 0..Count throws ArgumentOutOfRangeException before the list
            // changes.
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TxpLinePrim obj) {
            // ArrayList.Remove drops only the first element that Equals obj, and it does nothing
            // when no element matches or the list is empty.
            this.Remove(((object)(obj)));
        }
        
        /// <summary>
        /// Hides the object indexer with a typed one. The getter casts, so an element of another
        /// type placed through the inherited Add(object) or Insert(int, object) makes a read throw
        /// InvalidCastException. An index outside 0..Count-1 throws ArgumentOutOfRangeException.
        /// </summary>
        public new TxpLinePrim this[int index] {
            get {
                return ((TxpLinePrim)(base[index]));
            }
            set {
                // Replaces the slot in place without changing Count, and null is accepted as a
                // value.
                base[index] = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpWallLaminateCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TxpWallLaminate Add(TxpWallLaminate obj) {
            // Uses the same object cast as TxpLinePrimCollection.Add, for the same reason: a call
            // without it would resolve back to this method.
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TxpWallLaminate Add() {
            // Each call constructs a separate TxpWallLaminate, so two calls add two distinct
            // objects.
            return this.Add(new TxpWallLaminate());
        }
        
        /// <remarks/>
        public new void Insert(int index, TxpWallLaminate obj) {
            // Elements at index and after it shift up by one position.
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TxpWallLaminate obj) {
            this.Remove(((object)(obj)));
        }
        
        /// <summary>
        /// Gives a typed view over base[index]; a read throws InvalidCastException for an entry
        /// that is not a TxpWallLaminate.
        /// </summary>
        public new TxpWallLaminate this[int index] {
            get {
                return ((TxpWallLaminate)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpRoombookCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TxpRoombook Add(TxpRoombook obj) {
            // The cast picks ArrayList.Add(object); the argument is returned unchanged, never a
            // copy.
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TxpRoombook Add() {
            // Appends a fresh TxpRoombook from its parameterless constructor and returns it.
            return this.Add(new TxpRoombook());
        }
        
        /// <remarks/>
        public new void Insert(int index, TxpRoombook obj) {
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TxpRoombook obj) {
            // Searches from index 0 and removes at most one entry.
            this.Remove(((object)(obj)));
        }
        
        public new TxpRoombook this[int index] {
            get {
                // Casting a null slot yields null rather than throwing.
                return ((TxpRoombook)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <summary>
    /// Container for TxpRoomConnection items. XmlSerializer writes the Count attribute from __Count
    /// and writes one RoomConnection child element per list item, with no extra wrapper element
    /// around the list. Count is stored on its own and is not updated by Add, Remove or Clear, so
    /// it differs from ElementCount unless the caller keeps the two in step.
    /// </summary>
    [Serializable()]
    [XmlType("TRoomConnections")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TRoomConnections {
        
        /// <remarks/>
        [XmlAttribute(AttributeName = "Count", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __Count;
        
        /// <remarks/>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(typeof(TxpRoomConnection), ElementName = "RoomConnection", IsNullable = false)]
        public TxpRoomConnectionCollection __RoomConnectionsCollection;
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            // DispId -4 is the COM DISPID_NEWENUM, so COM clients can enumerate the items; C#
            // foreach also binds to this public method. Going through the property means that an
            // instance whose list is null enumerates nothing instead of throwing. Items come back
            // typed as object.
            return this.RoomConnectionsCollection.GetEnumerator();
        }
        
        /// <remarks/>
        public TxpRoomConnection Add(TxpRoomConnection obj) {
            // Delegates to the typed collection's Add, so the passed connection is returned and
            // __Count stays as it was.
            return this.RoomConnectionsCollection.Add(obj);
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public TxpRoomConnection this[int index] {
            get {
                // Read-only typed access; to replace an item, assign through
                // RoomConnectionsCollection[index].
                return this.RoomConnectionsCollection[index];
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public int ElementCount {
            get {
                // Gives the live number of list items, which is separate from the serialized
                // Count. Reading it on a fresh instance creates an empty list.
                return this.RoomConnectionsCollection.Count;
            }
        }
        
        /// <remarks/>
        public void Clear() {
            // Empties the list but leaves __Count and __CountSpecified untouched.
            this.RoomConnectionsCollection.Clear();
        }
        
        /// <remarks/>
        public TxpRoomConnection Remove(int index) {
            // The item is looked up by position first, so an index outside the list throws before
            // anything is removed.
            TxpRoomConnection obj = this.RoomConnectionsCollection[index];
            // Removal is by value, so if the same reference also sits at a lower index, the
            // earlier entry goes. For example, with the list [a, b, a] and index 2, the entry at 0
            // is removed and the entry at 2 is kept.
            this.RoomConnectionsCollection.Remove(obj);
            return obj;
        }
        
        /// <remarks/>
        public void Remove(object obj) {
            // Accepts any object; a value that is not in the list, including one of another type,
            // is ignored.
            this.RoomConnectionsCollection.Remove(obj);
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public int Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                // XmlSerializer checks the flag by the name-plus-Specified convention. Setting
                // Count through this property therefore writes the attribute even when its value
                // is 0, while assigning __Count directly leaves the flag false and the attribute
                // is left out.
                this.__CountSpecified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public TxpRoomConnectionCollection RoomConnectionsCollection {
            get {
                // Lazy creation means the getter never returns null. A null assigned through the
                // setter is replaced with a new empty list on the next read.
                if ((this.__RoomConnectionsCollection == null)) {
                    this.__RoomConnectionsCollection = new TxpRoomConnectionCollection();
                }
                return this.__RoomConnectionsCollection;
            }
            set {
                // Keeps the caller's instance by reference, so later changes the caller makes to
                // that list show up here.
                this.__RoomConnectionsCollection = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpRoomConnectionCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TxpRoomConnection Add(TxpRoomConnection obj) {
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TxpRoomConnection Add() {
            return this.Add(new TxpRoomConnection());
        }
        
        /// <remarks/>
        public new void Insert(int index, TxpRoomConnection obj) {
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TxpRoomConnection obj) {
            this.Remove(((object)(obj)));
        }
        
        public new TxpRoomConnection this[int index] {
            get {
                return ((TxpRoomConnection)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [XmlType("TxpRoomConnection")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpRoomConnection {
        
        /// <remarks/>
        [XmlAttribute(AttributeName = "rbookID", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __rbookID;
        
        /// <remarks/>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __rbookIDSpecified;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(typeof(TRoomWallSideConnections), ElementName = "wallSideList", IsNullable = false)]
        public TRoomWallSideConnections __wallSideList;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(typeof(TRoomSlabConnections), ElementName = "slabBottomList", IsNullable = false)]
        public TRoomSlabConnections __slabBottomList;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(typeof(TRoomSlabConnections), ElementName = "slabTopList", IsNullable = false)]
        public TRoomSlabConnections __slabTopList;
        
        /// <remarks/>
        [XmlIgnore()]
        public int rbookID {
            get {
                return this.__rbookID;
            }
            set {
                // The rbookID attribute is written only while __rbookIDSpecified is true. An
                // untouched instance writes no attribute, while rbookID = 0 set here writes
                // rbookID="0".
                this.__rbookID = value;
                this.__rbookIDSpecified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public TRoomWallSideConnections wallSideList {
            get {
                // Each of the three lists is created on first read. XmlSerializer omits a child
                // element only while its field is null, so merely reading this property makes an
                // empty wallSideList element appear in the output.
                if ((this.__wallSideList == null)) {
                    this.__wallSideList = new TRoomWallSideConnections();
                }
                return this.__wallSideList;
            }
            set {
                this.__wallSideList = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public TRoomSlabConnections slabBottomList {
            get {
                // slabBottomList and slabTopList share the TRoomSlabConnections type and are told
                // apart in XML only by their element names.
                if ((this.__slabBottomList == null)) {
                    this.__slabBottomList = new TRoomSlabConnections();
                }
                return this.__slabBottomList;
            }
            set {
                this.__slabBottomList = value;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public TRoomSlabConnections slabTopList {
            get {
                // Follows the same lazy pattern as slabBottomList; each getter creates its own
                // instance, so the two lists start out separate.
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
    
    /// <remarks/>
    [Serializable()]
    [XmlType("TxpTRoomSlabConnection")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpTRoomSlabConnection {
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "slabID", DataType = "int")]
        public int __slabID;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __slabIDSpecified;
        
        /// <remarks/>
        [XmlAttribute(AttributeName = "otherRbookID", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __otherRbookID;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __otherRbookIDSpecified;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "commonAreaSize", DataType = "double")]
        public double __commonAreaSize;
        
        /// <remarks/>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __commonAreaSizeSpecified;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(typeof(TxpProfile), ElementName = "commonAreaProfile", IsNullable = false)]
        public TxpProfile __commonAreaProfile;
        
        /// <remarks/>
        [XmlIgnore()]
        public int slabID {
            get {
                return this.__slabID;
            }
            set {
                this.__slabID = value;
                // slabID, otherRbookID and commonAreaSize each keep a separate Specified flag, so
                // any subset of the three attributes can appear in the XML.
                this.__slabIDSpecified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public int otherRbookID {
            get {
                return this.__otherRbookID;
            }
            set {
                this.__otherRbookID = value;
                // When otherRbookID is absent in the input, deserialization leaves the field at 0
                // and the flag false, which tells an absent value apart from an explicit 0.
                this.__otherRbookIDSpecified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public double commonAreaSize {
            get {
                return this.__commonAreaSize;
            }
            set {
                this.__commonAreaSize = value;
                // commonAreaSize maps to an xs:double attribute. A value of 0.0 set here is still
                // emitted, because the flag rather than the value decides whether the attribute
                // appears.
                this.__commonAreaSizeSpecified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public TxpProfile commonAreaProfile {
            get {
                // commonAreaProfile is an element with no Specified flag. It is left out only
                // while the field is null, and this getter leaves it non-null.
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
    
    /// <remarks/>
    [Serializable()]
    [XmlType("TRoomSlabConnections")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TRoomSlabConnections {
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "Count", DataType = "int")]
        public int __Count;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __CountSpecified;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(typeof(TxpTRoomSlabConnection), ElementName = "RoomSlabConnection", IsNullable = false)]
        public TxpTRoomSlabConnectionCollection __RoomSlabConnectionCollection;
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            // Enumerates RoomSlabConnection items in list order, with the same COM enumeration id
            // as TRoomConnections.
            return this.RoomSlabConnectionCollection.GetEnumerator();
        }
        
        /// <remarks/>
        public TxpTRoomSlabConnection Add(TxpTRoomSlabConnection obj) {
            // Adds to the list and returns the item; the Count attribute is not touched.
            return this.RoomSlabConnectionCollection.Add(obj);
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public TxpTRoomSlabConnection this[int index] {
            get {
                return this.RoomSlabConnectionCollection[index];
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public int ElementCount {
            get {
                // Counts list entries only; __Count may hold any other value.
                return this.RoomSlabConnectionCollection.Count;
            }
        }
        
        /// <remarks/>
        public void Clear() {
            this.RoomSlabConnectionCollection.Clear();
        }
        
        /// <remarks/>
        public TxpTRoomSlabConnection Remove(int index) {
            // Removes by position and then by value, exactly as TRoomConnections.Remove(int) does,
            // including the earlier-duplicate case.
            TxpTRoomSlabConnection obj = this.RoomSlabConnectionCollection[index];
            this.RoomSlabConnectionCollection.Remove(obj);
            return obj;
        }
        
        /// <remarks/>
        public void Remove(object obj) {
            this.RoomSlabConnectionCollection.Remove(obj);
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public int Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                // Only a Count assigned here reaches the XML; Add and Clear never set it.
                this.__CountSpecified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public TxpTRoomSlabConnectionCollection RoomSlabConnectionCollection {
            get {
                // The list is never null after a read, so callers may add to it directly without a
                // null check.
                if ((this.__RoomSlabConnectionCollection == null)) {
                    this.__RoomSlabConnectionCollection = new TxpTRoomSlabConnectionCollection();
                }
                return this.__RoomSlabConnectionCollection;
            }
            set {
                this.__RoomSlabConnectionCollection = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpTRoomSlabConnectionCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TxpTRoomSlabConnection Add(TxpTRoomSlabConnection obj) {
            // The object cast avoids binding back to this overload; the return value is the
            // argument.
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TxpTRoomSlabConnection Add() {
            // Appends a new TxpTRoomSlabConnection whose flags all start false, so it serializes
            // with no attributes until its properties are set.
            return this.Add(new TxpTRoomSlabConnection());
        }
        
        /// <remarks/>
        public new void Insert(int index, TxpTRoomSlabConnection obj) {
            // Goes to the base Insert; an index greater than Count throws
            // ArgumentOutOfRangeException.
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TxpTRoomSlabConnection obj) {
            this.Remove(((object)(obj)));
        }
        
        public new TxpTRoomSlabConnection this[int index] {
            get {
                // A read throws InvalidCastException if the slot holds a
                // non-TxpTRoomSlabConnection added through the inherited object members.
                return ((TxpTRoomSlabConnection)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [XmlType("TxpRoomWallSideConnection")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpRoomWallSideConnection {
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "sideWallID", DataType = "int")]
        public int __sideWallID;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __sideWallIDSpecified;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "sumlam1", DataType = "double")]
        public double __sumlam1;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __sumlam1Specified;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "sumlam2", DataType = "double")]
        public double __sumlam2;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __sumlam2Specified;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "lengthBetweenSumLams", DataType = "double")]
        public double __lengthBetweenSumLams;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __lengthBetweenSumLamsSpecified;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "otherRbookID", DataType = "int")]
        public int __otherRbookID;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __otherRbookIDSpecified;
        
        /// <remarks/>
        [XmlAttribute(AttributeName = "isWallConnectionOnOtherSide", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __isWallConnectionOnOtherSide;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __isWallConnectionOnOtherSideSpecified;
        
        /// <remarks/>
        [XmlAttribute(AttributeName = "othersideWallID", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __othersideWallID;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __othersideWallIDSpecified;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "othersumlam1", DataType = "double")]
        public double __othersumlam1;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __othersumlam1Specified;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "othersumlam2", DataType = "double")]
        public double __othersumlam2;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __othersumlam2Specified;
        
        /// <remarks/>
        [XmlIgnore()]
        public int sideWallID {
            get {
                return this.__sideWallID;
            }
            set {
                this.__sideWallID = value;
                // sideWallID and the wall-side values that follow each pair a field with a
                // Specified flag, and every setter turns its flag on. Each attribute is therefore
                // emitted independently of the others.
                this.__sideWallIDSpecified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public double sumlam1 {
            get {
                return this.__sumlam1;
            }
            set {
                this.__sumlam1 = value;
                // sumlam1 and sumlam2 are independent doubles; setting one never marks the other
                // as specified.
                this.__sumlam1Specified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public double sumlam2 {
            get {
                return this.__sumlam2;
            }
            set {
                this.__sumlam2 = value;
                this.__sumlam2Specified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public double lengthBetweenSumLams {
            get {
                return this.__lengthBetweenSumLams;
            }
            set {
                this.__lengthBetweenSumLams = value;
                // lengthBetweenSumLams is written as an xs:double attribute once assigned here.
                this.__lengthBetweenSumLamsSpecified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public int otherRbookID {
            get {
                return this.__otherRbookID;
            }
            set {
                this.__otherRbookID = value;
                // This class has its own otherRbookID separate from the one in
                // TxpTRoomSlabConnection, each carrying its own flag.
                this.__otherRbookIDSpecified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public bool isWallConnectionOnOtherSide {
            get {
                return this.__isWallConnectionOnOtherSide;
            }
            set {
                this.__isWallConnectionOnOtherSide = value;
                // A false value set here is still written as isWallConnectionOnOtherSide="false",
                // because the flag rather than the value controls output.
                this.__isWallConnectionOnOtherSideSpecified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public int othersideWallID {
            get {
                return this.__othersideWallID;
            }
            set {
                this.__othersideWallID = value;
                // othersideWallID, othersumlam1 and othersumlam2 mirror sideWallID, sumlam1 and
                // sumlam2 but are stored and flagged separately.
                this.__othersideWallIDSpecified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public double othersumlam1 {
            get {
                return this.__othersumlam1;
            }
            set {
                this.__othersumlam1 = value;
                this.__othersumlam1Specified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public double othersumlam2 {
            get {
                return this.__othersumlam2;
            }
            set {
                this.__othersumlam2 = value;
                // Setting othersumlam2 is the only way, besides assigning the field, to make its
                // attribute appear.
                this.__othersumlam2Specified = true;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [XmlType("TRoomWallSideConnections")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TRoomWallSideConnections {
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "Count", DataType = "int")]
        public int __Count;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __CountSpecified;
        
        /// <remarks/>
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(typeof(TxpRoomWallSideConnection), ElementName = "WallSideConnection", IsNullable = false)]
        public TxpRoomWallSideConnectionCollection __RoomWallSideConnectionCollection;
        
        /// <remarks/>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            // Yields the WallSideConnection items; on an instance with no list it creates an empty
            // one and yields nothing.
            return this.RoomWallSideConnectionCollection.GetEnumerator();
        }
        
        /// <remarks/>
        public TxpRoomWallSideConnection Add(TxpRoomWallSideConnection obj) {
            // The Count attribute stays as it was after this call; set Count separately if the XML
            // must reflect the new size.
            return this.RoomWallSideConnectionCollection.Add(obj);
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public TxpRoomWallSideConnection this[int index] {
            get {
                // Getter only; index checks come from ArrayList and throw
                // ArgumentOutOfRangeException.
                return this.RoomWallSideConnectionCollection[index];
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public int ElementCount {
            get {
                return this.RoomWallSideConnectionCollection.Count;
            }
        }
        
        /// <remarks/>
        public void Clear() {
            this.RoomWallSideConnectionCollection.Clear();
        }
        
        /// <remarks/>
        public TxpRoomWallSideConnection Remove(int index) {
            // Fetching first means an invalid index throws before any change.
            TxpRoomWallSideConnection obj = this.RoomWallSideConnectionCollection[index];
            // Removes the first entry equal to obj, which may sit at a lower index than the one
            // requested.
            this.RoomWallSideConnectionCollection.Remove(obj);
            return obj;
        }
        
        /// <remarks/>
        public void Remove(object obj) {
            // A missing value is ignored.
            this.RoomWallSideConnectionCollection.Remove(obj);
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public int Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                // Marks Count as present even for 0, so the output shows Count="0" instead of
                // leaving it out.
                this.__CountSpecified = true;
            }
        }
        
        /// <remarks/>
        [XmlIgnore()]
        public TxpRoomWallSideConnectionCollection RoomWallSideConnectionCollection {
            get {
                // Creates the list lazily so the getter never returns null.
                if ((this.__RoomWallSideConnectionCollection == null)) {
                    this.__RoomWallSideConnectionCollection = new TxpRoomWallSideConnectionCollection();
                }
                return this.__RoomWallSideConnectionCollection;
            }
            set {
                this.__RoomWallSideConnectionCollection = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpRoomWallSideConnectionCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TxpRoomWallSideConnection Add(TxpRoomWallSideConnection obj) {
            // The cast selects ArrayList.Add(object), and the element itself is returned.
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TxpRoomWallSideConnection Add() {
            // Constructs a new TxpRoomWallSideConnection with every Specified flag false.
            return this.Add(new TxpRoomWallSideConnection());
        }
        
        /// <remarks/>
        public new void Insert(int index, TxpRoomWallSideConnection obj) {
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TxpRoomWallSideConnection obj) {
            // Removes at most one matching entry; the other entries keep their order.
            this.Remove(((object)(obj)));
        }
        
        public new TxpRoomWallSideConnection this[int index] {
            get {
                // Cast on read; a null slot returns null and a foreign type throws
                // InvalidCastException.
                return ((TxpRoomWallSideConnection)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TProfileLoopCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TProfileLoop Add(TProfileLoop obj) {
            // As in every wrapper here, the cast picks the inherited Add(object), and the argument
            // comes back unchanged.
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TProfileLoop Add() {
            // A new TProfileLoop is constructed on every call.
            return this.Add(new TProfileLoop());
        }
        
        /// <remarks/>
        public new void Insert(int index, TProfileLoop obj) {
            // Elements at index and beyond move up one place.
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TProfileLoop obj) {
            this.Remove(((object)(obj)));
        }
        
        public new TProfileLoop this[int index] {
            get {
                // The cast runs on each read; a null slot returns null rather than throwing.
                return ((TProfileLoop)(base[index]));
            }
            set {
                // Writing past Count-1 throws; use Add to grow the list.
                base[index] = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpCircularArcCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TxpCircularArc Add(TxpCircularArc obj) {
            // The object cast keeps the call from resolving to this overload; the argument is
            // returned.
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TxpCircularArc Add() {
            // Appends a default TxpCircularArc and returns it for the caller to fill in.
            return this.Add(new TxpCircularArc());
        }
        
        /// <remarks/>
        public new void Insert(int index, TxpCircularArc obj) {
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TxpCircularArc obj) {
            // No effect when the arc is not in the list.
            this.Remove(((object)(obj)));
        }
        
        public new TxpCircularArc this[int index] {
            get {
                // A read throws InvalidCastException for an entry that is not a TxpCircularArc.
                return ((TxpCircularArc)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpColumnCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TxpColumn Add(TxpColumn obj) {
            // The cast selects the untyped base Add; the column itself is returned.
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TxpColumn Add() {
            return this.Add(new TxpColumn());
        }
        
        /// <remarks/>
        public new void Insert(int index, TxpColumn obj) {
            // index must lie in 0..Count; Count appends at the end.
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TxpColumn obj) {
            // Only the first match is removed.
            this.Remove(((object)(obj)));
        }
        
        public new TxpColumn this[int index] {
            get {
                return ((TxpColumn)(base[index]));
            }
            set {
                // Overwrites the slot; Count is unchanged.
                base[index] = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TvpCirArcCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TvpCirArc Add(TvpCirArc obj) {
            // The untyped base Add is reached through the cast, and the argument is returned.
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TvpCirArc Add() {
            // Each call adds a separate new TvpCirArc.
            return this.Add(new TvpCirArc());
        }
        
        /// <remarks/>
        public new void Insert(int index, TvpCirArc obj) {
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TvpCirArc obj) {
            this.Remove(((object)(obj)));
        }
        
        public new TvpCirArc this[int index] {
            get {
                // Typed read of base[index]; throws for an index outside 0..Count-1.
                return ((TvpCirArc)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TvpEllipseCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TvpEllipse Add(TvpEllipse obj) {
            // The cast routes to ArrayList.Add(object); the ellipse is returned as passed.
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TvpEllipse Add() {
            // Creates and appends a default TvpEllipse.
            return this.Add(new TvpEllipse());
        }
        
        /// <remarks/>
        public new void Insert(int index, TvpEllipse obj) {
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TvpEllipse obj) {
            // Searches from the start and removes one matching entry at most.
            this.Remove(((object)(obj)));
        }
        
        public new TvpEllipse this[int index] {
            get {
                // A read throws InvalidCastException if another type was stored through the object
                // members.
                return ((TvpEllipse)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpWindowCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TxpWindow Add(TxpWindow obj) {
            // The cast avoids recursing into this overload; the window is returned.
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TxpWindow Add() {
            return this.Add(new TxpWindow());
        }
        
        /// <remarks/>
        public new void Insert(int index, TxpWindow obj) {
            // Shifts later windows up by one; an out-of-range index throws before any change.
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TxpWindow obj) {
            this.Remove(((object)(obj)));
        }
        
        public new TxpWindow this[int index] {
            get {
                // Returns null for a null slot, since casting null does not throw.
                return ((TxpWindow)(base[index]));
            }
            set {
                // Accepts null and replaces the element at index in place.
                base[index] = value;
            }
        }
    }
    
    /// <remarks/>
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpPolylineNodeCollection : System.Collections.ArrayList {
        /// <remarks/>
        public TxpPolylineNode Add(TxpPolylineNode obj) {
            // The object cast reaches ArrayList.Add; the node itself is returned, so the caller
            // keeps a live reference into the list.
            this.Add(((object)(obj)));
            return obj;
        }
        /// <remarks/>
        public TxpPolylineNode Add() {
            // Appends a default TxpPolylineNode at the end, after every existing node.
            return this.Add(new TxpPolylineNode());
        }
        
        /// <remarks/>
        public new void Insert(int index, TxpPolylineNode obj) {
            // Nodes from index onward move up one position, so the new node sits between its
            // former neighbours.
            this.Insert(index, ((object)(obj)));
        }
        
        /// <remarks/>
        public void Remove(TxpPolylineNode obj) {
            // Removes the first matching node only; the remaining nodes keep their relative order.
            this.Remove(((object)(obj)));
        }
        
        public new TxpPolylineNode this[int index] {
            get {
                // A read throws ArgumentOutOfRangeException outside 0..Count-1, and
                // InvalidCastException for a stored non-node.
                return ((TxpPolylineNode)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }
}
