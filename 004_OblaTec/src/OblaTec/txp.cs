/*
 * Defines classes that XmlSerializer maps to XML: a three-value double vector, six list wrappers
 * around typed collections, a decoration piece, point and arc records, and a room surface. Scalars
 * live in public double-underscore fields that are written as XML attributes. Each field is paired
 * with an ignored flag whose name ends in Specified. XmlSerializer checks that flag to decide
 * whether to write the attribute, and sets it when it reads one. Public properties assign the
 * value and raise the flag together. Child objects and collections are created on first read, and
 * the wrappers forward their list operations to an inner collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace OblaTec {
	/// <summary>
	/// Holds three doubles written as the attributes vx, vy and vz. Each is emitted only when its
	/// flag is true, so a freshly constructed instance serializes with no attributes at all.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlType(TypeName="TxpVector")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public  class TxpVector {
		/// <summary>
		/// Assigning this field directly leaves __vxSpecified unchanged, so a value set only here
		/// is dropped on serialization. For example, __vx=2.5 alone writes no vx attribute, while
		/// vx=2.5 writes vx="2.5".
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="vx", DataType="double")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public double __vx;
		/// <summary>
		/// XmlSerializer matches this flag to __vx by its Specified naming convention. XmlIgnore
		/// keeps the flag itself out of the XML, and the serializer sets it to true when it reads a
		/// vx attribute.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __vxSpecified;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="vy", DataType="double")]
		public double __vy;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __vySpecified;
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="vz", DataType="double")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public double __vz;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __vzSpecified;
		
		/// <summary>
		/// Setting this property, even to 0, marks the attribute as present, which is how a real
		/// zero is told apart from an unset value. The getter returns 0 when nothing was set or
		/// read.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double vx {
			get { return this.__vx; }
			set {
				this.__vx=value;
				this.__vxSpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double vy {
			get { return this.__vy; }
			set {
				this.__vy=value;
				this.__vySpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double vz {
			get { return this.__vz; }
			set {
				this.__vz=value;
				this.__vzSpecified=true; }
		}
	}
	/// <summary>
	/// Wraps a list of TxpRoomAreaItem for XML: a Count attribute, plus the items written as
	/// repeated RoomAreaItem child elements directly inside the wrapper, with no extra container
	/// element. The five other list wrappers below follow this same shape.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlType(TypeName="TRoomAreaItems")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public  class TRoomAreaItems {
		/// <summary>
		/// Count is stored and serialized on its own. Add, Remove and Clear never change it, so it
		/// matches ElementCount only if a caller assigns it to match.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		public decimal __Count;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		/// <summary>
		/// Because XmlElement is placed on a collection field, XmlSerializer reads each
		/// RoomAreaItem element into this collection. IsNullable=false means a null field produces
		/// no elements and no nil marker.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpRoomAreaItem), ElementName="RoomAreaItem", IsNullable=false)]
		public TxpRoomAreaItemCollection __RoomAreaItemCollection;
		
		/// <summary>
		/// DispId -4 marks this as the COM enumerator member, which lets COM clients loop over the
		/// wrapper with For Each. It enumerates the lazily created collection, so an empty wrapper
		/// yields nothing instead of hitting a null reference.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public IEnumerator GetEnumerator() { return ((IEnumerator)(this.RoomAreaItemCollection.GetEnumerator())); }
		
		/// <summary>
		/// Returns whatever the inner collection's Add returns, cast to TxpRoomAreaItem. The Count
		/// attribute is left as it was.
		/// </summary>
		public TxpRoomAreaItem Add(TxpRoomAreaItem obj) { return ((TxpRoomAreaItem)(this.RoomAreaItemCollection.Add(obj))); }
		
		/// <summary>
		/// Read-only access by position; the range of valid indexes is whatever the inner
		/// collection enforces.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpRoomAreaItem this[int index] { get { return this.RoomAreaItemCollection[index]; } }
		
		/// <summary>
		/// Gives the number of items actually held, as opposed to the Count attribute. Because it
		/// is marked XmlIgnore, it is never written.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount { get { return this.RoomAreaItemCollection.Count; } }
		
		public void Clear() { this.RoomAreaItemCollection.Clear(); }
		
		/// <summary>
		/// Looks the item up by position, then removes it by passing that object to the
		/// collection's Remove, and returns it so the caller can keep or re-add it.
		/// </summary>
		public TxpRoomAreaItem Remove(int index) { TxpRoomAreaItem tobj; tobj=this.RoomAreaItemCollection[index]; this.RoomAreaItemCollection.Remove(tobj); return tobj; }
		
		public void Remove(object obj) { this.RoomAreaItemCollection.Remove(obj); }
		
		/// <summary>
		/// Setting Count raises __CountSpecified, so the attribute appears in the output. If it is
		/// left unset, the element carries no Count even when it holds items.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Count {
			get { return this.__Count; }
			set {
				this.__Count=value;
				this.__CountSpecified=true; }
		}
		
		/// <summary>
		/// Every wrapper member goes through this getter, so after the first call the field is
		/// never null. Assigning null is allowed and is undone by the next read.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpRoomAreaItemCollection RoomAreaItemCollection {
			get {
				if (null==this.__RoomAreaItemCollection) {
					this.__RoomAreaItemCollection=new TxpRoomAreaItemCollection(); }
				return this.__RoomAreaItemCollection; }
			set { this.__RoomAreaItemCollection=value; }
		}
	}
	/// <summary>
	/// Same layout as TRoomAreaItems, holding TxpObject items written as Object elements. Its Count
	/// is likewise independent of ElementCount.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlType(TypeName="TObjects")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TObjects {
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		public decimal __Count;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpObject), ElementName="Object", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpObjectCollection __ObjectCollection;
		
		[DispId(-4)]
		public IEnumerator GetEnumerator() { return ((IEnumerator)(this.ObjectCollection.GetEnumerator())); }
		
		public TxpObject Add(TxpObject obj) { return ((TxpObject)(this.ObjectCollection.Add(obj))); }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpObject this[int index] { get { return this.ObjectCollection[index]; } }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount { get { return this.ObjectCollection.Count; } }
		
		public void Clear() { this.ObjectCollection.Clear(); }
		
		public TxpObject Remove(int index) { TxpObject tobj; tobj=this.ObjectCollection[index]; this.ObjectCollection.Remove(tobj); return tobj; }
		
		public void Remove(object obj) { this.ObjectCollection.Remove(obj); }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Count {
			get { return this.__Count; }
			set {
				this.__Count=value;
				this.__CountSpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpObjectCollection ObjectCollection {
			get {
				if (null==this.__ObjectCollection) {
					this.__ObjectCollection=new TxpObjectCollection(); }
				return this.__ObjectCollection; }
			set { this.__ObjectCollection=value; }
		}
	}
	/// <summary>
	/// Same layout as the other wrappers, for TxpDecorationType items written as DecorationType
	/// elements.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlType(TypeName="TDecorationTypes")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TDecorationTypes {
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		public decimal __Count;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpDecorationType), ElementName="DecorationType", IsNullable=false)]
		public TxpDecorationTypeCollection __DecorationTypeCollection;
		
		[DispId(-4)]
		public IEnumerator GetEnumerator() { return ((IEnumerator)(this.DecorationTypeCollection.GetEnumerator())); }
		
		public TxpDecorationType Add(TxpDecorationType obj) { return ((TxpDecorationType)(this.DecorationTypeCollection.Add(obj))); }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpDecorationType this[int index] { get { return this.DecorationTypeCollection[index]; } }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount { get { return this.DecorationTypeCollection.Count; } }
		
		public void Clear() { this.DecorationTypeCollection.Clear(); }
		
		public TxpDecorationType Remove(int index) { TxpDecorationType tobj; tobj=this.DecorationTypeCollection[index]; this.DecorationTypeCollection.Remove(tobj); return tobj; }
		
		public void Remove(object obj) { this.DecorationTypeCollection.Remove(obj); }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Count {
			get { return this.__Count; }
			set {
				this.__Count=value;
				this.__CountSpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpDecorationTypeCollection DecorationTypeCollection {
			get {
				if (null==this.__DecorationTypeCollection) {
					this.__DecorationTypeCollection=new TxpDecorationTypeCollection(); }
				return this.__DecorationTypeCollection; }
			set { this.__DecorationTypeCollection=value; }
		}
	}
	/// <summary>
	/// Same layout as the other wrappers, for TxpRoof items written as Roof elements.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlType(TypeName="TRoofs")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TRoofs {
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		public decimal __Count;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpRoof), ElementName="Roof", IsNullable=false)]
		public TxpRoofCollection __RoofCollection;
		
		[DispId(-4)]
		public IEnumerator GetEnumerator() { return ((IEnumerator)(this.RoofCollection.GetEnumerator())); }
		
		public TxpRoof Add(TxpRoof obj) { return ((TxpRoof)(this.RoofCollection.Add(obj))); }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpRoof this[int index] { get { return this.RoofCollection[index]; } }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount { get { return this.RoofCollection.Count; } }
		
		public void Clear() { this.RoofCollection.Clear(); }
		
		public TxpRoof Remove(int index) { TxpRoof tobj; tobj=this.RoofCollection[index]; this.RoofCollection.Remove(tobj); return tobj; }
		
		public void Remove(object obj) { this.RoofCollection.Remove(obj); }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Count {
			get { return this.__Count; }
			set {
				this.__Count=value;
				this.__CountSpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpRoofCollection RoofCollection {
			get {
				if (null==this.__RoofCollection) {
					this.__RoofCollection=new TxpRoofCollection(); }
				return this.__RoofCollection; }
			set { this.__RoofCollection=value; }
		}
	}
	/// <summary>
	/// Combines three decimal attributes, each with its own Specified flag, and two child elements,
	/// ReferencePoint and MaimedProfile. Each child element is written whenever its field is
	/// non-null.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlType(TypeName="TxpDecorationPiece")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public  class TxpDecorationPiece {
		/// <summary>
		/// Direction, Area and AreaPercent are stored independently. Nothing here derives
		/// AreaPercent from Area or checks any range.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __Direction;
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __DirectionSpecified;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Area", DataType="decimal")]
		public decimal __Area;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __AreaSpecified;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="AreaPercent", DataType="decimal")]
		public decimal __AreaPercent;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __AreaPercentSpecified;
		/// <summary>
		/// With IsNullable=false, a null reference point leaves the element out of the output
		/// entirely.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="ReferencePoint", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpPoint __ReferencePoint;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="MaimedProfile", IsNullable=false)]
		public TxpProfile __MaimedProfile;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Direction {
			get { return this.__Direction; }
			set {
				this.__Direction=value;
				this.__DirectionSpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Area {
			get { return this.__Area; }
			set {
				this.__Area=value;
				this.__AreaSpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal AreaPercent {
			get { return this.__AreaPercent; }
			set {
				this.__AreaPercent=value;
				this.__AreaPercentSpecified=true; }
		}
		
		/// <summary>
		/// Merely reading ReferencePoint creates an empty TxpPoint, which makes a ReferencePoint
		/// element appear in the next serialization. Check __ReferencePoint for null to test
		/// presence without that side effect.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint ReferencePoint {
			get {
				if (null==this.__ReferencePoint) {
					this.__ReferencePoint=new TxpPoint(); }
				return this.__ReferencePoint; }
			set { this.__ReferencePoint=value; }
		}
		
		/// <summary>
		/// Uses the same lazy creation as ReferencePoint, so reading it also adds a MaimedProfile
		/// element to the output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpProfile MaimedProfile {
			get {
				if (null==this.__MaimedProfile) {
					this.__MaimedProfile=new TxpProfile(); }
				return this.__MaimedProfile; }
			set { this.__MaimedProfile=value; }
		}
	}
	/// <summary>
	/// Wraps one TxpPoint written as a SinglePoint child element; it has no attributes of its own.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlType(TypeName="TvpPoint")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TvpPoint {
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="SinglePoint", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpPoint __SinglePoint;
		
		/// <summary>
		/// The point is created on first read, so a getter call alone makes the SinglePoint element
		/// appear when the object is serialized.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint SinglePoint {
			get {
				if (null==this.__SinglePoint) {
					this.__SinglePoint=new TxpPoint(); }
				return this.__SinglePoint; }
			set { this.__SinglePoint=value; }
		}
	}
	/// <summary>
	/// Holds five decimal attributes (a, b, RotationAngle, StartAngle and EndAngle) plus a
	/// CenterPoint child element. No value is checked or converted, and any attribute whose flag is
	/// false is left out.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlType(TypeName="TvpEllArc")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TvpEllArc {
		/// <summary>
		/// Each of these five values follows the field-plus-flag pattern. An arc read from XML that
		/// lacks, for example, StartAngle keeps StartAngle at 0 with __StartAngleSpecified false.
		/// </summary>
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="a", DataType="decimal")]
		public decimal __a;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __aSpecified;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="b", DataType="decimal")]
		public decimal __b;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __bSpecified;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RotationAngle", DataType="decimal")]
		public decimal __RotationAngle;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __RotationAngleSpecified;
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="StartAngle", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __StartAngle;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __StartAngleSpecified;
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EndAngle", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __EndAngle;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __EndAngleSpecified;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="CenterPoint", IsNullable=false)]
		public TxpPoint __CenterPoint;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal a {
			get { return this.__a; }
			set {
				this.__a=value;
				this.__aSpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal b {
			get { return this.__b; }
			set {
				this.__b=value;
				this.__bSpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal RotationAngle {
			get { return this.__RotationAngle; }
			set {
				this.__RotationAngle=value;
				this.__RotationAngleSpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal StartAngle {
			get { return this.__StartAngle; }
			set {
				this.__StartAngle=value;
				this.__StartAngleSpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal EndAngle {
			get { return this.__EndAngle; }
			set {
				this.__EndAngle=value;
				this.__EndAngleSpecified=true; }
		}
		
		/// <summary>
		/// Reading CenterPoint creates it, so a check through this getter always finds a point.
		/// Test __CenterPoint to see whether one was actually read or set.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint CenterPoint {
			get {
				if (null==this.__CenterPoint) {
					this.__CenterPoint=new TxpPoint(); }
				return this.__CenterPoint; }
			set { this.__CenterPoint=value; }
		}
	}
	/// <summary>
	/// Same layout as the other wrappers, for TxpGroup items written as Group elements.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlType(TypeName="TGroups")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TGroups {
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		public decimal __Count;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpGroup), ElementName="Group", IsNullable=false)]
		public TxpGroupCollection __GroupCollection;
		
		[DispId(-4)]
		public IEnumerator GetEnumerator() { return ((IEnumerator)(this.GroupCollection.GetEnumerator())); }
		
		public TxpGroup Add(TxpGroup obj) { return ((TxpGroup)(this.GroupCollection.Add(obj))); }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpGroup this[int index] { get { return this.GroupCollection[index]; } }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount { get { return this.GroupCollection.Count; } }
		
		public void Clear() { this.GroupCollection.Clear(); }
		
		public TxpGroup Remove(int index) { TxpGroup tobj; tobj=this.GroupCollection[index]; this.GroupCollection.Remove(tobj); return tobj; }
		
		public void Remove(object obj) { this.GroupCollection.Remove(obj); }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Count {
			get { return this.__Count; }
			set {
				this.__Count=value;
				this.__CountSpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpGroupCollection GroupCollection {
			get {
				if (null==this.__GroupCollection) {
					this.__GroupCollection=new TxpGroupCollection(); }
				return this.__GroupCollection; }
			set { this.__GroupCollection=value; }
		}
	}
	/// <summary>
	/// Same layout as the other wrappers, for TxpLinePrim items written as LinePrim elements.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlType(TypeName="TLinePrims")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TLinePrims {
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		public decimal __Count;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpLinePrim), ElementName="LinePrim", IsNullable=false)]
		public TxpLinePrimCollection __LinePrimCollection;
		
		[DispId(-4)]
		public IEnumerator GetEnumerator() { return ((IEnumerator)(this.LinePrimCollection.GetEnumerator())); }
		
		public TxpLinePrim Add(TxpLinePrim obj) { return ((TxpLinePrim)(this.LinePrimCollection.Add(obj))); }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpLinePrim this[int index] { get { return this.LinePrimCollection[index]; } }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount { get { return this.LinePrimCollection.Count; } }
		
		public void Clear() { this.LinePrimCollection.Clear(); }
		
		public TxpLinePrim Remove(int index) { TxpLinePrim tobj; tobj=this.LinePrimCollection[index]; this.LinePrimCollection.Remove(tobj); return tobj; }
		
		public void Remove(object obj) { this.LinePrimCollection.Remove(obj); }
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Count {
			get { return this.__Count; }
			set {
				this.__Count=value;
				this.__CountSpecified=true; }
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpLinePrimCollection LinePrimCollection {
			get {
				if (null==this.__LinePrimCollection) {
					this.__LinePrimCollection=new TxpLinePrimCollection(); }
				return this.__LinePrimCollection; }
			set { this.__LinePrimCollection=value; }
		}
	}
	/// <summary>
	/// Pairs an int attribute, surfFromID2d, with a bord profile child element.
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlType(TypeName="TRoomSurf")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TRoomSurf {
		/// <summary>
		/// Written as an xs:int attribute. The flag is what separates an ID of 0 from an absent
		/// one.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="surfFromID2d", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public int __surfFromID2d;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __surfFromID2dSpecified;
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="bord", IsNullable=false)]
		public TxpProfile __bord;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int surfFromID2d {
			get { return this.__surfFromID2d; }
			set {
				this.__surfFromID2d=value;
				this.__surfFromID2dSpecified=true; }
		}
		
		/// <summary>
		/// Lazily creates an empty TxpProfile, so reading bord adds a bord element to the output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpProfile bord {
			get {
				if (null==this.__bord) {
					this.__bord=new TxpProfile(); }
				return this.__bord; }
			set { this.__bord=value; }
		}
	}
}
