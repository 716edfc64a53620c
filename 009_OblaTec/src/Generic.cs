/*
 * Defines XML-serializable data classes: a laminate record with measurements, a 3D point, a user
 * parameter, an external code triple, and list holders for doors, texts, openings, walls, point
 * prims and beam types. XmlSerializer reads and writes the public double-underscore fields. The
 * same-named properties are marked XmlIgnore and are the API for code. Each value-type attribute
 * is paired with a bool Specified field that its property setter raises, so the value is written
 * only after it has been assigned through the property or read from XML. Object members are
 * created on first property read, and each list holder forwards adding, indexing, counting,
 * clearing and removal to a typed collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using win = System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;
using OblaTec;

namespace OblaTec
{
	/// <summary>
	/// Holds one laminate's attributes plus nested Profile and SideAreas elements. Every stored
	/// value lives in a public field that XmlSerializer can reach, and the properties only wrap
	/// those fields.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName="TxpSlabLaminate")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TxpSlabLaminate
	{			
		/// <summary>
		/// String attributes have no Specified flag. XmlSerializer leaves out an attribute whose
		/// string is null, so a null Name is absent from the output, and a missing attribute reads
		/// back as null.
		/// </summary>
		[XmlAttribute(AttributeName="Name" , DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string								__Name;
		/// <summary>
		/// XmlIgnore keeps the property from being serialized a second time next to its backing
		/// field.
		/// </summary>
		[XmlIgnore]
		public string Name
		{
			get
			{
				return this.__Name;
			}
			set
			{
				this.__Name = value;
			}
		}
		[XmlAttribute(AttributeName="SideMaterial" , DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string								__SideMaterial;
		[XmlIgnore]
		public string SideMaterial
		{
			get
			{
				return this.__SideMaterial;
			}
			set
			{
				this.__SideMaterial = value;
			}
		}
		[XmlAttribute(AttributeName="SideCount" , DataType="int")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int								__SideCount;
		/// <summary>
		/// XmlSerializer pairs this flag with __SideCount by the field name plus "Specified". When
		/// it is false the SideCount attribute is left out on write, and on read it is set true
		/// only if the attribute was present.
		/// </summary>
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__SideCountSpecified;
		[XmlIgnore]
		public int SideCount
		{
			get
			{
				return this.__SideCount;
			}
			// Setting through the property always raises the flag, so SideCount = 0 is still
			// written. Assigning __SideCount directly leaves the flag alone, so on a fresh object
			// that value would not be emitted.
			set
			{
				this.__SideCount = value;
				this.__SideCountSpecified = true;
			}
		}
		[XmlAttribute(AttributeName="WallCutting" , DataType="boolean")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__WallCutting;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__WallCuttingSpecified;
		[XmlIgnore]
		public bool WallCutting
		{
			get
			{
				return this.__WallCutting;
			}
			set
			{
				this.__WallCutting = value;
				this.__WallCuttingSpecified = true;
			}
		}
		/// <summary>
		/// Thickness and the volume, perimeter and area attributes below use the same field, flag
		/// and property pattern with decimal values. Each has its own flag, so any of them can be
		/// present or absent independently of the others.
		/// </summary>
		[XmlAttribute(AttributeName="Thickness" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__Thickness;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__ThicknessSpecified;
		[XmlIgnore]
		public decimal Thickness
		{
			get
			{
				return this.__Thickness;
			}
			set
			{
				this.__Thickness = value;
				this.__ThicknessSpecified = true;
			}
		}
		[XmlAttribute(AttributeName="NettoVolume" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__NettoVolume;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__NettoVolumeSpecified;
		[XmlIgnore]
		public decimal NettoVolume
		{
			get
			{
				return this.__NettoVolume;
			}
			set
			{
				this.__NettoVolume = value;
				this.__NettoVolumeSpecified = true;
			}
		}
		[XmlAttribute(AttributeName="BruttoVolume" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__BruttoVolume;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__BruttoVolumeSpecified;
		[XmlIgnore]
		public decimal BruttoVolume
		{
			get
			{
				return this.__BruttoVolume;
			}
			set
			{
				this.__BruttoVolume = value;
				this.__BruttoVolumeSpecified = true;
			}
		}
		[XmlAttribute(AttributeName="Perimeter" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__Perimeter;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__PerimeterSpecified;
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
		[XmlAttribute(AttributeName="NettoArea" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__NettoArea;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__NettoAreaSpecified;
		[XmlIgnore]
		public decimal NettoArea
		{
			get
			{
				return this.__NettoArea;
			}
			set
			{
				this.__NettoArea = value;
				this.__NettoAreaSpecified = true;
			}
		}
		[XmlAttribute(AttributeName="BruttoArea" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__BruttoArea;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__BruttoAreaSpecified;
		[XmlIgnore]
		public decimal BruttoArea
		{
			get
			{
				return this.__BruttoArea;
			}
			set
			{
				this.__BruttoArea = value;
				this.__BruttoAreaSpecified = true;
			}
		}
		/// <summary>
		/// With IsNullable=false, a null field produces no Profile element at all rather than an
		/// element marked as nil.
		/// </summary>
		[XmlElement(Type=typeof(TxpProfile), ElementName="Profile" , IsNullable=false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpProfile				__Profile;
		[XmlIgnore]
		public TxpProfile Profile
		{
			get
			{
				// The first read on an object whose Profile was never assigned or deserialized
				// creates an empty TxpProfile and stores it. From then on the field is non-null,
				// so an empty Profile element is serialized even if nothing was ever put into it.
				if (__Profile == null)
				{
					__Profile = new TxpProfile();
				}
				return this.__Profile;
			}
			set
			{
				// The setter accepts null and clears the field; the next get then builds a new
				// empty instance.
				this.__Profile = value;
			}
		}
		[XmlElement(Type=typeof(TxpArray), ElementName="SideAreas" , IsNullable=false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpArray				__SideAreas;
		[XmlIgnore]
		public TxpArray SideAreas
		{
			get
			{
				// Same lazy creation as Profile: reading SideAreas is enough to make a SideAreas
				// element appear in later output.
				if (__SideAreas == null)
				{
					__SideAreas = new TxpArray();
				}
				return this.__SideAreas;
			}
			set
			{
				this.__SideAreas = value;
			}
		}
	}
	/// <summary>
	/// Wraps a door list together with a separate Count attribute. Because the collection field
	/// carries XmlElement, its items are written as repeated Door elements directly inside this
	/// element, with no wrapper element around them.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName="TDoors")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TDoors
	{		
		/// <summary>
		/// Count is stored apart from the list: Add, Clear and both Remove overloads leave it
		/// untouched. After two Add calls on a fresh object, Count is still 0 and __CountSpecified
		/// is still false.
		/// </summary>
		[XmlAttribute(AttributeName="Count" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__Count;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__CountSpecified;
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
		/// Each item in the collection is serialized as a Door element of type TxpDoor.
		/// </summary>
		[XmlElement(Type=typeof(TxpDoor), ElementName="Door" , IsNullable=false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpDoorCollection				__DoorCollection;
		[XmlIgnore]
		public TxpDoorCollection DoorCollection
		{
			// Every list member below goes through this getter, so any of them called on a fresh
			// TDoors first creates the empty collection.
			get
			{
				if (__DoorCollection == null)
				{
					__DoorCollection = new TxpDoorCollection();
				}
				return this.__DoorCollection;
			}
			set
			{
				this.__DoorCollection = value;
			}
		}
		/// <summary>
		/// DispId(-4) marks this as the enumerator member for COM clients. The public GetEnumerator
		/// also lets C# foreach walk a TDoors directly over the underlying door collection.
		/// </summary>
		[DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.DoorCollection.GetEnumerator();
		} // GetEnumerator
		/// <summary>
		/// Returns what the typed collection's Add returns, so callers can chain on the added door.
		/// </summary>
		public TxpDoor Add(TxpDoor obj)
		{
			return DoorCollection.Add(obj);
		}
		/// <summary>
		/// Read-only indexer; replacing a door means using Remove and Add, or going through
		/// DoorCollection.
		/// </summary>
		[XmlIgnore]
		public TxpDoor this[int index]
		{
			get
			{
				return DoorCollection[index];
			}
		}
		/// <summary>
		/// ElementCount is the number of doors actually in the list, unlike the serialized Count
		/// attribute.
		/// </summary>
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return DoorCollection.Count;
			}
		}
		public void Clear()
		{
			DoorCollection.Clear();
		}
		/// <summary>
		/// Looks up the door at index first, then removes that object by value and returns it, so
		/// the caller gets back the door that was removed.
		/// </summary>
		public TxpDoor Remove(int index)
		{
			TxpDoor obj = DoorCollection[index];
			DoorCollection.Remove(obj);
			return obj;
		}
		/// <summary>
		/// The cast sends the call to ArrayList.Remove(object), which accepts any object, removes
		/// the first element equal to it, and changes nothing if none matches.
		/// </summary>
		public void Remove(object obj)
		{
			((ArrayList)DoorCollection).Remove(obj);
		}
	}
	/// <summary>
	/// Same shape as TDoors, holding Text elements of type TxpText; Count is again independent of
	/// the list size.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName="TTexts")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TTexts
	{		
		[XmlAttribute(AttributeName="Count" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__Count;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__CountSpecified;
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
		[XmlElement(Type=typeof(TxpText), ElementName="Text" , IsNullable=false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpTextCollection				__TextCollection;
		[XmlIgnore]
		public TxpTextCollection TextCollection
		{
			get
			{
				// Lazily created like the other collections, so reading TextCollection or calling
				// any list member makes the field non-null.
				if (__TextCollection == null)
				{
					__TextCollection = new TxpTextCollection();
				}
				return this.__TextCollection;
			}
			set
			{
				this.__TextCollection = value;
			}
		}
		/// <summary>
		/// Enumerates the underlying text collection; the DispId marks it as the COM enumerator.
		/// </summary>
		[DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.TextCollection.GetEnumerator();
		} // GetEnumerator
		public TxpText Add(TxpText obj)
		{
			return TextCollection.Add(obj);
		}
		[XmlIgnore]
		public TxpText this[int index]
		{
			get
			{
				return TextCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return TextCollection.Count;
			}
		}
		public void Clear()
		{
			TextCollection.Clear();
		}
		/// <summary>
		/// Fetches the text at index, removes it by value, and hands it back.
		/// </summary>
		public TxpText Remove(int index)
		{
			TxpText obj = TextCollection[index];
			TextCollection.Remove(obj);
			return obj;
		}
		/// <summary>
		/// Goes through ArrayList.Remove, so an object that is not in the list is ignored rather
		/// than rejected.
		/// </summary>
		public void Remove(object obj)
		{
			((ArrayList)TextCollection).Remove(obj);
		}
	}
	/// <summary>
	/// Three decimal coordinates, each written as an attribute only when its flag is set. For
	/// example, a point with only x and z assigned serializes without a y attribute and reads back
	/// with y equal to 0 and __ySpecified false.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName="TxpPoint")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TxpPoint
	{		
		[XmlAttribute(AttributeName="x" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__x;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__xSpecified;
		[XmlIgnore]
		public decimal x
		{
			get
			{
				return this.__x;
			}
			set
			{
				this.__x = value;
				// Assigning x through the property marks it specified, so a coordinate of 0 set
				// this way is still emitted.
				this.__xSpecified = true;
			}
		}
		[XmlAttribute(AttributeName="y" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__y;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__ySpecified;
		[XmlIgnore]
		public decimal y
		{
			get
			{
				return this.__y;
			}
			set
			{
				this.__y = value;
				this.__ySpecified = true;
			}
		}
		[XmlAttribute(AttributeName="z" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__z;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__zSpecified;
		[XmlIgnore]
		public decimal z
		{
			get
			{
				return this.__z;
			}
			set
			{
				this.__z = value;
				this.__zSpecified = true;
			}
		}
	}
	/// <summary>
	/// Same list-wrapper shape as TDoors, holding SurvOpening elements; Count is not updated by
	/// Add, Clear or Remove.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName="TSurvOpenings")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TSurvOpenings
	{		
		[XmlAttribute(AttributeName="Count" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__Count;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__CountSpecified;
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
		[XmlElement(Type=typeof(TxpSurvOpening), ElementName="SurvOpening" , IsNullable=false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpSurvOpeningCollection				__SurvOpeningCollection;
		[XmlIgnore]
		public TxpSurvOpeningCollection SurvOpeningCollection
		{
			get
			{
				if (__SurvOpeningCollection == null)
				{
					// First access creates the empty collection, so an empty holder read by code
					// has a non-null list before serialization.
					__SurvOpeningCollection = new TxpSurvOpeningCollection();
				}
				return this.__SurvOpeningCollection;
			}
			set
			{
				this.__SurvOpeningCollection = value;
			}
		}
		[DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.SurvOpeningCollection.GetEnumerator();
		} // GetEnumerator
		public TxpSurvOpening Add(TxpSurvOpening obj)
		{
			return SurvOpeningCollection.Add(obj);
		}
		[XmlIgnore]
		public TxpSurvOpening this[int index]
		{
			get
			{
				return SurvOpeningCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return SurvOpeningCollection.Count;
			}
		}
		public void Clear()
		{
			SurvOpeningCollection.Clear();
		}
		/// <summary>
		/// Looks up the opening at index, removes that object by value, and returns it.
		/// </summary>
		public TxpSurvOpening Remove(int index)
		{
			TxpSurvOpening obj = SurvOpeningCollection[index];
			SurvOpeningCollection.Remove(obj);
			return obj;
		}
		public void Remove(object obj)
		{
			((ArrayList)SurvOpeningCollection).Remove(obj);
		}
	}
	/// <summary>
	/// Mostly string attributes, which are omitted only when null. The two int attributes, vType
	/// and nCode, carry Specified flags and can be omitted while holding 0.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName="TxpUserParam")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TxpUserParam
	{		
		[XmlAttribute(AttributeName="Code" , DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string								__Code;
		[XmlIgnore]
		public string Code
		{
			get
			{
				return this.__Code;
			}
			set
			{
				this.__Code = value;
			}
		}
		[XmlAttribute(AttributeName="Description" , DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string								__Description;
		[XmlIgnore]
		public string Description
		{
			get
			{
				return this.__Description;
			}
			set
			{
				this.__Description = value;
			}
		}
		[XmlAttribute(AttributeName="vUnit" , DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string								__vUnit;
		[XmlIgnore]
		public string vUnit
		{
			get
			{
				return this.__vUnit;
			}
			set
			{
				this.__vUnit = value;
			}
		}
		[XmlAttribute(AttributeName="vType" , DataType="int")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int								__vType;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__vTypeSpecified;
		[XmlIgnore]
		public int vType
		{
			get
			{
				return this.__vType;
			}
			set
			{
				// Setting vType through the property marks it specified; nCode below works the
				// same way.
				this.__vType = value;
				this.__vTypeSpecified = true;
			}
		}
		[XmlAttribute(AttributeName="nCode" , DataType="int")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int								__nCode;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__nCodeSpecified;
		[XmlIgnore]
		public int nCode
		{
			get
			{
				return this.__nCode;
			}
			set
			{
				this.__nCode = value;
				this.__nCodeSpecified = true;
			}
		}
		/// <summary>
		/// Factor and Value are typed as strings, so this class stores their XML text as given and
		/// does no number parsing.
		/// </summary>
		[XmlAttribute(AttributeName="Factor" , DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string								__Factor;
		[XmlIgnore]
		public string Factor
		{
			get
			{
				return this.__Factor;
			}
			set
			{
				this.__Factor = value;
			}
		}
		[XmlAttribute(AttributeName="Value" , DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string								__Value;
		[XmlIgnore]
		public string Value
		{
			get
			{
				return this.__Value;
			}
			set
			{
				this.__Value = value;
			}
		}
		[XmlAttribute(AttributeName="ItemProperty" , DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string								__ItemProperty;
		[XmlIgnore]
		public string ItemProperty
		{
			get
			{
				return this.__ItemProperty;
			}
			set
			{
				this.__ItemProperty = value;
			}
		}
		[XmlAttribute(AttributeName="PropertyValue" , DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string								__PropertyValue;
		[XmlIgnore]
		public string PropertyValue
		{
			get
			{
				return this.__PropertyValue;
			}
			set
			{
				this.__PropertyValue = value;
			}
		}
	}
	/// <summary>
	/// Same list-wrapper shape, holding SurvWall elements of type TxpSurvWall; Count is kept
	/// separately from ElementCount.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName="TSurvWalls")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TSurvWalls
	{		
		[XmlAttribute(AttributeName="Count" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__Count;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__CountSpecified;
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
		[XmlElement(Type=typeof(TxpSurvWall), ElementName="SurvWall" , IsNullable=false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpSurvWallCollection				__SurvWallCollection;
		[XmlIgnore]
		public TxpSurvWallCollection SurvWallCollection
		{
			get
			{
				// Created on first read, as in the other holders, so every list member works on a
				// fresh TSurvWalls.
				if (__SurvWallCollection == null)
				{
					__SurvWallCollection = new TxpSurvWallCollection();
				}
				return this.__SurvWallCollection;
			}
			set
			{
				this.__SurvWallCollection = value;
			}
		}
		[DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.SurvWallCollection.GetEnumerator();
		} // GetEnumerator
		public TxpSurvWall Add(TxpSurvWall obj)
		{
			return SurvWallCollection.Add(obj);
		}
		[XmlIgnore]
		public TxpSurvWall this[int index]
		{
			get
			{
				return SurvWallCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return SurvWallCollection.Count;
			}
		}
		public void Clear()
		{
			SurvWallCollection.Clear();
		}
		/// <summary>
		/// Returns the wall found at index after removing it by value.
		/// </summary>
		public TxpSurvWall Remove(int index)
		{
			TxpSurvWall obj = SurvWallCollection[index];
			SurvWallCollection.Remove(obj);
			return obj;
		}
		public void Remove(object obj)
		{
			((ArrayList)SurvWallCollection).Remove(obj);
		}
	}
	/// <summary>
	/// Same list-wrapper shape for PointPrim elements; the caller must set Count if it should match
	/// the number of items.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName="TPointPrims")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TPointPrims
	{		
		[XmlAttribute(AttributeName="Count" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__Count;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__CountSpecified;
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
		[XmlElement(Type=typeof(TxpPointPrim), ElementName="PointPrim" , IsNullable=false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPointPrimCollection				__PointPrimCollection;
		[XmlIgnore]
		public TxpPointPrimCollection PointPrimCollection
		{
			get
			{
				if (__PointPrimCollection == null)
				{
					// Lazy creation means serializing after any list call emits the collection
					// field even when it has no items.
					__PointPrimCollection = new TxpPointPrimCollection();
				}
				return this.__PointPrimCollection;
			}
			set
			{
				this.__PointPrimCollection = value;
			}
		}
		[DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.PointPrimCollection.GetEnumerator();
		} // GetEnumerator
		public TxpPointPrim Add(TxpPointPrim obj)
		{
			return PointPrimCollection.Add(obj);
		}
		[XmlIgnore]
		public TxpPointPrim this[int index]
		{
			get
			{
				return PointPrimCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return PointPrimCollection.Count;
			}
		}
		public void Clear()
		{
			PointPrimCollection.Clear();
		}
		/// <summary>
		/// Looks up the prim at index, removes it by value, and returns it.
		/// </summary>
		public TxpPointPrim Remove(int index)
		{
			TxpPointPrim obj = PointPrimCollection[index];
			PointPrimCollection.Remove(obj);
			return obj;
		}
		public void Remove(object obj)
		{
			((ArrayList)PointPrimCollection).Remove(obj);
		}
	}
	/// <summary>
	/// Three string attributes with no flags and no lazily created members. A fresh instance
	/// serializes with none of its attributes, because all three start null.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName="TExternalDB")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TExternalDB
	{		
		[XmlAttribute(AttributeName="Database" , DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string								__Database;
		[XmlIgnore]
		public string Database
		{
			get
			{
				return this.__Database;
			}
			set
			{
				this.__Database = value;
			}
		}
		[XmlAttribute(AttributeName="ExternalCode" , DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string								__ExternalCode;
		[XmlIgnore]
		public string ExternalCode
		{
			get
			{
				return this.__ExternalCode;
			}
			set
			{
				this.__ExternalCode = value;
			}
		}
		[XmlAttribute(AttributeName="InternalCode" , DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string								__InternalCode;
		[XmlIgnore]
		public string InternalCode
		{
			get
			{
				return this.__InternalCode;
			}
			set
			{
				this.__InternalCode = value;
			}
		}
	}
	/// <summary>
	/// Same list-wrapper shape for BeamType elements of type TxpBeamType; Count and ElementCount
	/// can differ.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName="TBeamTypes")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TBeamTypes
	{		
		[XmlAttribute(AttributeName="Count" , DataType="decimal")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal								__Count;
		[XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool								__CountSpecified;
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
		[XmlElement(Type=typeof(TxpBeamType), ElementName="BeamType" , IsNullable=false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpBeamTypeCollection				__BeamTypeCollection;
		[XmlIgnore]
		public TxpBeamTypeCollection BeamTypeCollection
		{
			get
			{
				// Created on first read so that Add, indexing and Clear never run against a null
				// list.
				if (__BeamTypeCollection == null)
				{
					__BeamTypeCollection = new TxpBeamTypeCollection();
				}
				return this.__BeamTypeCollection;
			}
			set
			{
				this.__BeamTypeCollection = value;
			}
		}
		[DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return this.BeamTypeCollection.GetEnumerator();
		} // GetEnumerator
		public TxpBeamType Add(TxpBeamType obj)
		{
			return BeamTypeCollection.Add(obj);
		}
		[XmlIgnore]
		public TxpBeamType this[int index]
		{
			get
			{
				return BeamTypeCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return BeamTypeCollection.Count;
			}
		}
		public void Clear()
		{
			BeamTypeCollection.Clear();
		}
		/// <summary>
		/// Fetches the beam type at index, removes that object, and returns it to the caller.
		/// </summary>
		public TxpBeamType Remove(int index)
		{
			TxpBeamType obj = BeamTypeCollection[index];
			BeamTypeCollection.Remove(obj);
			return obj;
		}
		/// <summary>
		/// Uses ArrayList.Remove, so passing an object that is not in the list leaves the list
		/// unchanged.
		/// </summary>
		public void Remove(object obj)
		{
			((ArrayList)BeamTypeCollection).Remove(obj);
		}
	}
}
