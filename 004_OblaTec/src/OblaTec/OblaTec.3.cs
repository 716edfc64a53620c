/*
 * Defines XmlSerializer mapping types for a geometry and room document: virtual primitives grouped
 * by shape, roof data, polylines with their points and nodes, static info records, bounding boxes
 * and circular-arc lists. Each class keeps its serialized data in public double-underscore fields
 * that carry the XML attributes. Same-named public properties marked XmlIgnore wrap those fields
 * for use in code. Value-type setters also raise a matching Specified flag, which decides whether
 * the serializer writes the attribute, and reference-type getters create an empty object when the
 * field is null. TPolylines and TCircularArcs add list-style members that forward to their inner
 * collection, leaving their own Count attribute independent of it.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
namespace OblaTec
{
	/// <summary>
	/// Holds virtual primitives as eight lists, one per shape type. Each list field maps to
	/// repeated XML elements with no wrapper element, so the serializer writes all VirtualPoint
	/// elements, then all VirtualLine ones, and so on in field order; reordering the fields changes
	/// the output order. EditorBrowsable Advanced hides the raw fields from code completion unless
	/// advanced members are shown.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpVirPrim")]
	public class TxpVirPrim
	{
		/// <summary>
		/// Kept as text even though the schema type is positiveInteger, so nothing in this class
		/// parses the value or checks its range; a null value leaves the Kind attribute out of the
		/// output.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Kind", DataType="positiveInteger")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Kind;
		/// <summary>
		/// With IsNullable=false, a null list writes no elements rather than a nil marker, and an
		/// empty list also writes nothing.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TvpPoint), ElementName="VirtualPoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TvpPointCollection __VirtualPointCollection;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TvpLine), ElementName="VirtualLine", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TvpLineCollection __VirtualLineCollection;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TvpRect), ElementName="VirtualRect", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TvpRectCollection __VirtualRectCollection;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TvpCircle), ElementName="VirtualCircle", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TvpCircleCollection __VirtualCircleCollection;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TvpCirArc), ElementName="VirtualCirArc", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TvpCirArcCollection __VirtualCirArcCollection;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TvpEllipse), ElementName="VirtualEllipse", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TvpEllipseCollection __VirtualEllipseCollection;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TvpEllArc), ElementName="VirtualEllArc", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TvpEllArcCollection __VirtualEllArcCollection;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TvpSpline), ElementName="VirtualSpline", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TvpSplineCollection __VirtualSplineCollection;

		/// <summary>
		/// Plain pass-through to __Kind; XmlIgnore keeps the serializer from writing the value a
		/// second time under the property's name.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public string Kind
		{
			get
			{
				return this.__Kind;
			}
			set
			{
				this.__Kind = value;
			}
		}

		/// <summary>
		/// Creates an empty list on first read, so callers can Add without a null check; since an
		/// empty list writes no elements, that first read does not change the XML output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public TvpPointCollection VirtualPointCollection
		{
			get
			{
				if (this.__VirtualPointCollection == null)
				{
					this.__VirtualPointCollection = new TvpPointCollection();
				}
				return this.__VirtualPointCollection;
			}
			// Accepts null; the next get then installs a new empty list, so the getter never hands
			// back null.
			set
			{
				this.__VirtualPointCollection = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TvpLineCollection VirtualLineCollection
		{
			get
			{
				if (this.__VirtualLineCollection == null)
				{
					this.__VirtualLineCollection = new TvpLineCollection();
				}
				return this.__VirtualLineCollection;
			}
			set
			{
				this.__VirtualLineCollection = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public TvpRectCollection VirtualRectCollection
		{
			get
			{
				if (this.__VirtualRectCollection == null)
				{
					this.__VirtualRectCollection = new TvpRectCollection();
				}
				return this.__VirtualRectCollection;
			}
			set
			{
				this.__VirtualRectCollection = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TvpCircleCollection VirtualCircleCollection
		{
			get
			{
				if (this.__VirtualCircleCollection == null)
				{
					this.__VirtualCircleCollection = new TvpCircleCollection();
				}
				return this.__VirtualCircleCollection;
			}
			set
			{
				this.__VirtualCircleCollection = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TvpCirArcCollection VirtualCirArcCollection
		{
			get
			{
				if (this.__VirtualCirArcCollection == null)
				{
					this.__VirtualCirArcCollection = new TvpCirArcCollection();
				}
				return this.__VirtualCirArcCollection;
			}
			set
			{
				this.__VirtualCirArcCollection = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TvpEllipseCollection VirtualEllipseCollection
		{
			get
			{
				if (this.__VirtualEllipseCollection == null)
				{
					this.__VirtualEllipseCollection = new TvpEllipseCollection();
				}
				return this.__VirtualEllipseCollection;
			}
			set
			{
				this.__VirtualEllipseCollection = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TvpEllArcCollection VirtualEllArcCollection
		{
			get
			{
				if (this.__VirtualEllArcCollection == null)
				{
					this.__VirtualEllArcCollection = new TvpEllArcCollection();
				}
				return this.__VirtualEllArcCollection;
			}
			set
			{
				this.__VirtualEllArcCollection = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TvpSplineCollection VirtualSplineCollection
		{
			get
			{
				if (this.__VirtualSplineCollection == null)
				{
					this.__VirtualSplineCollection = new TvpSplineCollection();
				}
				return this.__VirtualSplineCollection;
			}
			set
			{
				this.__VirtualSplineCollection = value;
			}
		}
	}

	/// <summary>
	/// Pairs an rBookID attribute with a single RoomSurfaces child element.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TRoomBookRoofData")]
	public class TRoomBookRoofData
	{
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="rBookID", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __rBookID;
		/// <summary>
		/// The name is __rBookID plus "Specified", the pattern XmlSerializer looks for: while
		/// false, the rBookID attribute is left out on write, and on read the serializer sets it
		/// when the attribute is present.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __rBookIDSpecified;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TRoomSurfaces), ElementName="RoomSurfaces", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TRoomSurfaces __RoomSurfaces;

		[System.Xml.Serialization.XmlIgnore()]
		public int rBookID
		{
			get
			{
				return this.__rBookID;
			}
			// Any value, 0 included, marks the ID as specified; e.g. rBookID = 0 writes
			// rBookID="0", whereas an object whose setter was never called writes no rBookID at
			// all. Assigning __rBookID directly skips the flag.
			set
			{
				this.__rBookID = value;
				this.__rBookIDSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TRoomSurfaces RoomSurfaces
		{
			// Unlike the lists, a non-null TRoomSurfaces is written as a RoomSurfaces element even
			// when empty, so merely reading this getter adds that element to the next serialized
			// output.
			get
			{
				if (this.__RoomSurfaces == null)
				{
					this.__RoomSurfaces = new TRoomSurfaces();
				}
				return this.__RoomSurfaces;
			}
			set
			{
				this.__RoomSurfaces = value;
			}
		}
	}

	/// <summary>
	/// A counted list of polylines that also acts like a collection: the list members below forward
	/// to PolylineCollection, so each call passes through its lazy getter and never meets a null
	/// list.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TPolylines")]
	public class TPolylines
	{
		/// <summary>
		/// A Count attribute stored apart from the list. Add, Clear and Remove never touch it, so
		/// after Count = 3 and one Add, Count is still 3 while ElementCount is 1; callers keep the
		/// two in step by hand where they must agree.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Count;
		/// <summary>
		/// Set by the Count setter and by the serializer when a Count attribute is read; clearing
		/// it drops Count from the output even if __Count is non-zero.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpPolyline), ElementName="Polyline", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPolylineCollection __PolylineCollection;

		/// <summary>
		/// DispId -4 marks this as the standard enumeration member for COM clients; the public
		/// GetEnumerator also lets C# foreach walk a TPolylines directly.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.PolylineCollection.GetEnumerator();
		}

		/// <summary>
		/// Hands obj to the collection's Add and passes back its result, typed as TxpPolyline
		/// rather than an index.
		/// </summary>
		public TxpPolyline Add(TxpPolyline obj)
		{
			return this.PolylineCollection.Add(obj);
		}

		/// <summary>
		/// Read-only, with no bounds check here; an index outside 0..ElementCount-1 is left to the
		/// collection's indexer to handle.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpPolyline this[int index]
		{
			get
			{
				return this.PolylineCollection[index];
			}
		}

		/// <summary>
		/// The live number of polylines in the list, as opposed to the serialized Count attribute.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public int ElementCount
		{
			get
			{
				return this.PolylineCollection.Count;
			}
		}

		/// <summary>
		/// Empties the existing list instance without replacing it and leaves Count unchanged.
		/// </summary>
		public void Clear()
		{
			this.PolylineCollection.Clear();
		}

		/// <summary>
		/// Looks the item up by position, removes it by value and returns the looked-up item; if
		/// the same instance is stored twice, which entry goes is decided by the collection's
		/// Remove, not by the index.
		/// </summary>
		public TxpPolyline Remove(int index)
		{
			TxpPolyline o = this.PolylineCollection[index];
			this.PolylineCollection.Remove(o);
			return o;
		}

		/// <summary>
		/// The cast reaches the untyped Remove(object) overload, so the argument need not be a
		/// TxpPolyline; nothing is returned, whether or not obj was in the list.
		/// </summary>
		public void Remove(object obj)
		{
			((System.Collections.ArrayList) (this.PolylineCollection)).Remove(obj);
		}

		[System.Xml.Serialization.XmlIgnore()]
		public decimal Count
		{
			get
			{
				return this.__Count;
			}
			// As with the other Specified pairs, assigning marks the attribute for output; e.g.
			// Count = 0 writes Count="0".
			set
			{
				this.__Count = value;
				this.__CountSpecified = true;
			}
		}

		/// <summary>
		/// Every list member of this class goes through this getter, so assigning null here just
		/// makes the next call start from a fresh empty list.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpPolylineCollection PolylineCollection
		{
			get
			{
				if (this.__PolylineCollection == null)
				{
					this.__PolylineCollection = new TxpPolylineCollection();
				}
				return this.__PolylineCollection;
			}
			set
			{
				this.__PolylineCollection = value;
			}
		}
	}

	/// <summary>
	/// One polyline: ID, SetName, Closed and Perimeter as attributes, then GeneralParams,
	/// UserParams, three named points and the node list as child elements, written in that field
	/// order.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpPolyline")]
	public class TxpPolyline
	{
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __ID;
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __IDSpecified;
		/// <summary>
		/// A string with no Specified flag: null leaves the SetName attribute out.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __SetName;
		/// <summary>
		/// When reading XML without a Closed attribute, this stays false and __ClosedSpecified
		/// stays false, which is how code tells an absent flag from an explicit false.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Closed", DataType="boolean")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __Closed;
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __ClosedSpecified;
		/// <summary>
		/// Stored as given; nothing here computes it from the nodes or points, so it changes only
		/// when set or read from XML.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Perimeter", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Perimeter;
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __PerimeterSpecified;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TGeneralParams __GeneralParams;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TUserParams), ElementName="UserParams", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TUserParams __UserParams;
		/// <summary>
		/// StartPoint, EndPoint and MiddlePoint are separate TxpPoint elements; none is derived
		/// from Nodes, so keeping them consistent with the node list is up to the caller.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpPoint), ElementName="StartPoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __StartPoint;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpPoint), ElementName="EndPoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __EndPoint;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpPoint), ElementName="MiddlePoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __MiddlePoint;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TPolylineNodes), ElementName="Nodes", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TPolylineNodes __Nodes;

		[System.Xml.Serialization.XmlIgnore()]
		public int ID
		{
			get
			{
				return this.__ID;
			}
			// After any assignment the ID is written, including 0; to drop it again, clear
			// __IDSpecified directly.
			set
			{
				this.__ID = value;
				this.__IDSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public string SetName
		{
			get
			{
				return this.__SetName;
			}
			set
			{
				this.__SetName = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public bool Closed
		{
			get
			{
				return this.__Closed;
			}
			set
			{
				this.__Closed = value;
				this.__ClosedSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public decimal Perimeter
		{
			get
			{
				return this.__Perimeter;
			}
			set
			{
				this.__Perimeter = value;
				this.__PerimeterSpecified = true;
			}
		}

		/// <summary>
		/// On an object whose field is null, this read stores a new TGeneralParams that then
		/// serializes as an empty GeneralParams element; test __GeneralParams directly to check
		/// presence without creating one.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public TGeneralParams GeneralParams
		{
			get
			{
				if (this.__GeneralParams == null)
				{
					this.__GeneralParams = new TGeneralParams();
				}
				return this.__GeneralParams;
			}
			set
			{
				this.__GeneralParams = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public TUserParams UserParams
		{
			get
			{
				if (this.__UserParams == null)
				{
					this.__UserParams = new TUserParams();
				}
				return this.__UserParams;
			}
			set
			{
				this.__UserParams = value;
			}
		}

		/// <summary>
		/// The same lazy pattern applies to all three points: reading StartPoint, EndPoint or
		/// MiddlePoint on a polyline that lacked it adds that point element to later output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public TxpPoint StartPoint
		{
			get
			{
				if (this.__StartPoint == null)
				{
					this.__StartPoint = new TxpPoint();
				}
				return this.__StartPoint;
			}
			set
			{
				this.__StartPoint = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public TxpPoint EndPoint
		{
			get
			{
				if (this.__EndPoint == null)
				{
					this.__EndPoint = new TxpPoint();
				}
				return this.__EndPoint;
			}
			set
			{
				this.__EndPoint = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public TxpPoint MiddlePoint
		{
			get
			{
				if (this.__MiddlePoint == null)
				{
					this.__MiddlePoint = new TxpPoint();
				}
				return this.__MiddlePoint;
			}
			set
			{
				this.__MiddlePoint = value;
			}
		}

		/// <summary>
		/// The node list is created on demand like the other child objects, and is likewise written
		/// once it exists.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public TPolylineNodes Nodes
		{
			get
			{
				if (this.__Nodes == null)
				{
					this.__Nodes = new TPolylineNodes();
				}
				return this.__Nodes;
			}
			set
			{
				this.__Nodes = value;
			}
		}
	}

	/// <summary>
	/// A generic record: three int attributes each paired with a Specified flag, four free string
	/// attributes, a colour and five TxpArray elements that differ only by element name.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpStaticInfo")]
	public class TxpStaticInfo
	{
		/// <summary>
		/// State, Flags and Kind each pair with their own Specified field; reading XML that lacks
		/// one leaves its value 0 and its flag false.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="State", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __State;
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __StateSpecified;
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Flags", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __Flags;
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __FlagsSpecified;
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Kind", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __Kind;
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __KindSpecified;
		/// <summary>
		/// The four String attributes have no Specified flags; a null value omits the attribute.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="String1", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __String1;
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="String2", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __String2;
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="String3", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __String3;
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="String4", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __String4;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpColor), ElementName="Color", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpColor __Color;
		/// <summary>
		/// All five value lists share the TxpArray type, so the ElementName here is the only thing
		/// that routes each XML element to its field.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpArray), ElementName="DoubleValues", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpArray __DoubleValues;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpArray), ElementName="SingleValues", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpArray __SingleValues;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpArray), ElementName="IntegerValues", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpArray __IntegerValues;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpArray), ElementName="SmallIntValues", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpArray __SmallIntValues;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpArray), ElementName="BooleanValues", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpArray __BooleanValues;

		[System.Xml.Serialization.XmlIgnore()]
		public int State
		{
			get
			{
				return this.__State;
			}
			// Any assignment marks State for output; e.g. State = 0 writes State="0". Flags and
			// Kind follow the same rule.
			set
			{
				this.__State = value;
				this.__StateSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public int Flags
		{
			get
			{
				return this.__Flags;
			}
			set
			{
				this.__Flags = value;
				this.__FlagsSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public int Kind
		{
			get
			{
				return this.__Kind;
			}
			set
			{
				this.__Kind = value;
				this.__KindSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public string String1
		{
			get
			{
				return this.__String1;
			}
			set
			{
				this.__String1 = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public string String2
		{
			get
			{
				return this.__String2;
			}
			set
			{
				this.__String2 = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public string String3
		{
			get
			{
				return this.__String3;
			}
			set
			{
				this.__String3 = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public string String4
		{
			get
			{
				return this.__String4;
			}
			set
			{
				this.__String4 = value;
			}
		}

		/// <summary>
		/// Reading Color on a record without one creates an empty TxpColor, which is then written
		/// as a Color element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpColor Color
		{
			get
			{
				if (this.__Color == null)
				{
					this.__Color = new TxpColor();
				}
				return this.__Color;
			}
			set
			{
				this.__Color = value;
			}
		}

		/// <summary>
		/// Each of the five array getters creates its own TxpArray, so the lists share no storage
		/// unless a caller assigns one object to two of them.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpArray DoubleValues
		{
			get
			{
				if (this.__DoubleValues == null)
				{
					this.__DoubleValues = new TxpArray();
				}
				return this.__DoubleValues;
			}
			set
			{
				this.__DoubleValues = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TxpArray SingleValues
		{
			get
			{
				if (this.__SingleValues == null)
				{
					this.__SingleValues = new TxpArray();
				}
				return this.__SingleValues;
			}
			set
			{
				this.__SingleValues = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TxpArray IntegerValues
		{
			get
			{
				if (this.__IntegerValues == null)
				{
					this.__IntegerValues = new TxpArray();
				}
				return this.__IntegerValues;
			}
			set
			{
				this.__IntegerValues = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TxpArray SmallIntValues
		{
			get
			{
				if (this.__SmallIntValues == null)
				{
					this.__SmallIntValues = new TxpArray();
				}
				return this.__SmallIntValues;
			}
			set
			{
				this.__SmallIntValues = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TxpArray BooleanValues
		{
			get
			{
				if (this.__BooleanValues == null)
				{
					this.__BooleanValues = new TxpArray();
				}
				return this.__BooleanValues;
			}
			set
			{
				this.__BooleanValues = value;
			}
		}
	}

	/// <summary>
	/// A box given by two corner points; nothing here checks that MinPoint lies below MaxPoint on
	/// any axis.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpBox")]
	public class TxpBox
	{
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpPoint), ElementName="MinPoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __MinPoint;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpPoint), ElementName="MaxPoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __MaxPoint;

		/// <summary>
		/// Reading either corner on a box that lacks it stores a default TxpPoint, which is then
		/// serialized.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public TxpPoint MinPoint
		{
			get
			{
				if (this.__MinPoint == null)
				{
					this.__MinPoint = new TxpPoint();
				}
				return this.__MinPoint;
			}
			set
			{
				this.__MinPoint = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public TxpPoint MaxPoint
		{
			get
			{
				if (this.__MaxPoint == null)
				{
					this.__MaxPoint = new TxpPoint();
				}
				return this.__MaxPoint;
			}
			set
			{
				this.__MaxPoint = value;
			}
		}
	}

	/// <summary>
	/// Same shape as TPolylines, but for circular arcs: the list members forward to
	/// CircularArcCollection and leave the Count attribute untouched.
	/// </summary>
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TCircularArcs")]
	public class TCircularArcs
	{
		/// <summary>
		/// e.g. after Clear the list is empty, yet a Count of 4 set earlier still writes Count="4".
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Count;
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		[System.Xml.Serialization.XmlElement(Type=typeof(OblaTec.TxpCircularArc), ElementName="CircularArc", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpCircularArcCollection __CircularArcCollection;

		/// <summary>
		/// DispId -4 exposes this as the enumeration member to COM; C# foreach also binds to this
		/// public method.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.CircularArcCollection.GetEnumerator();
		}

		public TxpCircularArc Add(TxpCircularArc obj)
		{
			return this.CircularArcCollection.Add(obj);
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TxpCircularArc this[int index]
		{
			get
			{
				return this.CircularArcCollection[index];
			}
		}

		[System.Xml.Serialization.XmlIgnore()]
		public int ElementCount
		{
			get
			{
				return this.CircularArcCollection.Count;
			}
		}

		public void Clear()
		{
			this.CircularArcCollection.Clear();
		}

		/// <summary>
		/// Fetches by index, then removes by value, returning the arc that was at that index.
		/// </summary>
		public TxpCircularArc Remove(int index)
		{
			TxpCircularArc o = this.CircularArcCollection[index];
			this.CircularArcCollection.Remove(o);
			return o;
		}

		/// <summary>
		/// Untyped removal through the ArrayList overload; it returns nothing whether or not obj
		/// was found.
		/// </summary>
		public void Remove(object obj)
		{
			((System.Collections.ArrayList) (this.CircularArcCollection)).Remove(obj);
		}

		[System.Xml.Serialization.XmlIgnore()]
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
		/// Lazily created; the forwarding members above always go through this getter, so they
		/// never work on a null list.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpCircularArcCollection CircularArcCollection
		{
			get
			{
				if (this.__CircularArcCollection == null)
				{
					this.__CircularArcCollection = new TxpCircularArcCollection();
				}
				return this.__CircularArcCollection;
			}
			set
			{
				this.__CircularArcCollection = value;
			}
		}
	}
}
