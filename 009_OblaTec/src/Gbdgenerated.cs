/*
 * Defines XmlSerializer data classes: list wrappers for beams, decorations, walls, room books and
 * spline nodes, and single records for a circular arc, general parameters, an ellipse and a room
 * area item. Each serialized value is held in a public double-underscore field that carries the
 * Xml mapping. An XmlIgnore property with the same name minus the underscores is the accessor for
 * code, so the serializer sees each value once. Each value-type attribute has a bool Specified
 * field; XmlSerializer reads it to decide whether to write the attribute and sets it when it reads
 * one, and the property setters also set it. Child objects and lists are created lazily on first
 * property read, so reading one is enough to make it appear in the output.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace OblaTec
{
	/// <summary>
	/// Wraps a list of TxpBeam items. Because XmlElement sits on the collection field, the items
	/// are written as repeated Beam elements directly under this element, with no extra wrapper
	/// element. The Count attribute is stored apart from the list: Add, Remove and Clear never
	/// change it, so a caller that wants the two to match must set Count itself, for example from
	/// ElementCount.
	/// </summary>
	[System.Serializable]
	[XmlType(TypeName="TBeams")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TBeams
	{
		/// <summary>
		/// XmlSerializer writes this as the Count attribute only while __CountSpecified is true; it
		/// pairs the flag with the field by the field name plus "Specified". With the flag false,
		/// even a value of 0 produces no attribute at all.
		/// </summary>
		[XmlAttribute(AttributeName="Count", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Count;
		/// <summary>
		/// Set to true by the Count setter, and by XmlSerializer when it reads a Count attribute.
		/// Assigning __Count directly leaves the flag false, so the value would be dropped on the
		/// next write.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		/// <summary>
		/// Stays null until BeamCollection is first read or assigned. With IsNullable=false, a null
		/// list writes nothing instead of an xsi:nil element, and an empty list writes no Beam
		/// elements either.
		/// </summary>
		[XmlElement(Type=typeof(TxpBeam), ElementName="Beam", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpBeamCollection __BeamCollection;
		/// <summary>
		/// DispId -4 is the COM identifier for a new enumerator, so COM clients can iterate the
		/// beams with For Each. In C#, foreach also works through this public method even though
		/// the class does not declare IEnumerable, and it yields items typed as object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return BeamCollection.GetEnumerator();
		}
		/// <summary>
		/// Forwards to the lazily created list, so a fresh TBeams needs no setup before the first
		/// Add; the return value is whatever the collection's Add returns.
		/// </summary>
		public TxpBeam Add(TxpBeam obj)
		{
			return BeamCollection.Add(obj);
		}
		[XmlIgnore]
		public TxpBeam this[int index]
		{
			get
			{
				return this.BeamCollection[index];
			}
		}
		/// <summary>
		/// Live number of items in the list, separate from the serialized Count attribute. Reading
		/// it on an empty instance creates an empty collection as a side effect.
		/// </summary>
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return this.BeamCollection.Count;
			}
		}
		/// <summary>
		/// Empties the list in place, creating an empty one first if none exists; the Count
		/// attribute keeps its old value.
		/// </summary>
		public void Clear()
		{
			BeamCollection.Clear();
		}
		/// <summary>
		/// Fetches the item at the position, then removes it through the collection's object-based
		/// Remove and returns it. The actual removal is by object, not by position.
		/// </summary>
		public TxpBeam Remove(int index)
		{
			TxpBeam obj = this.BeamCollection[index];
			this.BeamCollection.Remove(obj);
			return obj;
		}
		/// <summary>
		/// Passes any object straight to the collection with no type check; what happens for an
		/// item not in the list is up to the collection's Remove.
		/// </summary>
		public void Remove(object obj)
		{
			BeamCollection.Remove(obj);
		}
		/// <summary>
		/// Setting this, even to 0, marks the attribute as specified, so it will be written out.
		/// </summary>
		[XmlIgnore]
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
		/// The getter creates an empty collection on first use, so the methods above never see
		/// null. The setter accepts null, in which case the next read makes a new empty collection.
		/// </summary>
		[XmlIgnore]
		public TxpBeamCollection BeamCollection
		{
			get
			{
				if ((this.__BeamCollection == null))
				{
					this.__BeamCollection = new TxpBeamCollection();
				}
				return this.__BeamCollection;
			}
			set
			{
				this.__BeamCollection = value;
			}
		}
	}
	
	/// <summary>
	/// Same list-wrapper shape as TBeams, for TxpDecoration items written as repeated Decoration
	/// elements. Count is again a separate attribute that the list operations leave untouched.
	/// </summary>
	[System.Serializable]
	[XmlType(TypeName = "TDecorations")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TDecorations
	{
		[XmlAttribute(AttributeName = "Count", DataType = "decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Count;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		[XmlElement(Type = typeof(TxpDecoration), ElementName = "Decoration", IsNullable = false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpDecorationCollection __DecorationCollection;
		/// <summary>
		/// Exposes the decorations to COM enumeration and to C# foreach. Enumerating also forces
		/// the list into existence, because it goes through DecorationCollection.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return DecorationCollection.GetEnumerator();
		}
		public TxpDecoration Add(TxpDecoration obj)
		{
			return DecorationCollection.Add(obj);
		}
		[XmlIgnore]
		public TxpDecoration this[int index]
		{
			get
			{
				return this.DecorationCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return this.DecorationCollection.Count;
			}
		}
		public void Clear()
		{
			DecorationCollection.Clear();
		}
		/// <summary>
		/// The lookup runs before the removal, so the returned reference is the object that sat at
		/// that index when the call began.
		/// </summary>
		public TxpDecoration Remove(int index)
		{
			TxpDecoration obj = this.DecorationCollection[index];
			this.DecorationCollection.Remove(obj);
			return obj;
		}
		public void Remove(object obj)
		{
			DecorationCollection.Remove(obj);
		}
		[XmlIgnore]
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
		/// The setter can install a prebuilt or shared collection. The wrapper then works on that
		/// same instance, so changes made through either reference show in both.
		/// </summary>
		[XmlIgnore]
		public TxpDecorationCollection DecorationCollection
		{
			get
			{
				if ((this.__DecorationCollection == null))
				{
					this.__DecorationCollection = new TxpDecorationCollection();
				}
				return this.__DecorationCollection;
			}
			set
			{
				this.__DecorationCollection = value;
			}
		}
	}
	
	
	/// <summary>
	/// Holds a circular arc: three decimal attributes, each with its own Specified flag, and a
	/// CenterPoint child element. An angle set to 0 and an angle never set serialize differently:
	/// the first writes StartAngle="0" and the second leaves the attribute out.
	/// </summary>
	[System.Serializable]
	[XmlType(TypeName = "TvpCirArc")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TvpCirArc
	{
		[XmlAttribute(AttributeName = "Radius", DataType = "decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Radius;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __RadiusSpecified;
		[XmlAttribute(AttributeName = "StartAngle", DataType = "decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __StartAngle;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __StartAngleSpecified;
		[XmlAttribute(AttributeName = "EndAngle", DataType = "decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __EndAngle;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __EndAngleSpecified;
		/// <summary>
		/// The CenterPoint element is left out while this field is null. The CenterPoint getter
		/// fills it with a new TxpPoint, so reading the property before serializing emits a
		/// CenterPoint element even if no coordinates were set.
		/// </summary>
		[XmlElement(Type = typeof(TxpPoint), ElementName = "CenterPoint", IsNullable = false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __CenterPoint;
		/// <summary>
		/// Setting Radius marks it as specified; there is no check on sign or range, so any decimal
		/// is stored exactly as given.
		/// </summary>
		[XmlIgnore]
		public decimal Radius
		{
			get
			{
				return this.__Radius;
			}
			set
			{
				this.__Radius = value;
				this.__RadiusSpecified = true;
			}
		}
		[XmlIgnore]
		public decimal StartAngle
		{
			get
			{
				return this.__StartAngle;
			}
			set
			{
				this.__StartAngle = value;
				this.__StartAngleSpecified = true;
			}
		}
		[XmlIgnore]
		public decimal EndAngle
		{
			get
			{
				return this.__EndAngle;
			}
			set
			{
				this.__EndAngle = value;
				this.__EndAngleSpecified = true;
			}
		}
		[XmlIgnore]
		public TxpPoint CenterPoint
		{
			get
			{
				if ((this.__CenterPoint == null))
				{
					this.__CenterPoint = new TxpPoint();
				}
				return this.__CenterPoint;
			}
			set
			{
				this.__CenterPoint = value;
			}
		}
	}
	
	/// <summary>
	/// Parameter block that TxpEllipse embeds as its GeneralParams element. It holds two int
	/// attributes and three child objects, which are created lazily like the wrappers' collections,
	/// so touching Extents, Attributes or PropertySets adds that element to the output.
	/// </summary>
	[System.Serializable]
	[XmlType(TypeName = "TGeneralParams")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TGeneralParams
	{
		/// <summary>
		/// ParentID is written only after it is set through the property or read from XML. An unset
		/// ParentID and one set to 0 both read back as 0 in code; only __ParentIDSpecified tells
		/// them apart.
		/// </summary>
		[XmlAttribute(AttributeName = "ParentID", DataType = "int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __ParentID;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __ParentIDSpecified;
		/// <summary>
		/// Stored as given and handled with the same Specified logic as ParentID.
		/// </summary>
		[XmlAttribute(AttributeName = "PrimitiveType", DataType = "int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __PrimitiveType;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __PrimitiveTypeSpecified;
		/// <summary>
		/// Child elements; with IsNullable=false, a null field is simply left out of the output.
		/// </summary>
		[XmlElement(Type = typeof(TExtents), ElementName = "Extents", IsNullable = false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TExtents __Extents;
		[XmlElement(Type = typeof(TAttributes), ElementName = "Attributes", IsNullable = false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TAttributes __Attributes;
		[XmlElement(Type = typeof(TPropertySets), ElementName = "PropertySets", IsNullable = false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TPropertySets __PropertySets;
		[XmlIgnore]
		public int ParentID
		{
			get
			{
				return this.__ParentID;
			}
			set
			{
				this.__ParentID = value;
				this.__ParentIDSpecified = true;
			}
		}
		[XmlIgnore]
		public int PrimitiveType
		{
			get
			{
				return this.__PrimitiveType;
			}
			set
			{
				this.__PrimitiveType = value;
				this.__PrimitiveTypeSpecified = true;
			}
		}
		/// <summary>
		/// First read allocates an empty TExtents and keeps it, so later reads return the same
		/// instance and edits made through it persist.
		/// </summary>
		[XmlIgnore]
		public TExtents Extents
		{
			get
			{
				if ((this.__Extents == null))
				{
					this.__Extents = new TExtents();
				}
				return this.__Extents;
			}
			set
			{
				this.__Extents = value;
			}
		}
		[XmlIgnore]
		public TAttributes Attributes
		{
			get
			{
				if ((this.__Attributes == null))
				{
					this.__Attributes = new TAttributes();
				}
				return this.__Attributes;
			}
			set
			{
				this.__Attributes = value;
			}
		}
		[XmlIgnore]
		public TPropertySets PropertySets
		{
			get
			{
				if ((this.__PropertySets == null))
				{
					this.__PropertySets = new TPropertySets();
				}
				return this.__PropertySets;
			}
			set
			{
				this.__PropertySets = value;
			}
		}
	}

	/// <summary>
	/// Ellipse record with an int ID, a string SetName, four decimal measurements, the
	/// GeneralParams and UserParams blocks, and seven TxpPoint child elements. Each value is stored
	/// on its own; nothing here derives Perimeter, the focal points or the axis end points from the
	/// others, so a caller who changes MajorAxis must update the related values too.
	/// </summary>
	[System.Serializable]
	[XmlType(TypeName="TxpEllipse")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TxpEllipse
	{
		[XmlAttribute(AttributeName="ID", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __ID;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __IDSpecified;
		/// <summary>
		/// SetName has no Specified flag. Because it is a reference type, XmlSerializer leaves the
		/// attribute out when it is null and writes it otherwise.
		/// </summary>
		[XmlAttribute(AttributeName="SetName", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public System.String __SetName;
		[XmlAttribute(AttributeName="MajorAxis", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __MajorAxis;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __MajorAxisSpecified;
		[XmlAttribute(AttributeName="MinorAxis", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __MinorAxis;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __MinorAxisSpecified;
		[XmlAttribute(AttributeName="Direction", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Direction;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __DirectionSpecified;
		[XmlAttribute(AttributeName="Perimeter", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Perimeter;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __PerimeterSpecified;
		/// <summary>
		/// Nested parameter blocks, each written only when non-null; the getters below make them
		/// non-null on first read.
		/// </summary>
		[XmlElement(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TGeneralParams __GeneralParams;
		[XmlElement(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TUserParams __UserParams;
		/// <summary>
		/// The seven point elements share the TxpPoint type but have distinct element names, so
		/// each maps to its own field. A point missing from the input leaves its field null until
		/// the matching getter creates a blank point.
		/// </summary>
		[XmlElement(Type=typeof(TxpPoint), ElementName="CenterPoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __CenterPoint;
		[XmlElement(Type=typeof(TxpPoint), ElementName="MajorAxisStartPoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __MajorAxisStartPoint;
		[XmlElement(Type=typeof(TxpPoint), ElementName="MajorAxisEndPoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __MajorAxisEndPoint;
		[XmlElement(Type=typeof(TxpPoint), ElementName="MinorAxisStartPoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __MinorAxisStartPoint;
		[XmlElement(Type=typeof(TxpPoint), ElementName="MinorAxisEndPoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __MinorAxisEndPoint;
		[XmlElement(Type=typeof(TxpPoint), ElementName="FocalPoint1", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __FocalPoint1;
		[XmlElement(Type=typeof(TxpPoint), ElementName="FocalPoint2", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __FocalPoint2;
		[XmlIgnore]
		public int ID
		{
			get
			{
				return this.__ID;
			}
			set
			{
				this.__ID = value;
				this.__IDSpecified = true;
			}
		}
		/// <summary>
		/// Unlike the numeric properties, this setter has no flag to set; assigning null removes
		/// the attribute from the next write.
		/// </summary>
		[XmlIgnore]
		public System.String SetName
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
		/// <summary>
		/// MajorAxis and MinorAxis are independent decimals. Nothing enforces MajorAxis &gt;=
		/// MinorAxis, so both are written exactly as assigned.
		/// </summary>
		[XmlIgnore]
		public decimal MajorAxis
		{
			get
			{
				return this.__MajorAxis;
			}
			set
			{
				this.__MajorAxis = value;
				this.__MajorAxisSpecified = true;
			}
		}
		[XmlIgnore]
		public decimal MinorAxis
		{
			get
			{
				return this.__MinorAxis;
			}
			set
			{
				this.__MinorAxis = value;
				this.__MinorAxisSpecified = true;
			}
		}
		[XmlIgnore]
		public decimal Direction
		{
			get
			{
				return this.__Direction;
			}
			set
			{
				this.__Direction = value;
				this.__DirectionSpecified = true;
			}
		}
		[XmlIgnore]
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
		[XmlIgnore]
		public TGeneralParams GeneralParams
		{
			get
			{
				if ((this.__GeneralParams == null))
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
		[XmlIgnore]
		public TUserParams UserParams
		{
			get
			{
				if ((this.__UserParams == null))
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
		[XmlIgnore]
		public TxpPoint CenterPoint
		{
			get
			{
				if ((this.__CenterPoint == null))
				{
					this.__CenterPoint = new TxpPoint();
				}
				return this.__CenterPoint;
			}
			set
			{
				this.__CenterPoint = value;
			}
		}
		[XmlIgnore]
		public TxpPoint MajorAxisStartPoint
		{
			get
			{
				if ((this.__MajorAxisStartPoint == null))
				{
					this.__MajorAxisStartPoint = new TxpPoint();
				}
				return this.__MajorAxisStartPoint;
			}
			set
			{
				this.__MajorAxisStartPoint = value;
			}
		}
		[XmlIgnore]
		public TxpPoint MajorAxisEndPoint
		{
			get
			{
				if ((this.__MajorAxisEndPoint == null))
				{
					this.__MajorAxisEndPoint = new TxpPoint();
				}
				return this.__MajorAxisEndPoint;
			}
			set
			{
				this.__MajorAxisEndPoint = value;
			}
		}
		[XmlIgnore]
		public TxpPoint MinorAxisStartPoint
		{
			get
			{
				if ((this.__MinorAxisStartPoint == null))
				{
					this.__MinorAxisStartPoint = new TxpPoint();
				}
				return this.__MinorAxisStartPoint;
			}
			set
			{
				this.__MinorAxisStartPoint = value;
			}
		}
		[XmlIgnore]
		public TxpPoint MinorAxisEndPoint
		{
			get
			{
				if ((this.__MinorAxisEndPoint == null))
				{
					this.__MinorAxisEndPoint = new TxpPoint();
				}
				return this.__MinorAxisEndPoint;
			}
			set
			{
				this.__MinorAxisEndPoint = value;
			}
		}
		/// <summary>
		/// FocalPoint1 and FocalPoint2 are separate lazy children; reading only one of them adds
		/// only that element to the output.
		/// </summary>
		[XmlIgnore]
		public TxpPoint FocalPoint1
		{
			get
			{
				if ((this.__FocalPoint1 == null))
				{
					this.__FocalPoint1 = new TxpPoint();
				}
				return this.__FocalPoint1;
			}
			set
			{
				this.__FocalPoint1 = value;
			}
		}
		[XmlIgnore]
		public TxpPoint FocalPoint2
		{
			get
			{
				if ((this.__FocalPoint2 == null))
				{
					this.__FocalPoint2 = new TxpPoint();
				}
				return this.__FocalPoint2;
			}
			set
			{
				this.__FocalPoint2 = value;
			}
		}
	}
	
	
	/// <summary>
	/// List wrapper for TxpWall items, written as repeated Wall elements. Apart from the item type
	/// it behaves like TBeams, including a Count attribute that changes only when a caller sets it
	/// or XML is read.
	/// </summary>
	[System.Serializable]
	[XmlType(TypeName = "TWalls")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TWalls
	{
		[XmlAttribute(AttributeName = "Count", DataType = "decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Count;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		[XmlElement(Type = typeof(TxpWall), ElementName = "Wall", IsNullable = false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpWallCollection __WallCollection;
		/// <summary>
		/// Goes through WallCollection, so even enumerating an empty TWalls allocates its list.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return WallCollection.GetEnumerator();
		}
		public TxpWall Add(TxpWall obj)
		{
			return WallCollection.Add(obj);
		}
		[XmlIgnore]
		public TxpWall this[int index]
		{
			get
			{
				return this.WallCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return this.WallCollection.Count;
			}
		}
		public void Clear()
		{
			WallCollection.Clear();
		}
		/// <summary>
		/// Worked case: with walls A, B, C, Remove(1) fetches B, removes it through the collection
		/// and returns B, leaving A, C. If Count had been set to 3, it stays 3 while ElementCount
		/// becomes 2.
		/// </summary>
		public TxpWall Remove(int index)
		{
			TxpWall obj = this.WallCollection[index];
			this.WallCollection.Remove(obj);
			return obj;
		}
		public void Remove(object obj)
		{
			WallCollection.Remove(obj);
		}
		[XmlIgnore]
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
		[XmlIgnore]
		public TxpWallCollection WallCollection
		{
			get
			{
				if ((this.__WallCollection == null))
				{
					this.__WallCollection = new TxpWallCollection();
				}
				return this.__WallCollection;
			}
			set
			{
				this.__WallCollection = value;
			}
		}
	}
	
	/// <summary>
	/// List wrapper for TxpRoombook items. Its methods and its Count attribute work the same way as
	/// in the other wrappers.
	/// </summary>
	[System.Serializable]
	[XmlType(TypeName = "TRoombooks")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TRoombooks
	{
		[XmlAttribute(AttributeName = "Count", DataType = "decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Count;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		/// <summary>
		/// The element name is RoomBook with a capital B, while the type is TxpRoombook. XML names
		/// are case-sensitive, so documents must use RoomBook exactly, or the items are not matched
		/// on read.
		/// </summary>
		[XmlElement(Type = typeof(TxpRoombook), ElementName = "RoomBook", IsNullable = false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpRoombookCollection __RoombookCollection;
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return RoombookCollection.GetEnumerator();
		}
		public TxpRoombook Add(TxpRoombook obj)
		{
			return RoombookCollection.Add(obj);
		}
		[XmlIgnore]
		public TxpRoombook this[int index]
		{
			get
			{
				return this.RoombookCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return this.RoombookCollection.Count;
			}
		}
		public void Clear()
		{
			RoombookCollection.Clear();
		}
		public TxpRoombook Remove(int index)
		{
			TxpRoombook obj = this.RoombookCollection[index];
			this.RoombookCollection.Remove(obj);
			return obj;
		}
		public void Remove(object obj)
		{
			RoombookCollection.Remove(obj);
		}
		[XmlIgnore]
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
		/// Assigning null is allowed here. The next read replaces it with an empty list, so the
		/// RoomBook elements are dropped from later writes unless items are added again.
		/// </summary>
		[XmlIgnore]
		public TxpRoombookCollection RoombookCollection
		{
			get
			{
				if ((this.__RoombookCollection == null))
				{
					this.__RoombookCollection = new TxpRoombookCollection();
				}
				return this.__RoombookCollection;
			}
			set
			{
				this.__RoombookCollection = value;
			}
		}
	}
	
	
	/// <summary>
	/// Room area record with three decimal values, an Area decimal, two int attributes and a
	/// Profile child. Each numeric attribute has its own Specified flag, so any subset can be
	/// present. For example, an item read with only Area keeps Value0 to Value2 at 0 with their
	/// flags false, and writes back only Area.
	/// </summary>
	[System.Serializable]
	[XmlType(TypeName="TxpRoomAreaItem")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TxpRoomAreaItem
	{
		[XmlAttribute(AttributeName="Value0", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Value0;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __Value0Specified;
		[XmlAttribute(AttributeName="Value1", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Value1;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __Value1Specified;
		[XmlAttribute(AttributeName="Value2", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Value2;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __Value2Specified;
		[XmlAttribute(AttributeName="Area", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Area;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __AreaSpecified;
		[XmlAttribute(AttributeName="AreaType", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __AreaType;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __AreaTypeSpecified;
		/// <summary>
		/// Kept as a plain int; this class does no bit handling and stores and writes the whole
		/// value as one attribute.
		/// </summary>
		[XmlAttribute(AttributeName="Flags", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __Flags;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __FlagsSpecified;
		/// <summary>
		/// The Profile child element is absent from the output while null; the Profile getter
		/// creates an empty TxpProfile on first read.
		/// </summary>
		[XmlElement(Type=typeof(TxpProfile), ElementName="Profile", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpProfile __Profile;
		[XmlIgnore]
		public decimal Value0
		{
			get
			{
				return this.__Value0;
			}
			set
			{
				this.__Value0 = value;
				this.__Value0Specified = true;
			}
		}
		[XmlIgnore]
		public decimal Value1
		{
			get
			{
				return this.__Value1;
			}
			set
			{
				this.__Value1 = value;
				this.__Value1Specified = true;
			}
		}
		[XmlIgnore]
		public decimal Value2
		{
			get
			{
				return this.__Value2;
			}
			set
			{
				this.__Value2 = value;
				this.__Value2Specified = true;
			}
		}
		[XmlIgnore]
		public decimal Area
		{
			get
			{
				return this.__Area;
			}
			set
			{
				this.__Area = value;
				this.__AreaSpecified = true;
			}
		}
		[XmlIgnore]
		public int AreaType
		{
			get
			{
				return this.__AreaType;
			}
			set
			{
				this.__AreaType = value;
				this.__AreaTypeSpecified = true;
			}
		}
		[XmlIgnore]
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
		[XmlIgnore]
		public TxpProfile Profile
		{
			get
			{
				if ((this.__Profile == null))
				{
					this.__Profile = new TxpProfile();
				}
				return this.__Profile;
			}
			set
			{
				this.__Profile = value;
			}
		}
	}
	
	
	/// <summary>
	/// List wrapper for TxpSplineNode items, written as repeated SplineNode elements. As in the
	/// other wrappers, Count and the real number of nodes can differ, so code that needs both
	/// should compare Count with ElementCount.
	/// </summary>
	[System.Serializable]
	[XmlType(TypeName = "TSplineNodes")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TSplineNodes
	{
		[XmlAttribute(AttributeName = "Count", DataType = "decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Count;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		[XmlElement(Type = typeof(TxpSplineNode), ElementName = "SplineNode", IsNullable = false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpSplineNodeCollection __SplineNodeCollection;
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return SplineNodeCollection.GetEnumerator();
		}
		public TxpSplineNode Add(TxpSplineNode obj)
		{
			return SplineNodeCollection.Add(obj);
		}
		[XmlIgnore]
		public TxpSplineNode this[int index]
		{
			get
			{
				return this.SplineNodeCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return this.SplineNodeCollection.Count;
			}
		}
		public void Clear()
		{
			SplineNodeCollection.Clear();
		}
		/// <summary>
		/// Returns the removed node so the caller can still use or reinsert it; Count is not
		/// decremented.
		/// </summary>
		public TxpSplineNode Remove(int index)
		{
			TxpSplineNode obj = this.SplineNodeCollection[index];
			this.SplineNodeCollection.Remove(obj);
			return obj;
		}
		public void Remove(object obj)
		{
			SplineNodeCollection.Remove(obj);
		}
		[XmlIgnore]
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
		/// Every method above goes through this getter: Add, the indexer, ElementCount, Clear, both
		/// Remove overloads and GetEnumerator. That is why none of them needs its own null check.
		/// </summary>
		[XmlIgnore]
		public TxpSplineNodeCollection SplineNodeCollection
		{
			get
			{
				if ((this.__SplineNodeCollection == null))
				{
					this.__SplineNodeCollection = new TxpSplineNodeCollection();
				}
				return this.__SplineNodeCollection;
			}
			set
			{
				this.__SplineNodeCollection = value;
			}
		}
	}
	
}
