/*
 * Represents a room record for XML: ID, SetName, Name and Area are attributes, and general and
 * user parameter blocks, the Walls list, an ObjectIds array and a Boundary profile are child
 * elements. ID and Area follow the Specified pattern, so they are written only after being set or
 * read. The two strings are written whenever they are non-null. Child getters create empty objects
 * on demand, so callers can add walls or ids without first creating the containers.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace OblaTec
{
	[Serializable]
	[XmlType(TypeName = "TxpSurvRoom")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class TxpSurvRoom
	{
		#region Backing fields
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "ID", DataType = "int")]
		public int __ID;
		
		/// <summary>
		/// Raised only by the ID setter or by XmlSerializer on read; while it is false, the ID
		/// attribute is omitted.
		/// </summary>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __IDSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "SetName", DataType = "string")]
		public string __SetName;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "Name", DataType = "string")]
		public string __Name;
		
		/// <summary>
		/// Area is a stored attribute and is not computed from Boundary or Walls, so changing
		/// either leaves Area as it was.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "Area", DataType = "decimal")]
		public decimal __Area;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __AreaSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "GeneralParams", IsNullable = false, Type = typeof(TGeneralParams))]
		public TGeneralParams __GeneralParams;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "UserParams", IsNullable = false, Type = typeof(TUserParams))]
		public TUserParams __UserParams;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "Walls", IsNullable = false, Type = typeof(TSurvWalls))]
		public TSurvWalls __Walls;
		
		/// <summary>
		/// ObjectIds is a TxpArray element kept separate from Walls and Boundary; nothing here
		/// links its entries to them.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "ObjectIds", IsNullable = false, Type = typeof(TxpArray))]
		public TxpArray __ObjectIds;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "Boundary", IsNullable = false, Type = typeof(TxpProfile))]
		public TxpProfile __Boundary;
		#endregion
		
		#region Properties
		[XmlIgnore]
		public int ID
		{
			set
			{
				this.__ID = value;
				this.__IDSpecified = true;
			}
			get
			{
				return this.__ID;
			}
		}
		
		[XmlIgnore]
		public string SetName
		{
			set
			{
				this.__SetName = value;
			}
			get
			{
				return this.__SetName;
			}
		}
		
		[XmlIgnore]
		public string Name
		{
			// Name, like SetName, has no flag: a null Name is simply not written.
			set
			{
				this.__Name = value;
			}
			get
			{
				return this.__Name;
			}
		}
		
		[XmlIgnore]
		public decimal Area
		{
			set
			{
				this.__Area = value;
				this.__AreaSpecified = true;
			}
			get
			{
				return this.__Area;
			}
		}
		
		[XmlIgnore]
		public TGeneralParams GeneralParams
		{
			get
			{
				if (this.__GeneralParams == null) {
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
				if (this.__UserParams == null) {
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
		public TSurvWalls Walls
		{
			get
			{
				// Creating the TSurvWalls here lets room.Walls be used straight away on a new
				// room; the created list is kept and reused on later reads.
				if (this.__Walls == null) {
					this.__Walls = new TSurvWalls();
				}
				return this.__Walls;
			}
			set
			{
				this.__Walls = value;
			}
		}
		
		[XmlIgnore]
		public TxpArray ObjectIds
		{
			get
			{
				if (this.__ObjectIds == null) {
					this.__ObjectIds = new TxpArray();
				}
				return this.__ObjectIds;
			}
			set
			{
				this.__ObjectIds = value;
			}
		}
		
		[XmlIgnore]
		public TxpProfile Boundary
		{
			get
			{
				if (this.__Boundary == null) {
					this.__Boundary = new TxpProfile();
				}
				return this.__Boundary;
			}
			set
			{
				this.__Boundary = value;
			}
		}
		#endregion
	}
}
