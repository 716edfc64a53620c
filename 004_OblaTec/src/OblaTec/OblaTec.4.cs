/*
 * Holds data classes that XmlSerializer turns into XML and back. TJaldaRaXP carries one child
 * element per field, such as ProjectProperties, Walls or Layers. TxpSurvOpening carries scalar
 * values as attributes. In both classes the serializer reads and writes only the public
 * double-underscore fields, because the same-named properties are marked XmlIgnore and only wrap
 * those fields. TJaldaRaXP's getters create an empty child object the first time a null field is
 * read, so reading a property changes what later serialization writes. Most of TxpSurvOpening's
 * value attributes have a Specified flag that its setters raise, and that flag decides whether the
 * attribute is written.
 */
using System;
using System.Xml.Serialization;
using System.Xml;
using System.ComponentModel;

namespace OblaTec
{
    /// <summary>
    /// Container whose public fields each map to one child element. XmlTypeAttribute fixes the XML
    /// type name as TJaldaRaXP, but the element name used when this is the document root is chosen
    /// by whoever builds the serializer. EditorBrowsable Advanced can hide the raw fields from code
    /// completion, which steers callers to the properties.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TJaldaRaXP")]
    public class TJaldaRaXP
    {
        /// <summary>
        /// IsNullable false means a null field is left out of the output entirely rather than
        /// written with xsi:nil. A field stays null until the XML supplies the element or the
        /// property getter is read. The serializer fills this field directly when reading, so it
        /// never goes through the lazy getter.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ProjectProperties", Type = typeof(OblaTec.TProjectProperties), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TProjectProperties __ProjectProperties;

        /// <summary>
        /// ElementName is what ties this field to the XML. Renaming the C# field or property leaves
        /// files readable, but changing ElementName breaks reading of existing documents, because
        /// an element with the old name is skipped and the field stays null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Buildings", Type = typeof(OblaTec.TBuildings), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TBuildings __Buildings;

        /// <summary>
        /// The field must stay public, because XmlSerializer only handles public members and the
        /// Walls property is excluded. The field is therefore the only path by which wall data
        /// reaches or leaves the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Walls", Type = typeof(OblaTec.TWalls), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TWalls __Walls;

        /// <summary>
        /// The element name Points and the C# type TPointPrims differ, so a search by one name will
        /// not find the other. The Type argument repeats the field's declared type.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Points", Type = typeof(OblaTec.TPointPrims), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TPointPrims __Points;

        /// <summary>
        /// Windows and Doors follow the same null-means-absent rule as the other fields, so an
        /// empty opening list and a missing one look different in the output once a getter has been
        /// touched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Windows", Type = typeof(OblaTec.TWindows), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TWindows __Windows;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Doors", Type = typeof(OblaTec.TDoors), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TDoors __Doors;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Lines", Type = typeof(OblaTec.TLinePrims), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TLinePrims __Lines;
        /// <summary>
        /// No Order is set on any element, so the element sequence follows the order in which
        /// reflection lists the fields, which in practice is declaration order. Moving a field can
        /// change the layout of the written XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Polylines", Type = typeof(OblaTec.TPolylines), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TPolylines __Polylines;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Circles", Type = typeof(OblaTec.TCircles), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TCircles __Circles;

        /// <summary>
        /// The element name is spelled CirArces and must stay so to match the documents read and
        /// written. The C# type is TCircularArcs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "CirArces", Type = typeof(OblaTec.TCircularArcs), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TCircularArcs __CirArces;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Ellipses", Type = typeof(OblaTec.TEllipses), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TEllipses __Ellipses;

        /// <summary>
        /// Same spelling rule as CirArces: the element is EllArces, mapped onto TEllipticArcs.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "EllArces", Type = typeof(OblaTec.TEllipticArcs), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TEllipticArcs __EllArces;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Splines", Type = typeof(OblaTec.TSplines), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TSplines __Splines;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Texts", Type = typeof(OblaTec.TTexts), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TTexts __Texts;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Dimensions", Type = typeof(OblaTec.TDimensions), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TDimensions __Dimensions;

        /// <summary>
        /// The XML element Hatches maps onto a type spelled THatchs. Both spellings must be kept as
        /// they stand.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Hatches", Type = typeof(OblaTec.THatchs), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.THatchs __Hatches;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Groups", Type = typeof(OblaTec.TGroups), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TGroups __Groups;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "SurvRooms", Type = typeof(OblaTec.TSurvRooms), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TSurvRooms __SurvRooms;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Objects", Type = typeof(OblaTec.TObjects), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TObjects __Objects;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Columns", Type = typeof(OblaTec.TColumns), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TColumns __Columns;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Beams", Type = typeof(OblaTec.TBeams), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TBeams __Beams;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Plinths", Type = typeof(OblaTec.TPlinths), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TPlinths __Plinths;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Slabs", Type = typeof(OblaTec.TSlabs), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TSlabs __Slabs;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Stairs", Type = typeof(OblaTec.TStairs), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TStairs __Stairs;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Roofs", Type = typeof(OblaTec.TRoofs), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TRoofs __Roofs;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Roombooks", Type = typeof(OblaTec.TRoombooks), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TRoombooks __Roombooks;

        [System.Xml.Serialization.XmlElementAttribute(ElementName = "RoomConnections", Type = typeof(OblaTec.TRoomConnections), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TRoomConnections __RoomConnections;

        /// <summary>
        /// The longest element name here, matched exactly and case-sensitively by the serializer. A
        /// document using any other casing leaves this field null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "OtherDataForEnergeticCalculation", Type = typeof(OblaTec.TOtherDataForEnergeticCalculation), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TOtherDataForEnergeticCalculation __OtherDataForEnergeticCalculation;

        /// <summary>
        /// This is the last serialized field. Any new element field goes here with the same
        /// XmlElementAttribute and IsNullable false shape if it is to behave like the rest.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Layers", Type = typeof(OblaTec.TLayers), IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public OblaTec.TLayers __Layers;


        /// <summary>
        /// XmlIgnore keeps the property out of serialization, so each element is produced once,
        /// from the __ProjectProperties field. Without it the serializer would also see this public
        /// read-write property and map it as a second element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TProjectProperties ProjectProperties
        {
            get
            {
                // The field is null when the element was absent from the XML or the object was
                // newly built. For example, a fresh TJaldaRaXP has null here, and the first read
                // creates the instance.
                if (this.__ProjectProperties == null)
                {
                    // This lazy creation is a side effect with visible output. After one read,
                    // serializing writes a ProjectProperties element for the new instance, even if
                    // nothing was put into it.
                    this.__ProjectProperties = new OblaTec.TProjectProperties();
                }
                return this.__ProjectProperties;
            }
            set
            {
                // The value is stored as given, including null. Assigning null makes the next
                // serialization omit the element, and the next get creates a fresh empty instance.
                this.__ProjectProperties = value;
            }
        }

        /// <summary>
        /// To test whether Buildings came from the XML without creating it, check __Buildings for
        /// null. Reading this property can never return null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TBuildings Buildings
        {
            get
            {
                if (this.__Buildings == null)
                {
                    this.__Buildings = new OblaTec.TBuildings();
                }
                return this.__Buildings;
            }
            set
            {
                this.__Buildings = value;
            }
        }

        /// <summary>
        /// Same lazy pattern as ProjectProperties. The getter returns the same instance on every
        /// later call until the setter replaces it, so edits made through one reference are seen
        /// through every other.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TWalls Walls
        {
            get
            {
                // This is the only place a Walls instance is created on demand. Deserialization
                // assigns __Walls directly, so an instance read from XML is returned unchanged
                // here.
                if (this.__Walls == null)
                {
                    this.__Walls = new OblaTec.TWalls();
                }
                return this.__Walls;
            }
            set
            {
                this.__Walls = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TPointPrims Points
        {
            get
            {
                if (this.__Points == null)
                {
                    this.__Points = new OblaTec.TPointPrims();
                }
                return this.__Points;
            }
            // The reference is stored without copying. If the same TPointPrims object is assigned
            // to two containers, both serialize and mutate the same data.
            set
            {
                this.__Points = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TWindows Windows
        {
            get
            {
                if (this.__Windows == null)
                {
                    this.__Windows = new OblaTec.TWindows();
                }
                return this.__Windows;
            }
            set
            {
                this.__Windows = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TDoors Doors
        {
            get
            {
                if (this.__Doors == null)
                {
                    this.__Doors = new OblaTec.TDoors();
                }
                return this.__Doors;
            }
            set
            {
                this.__Doors = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TLinePrims Lines
        {
            get
            {
                if (this.__Lines == null)
                {
                    this.__Lines = new OblaTec.TLinePrims();
                }
                return this.__Lines;
            }
            set
            {
                this.__Lines = value;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TPolylines Polylines
        {
            get
            {
                if (this.__Polylines == null)
                {
                    this.__Polylines = new OblaTec.TPolylines();
                }
                return this.__Polylines;
            }
            set
            {
                this.__Polylines = value;
            }
        }

        /// <summary>
        /// As with every getter in this class, the result is never null. A caller iterating Circles
        /// after loading a file without that element gets the new empty instance instead of an
        /// exception.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TCircles Circles
        {
            get
            {
                if (this.__Circles == null)
                {
                    this.__Circles = new OblaTec.TCircles();
                }
                return this.__Circles;
            }
            set
            {
                this.__Circles = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TCircularArcs CirArces
        {
            get
            {
                if (this.__CirArces == null)
                {
                    this.__CirArces = new OblaTec.TCircularArcs();
                }
                return this.__CirArces;
            }
            set
            {
                this.__CirArces = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TEllipses Ellipses
        {
            get
            {
                if (this.__Ellipses == null)
                {
                    this.__Ellipses = new OblaTec.TEllipses();
                }
                return this.__Ellipses;
            }
            set
            {
                this.__Ellipses = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TEllipticArcs EllArces
        {
            get
            {
                if (this.__EllArces == null)
                {
                    this.__EllArces = new OblaTec.TEllipticArcs();
                }
                return this.__EllArces;
            }
            set
            {
                this.__EllArces = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TSplines Splines
        {
            get
            {
                if (this.__Splines == null)
                {
                    this.__Splines = new OblaTec.TSplines();
                }
                return this.__Splines;
            }
            set
            {
                this.__Splines = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TTexts Texts
        {
            get
            {
                if (this.__Texts == null)
                {
                    this.__Texts = new OblaTec.TTexts();
                }
                return this.__Texts;
            }
            set
            {
                this.__Texts = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TDimensions Dimensions
        {
            get
            {
                if (this.__Dimensions == null)
                {
                    this.__Dimensions = new OblaTec.TDimensions();
                }
                return this.__Dimensions;
            }
            set
            {
                this.__Dimensions = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.THatchs Hatches
        {
            get
            {
                if (this.__Hatches == null)
                {
                    this.__Hatches = new OblaTec.THatchs();
                }
                return this.__Hatches;
            }
            set
            {
                this.__Hatches = value;
            }
        }

        /// <summary>
        /// Reading Groups only to check if it is empty still creates the element for later output.
        /// Checking __Groups avoids that.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TGroups Groups
        {
            get
            {
                if (this.__Groups == null)
                {
                    this.__Groups = new OblaTec.TGroups();
                }
                return this.__Groups;
            }
            set
            {
                this.__Groups = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TSurvRooms SurvRooms
        {
            get
            {
                if (this.__SurvRooms == null)
                {
                    this.__SurvRooms = new OblaTec.TSurvRooms();
                }
                return this.__SurvRooms;
            }
            set
            {
                this.__SurvRooms = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TObjects Objects
        {
            get
            {
                if (this.__Objects == null)
                {
                    this.__Objects = new OblaTec.TObjects();
                }
                return this.__Objects;
            }
            set
            {
                this.__Objects = value;
            }
        }

        /// <summary>
        /// Columns, Beams, Plinths, Slabs, Stairs and Roofs all follow the same get-or-create and
        /// store-as-given rules shown for ProjectProperties.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TColumns Columns
        {
            get
            {
                if (this.__Columns == null)
                {
                    this.__Columns = new OblaTec.TColumns();
                }
                return this.__Columns;
            }
            set
            {
                this.__Columns = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TBeams Beams
        {
            get
            {
                if (this.__Beams == null)
                {
                    this.__Beams = new OblaTec.TBeams();
                }
                return this.__Beams;
            }
            set
            {
                this.__Beams = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TPlinths Plinths
        {
            get
            {
                if (this.__Plinths == null)
                {
                    this.__Plinths = new OblaTec.TPlinths();
                }
                return this.__Plinths;
            }
            set
            {
                this.__Plinths = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TSlabs Slabs
        {
            get
            {
                if (this.__Slabs == null)
                {
                    this.__Slabs = new OblaTec.TSlabs();
                }
                return this.__Slabs;
            }
            set
            {
                this.__Slabs = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TStairs Stairs
        {
            get
            {
                if (this.__Stairs == null)
                {
                    this.__Stairs = new OblaTec.TStairs();
                }
                return this.__Stairs;
            }
            set
            {
                this.__Stairs = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TRoofs Roofs
        {
            get
            {
                if (this.__Roofs == null)
                {
                    this.__Roofs = new OblaTec.TRoofs();
                }
                return this.__Roofs;
            }
            set
            {
                this.__Roofs = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TRoombooks Roombooks
        {
            get
            {
                if (this.__Roombooks == null)
                {
                    this.__Roombooks = new OblaTec.TRoombooks();
                }
                return this.__Roombooks;
            }
            set
            {
                this.__Roombooks = value;
            }
        }

        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TRoomConnections RoomConnections
        {
            get
            {
                if (this.__RoomConnections == null)
                {
                    this.__RoomConnections = new OblaTec.TRoomConnections();
                }
                return this.__RoomConnections;
            }
            set
            {
                this.__RoomConnections = value;
            }
        }

        /// <summary>
        /// The getter creates TOtherDataForEnergeticCalculation through its parameterless
        /// constructor. Whatever defaults that constructor sets are what a later serialization
        /// writes if nothing else is assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TOtherDataForEnergeticCalculation OtherDataForEnergeticCalculation
        {
            get
            {
                if (this.__OtherDataForEnergeticCalculation == null)
                {
                    this.__OtherDataForEnergeticCalculation = new OblaTec.TOtherDataForEnergeticCalculation();
                }
                return this.__OtherDataForEnergeticCalculation;
            }
            set
            {
                this.__OtherDataForEnergeticCalculation = value;
            }
        }

        /// <summary>
        /// Last property of the container. Like the others it is XmlIgnore'd and backed solely by
        /// its double-underscore field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public OblaTec.TLayers Layers
        {
            get
            {
                if (this.__Layers == null)
                {
                    this.__Layers = new OblaTec.TLayers();
                }
                return this.__Layers;
            }
            set
            {
                this.__Layers = value;
            }
        }
    }

    /// <summary>
    /// One opening described by attributes only: it has no child elements. Each int or decimal
    /// attribute except Name has a bool companion, because a value type cannot be null and so
    /// cannot by itself say whether the attribute was present.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpSurvOpening")]
    public class TxpSurvOpening
    {
        /// <summary>
        /// Идентификатор
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Id", DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Id;
        /// <summary>
        /// XmlSerializer treats a member named after another member plus Specified as that member's
        /// presence flag. When it is false, Id is not written. When reading, the serializer sets it
        /// true if the Id attribute was present. XmlIgnore keeps the flag itself out of the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IdSpecified;
        /// <summary>
        /// Ширина
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Width", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Width;
        /// <summary>
        /// Controls whether Width is written. For example, a new instance serializes with no Width
        /// attribute. After Width = 1.25m it serializes Width="1.25", since decimals are written in
        /// culture-invariant form.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WidthSpecified;
        /// <summary>
        /// Высота
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Height", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Height;
        /// <summary>
        /// Presence flag for Height. Writing the __Height field directly does not raise this flag,
        /// so the value stays out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __HeightSpecified;
        /// <summary>
        /// Положение от пола
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Position", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Position;
        /// <summary>
        /// Presence flag for Position. The field keeps whatever value was last assigned even when
        /// this flag is false, and the serializer just does not emit it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PositionSpecified;
        /// <summary>
        /// Высота парапетной стены
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ParapetHeight", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __ParapetHeight;
        /// <summary>
        /// Presence flag for ParapetHeight. It follows the same rules as the other flags: raised by
        /// the property setter or by a present attribute on read, and never lowered by any code
        /// here.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ParapetHeightSpecified;
        /// <summary>
        /// Пользовательское имя
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Name", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;
        /// <summary>
        /// Тип двери
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DoorType", DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __DoorType;
        /// <summary>
        /// Presence flag for DoorType. It is the last flagged attribute, and Name, declared just
        /// before it, is the only value attribute without one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DoorTypeSpecified;

		/// <summary>
		/// Идентификатор
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public int Id
		{
			// Returns 0 both when Id is really 0 and when it was never set or was absent from the
			// XML. Only __IdSpecified tells these cases apart.
			get
			{
				return this.__Id;
			}
			set
			{
				this.__Id = value;
				// The flag is raised for every value, including the default. For example, Id = 0
				// still makes the output carry Id="0". No setter here clears the flag, so clearing
				// it means writing false to __IdSpecified.
				this.__IdSpecified = true;
			}
		}

        /// <summary>
        /// Ширина
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
		public decimal Width
		{
			get
			{
				// Reads the raw field and does not check __WidthSpecified. An opening loaded
				// without a Width attribute reports 0 here.
				return this.__Width;
			}
			set
			{
				this.__Width = value;
				// Raised after the value is stored, so the flag and value agree once the setter
				// returns. The flag stays true for any later value, such as Width = 0m.
				this.__WidthSpecified = true;
			}
		}

        /// <summary>
        /// Высота
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
		public decimal Height
		{
			get
			{
				return this.__Height;
			}
			set
			{
				this.__Height = value;
				// With Height set and Width not, output carries only Height, and a reader of that
				// XML sees __WidthSpecified false.
				this.__HeightSpecified = true;
			}
		}

        /// <summary>
        /// Положение от пола
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
		public decimal Position
		{
			get
			{
				return this.__Position;
			}
			set
			{
				this.__Position = value;
				// Position gets the same treatment. A Position of 0 set through this setter is
				// written as Position="0" rather than omitted.
				this.__PositionSpecified = true;
			}
		}

        /// <summary>
        /// Высота парапетной стены
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
		public decimal ParapetHeight
		{
			get
			{
				return this.__ParapetHeight;
			}
			set
			{
				this.__ParapetHeight = value;
				// After this runs, __ParapetHeightSpecified remains true even if the caller later
				// sets the same value again or sets 0.
				this.__ParapetHeightSpecified = true;
			}
		}

        /// <summary>
        /// Пользовательское имя
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
		public string Name
		{
			get
			{
				return this.__Name;
			}
			set
			{
				// Name has no Specified flag, because a string reference can be null.
				// XmlSerializer omits a null Name attribute, while an empty string is written as
				// Name="", so null and "" give different XML.
				this.__Name = value;
			}
		}

        /// <summary>
        /// Тип двери
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
		public int DoorType
		{
			get
			{
				// Returns 0 for a DoorType that was never set or was absent. Check
				// __DoorTypeSpecified before treating 0 as a real door type.
				return this.__DoorType;
			}
			set
			{
				this.__DoorType = value;
				// After this, every later serialization writes DoorType, until __DoorTypeSpecified
				// is set back to false directly.
				this.__DoorTypeSpecified = true;
			}
		}
    }
}
