/*
 * Maps one wall record to and from XML with XmlSerializer. Scalar measurements, materials and ids
 * become attributes of the wall element, while parameter blocks, laminates, id arrays, profiles,
 * decorations, static data and the start and end points become child elements. Serialization works
 * on the public double-underscore fields, and the matching properties are XmlIgnore wrappers for
 * callers. Value-type setters also raise a Specified flag so the attribute is written. Reference
 * getters create an empty child on first read, and that child then appears in the next serialized
 * output.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
namespace OblaTec
{
	/// <summary>
	/// EditorBrowsable Advanced on the type and on the raw fields hides them from default
	/// IntelliSense listings without changing serialization.
	/// </summary>
	[Serializable()]
	[XmlType(TypeName="TxpWall")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TxpWall
	{
		/// <summary>
		/// ID is a value type, so 0 cannot mean absent; absence is tracked by __IDSpecified
		/// instead.
		/// </summary>
		[XmlAttribute(AttributeName="ID",DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Int32 __ID;
		/// <summary>
		/// XmlSerializer pairs this flag with __ID through the Specified suffix. ID is written only
		/// while the flag is true, and reading a document that carries ID sets it to true.
		/// </summary>
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __IDSpecified;
		/// <summary>
		/// String attributes need no Specified flag, because XmlSerializer omits an attribute whose
		/// string field is null.
		/// </summary>
		[XmlAttribute(AttributeName="SetName",DataType="string")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public String __SetName;
		/// <summary>
		/// avHeight is the only double here; the other numeric attributes are decimal apart from
		/// the int ID and GlasPieces, so combining avHeight with them needs an explicit cast.
		/// </summary>
		[XmlAttribute(AttributeName="avHeight",DataType="double")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Double __avHeight;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __avHeightSpecified;
		[XmlAttribute(AttributeName="avWidth",DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Decimal __avWidth;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __avWidthSpecified;
		[XmlAttribute(AttributeName="BaseArea",DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Decimal __BaseArea;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __BaseAreaSpecified;
		[XmlAttribute(AttributeName="Direction",DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Decimal __Direction;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __DirectionSpecified;
		[XmlAttribute(AttributeName="GlasPieces",DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Int32 __GlasPieces;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __GlasPiecesSpecified;
		[XmlAttribute(AttributeName="Length1",DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Decimal __Length1;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __Length1Specified;
		[XmlAttribute(AttributeName="Length2",DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Decimal __Length2;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __Length2Specified;
		[XmlAttribute(AttributeName="Material1",DataType="string")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public String __Material1;
		[XmlAttribute(AttributeName="Material2",DataType="string")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public String __Material2;
		[XmlAttribute(AttributeName="SumGlassVolume",DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Decimal __SumGlassVolume;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __SumGlassVolumeSpecified;
		[XmlAttribute(AttributeName="TotalWidth",DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Decimal __TotalWidth;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __TotalWidthSpecified;
		[XmlAttribute(AttributeName="Volume",DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Decimal __Volume;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __VolumeSpecified;
		[XmlAttribute(AttributeName="WallType",DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Decimal __WallType;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __WallTypeSpecified;
		[XmlAttribute(AttributeName="InclAngle",DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Decimal __InclAngle;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __InclAngleSpecified;
		[XmlAttribute(AttributeName="Compass",DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Decimal __Compass;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __CompassSpecified;
		/// <summary>
		/// Each child element below is written only when its field is non-null, because
		/// IsNullable=false stops XmlSerializer from emitting an xsi:nil placeholder for a null.
		/// </summary>
		[XmlElement(Type=typeof(TGeneralParams),ElementName="GeneralParams",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TGeneralParams __GeneralParams;
		[XmlElement(Type=typeof(TUserParams),ElementName="UserParams",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TUserParams __UserParams;
		[XmlElement(Type=typeof(TExternalDB),ElementName="ExternalDB",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TExternalDB __ExternalDB;
		[XmlElement(Type=typeof(TWallLaminates),ElementName="Laminates",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TWallLaminates __Laminates;
		/// <summary>
		/// Five further TxpArray fields hold solid, window, door, object and wall-piece ids. Each
		/// becomes its own element named after the field, so all six id lists share one type but
		/// stay distinct in the XML.
		/// </summary>
		[XmlElement(Type=typeof(TxpArray),ElementName="ConnectedWallIds",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpArray __ConnectedWallIds;
		/// <summary>
		/// BaseBoundary, Side1Profile and Side2Profile share the TxpProfile type and are told apart
		/// only by their element names.
		/// </summary>
		[XmlElement(Type=typeof(TxpProfile),ElementName="BaseBoundary",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpProfile __BaseBoundary;
		[XmlElement(Type=typeof(TxpProfile),ElementName="Side1Profile",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpProfile __Side1Profile;
		[XmlElement(Type=typeof(TxpProfile),ElementName="Side2Profile",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpProfile __Side2Profile;
		[XmlElement(Type=typeof(TxpArray),ElementName="SolidIds",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpArray __SolidIds;
		[XmlElement(Type=typeof(TxpArray),ElementName="WindowIds",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpArray __WindowIds;
		[XmlElement(Type=typeof(TxpArray),ElementName="DoorIds",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpArray __DoorIds;
		[XmlElement(Type=typeof(TxpArray),ElementName="ObjectIds",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpArray __ObjectIds;
		[XmlElement(Type=typeof(TxpArray),ElementName="WallPieceIDs",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpArray __WallPieceIDs;
		[XmlElement(Type=typeof(TDecorations),ElementName="Decorations",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TDecorations __Decorations;
		[XmlElement(Type=typeof(TxpStaticInfo),ElementName="StaticInfo",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpStaticInfo __StaticInfo;
		/// <summary>
		/// StartPoint and EndPoint are separate TxpPoint objects, and nothing in this class keeps
		/// them consistent with the length or direction attributes.
		/// </summary>
		[XmlElement(Type=typeof(TxpPoint),ElementName="StartPoint",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpPoint __StartPoint;
		[XmlElement(Type=typeof(TxpPoint),ElementName="EndPoint",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpPoint __EndPoint;
		/// <summary>
		/// Assigning even 0 through this setter marks ID as specified. new TxpWall { ID = 0 }
		/// therefore serializes ID="0", while a wall whose ID is never assigned writes no ID
		/// attribute, although its field also reads 0.
		/// </summary>
		[XmlIgnore()]
		public Int32 ID
		{
			get
			{
				return __ID;
			}
			set
			{
				__ID = value;
				__IDSpecified = true;
			}
		}
		/// <summary>
		/// SetName, Material1 and Material2 are plain pass-throughs; assigning null removes the
		/// attribute from the next output.
		/// </summary>
		[XmlIgnore()]
		public String SetName
		{
			get
			{
				return __SetName;
			}
			set
			{
				__SetName = value;
			}
		}
		[XmlIgnore()]
		public Double avHeight
		{
			get
			{
				return __avHeight;
			}
			// Reading a getter never changes the Specified flag. Only a setter call or
			// deserialization turns it on, and nothing in this class turns it back off.
			set
			{
				__avHeight = value;
				__avHeightSpecified = true;
			}
		}
		[XmlIgnore()]
		public Decimal avWidth
		{
			get
			{
				return __avWidth;
			}
			set
			{
				__avWidth = value;
				__avWidthSpecified = true;
			}
		}
		[XmlIgnore()]
		public Decimal BaseArea
		{
			get
			{
				return __BaseArea;
			}
			set
			{
				__BaseArea = value;
				__BaseAreaSpecified = true;
			}
		}
		[XmlIgnore()]
		public Decimal Direction
		{
			get
			{
				return __Direction;
			}
			set
			{
				__Direction = value;
				__DirectionSpecified = true;
			}
		}
		[XmlIgnore()]
		public Int32 GlasPieces
		{
			get
			{
				return __GlasPieces;
			}
			// Deserialization fills __GlasPieces and its flag directly without running this
			// setter, so any logic added to a setter will not run when a wall is loaded.
			set
			{
				__GlasPieces = value;
				__GlasPiecesSpecified = true;
			}
		}
		[XmlIgnore()]
		public Decimal Length1
		{
			get
			{
				return __Length1;
			}
			set
			{
				__Length1 = value;
				__Length1Specified = true;
			}
		}
		[XmlIgnore()]
		public Decimal Length2
		{
			get
			{
				return __Length2;
			}
			set
			{
				__Length2 = value;
				__Length2Specified = true;
			}
		}
		[XmlIgnore()]
		public String Material1
		{
			get
			{
				return __Material1;
			}
			set
			{
				__Material1 = value;
			}
		}
		[XmlIgnore()]
		public String Material2
		{
			get
			{
				return __Material2;
			}
			set
			{
				__Material2 = value;
			}
		}
		[XmlIgnore()]
		public Decimal SumGlassVolume
		{
			get
			{
				return __SumGlassVolume;
			}
			set
			{
				__SumGlassVolume = value;
				__SumGlassVolumeSpecified = true;
			}
		}
		[XmlIgnore()]
		public Decimal TotalWidth
		{
			get
			{
				return __TotalWidth;
			}
			set
			{
				__TotalWidth = value;
				__TotalWidthSpecified = true;
			}
		}
		[XmlIgnore()]
		public Decimal Volume
		{
			get
			{
				return __Volume;
			}
			set
			{
				__Volume = value;
				__VolumeSpecified = true;
			}
		}
		[XmlIgnore()]
		public Decimal WallType
		{
			get
			{
				return __WallType;
			}
			set
			{
				__WallType = value;
				__WallTypeSpecified = true;
			}
		}
		[XmlIgnore()]
		public Decimal InclAngle
		{
			get
			{
				return __InclAngle;
			}
			set
			{
				__InclAngle = value;
				__InclAngleSpecified = true;
			}
		}
		[XmlIgnore()]
		public Decimal Compass
		{
			get
			{
				return __Compass;
			}
			// Every scalar wrapper follows this field-plus-flag pattern, so a new value attribute
			// needs a field, a Specified field and a setter that sets both.
			set
			{
				__Compass = value;
				__CompassSpecified = true;
			}
		}
		/// <summary>
		/// Reading GeneralParams on a wall loaded without that element creates an empty
		/// TGeneralParams and stores it. Serializing the wall afterwards then writes an empty
		/// GeneralParams element that was not in the input.
		/// </summary>
		[XmlIgnore()]
		public TGeneralParams GeneralParams
		{
			get
			{
				if(__GeneralParams == null)
				{
					__GeneralParams = new TGeneralParams();
				}
				return __GeneralParams;
			}
			// Assigning null clears the field, but the next read recreates an empty instance. To
			// keep the element out of the output, leave it null and do not read the property
			// before serializing.
			set
			{
				__GeneralParams = value;
			}
		}
		[XmlIgnore()]
		public TUserParams UserParams
		{
			get
			{
				if(__UserParams == null)
				{
					__UserParams = new TUserParams();
				}
				return __UserParams;
			}
			set
			{
				__UserParams = value;
			}
		}
		[XmlIgnore()]
		public TExternalDB ExternalDB
		{
			get
			{
				if(__ExternalDB == null)
				{
					__ExternalDB = new TExternalDB();
				}
				return __ExternalDB;
			}
			set
			{
				__ExternalDB = value;
			}
		}
		/// <summary>
		/// Every reference property below repeats the GeneralParams pattern, and caches the
		/// instance in its field so repeated reads return the same object.
		/// </summary>
		[XmlIgnore()]
		public TWallLaminates Laminates
		{
			get
			{
				if(__Laminates == null)
				{
					__Laminates = new TWallLaminates();
				}
				return __Laminates;
			}
			set
			{
				__Laminates = value;
			}
		}
		/// <summary>
		/// Ids added through ConnectedWallIds land in the cached TxpArray, so they are serialized
		/// with the wall; replacing the array through the setter discards that object.
		/// </summary>
		[XmlIgnore()]
		public TxpArray ConnectedWallIds
		{
			get
			{
				if(__ConnectedWallIds == null)
				{
					__ConnectedWallIds = new TxpArray();
				}
				return __ConnectedWallIds;
			}
			set
			{
				__ConnectedWallIds = value;
			}
		}
		/// <summary>
		/// Each profile getter returns the object stored in its own field, so changing BaseBoundary
		/// does not affect Side1Profile or Side2Profile unless the same instance is assigned to
		/// both.
		/// </summary>
		[XmlIgnore()]
		public TxpProfile BaseBoundary
		{
			get
			{
				if(__BaseBoundary == null)
				{
					__BaseBoundary = new TxpProfile();
				}
				return __BaseBoundary;
			}
			set
			{
				__BaseBoundary = value;
			}
		}
		[XmlIgnore()]
		public TxpProfile Side1Profile
		{
			get
			{
				if(__Side1Profile == null)
				{
					__Side1Profile = new TxpProfile();
				}
				return __Side1Profile;
			}
			set
			{
				__Side1Profile = value;
			}
		}
		[XmlIgnore()]
		public TxpProfile Side2Profile
		{
			get
			{
				if(__Side2Profile == null)
				{
					__Side2Profile = new TxpProfile();
				}
				return __Side2Profile;
			}
			set
			{
				__Side2Profile = value;
			}
		}
		[XmlIgnore()]
		public TxpArray SolidIds
		{
			get
			{
				if(__SolidIds == null)
				{
					__SolidIds = new TxpArray();
				}
				return __SolidIds;
			}
			set
			{
				__SolidIds = value;
			}
		}
		[XmlIgnore()]
		public TxpArray WindowIds
		{
			get
			{
				if(__WindowIds == null)
				{
					__WindowIds = new TxpArray();
				}
				return __WindowIds;
			}
			set
			{
				__WindowIds = value;
			}
		}
		[XmlIgnore()]
		public TxpArray DoorIds
		{
			get
			{
				if(__DoorIds == null)
				{
					__DoorIds = new TxpArray();
				}
				return __DoorIds;
			}
			set
			{
				__DoorIds = value;
			}
		}
		[XmlIgnore()]
		public TxpArray ObjectIds
		{
			get
			{
				if(__ObjectIds == null)
				{
					__ObjectIds = new TxpArray();
				}
				return __ObjectIds;
			}
			set
			{
				__ObjectIds = value;
			}
		}
		[XmlIgnore()]
		public TxpArray WallPieceIDs
		{
			get
			{
				if(__WallPieceIDs == null)
				{
					__WallPieceIDs = new TxpArray();
				}
				return __WallPieceIDs;
			}
			set
			{
				__WallPieceIDs = value;
			}
		}
		/// <summary>
		/// A wall with no decorations is serialized without a Decorations element only if this
		/// getter has not been called.
		/// </summary>
		[XmlIgnore()]
		public TDecorations Decorations
		{
			get
			{
				if(__Decorations == null)
				{
					__Decorations = new TDecorations();
				}
				return __Decorations;
			}
			set
			{
				__Decorations = value;
			}
		}
		[XmlIgnore()]
		public TxpStaticInfo StaticInfo
		{
			get
			{
				if(__StaticInfo == null)
				{
					__StaticInfo = new TxpStaticInfo();
				}
				return __StaticInfo;
			}
			// The setter stores the reference as given, so passing one TxpStaticInfo to two walls
			// makes them share it.
			set
			{
				__StaticInfo = value;
			}
		}
		[XmlIgnore()]
		public TxpPoint StartPoint
		{
			get
			{
				if(__StartPoint == null)
				{
					__StartPoint = new TxpPoint();
				}
				return __StartPoint;
			}
			set
			{
				__StartPoint = value;
			}
		}
		/// <summary>
		/// Like StartPoint, EndPoint is created in the default state of TxpPoint on first read. A
		/// wall read from XML without an EndPoint element therefore reports that default point
		/// rather than null.
		/// </summary>
		[XmlIgnore()]
		public TxpPoint EndPoint
		{
			get
			{
				if(__EndPoint == null)
				{
					__EndPoint = new TxpPoint();
				}
				return __EndPoint;
			}
			set
			{
				__EndPoint = value;
			}
		}
	}
}
