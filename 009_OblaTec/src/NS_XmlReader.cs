/*
 * Defines XML-serializable data classes for a list of terrain zones and for a work area, with
 * their XML element and attribute names set by XmlSerializer attributes. TTerrZones wraps a
 * TxpTerrZoneCollection that it creates lazily, and passes enumeration, adding, indexing, clearing
 * and removal through to it. Each value-type attribute is stored in a public backing field paired
 * with a __XSpecified flag. The property setter raises that flag, and XmlSerializer writes the
 * attribute only when the flag is true and sets the flag when the attribute is read. String
 * attributes have no flag and are left out when null.
 */
using System;
namespace OblaTec
{
	#pragma warning disable 1591
	#pragma warning restore 1591
	/// <summary>
	/// Maps to the TTerrZones XML type, which carries a Count attribute and a run of TerrZone child
	/// elements.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlType(TypeName = "TTerrZones")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TTerrZones
	{
		
		/// <summary>
		/// Count is stored apart from the zone list, and nothing keeps it equal to ElementCount.
		/// For example, after three zones are added, Count is still 0 and the attribute is not
		/// written until Count is set.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "Count", DataType = "int")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __Count;
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		
		/// <summary>
		/// Because XmlElement is placed on a collection field, each zone is written as a sibling
		/// TerrZone element directly under this element, with no wrapper element. The field stays
		/// null until TerrZoneCollection is first read.
		/// </summary>
		[System.Xml.Serialization.XmlElement(ElementName = "TerrZone", IsNullable = false, Type = typeof(TxpTerrZone))]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpTerrZoneCollection __TerrZoneCollection = null;
		
		#region IEnumerable Members
		/// <summary>
		/// DispId -4 is the COM DISPID_NEWENUM id, so COM clients can enumerate this object. The
		/// enumerator is taken through the property, so an unset list yields an empty enumeration
		/// rather than a null dereference.
		/// </summary>
		[System.Runtime.InteropServices.DispId(- 4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			return (System.Collections.IEnumerator) this.TerrZoneCollection.GetEnumerator();
		}
		#endregion
		
		
		/// <summary>
		/// Returns the same instance that was passed in, so the caller can keep working with it.
		/// </summary>
		public TxpTerrZone Add(TxpTerrZone obj)
		{
			return this.TerrZoneCollection.Add(obj);
		}
		
		/// <summary>
		/// Read-only view. An index outside 0..ElementCount-1 throws ArgumentOutOfRangeException
		/// from ArrayList.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpTerrZone this[int index]
		{
			get
			{
				return this.TerrZoneCollection[index];
			}
		}
		
		/// <summary>
		/// The live number of zones in the list, as opposed to the serialized Count attribute.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public int ElementCount
		{
			get
			{
				return this.TerrZoneCollection.Count;
			}
		}
		
		public void Clear()
		{
			this.TerrZoneCollection.Clear();
		}
		
		/// <summary>
		/// Looks the item up first and then removes it by value. ArrayList.Remove drops the first
		/// entry that Equals the item, and TxpTerrZone does not override Equals, so this is
		/// reference equality. If one instance sits at indices 0 and 2, Remove(2) removes the entry
		/// at index 0. A bad index throws before anything is changed.
		/// </summary>
		public TxpTerrZone Remove(int index)
		{
			TxpTerrZone retrieveObj;
			retrieveObj = this.TerrZoneCollection[index];
			this.TerrZoneCollection.Remove(retrieveObj);
			return retrieveObj;
		}
		
		/// <summary>
		/// The cast routes the call to ArrayList.Remove(object), which takes any object. If nothing
		/// matches, the list is left unchanged.
		/// </summary>
		public void Remove(object obj)
		{
			((System.Collections.ArrayList) this.TerrZoneCollection).Remove(obj);
		}
		
		
		
		[System.Xml.Serialization.XmlIgnore()]
		public int Count
		{
			get
			{
				return this.__Count;
			}
			// Setting the property marks the attribute for output. Assigning __Count directly does
			// not.
			set
			{
				this.__Count = value;
				this.__CountSpecified = true;
			}
		}
		
		/// <summary>
		/// The getter replaces a null field with a new empty collection, so it never returns null,
		/// even after the setter has assigned null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpTerrZoneCollection TerrZoneCollection
		{
			get
			{
				if ((this.__TerrZoneCollection == null))
				{
					this.__TerrZoneCollection = new TxpTerrZoneCollection();
				}
				return this.__TerrZoneCollection;
			}
			set
			{
				this.__TerrZoneCollection = value;
			}
		}
	}
	
	/// <summary>
	/// An ArrayList with typed wrappers for TxpTerrZone. The typed indexer casts each item, so it
	/// expects every stored entry to be a TxpTerrZone.
	/// </summary>
	[Serializable()]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TxpTerrZoneCollection : System.Collections.ArrayList
	{
		
		public TxpTerrZone Add(TxpTerrZone obj)
		{
			base.Add((object) obj);
			return obj;
		}
		
		/// <summary>
		/// Appends a fresh zone whose Specified flags are all false. Until its properties are set,
		/// it serializes with no numeric attributes.
		/// </summary>
		public TxpTerrZone Add()
		{
			return this.Add(new TxpTerrZone());
		}
		
		public void Insert(int index, TxpTerrZone obj)
		{
			base.Insert(index, (object) obj);
		}
		
		public void Remove(TxpTerrZone obj)
		{
			base.Remove((object) obj);
		}
		
		/// <summary>
		/// The new keyword hides ArrayList's object indexer only when the list is used through this
		/// type. Code holding it as an ArrayList gets the untyped indexer.
		/// </summary>
		public new TxpTerrZone this[int index]
		{
			get
			{
				return (TxpTerrZone) base[index];
			}
			set
			{
				base[index] = value;
			}
		}
	}
	
	/// <summary>
	/// One terrain zone, written entirely as attributes. ZoneID, Elevation and Area follow the
	/// Specified-flag pattern, and the three strings are written whenever they are non-null.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlType(TypeName = "TxpTerrZone")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TxpTerrZone
	{
		
		/// <summary>
		/// Written only when __ZoneIDSpecified is true, so a zone with ID 0 is distinguishable from
		/// one with no ID.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "ZoneID", DataType = "int")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __ZoneID;
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __ZoneIDSpecified;
		
		[System.Xml.Serialization.XmlAttribute(AttributeName = "Zonename", DataType = "string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Zonename;
		
		[System.Xml.Serialization.XmlAttribute(AttributeName = "Material", DataType = "string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Material;
		
		[System.Xml.Serialization.XmlAttribute(AttributeName = "Ownername", DataType = "string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Ownername;
		
		/// <summary>
		/// Elevation and Area are doubles, and each is gated by its own flag.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "Elevation", DataType = "double")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __Elevation;
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __ElevationSpecified;
		
		[System.Xml.Serialization.XmlAttribute(AttributeName = "Area", DataType = "double")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __Area;
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __AreaSpecified;
		
		/// <summary>
		/// The setter can only raise the flag. To drop the attribute again, __ZoneIDSpecified must
		/// be cleared directly.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public int ZoneID
		{
			get
			{
				return this.__ZoneID;
			}
			set
			{
				this.__ZoneID = value;
				this.__ZoneIDSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string Zonename
		{
			get
			{
				return this.__Zonename;
			}
			set
			{
				this.__Zonename = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string Material
		{
			get
			{
				return this.__Material;
			}
			set
			{
				this.__Material = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string Ownername
		{
			get
			{
				return this.__Ownername;
			}
			set
			{
				this.__Ownername = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public double Elevation
		{
			get
			{
				return this.__Elevation;
			}
			set
			{
				this.__Elevation = value;
				this.__ElevationSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public double Area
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
	}
	
	/// <summary>
	/// A separate serializable record for one work area, using the same field-and-flag scheme.
	/// Material is its only string attribute and the only one without a flag.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlType(TypeName = "TxpWorkArea")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TxpWorkArea
	{
		
		[System.Xml.Serialization.XmlAttribute(AttributeName = "PlateauID", DataType = "int")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __PlateauID;
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __PlateauIDSpecified;
		
		[System.Xml.Serialization.XmlAttribute(AttributeName = "WorkAreaWidth", DataType = "double")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __WorkAreaWidth;
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __WorkAreaWidthSpecified;
		
		[System.Xml.Serialization.XmlAttribute(AttributeName = "WorkAreaVol", DataType = "double")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __WorkAreaVol;
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __WorkAreaVolSpecified;
		
		/// <summary>
		/// Vol_add and Vol_cut are independent values, and this class computes nothing that ties
		/// them to WorkAreaVol.
		/// </summary>
		[System.Xml.Serialization.XmlAttribute(AttributeName = "Vol_add", DataType = "double")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __Vol_add;
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __Vol_addSpecified;
		
		[System.Xml.Serialization.XmlAttribute(AttributeName = "Vol_cut", DataType = "double")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __Vol_cut;
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __Vol_cutSpecified;
		
		[System.Xml.Serialization.XmlAttribute(AttributeName = "Material", DataType = "string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Material;
		
		[System.Xml.Serialization.XmlAttribute(AttributeName = "Arealevel", DataType = "double")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __Arealevel;
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __ArealevelSpecified;
		
		[System.Xml.Serialization.XmlAttribute(AttributeName = "Angle", DataType = "double")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __Angle;
		
		[System.Xml.Serialization.XmlIgnore()]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __AngleSpecified;
		
		/// <summary>
		/// Assigning through this property, even a value of 0, causes PlateauID to be written on
		/// serialization.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public int PlateauID
		{
			get
			{
				return this.__PlateauID;
			}
			set
			{
				this.__PlateauID = value;
				this.__PlateauIDSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public double WorkAreaWidth
		{
			get
			{
				return this.__WorkAreaWidth;
			}
			set
			{
				this.__WorkAreaWidth = value;
				this.__WorkAreaWidthSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public double WorkAreaVol
		{
			get
			{
				return this.__WorkAreaVol;
			}
			set
			{
				this.__WorkAreaVol = value;
				this.__WorkAreaVolSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public double Vol_add
		{
			get
			{
				return this.__Vol_add;
			}
			set
			{
				this.__Vol_add = value;
				this.__Vol_addSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public double Vol_cut
		{
			get
			{
				return this.__Vol_cut;
			}
			set
			{
				this.__Vol_cut = value;
				this.__Vol_cutSpecified = true;
			}
		}
		
		/// <summary>
		/// Has no Specified flag, so the attribute is left out only when the value is null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public string Material
		{
			get
			{
				return this.__Material;
			}
			set
			{
				this.__Material = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public double Arealevel
		{
			get
			{
				return this.__Arealevel;
			}
			set
			{
				this.__Arealevel = value;
				this.__ArealevelSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public double Angle
		{
			get
			{
				return this.__Angle;
			}
			set
			{
				this.__Angle = value;
				this.__AngleSpecified = true;
			}
		}
	}
}
