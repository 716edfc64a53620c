/*
 * Holds the root of a project document and lets XmlSerializer turn the whole tree to and from XML.
 * Each section is a separately typed collection, such as project properties, buildings, walls,
 * drawing primitives, rooms, structural parts, layers or terrains. Loading code deserializes into
 * this class and reaches each section through its property. Saving code sets or fills those
 * sections and serializes the instance back. The section fields are the only shared state, and
 * reading a property can change what a later save writes, because the read fills a null field.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;


namespace OblaTec
{
	/// <summary>
	/// Root of the XML document, mapped by XmlSerializer under the type name TJaldaRaXP. Each
	/// section has two members: a public field that the serializer reads and writes, and an
	/// XmlIgnore property that code calls. Elements missing from the input leave their fields null.
	/// The property getters then create an empty instance the first time they are read.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TJaldaRaXP")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class TJaldaRaXP
	{
		/// <summary>
		/// With IsNullable set to false, XmlSerializer writes no element for a null field rather
		/// than one marked xsi:nil. A section that was never read or set through its property
		/// therefore stays absent from the output. Because the fields are public, code can test
		/// them for null to learn whether the input had the section, without making the getter
		/// create one.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Type= typeof(TProjectProperties), ElementName="ProjectProperties", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TProjectProperties __ProjectProperties;

		[System.Xml.Serialization.XmlElement(Type= typeof(TBuildings), ElementName="Buildings", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TBuildings __Buildings;

		[System.Xml.Serialization.XmlElement(Type= typeof(TWalls), ElementName="Walls", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TWalls __Walls;

		/// <summary>
		/// The element name Points differs from the type name TPointPrims. Only ElementName must
		/// match the input, so renaming the type or field leaves existing documents readable, while
		/// changing ElementName stops them from loading into this field.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Type= typeof(TPointPrims), ElementName="Points", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TPointPrims __Points;

		[System.Xml.Serialization.XmlElement(Type= typeof(TWindows), ElementName="Windows", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TWindows __Windows;

		[System.Xml.Serialization.XmlElement(Type= typeof(TDoors), ElementName="Doors", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TDoors __Doors;

		[System.Xml.Serialization.XmlElement(Type= typeof(TLinePrims), ElementName="Lines", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TLinePrims __Lines;

		[System.Xml.Serialization.XmlElement(Type= typeof(TPolylines), ElementName="Polylines", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TPolylines __Polylines;

		[System.Xml.Serialization.XmlElement(Type= typeof(TCircles), ElementName="Circles", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TCircles __Circles;

		/// <summary>
		/// The element is spelled CirArces in the XML, and the field and property keep that
		/// spelling. An element under any other name does not bind here and leaves this field null.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Type= typeof(TCircularArcs), ElementName="CirArces", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TCircularArcs __CirArces;

		[System.Xml.Serialization.XmlElement(Type= typeof(TEllipses), ElementName="Ellipses", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TEllipses __Ellipses;

		/// <summary>
		/// Elliptic arcs use the same mapping under the element name EllArces.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Type= typeof(TEllipticArcs), ElementName="EllArces", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TEllipticArcs __EllArces;

		[System.Xml.Serialization.XmlElement(Type= typeof(TSplines), ElementName="Splines", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TSplines __Splines;

		[System.Xml.Serialization.XmlElement(Type= typeof(TTexts), ElementName="Texts", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TTexts __Texts;

		[System.Xml.Serialization.XmlElement(Type= typeof(TDimensions), ElementName="Dimensions", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TDimensions __Dimensions;

		/// <summary>
		/// The element is named Hatches while its type is THatchs; only ElementName ties this
		/// member to the XML.
		/// </summary>
		[System.Xml.Serialization.XmlElement(Type= typeof(THatchs), ElementName="Hatches", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public THatchs __Hatches;

		[System.Xml.Serialization.XmlElement(Type= typeof(TGroups), ElementName="Groups", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TGroups __Groups;

		[System.Xml.Serialization.XmlElement(Type= typeof(TSurvRooms), ElementName="SurvRooms", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TSurvRooms __SurvRooms;

		[System.Xml.Serialization.XmlElement(Type= typeof(TObjects), ElementName="Objects", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TObjects __Objects;

		[System.Xml.Serialization.XmlElement(Type= typeof(TColumns), ElementName="Columns", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TColumns __Columns;

		[System.Xml.Serialization.XmlElement(Type= typeof(TBeams), ElementName="Beams", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TBeams __Beams;

		[System.Xml.Serialization.XmlElement(Type= typeof(TPlinths), ElementName="Plinths", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TPlinths __Plinths;

		[System.Xml.Serialization.XmlElement(Type= typeof(TSlabs), ElementName="Slabs", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TSlabs __Slabs;

		[System.Xml.Serialization.XmlElement(Type= typeof(TStairs), ElementName="Stairs", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TStairs __Stairs;

		[System.Xml.Serialization.XmlElement(Type= typeof(TRoofs), ElementName="Roofs", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TRoofs __Roofs;

		[System.Xml.Serialization.XmlElement(Type= typeof(TRoombooks), ElementName="Roombooks", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TRoombooks __Roombooks;

		[System.Xml.Serialization.XmlElement(Type= typeof(TRoomConnections), ElementName="RoomConnections", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TRoomConnections __RoomConnections;

		[System.Xml.Serialization.XmlElement(Type= typeof(TOtherDataForEnergeticCalculation), ElementName="OtherDataForEnergeticCalculation", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TOtherDataForEnergeticCalculation __OtherDataForEnergeticCalculation;

		[System.Xml.Serialization.XmlElement(Type= typeof(TLayers), ElementName="Layers", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TLayers __Layers;

		[System.Xml.Serialization.XmlElement(Type= typeof(TTerrains), ElementName="Terrains", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TTerrains __Terrains;

		/// <summary>
		/// XmlIgnore stops the serializer from mapping this property as a second ProjectProperties
		/// element next to the field. Without it, both members would claim the same element name
		/// and building the serializer for this type would fail.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public TProjectProperties ProjectProperties
		{
			// The getter never returns null, so callers can use the section at once, even on a
			// freshly constructed TJaldaRaXP. The created instance is stored in the field, so
			// later reads return that same object, and changes made through it are what
			// serialization writes.
			get
			{
				// Reading the field instead of the property tells an absent section from an empty
				// one. Once this branch runs, a later save writes an empty ProjectProperties
				// element that the input did not contain.
				if (__ProjectProperties == null)
				{
					__ProjectProperties = new TProjectProperties();
				}
				return __ProjectProperties;
			}
			// Assigning null is allowed. The element is then omitted on save, and the next get
			// replaces the null with a new empty instance.
			set
			{
				__ProjectProperties = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TBuildings Buildings
		{
			get
			{
				if (__Buildings == null)
				{
					// The new section is built with its parameterless constructor, the same one
					// XmlSerializer needs, so it starts with whatever that constructor sets up.
					__Buildings = new TBuildings();
				}
				return __Buildings;
			}
			set
			{
				__Buildings = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TWalls Walls
		{
			get
			{
				if (__Walls == null)
				{
					__Walls = new TWalls();
				}
				return __Walls;
			}
			set
			{
				__Walls = value;
			}
		}


		/// <summary>
		/// Exposed as Points but typed TPointPrims, matching the field mapped to the Points
		/// element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public TPointPrims Points
		{
			get
			{
				if (__Points == null)
				{
					__Points = new TPointPrims();
				}
				return __Points;
			}
			set
			{
				__Points = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TWindows Windows
		{
			get
			{
				if (__Windows == null)
				{
					__Windows = new TWindows();
				}
				return __Windows;
			}
			set
			{
				__Windows = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TDoors Doors
		{
			get
			{
				if (__Doors == null)
				{
					__Doors = new TDoors();
				}
				return __Doors;
			}
			set
			{
				__Doors = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TLinePrims Lines
		{
			get
			{
				if (__Lines == null)
				{
					__Lines = new TLinePrims();
				}
				return __Lines;
			}
			set
			{
				__Lines = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TPolylines Polylines
		{
			get
			{
				if (__Polylines == null)
				{
					__Polylines = new TPolylines();
				}
				return __Polylines;
			}
			set
			{
				__Polylines = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TCircles Circles
		{
			get
			{
				if (__Circles == null)
				{
					__Circles = new TCircles();
				}
				return __Circles;
			}
			set
			{
				__Circles = value;
			}
		}


		/// <summary>
		/// The property keeps the CirArces spelling of its element, so code and XML use the same
		/// name for circular arcs.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public TCircularArcs CirArces
		{
			get
			{
				if (__CirArces == null)
				{
					__CirArces = new TCircularArcs();
				}
				return __CirArces;
			}
			set
			{
				__CirArces = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TEllipses Ellipses
		{
			get
			{
				if (__Ellipses == null)
				{
					__Ellipses = new TEllipses();
				}
				return __Ellipses;
			}
			set
			{
				__Ellipses = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TEllipticArcs EllArces
		{
			get
			{
				if (__EllArces == null)
				{
					__EllArces = new TEllipticArcs();
				}
				return __EllArces;
			}
			set
			{
				__EllArces = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TSplines Splines
		{
			get
			{
				if (__Splines == null)
				{
					__Splines = new TSplines();
				}
				return __Splines;
			}
			set
			{
				__Splines = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TTexts Texts
		{
			get
			{
				if (__Texts == null)
				{
					__Texts = new TTexts();
				}
				return __Texts;
			}
			set
			{
				__Texts = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TDimensions Dimensions
		{
			get
			{
				if (__Dimensions == null)
				{
					__Dimensions = new TDimensions();
				}
				return __Dimensions;
			}
			set
			{
				__Dimensions = value;
			}
		}


		/// <summary>
		/// Hatches returns THatchs and, like the other sections, creates it on first read when the
		/// input had none.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public THatchs Hatches
		{
			get
			{
				if (__Hatches == null)
				{
					__Hatches = new THatchs();
				}
				return __Hatches;
			}
			set
			{
				__Hatches = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TGroups Groups
		{
			get
			{
				if (__Groups == null)
				{
					__Groups = new TGroups();
				}
				return __Groups;
			}
			set
			{
				__Groups = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TSurvRooms SurvRooms
		{
			get
			{
				if (__SurvRooms == null)
				{
					__SurvRooms = new TSurvRooms();
				}
				return __SurvRooms;
			}
			set
			{
				__SurvRooms = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TObjects Objects
		{
			get
			{
				if (__Objects == null)
				{
					__Objects = new TObjects();
				}
				return __Objects;
			}
			set
			{
				__Objects = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TColumns Columns
		{
			get
			{
				if (__Columns == null)
				{
					__Columns = new TColumns();
				}
				return __Columns;
			}
			set
			{
				__Columns = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TBeams Beams
		{
			get
			{
				if (__Beams == null)
				{
					__Beams = new TBeams();
				}
				return __Beams;
			}
			set
			{
				__Beams = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TPlinths Plinths
		{
			get
			{
				if (__Plinths == null)
				{
					__Plinths = new TPlinths();
				}
				return __Plinths;
			}
			set
			{
				__Plinths = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TSlabs Slabs
		{
			get
			{
				if (__Slabs == null)
				{
					__Slabs = new TSlabs();
				}
				return __Slabs;
			}
			set
			{
				__Slabs = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TStairs Stairs
		{
			get
			{
				if (__Stairs == null)
				{
					__Stairs = new TStairs();
				}
				return __Stairs;
			}
			set
			{
				__Stairs = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TRoofs Roofs
		{
			get
			{
				if (__Roofs == null)
				{
					__Roofs = new TRoofs();
				}
				return __Roofs;
			}
			set
			{
				__Roofs = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TRoombooks Roombooks
		{
			get
			{
				if (__Roombooks == null)
				{
					__Roombooks = new TRoombooks();
				}
				return __Roombooks;
			}
			set
			{
				__Roombooks = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TRoomConnections RoomConnections
		{
			get
			{
				if (__RoomConnections == null)
				{
					__RoomConnections = new TRoomConnections();
				}
				return __RoomConnections;
			}
			set
			{
				__RoomConnections = value;
			}
		}


		/// <summary>
		/// Reading this section just to inspect it on a document that lacked it adds an empty
		/// OtherDataForEnergeticCalculation element to the next save.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public TOtherDataForEnergeticCalculation OtherDataForEnergeticCalculation
		{
			get
			{
				if (__OtherDataForEnergeticCalculation == null)
				{
					__OtherDataForEnergeticCalculation = new TOtherDataForEnergeticCalculation();
				}
				return __OtherDataForEnergeticCalculation;
			}
			set
			{
				__OtherDataForEnergeticCalculation = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public TLayers Layers
		{
			get
			{
				if (__Layers == null)
				{
					__Layers = new TLayers();
				}
				return __Layers;
			}
			set
			{
				__Layers = value;
			}
		}


		/// <summary>
		/// Terrains is the last section. Reading it on a document without a Terrains element also
		/// makes the next save emit one.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public TTerrains Terrains
		{
			get
			{
				if (__Terrains == null)
				{
					__Terrains = new TTerrains();
				}
				return __Terrains;
			}
			set
			{
				__Terrains = value;
			}
		}

	}
}
