/*
 * Declares the XML data-binding layer for a set of geometry and building records: typed ArrayList
 * wrappers that each hold one element type, and record classes whose public fields carry
 * System.Xml.Serialization attributes so XmlSerializer can read and write them. Each record keeps
 * a value in a double-underscore field, paired with a bool flag ending in Specified. The matching
 * property setter raises that flag. XmlSerializer writes the attribute only while the flag is
 * true, and it sets the flag when it reads the attribute. TDoorItems and TWindowItems wrap a Count
 * attribute plus repeated child elements, held in a typed collection that is created on first
 * access.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections.Generic;
namespace OblaTec
{
	/// <summary>
	/// Narrows ArrayList to TProfileLoop through typed overloads. The inherited Add(object)
	/// overload is still callable, so an element of another type can get in; reading it back
	/// through the typed indexer then throws InvalidCastException.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TProfileLoopCollection : System.Collections.ArrayList	{
		/// <summary>
		/// Appends at the end and returns the same reference, so a caller can add an item and keep
		/// configuring it in one expression.
		/// </summary>
		public TProfileLoop Add(TProfileLoop obj) {
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// Builds a default TProfileLoop, appends it and returns it. After the call its index is
		/// Count - 1, e.g. 2 when the list held two items before.
		/// </summary>
		public TProfileLoop Add() {
			return Add(new TProfileLoop());
		}
		/// <summary>
		/// Shifts the items at index and above up by one. ArrayList accepts any index from 0 to
		/// Count inclusive, and Count appends.
		/// </summary>
		public void Insert(int index, TProfileLoop obj) {
			base.Insert(index, obj);
		}
		/// <summary>
		/// Removes only the first element that Equals obj. An obj that is absent, or null, leaves
		/// the list unchanged and raises no exception.
		/// </summary>
		public void Remove(TProfileLoop obj) {
			base.Remove(obj);
		}
		/// <summary>
		/// Hides the object-typed indexer. The getter casts the stored object, so an index outside
		/// 0..Count-1 throws ArgumentOutOfRangeException, and an element of another type throws
		/// InvalidCastException.
		/// </summary>
		public  new TProfileLoop this[int index] {
	 	 get { return ((TProfileLoop)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Same typed-wrapper pattern as TProfileLoopCollection, holding TxpCircularArc items.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpCircularArcCollection : System.Collections.ArrayList	{
		public TxpCircularArc Add(TxpCircularArc obj) {
			base.Add(obj);
			return obj;
		}
		/// <summary>
		/// Parameterless Add creates the element with its default constructor, so any field left at
		/// its default stays unflagged until a property is set.
		/// </summary>
		public TxpCircularArc Add() {
			return Add(new TxpCircularArc());
		}
		public void Insert(int index, TxpCircularArc obj) {
			base.Insert(index, obj);
		}
		public void Remove(TxpCircularArc obj) {
			base.Remove(obj);
		}
		public  new TxpCircularArc this[int index] {
	 	 get { return ((TxpCircularArc)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed ArrayList wrapper for TxpColumn items; Add, Insert, Remove and the indexer behave as
	/// in TProfileLoopCollection.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpColumnCollection : System.Collections.ArrayList	{
		public TxpColumn Add(TxpColumn obj) {
			base.Add(obj);
			return obj;
		}
		public TxpColumn Add() {
			return Add(new TxpColumn());
		}
		public void Insert(int index, TxpColumn obj) {
			base.Insert(index, obj);
		}
		public void Remove(TxpColumn obj) {
			base.Remove(obj);
		}
		public  new TxpColumn this[int index] {
	 	 get { return ((TxpColumn)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed ArrayList wrapper for TvpCirArc items, following the same pattern.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TvpCirArcCollection : System.Collections.ArrayList	{
		public TvpCirArc Add(TvpCirArc obj) {
			base.Add(obj);
			return obj;
		}
		public TvpCirArc Add() {
			return Add(new TvpCirArc());
		}
		public void Insert(int index, TvpCirArc obj) {
			base.Insert(index, obj);
		}
		public void Remove(TvpCirArc obj) {
			base.Remove(obj);
		}
		public  new TvpCirArc this[int index] {
	 	 get { return ((TvpCirArc)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed ArrayList wrapper for TvpEllipse items, following the same pattern.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TvpEllipseCollection : System.Collections.ArrayList	{
		public TvpEllipse Add(TvpEllipse obj) {
			base.Add(obj);
			return obj;
		}
		public TvpEllipse Add() {
			return Add(new TvpEllipse());
		}
		public void Insert(int index, TvpEllipse obj) {
			base.Insert(index, obj);
		}
		public void Remove(TvpEllipse obj) {
			base.Remove(obj);
		}
		public  new TvpEllipse this[int index] {
	 	 get { return ((TvpEllipse)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed ArrayList wrapper for TxpWindow items, following the same pattern.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpWindowCollection : System.Collections.ArrayList	{
		public TxpWindow Add(TxpWindow obj) {
			base.Add(obj);
			return obj;
		}
		public TxpWindow Add() {
			return Add(new TxpWindow());
		}
		public void Insert(int index, TxpWindow obj) {
			base.Insert(index, obj);
		}
		public void Remove(TxpWindow obj) {
			base.Remove(obj);
		}
		public  new TxpWindow this[int index] {
	 	 get { return ((TxpWindow)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed ArrayList wrapper for TRoomSurf items, following the same pattern.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TRoomSurfCollection : System.Collections.ArrayList	{
		public TRoomSurf Add(TRoomSurf obj) {
			base.Add(obj);
			return obj;
		}
		public TRoomSurf Add() {
			return Add(new TRoomSurf());
		}
		public void Insert(int index, TRoomSurf obj) {
			base.Insert(index, obj);
		}
		public void Remove(TRoomSurf obj) {
			base.Remove(obj);
		}
		public  new TRoomSurf this[int index] {
	 	 get { return ((TRoomSurf)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed ArrayList wrapper for TxpPolylineNode items. It keeps insertion order, so node order
	/// is the order of Add and Insert calls.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpPolylineNodeCollection : System.Collections.ArrayList	{
		public TxpPolylineNode Add(TxpPolylineNode obj) {
			base.Add(obj);
			return obj;
		}
		public TxpPolylineNode Add() {
			return Add(new TxpPolylineNode());
		}
		public void Insert(int index, TxpPolylineNode obj) {
			base.Insert(index, obj);
		}
		public void Remove(TxpPolylineNode obj) {
			base.Remove(obj);
		}
		public  new TxpPolylineNode this[int index] {
	 	 get { return ((TxpPolylineNode)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed ArrayList wrapper for TvpCircle items, following the same pattern.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TvpCircleCollection : System.Collections.ArrayList	{
		public TvpCircle Add(TvpCircle obj) {
			base.Add(obj);
			return obj;
		}
		public TvpCircle Add() {
			return Add(new TvpCircle());
		}
		public void Insert(int index, TvpCircle obj) {
			base.Insert(index, obj);
		}
		public void Remove(TvpCircle obj) {
			base.Remove(obj);
		}
		public  new TvpCircle this[int index] {
	 	 get { return ((TvpCircle)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed ArrayList wrapper for TxpDecoration items, following the same pattern.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpDecorationCollection : System.Collections.ArrayList	{
		public TxpDecoration Add(TxpDecoration obj) {
			base.Add(obj);
			return obj;
		}
		public TxpDecoration Add() {
			return Add(new TxpDecoration());
		}
		public void Insert(int index, TxpDecoration obj) {
			base.Insert(index, obj);
		}
		public void Remove(TxpDecoration obj) {
			base.Remove(obj);
		}
		public  new TxpDecoration this[int index] {
	 	 get { return ((TxpDecoration)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed ArrayList wrapper for TxpDecorationPiece items, following the same pattern.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpDecorationPieceCollection : System.Collections.ArrayList	{
		public TxpDecorationPiece Add(TxpDecorationPiece obj) {
			base.Add(obj);
			return obj;
		}
		public TxpDecorationPiece Add() {
			return Add(new TxpDecorationPiece());
		}
		public void Insert(int index, TxpDecorationPiece obj) {
			base.Insert(index, obj);
		}
		public void Remove(TxpDecorationPiece obj) {
			base.Remove(obj);
		}
		public  new TxpDecorationPiece this[int index] {
	 	 get { return ((TxpDecorationPiece)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed ArrayList wrapper for TxpUserParam items, following the same pattern.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpUserParamCollection : System.Collections.ArrayList	{
		public TxpUserParam Add(TxpUserParam obj) {
			base.Add(obj);
			return obj;
		}
		public TxpUserParam Add() {
			return Add(new TxpUserParam());
		}
		public void Insert(int index, TxpUserParam obj) {
			base.Insert(index, obj);
		}
		public void Remove(TxpUserParam obj) {
			base.Remove(obj);
		}
		public  new TxpUserParam this[int index] {
	 	 get { return ((TxpUserParam)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed ArrayList wrapper for TxpStair items, following the same pattern.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpStairCollection : System.Collections.ArrayList	{
		public TxpStair Add(TxpStair obj) {
			base.Add(obj);
			return obj;
		}
		public TxpStair Add() {
			return Add(new TxpStair());
		}
		public void Insert(int index, TxpStair obj) {
			base.Insert(index, obj);
		}
		public void Remove(TxpStair obj) {
			base.Remove(obj);
		}
		public  new TxpStair this[int index] {
	 	 get { return ((TxpStair)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Typed ArrayList wrapper for TxpBeamDetail items, following the same pattern.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpBeamDetailCollection : System.Collections.ArrayList	{
		public TxpBeamDetail Add(TxpBeamDetail obj) {
			base.Add(obj);
			return obj;
		}
		public TxpBeamDetail Add() {
			return Add(new TxpBeamDetail());
		}
		public void Insert(int index, TxpBeamDetail obj) {
			base.Insert(index, obj);
		}
		public void Remove(TxpBeamDetail obj) {
			base.Remove(obj);
		}
		public  new TxpBeamDetail this[int index] {
	 	 get { return ((TxpBeamDetail)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Maps to XML type TxpMatSurfaceItem and stores every value as an attribute. Numeric
	/// attributes use xsd decimal or int and appear only while their Specified flag is true. String
	/// attributes have no flag, and XmlSerializer leaves one out whenever its field is null.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="TxpMatSurfaceItem")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpMatSurfaceItem 	{
	    /// <summary>
	    /// Backing field for the Thickness attribute. Assigning it directly does not raise
	    /// __ThicknessSpecified, so a value written here alone is dropped on serialization.
	    /// </summary>
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Thickness", DataType="decimal")]
        public decimal __Thickness;
	    /// <summary>
	    /// XmlSerializer ties this flag to __Thickness through the Specified suffix. While the flag
	    /// is false the attribute is suppressed on write, and reading a document that contains the
	    /// attribute sets the flag to true.
	    /// </summary>
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __ThicknessSpecified;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Factor", DataType="decimal")]
        public decimal __Factor;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __FactorSpecified;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Price", DataType="decimal")]
        public decimal __Price;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __PriceSpecified;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Length", DataType="decimal")]
        public decimal __Length;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __LengthSpecified;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Area", DataType="decimal")]
        public decimal __Area;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __AreaSpecified;
	    /// <summary>
	    /// xDirAng and nvRotAng below are decimal attributes with the same flag pairing; their XML
	    /// names keep the lowercase first letter.
	    /// </summary>
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="xDirAng", DataType="decimal")]
        public decimal __xDirAng;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __xDirAngSpecified;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="nvRotAng", DataType="decimal")]
        public decimal __nvRotAng;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __nvRotAngSpecified;
	    /// <summary>
	    /// xsd int attribute. When the flag is false the field reads 0 but nothing is written.
	    /// </summary>
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="DecorationIndex", DataType="int")]
        public int __DecorationIndex;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __DecorationIndexSpecified;
	    /// <summary>
	    /// The field name differs from the XML name. In the document this value is the BoundPrimID
	    /// attribute, and the WallId property reads and writes it.
	    /// </summary>
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="BoundPrimID", DataType="int")]
        public int __WallId;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __WallIdSpecified;
	    /// <summary>
	    /// Stored as a decimal attribute with its own Specified flag, like the other numeric
	    /// values.
	    /// </summary>
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="WhichSide", DataType="decimal")]
        public decimal __WhichSide;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __WhichSideSpecified;
	    /// <summary>
	    /// Code, Name and Description have no Specified flag. Their presence in the XML depends
	    /// only on whether the field is null.
	    /// </summary>
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Code", DataType="string")]
        public string __Code;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Name", DataType="string")]
        public string __Name;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Description", DataType="string")]
        public string __Description;
        /// <summary>
        /// XmlIgnore keeps the property from being serialized a second time next to its field. The
        /// setter raises the flag even for zero: Thickness = 0 writes Thickness="0", while a fresh
        /// object whose Thickness was never set writes no Thickness attribute.
        /// </summary>
        [XmlIgnore()]
        public decimal Thickness { 
    		get { return __Thickness; }
    		set { __Thickness = value; __ThicknessSpecified = true; }
        }
        [XmlIgnore()]
        public decimal Factor { 
    		get { return __Factor; }
    		set { __Factor = value; __FactorSpecified = true; }
        }
        [XmlIgnore()]
        public decimal Price { 
    		get { return __Price; }
    		set { __Price = value; __PriceSpecified = true; }
        }
        [XmlIgnore()]
        public decimal Length { 
    		get { return __Length; }
    		set { __Length = value; __LengthSpecified = true; }
        }
        /// <summary>
        /// Area here is decimal, unlike the double Area on TxpDoorItem and TxpWindowItem, so values
        /// copied between them need a conversion.
        /// </summary>
        [XmlIgnore()]
        public decimal Area { 
    		get { return __Area; }
    		set { __Area = value; __AreaSpecified = true; }
        }
        [XmlIgnore()]
        public decimal xDirAng { 
    		get { return __xDirAng; }
    		set { __xDirAng = value; __xDirAngSpecified = true; }
        }
        [XmlIgnore()]
        public decimal nvRotAng { 
    		get { return __nvRotAng; }
    		set { __nvRotAng = value; __nvRotAngSpecified = true; }
        }
        /// <summary>
        /// Setting DecorationIndex = 0 still marks it present, so 0 is serialized rather than
        /// treated as absent.
        /// </summary>
        [XmlIgnore()]
        public int DecorationIndex { 
    		get { return __DecorationIndex; }
    		set { __DecorationIndex = value; __DecorationIndexSpecified = true; }
        }
        /// <summary>
        /// Writes through to __WallId, so the value travels as BoundPrimID.
        /// </summary>
        [XmlIgnore()]
        public int WallId { 
    		get { return __WallId; }
    		set { __WallId = value; __WallIdSpecified = true; }
        }
        [XmlIgnore()]
        public decimal WhichSide { 
    		get { return __WhichSide; }
    		set { __WhichSide = value; __WhichSideSpecified = true; }
        }
        /// <summary>
        /// String properties only forward to their fields and touch no flag.
        /// </summary>
        [XmlIgnore()]
        public string Code { 
    		get { return __Code; }
    		set { __Code = value; }
        }
        [XmlIgnore()]
        public string Name { 
    		get { return __Name; }
    		set { __Name = value; }
        }
        [XmlIgnore()]
        public string Description { 
    		get { return __Description; }
    		set { __Description = value; }
        }
	}
	/// <summary>
	/// Typed ArrayList wrapper for TxpDoorItem items, used as the element store of TDoorItems.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpDoorItemCollection : System.Collections.ArrayList	{
		public TxpDoorItem Add(TxpDoorItem obj) {
			base.Add(obj);
			return obj;
		}
		public TxpDoorItem Add() {
			return Add(new TxpDoorItem());
		}
		public void Insert(int index, TxpDoorItem obj) {
			base.Insert(index, obj);
		}
		public void Remove(TxpDoorItem obj) {
			base.Remove(obj);
		}
		public  new TxpDoorItem this[int index] {
	 	 get { return ((TxpDoorItem)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Maps to XML type TDoorItems: a decimal Count attribute plus zero or more DoorItem child
	/// elements, with no wrapping element around them. Add, Remove and Clear do not update Count,
	/// so it can differ from ElementCount.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="TDoorItems")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TDoorItems 	{
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Count", DataType="decimal")]
        public decimal __Count;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __CountSpecified;

	    /// <summary>
	    /// XmlElement on a collection field writes each TxpDoorItem as a sibling DoorItem element,
	    /// and on read it collects them back into this list. With IsNullable=false, a null list
	    /// writes no elements.
	    /// </summary>
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type=typeof(TxpDoorItem), ElementName="DoorItem", IsNullable=false)]
        public TxpDoorItemCollection __DoorItemCollection;
        /// <summary>
        /// DispId -4 is the COM DISPID_NEWENUM id, which lets COM clients enumerate the items.
        /// Going through the property creates an empty list instead of dereferencing null.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return DoorItemCollection.GetEnumerator();
        }
        /// <summary>
        /// Delegates to the typed collection, lazily creating it, and returns the same object.
        /// </summary>
        public TxpDoorItem Add(TxpDoorItem obj)
        {
            return DoorItemCollection.Add(obj);
        }
        /// <summary>
        /// Read-only typed access. An index outside 0..ElementCount-1 throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        [XmlIgnore()]
        public TxpDoorItem this[int index] { 
 	    	 get { return DoorItemCollection[index]; }
        }
        /// <summary>
        /// Counts the items actually held, independently of the Count attribute. A document with
        /// Count="3" and two DoorItem elements reads back as Count 3 and ElementCount 2.
        /// </summary>
        [XmlIgnore()]
        public int ElementCount { 
 	    	 get { return DoorItemCollection.Count; }
        }
        /// <summary>
        /// Empties the list but leaves Count and __CountSpecified as they were.
        /// </summary>
        public void Clear() {
            DoorItemCollection.Clear();
        }
        /// <summary>
        /// Fetches the item by index first, so a bad index throws before anything changes. It then
        /// removes the item by value and returns it.
        /// </summary>
        public TxpDoorItem Remove(int index) {
            TxpDoorItem obj = DoorItemCollection[index];
            DoorItemCollection.Remove(obj);
            return obj;
        }
        /// <summary>
        /// Accepts any object. One that is not in the list leaves it unchanged.
        /// </summary>
        public void Remove(object obj) {
            DoorItemCollection.Remove(obj);
        }
        [XmlIgnore()]
        public decimal Count { 
    		get { return __Count; }
    		set { __Count = value; __CountSpecified = true; }
        }
        /// <summary>
        /// Creates the list on first read so callers never get null. The setter can still store
        /// null; the next read replaces it with a new empty list.
        /// </summary>
        [XmlIgnore()]
        public TxpDoorItemCollection DoorItemCollection {
    		get {
                if (__DoorItemCollection == null)
                {
                    __DoorItemCollection = new TxpDoorItemCollection();
                }
                return __DoorItemCollection;
            }
    		set { __DoorItemCollection = value; }
        }
	}
	/// <summary>
	/// Maps to XML type DoorItem. All four values are optional attributes: Area, Width and
	/// GlassArea as xsd double, OpeningId as int. Each is written only after its property setter,
	/// or a direct flag assignment, marks it present.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="DoorItem")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpDoorItem 	{
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Area", DataType="double")]
        public double __Area;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __AreaSpecified;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Width", DataType="double")]
        public double __Width;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __WidthSpecified;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="OpeningId", DataType="int")]
        public int __OpeningId;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __OpeningIdSpecified;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="GlassArea", DataType="double")]
        public double __GlassArea;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __GlassAreaSpecified;
        /// <summary>
        /// Setting Area also raises __AreaSpecified, so Area = 2.5 serializes as Area="2.5".
        /// </summary>
        [XmlIgnore()]
        public double Area { 
    		get { return __Area; }
    		set { __Area = value; __AreaSpecified = true; }
        }
        [XmlIgnore()]
        public double Width { 
    		get { return __Width; }
    		set { __Width = value; __WidthSpecified = true; }
        }
        /// <summary>
        /// OpeningId = 0 is still written, because the setter marks it present.
        /// </summary>
        [XmlIgnore()]
        public int OpeningId { 
    		get { return __OpeningId; }
    		set { __OpeningId = value; __OpeningIdSpecified = true; }
        }
        [XmlIgnore()]
        public double GlassArea { 
    		get { return __GlassArea; }
    		set { __GlassArea = value; __GlassAreaSpecified = true; }
        }
	}
	/// <summary>
	/// Typed ArrayList wrapper for TxpWindowItem items, used as the element store of TWindowItems.
	/// </summary>
	[Serializable]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpWindowItemCollection : System.Collections.ArrayList	{
		public TxpWindowItem Add(TxpWindowItem obj) {
			base.Add(obj);
			return obj;
		}
		public TxpWindowItem Add() {
			return Add(new TxpWindowItem());
		}
		public void Insert(int index, TxpWindowItem obj) {
			base.Insert(index, obj);
		}
		public void Remove(TxpWindowItem obj) {
			base.Remove(obj);
		}
		public  new TxpWindowItem this[int index] {
	 	 get { return ((TxpWindowItem)(base[index])); }
		 set { base[index] = value; }
		}
	}
	/// <summary>
	/// Mirrors TDoorItems for windows: a decimal Count attribute and sibling WindowItem elements.
	/// Count is kept apart from the real item total.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="TWindowItems")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TWindowItems 	{
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Count", DataType="decimal")]
        public decimal __Count;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __CountSpecified;

	    /// <summary>
	    /// Each list entry becomes a WindowItem element. A null list writes none.
	    /// </summary>
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlElement(Type=typeof(TxpWindowItem), ElementName="WindowItem", IsNullable=false)]
        public TxpWindowItemCollection __WindowItemCollection;
        /// <summary>
        /// COM enumeration entry, DISPID_NEWENUM; it reaches the list through the lazily creating
        /// property.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return WindowItemCollection.GetEnumerator();
        }
        public TxpWindowItem Add(TxpWindowItem obj)
        {
            return WindowItemCollection.Add(obj);
        }
        [XmlIgnore()]
        public TxpWindowItem this[int index] { 
 	    	 get { return WindowItemCollection[index]; }
        }
        /// <summary>
        /// Real number of WindowItem entries, independent of Count.
        /// </summary>
        [XmlIgnore()]
        public int ElementCount { 
 	    	 get { return WindowItemCollection.Count; }
        }
        public void Clear() {
            WindowItemCollection.Clear();
        }
        /// <summary>
        /// Indexed removal: an out-of-range index throws ArgumentOutOfRangeException before the
        /// list changes, otherwise the removed item is returned.
        /// </summary>
        public TxpWindowItem Remove(int index) {
            TxpWindowItem obj = WindowItemCollection[index];
            WindowItemCollection.Remove(obj);
            return obj;
        }
        public void Remove(object obj) {
            WindowItemCollection.Remove(obj);
        }
        [XmlIgnore()]
        public decimal Count { 
    		get { return __Count; }
    		set { __Count = value; __CountSpecified = true; }
        }
        /// <summary>
        /// Lazily creates the list on first read. Assigning null is allowed and is undone by the
        /// next read.
        /// </summary>
        [XmlIgnore()]
        public TxpWindowItemCollection WindowItemCollection {
    		get {
                if (__WindowItemCollection == null)
                {
                    __WindowItemCollection = new TxpWindowItemCollection();
                }
                return __WindowItemCollection;
            }
    		set { __WindowItemCollection = value; }
        }
	}
	/// <summary>
	/// Maps to XML type WindowItem with the same four optional attributes and Specified flags as
	/// DoorItem.
	/// </summary>
	[Serializable]
	[XmlType(TypeName="WindowItem")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpWindowItem 	{
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Area", DataType="double")]
        public double __Area;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __AreaSpecified;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="Width", DataType="double")]
        public double __Width;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __WidthSpecified;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="OpeningId", DataType="int")]
        public int __OpeningId;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __OpeningIdSpecified;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="GlassArea", DataType="double")]
        public double __GlassArea;
	    [EditorBrowsable(EditorBrowsableState.Advanced)]
        [XmlIgnore()]
        public bool __GlassAreaSpecified;
        /// <summary>
        /// As on TxpDoorItem, each setter stores the value and raises its flag, so the attribute
        /// appears on the next serialization.
        /// </summary>
        [XmlIgnore()]
        public double Area { 
    		get { return __Area; }
    		set { __Area = value; __AreaSpecified = true; }
        }
        [XmlIgnore()]
        public double Width { 
    		get { return __Width; }
    		set { __Width = value; __WidthSpecified = true; }
        }
        [XmlIgnore()]
        public int OpeningId { 
    		get { return __OpeningId; }
    		set { __OpeningId = value; __OpeningIdSpecified = true; }
        }
        [XmlIgnore()]
        public double GlassArea { 
    		get { return __GlassArea; }
    		set { __GlassArea = value; __GlassAreaSpecified = true; }
        }
	}
}
