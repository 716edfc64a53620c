/*
 * Plain data classes that XmlSerializer maps to XML: scalar values become attributes on the
 * element and object references become child elements. Each scalar is stored in a public
 * double-underscore field, paired with a bool flag of the same name plus Specified. Its property
 * setter writes both, so a value assigned through the property is always emitted, while
 * XmlSerializer sets the flag when reading finds the attribute. Properties that hold objects
 * create an empty instance on first read instead of returning null, so inspecting them adds that
 * child element to later output.
 */
using System;

namespace OblaTec
{
    /// <summary>
    /// XmlType pins the XML type name to TvpRect, so renaming the C# class would not change the
    /// XML. Serializable also lets formatter-based serialization copy every field, including the
    /// Specified flags, alongside XmlSerializer.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(TypeName = "TvpRect")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpRect
    {
        /// <summary>
        /// XmlSerializer reads and writes this public field directly, as an xs:decimal attribute
        /// named Angle. The Angle property below is XmlIgnore, so the value is mapped once and not
        /// emitted twice.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Angle", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Angle;

        /// <summary>
        /// XmlSerializer pairs member __Angle with a public bool named __AngleSpecified. When it is
        /// false the attribute is left out on write, and when reading finds the attribute the
        /// serializer sets it true. Because a decimal defaults to 0, this flag is what tells an
        /// absent Angle from an explicit 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AngleSpecified;

        /// <summary>
        /// Same field-and-flag pattern as Angle. Writing __Width directly without also setting
        /// __WidthSpecified leaves Width out of the serialized XML, whatever its value.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Width", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Width;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WidthSpecified;

        /// <summary>
        /// IsNullable = false makes a null reference produce no Point0 element at all rather than
        /// an xsi:nil element. So a null field simply disappears from the output, and XML without
        /// Point0 leaves the field null after reading.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(TxpPoint), ElementName = "Point0", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __Point0;

        /// <summary>
        /// ElementName, not the field name, decides the XML tag here, so the string must stay
        /// Point1 for existing XML to load into this field.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(TxpPoint), ElementName = "Point1", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __Point1;

        /// <summary>
        /// The public wrapper is marked XmlIgnore so the serializer does not treat it as a second
        /// Angle member next to __Angle.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public decimal Angle
        {
            get { return __Angle; }
            // Any assignment, even 0, marks the attribute present, so it is written from then on.
            // The property offers no way to unset it; clearing __AngleSpecified is the only way to
            // drop the attribute again.
            set { __Angle = value; __AngleSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal Width
        {
            get { return __Width; }
            // As with Angle, assigning Width through the property always sets the flag, so a Width
            // of 0 set here is still written as Width="0".
            set { __Width = value; __WidthSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TxpPoint Point0
        {
            get
            {
                // On first read of a missing Point0 an empty TxpPoint is created and stored.
                // Merely inspecting the property therefore makes a Point0 element appear when the
                // object is next serialized.
                if (__Point0 == null)
                {
                    __Point0 = new TxpPoint();
                }
                return __Point0;
            }
            // Null is accepted; the getter replaces it with a fresh empty TxpPoint on the next
            // read, so the property itself never returns null even though the field can be null.
            set { __Point0 = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TxpPoint Point1
        {
            get
            {
                // Point1 follows the same lazy rule as Point0: reading it on an object loaded from
                // XML without Point1 adds an empty Point1 element to any later output.
                if (__Point1 == null)
                {
                    __Point1 = new TxpPoint();
                }
                return __Point1;
            }
            set { __Point1 = value; }
        }
    }

    /// <summary>
    /// Same layout as TvpRect, scaled up to seven flagged scalar attributes and two lazily created
    /// child elements.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(TypeName = "TxpProfile")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpProfile
    {
        /// <summary>
        /// Closed is written as xs:boolean text true or false. With __ClosedSpecified false the
        /// attribute is omitted, and reading it back yields false, the same as an explicit false.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Closed", DataType = "boolean")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Closed;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ClosedSpecified;

        /// <summary>
        /// Area alone in this class is a double (xs:double); the other numeric attributes are
        /// decimal. A value such as 0.1 is therefore held as the nearest binary fraction rather
        /// than exactly.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Area", DataType = "double")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __Area;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaSpecified;

        /// <summary>
        /// Perimeter and the inertia and direction attributes below are decimal with their own
        /// Specified flags. Each one is written only when its flag is true, independently of the
        /// others.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Perimeter", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Perimeter;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PerimeterSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "InertiaX", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __InertiaX;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __InertiaXSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "InertiaY", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __InertiaY;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __InertiaYSpecified;

        /// <summary>
        /// InertiaXY has its own flag. Setting InertiaX and InertiaY through their properties does
        /// not mark InertiaXY as present, so it stays absent unless it is assigned too.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "InertiaXY", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __InertiaXY;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __InertiaXYSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "Direction", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Direction;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DirectionSpecified;

        /// <summary>
        /// CenterPoint has no Specified flag; its presence in XML depends only on whether the field
        /// is null, given IsNullable = false.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(TxpPoint), ElementName = "CenterPoint", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __CenterPoint;

        /// <summary>
        /// Loops is stored as a single TProfileLoops child element. Any collection handling lives
        /// in that type, not here.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(TProfileLoops), ElementName = "Loops", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TProfileLoops __Loops;

        [System.Xml.Serialization.XmlIgnore]
        public bool Closed
        {
            get { return __Closed; }
            set { __Closed = value; __ClosedSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public double Area
        {
            get { return __Area; }
            // Assigning Area, including 0.0 or a value computed to NaN, sets __AreaSpecified, so
            // the result is always written.
            set { __Area = value; __AreaSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal Perimeter
        {
            get { return __Perimeter; }
            set { __Perimeter = value; __PerimeterSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal InertiaX
        {
            get { return __InertiaX; }
            set { __InertiaX = value; __InertiaXSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal InertiaY
        {
            get { return __InertiaY; }
            set { __InertiaY = value; __InertiaYSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal InertiaXY
        {
            get { return __InertiaXY; }
            set { __InertiaXY = value; __InertiaXYSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal Direction
        {
            get { return __Direction; }
            set { __Direction = value; __DirectionSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TxpPoint CenterPoint
        {
            get
            {
                // Reading CenterPoint on a profile without one stores a new empty TxpPoint, which
                // then serializes as an empty CenterPoint element.
                if (__CenterPoint == null)
                {
                    __CenterPoint = new TxpPoint();
                }
                return __CenterPoint;
            }
            set { __CenterPoint = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TProfileLoops Loops
        {
            get
            {
                // The same lazy creation applies to Loops: callers can add to Loops without a null
                // check, but reading it alone already adds a Loops element to output.
                if (__Loops == null)
                {
                    __Loops = new TProfileLoops();
                }
                return __Loops;
            }
            set { __Loops = value; }
        }
    }

    /// <summary>
    /// Carries no scalar attributes at all, only four child elements, each created empty on first
    /// read.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(TypeName = "TvpSpline")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpSpline
    {
        [System.Xml.Serialization.XmlElement(Type = typeof(TxpPoint), ElementName = "StartPoint", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __StartPoint;

        /// <summary>
        /// The XML element names v1, v2 and v3 come from ElementName and match the property names
        /// exactly. XML names are case-sensitive, so a document using V1 would not populate this
        /// field.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(TxpVector), ElementName = "v1", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __v1;

        [System.Xml.Serialization.XmlElement(Type = typeof(TxpVector), ElementName = "v2", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __v2;

        [System.Xml.Serialization.XmlElement(Type = typeof(TxpVector), ElementName = "v3", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __v3;

        /// <summary>
        /// StartPoint, v1, v2 and v3 never return null; a spline built in code and serialized after
        /// reading all four always contains four elements.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore]
        public TxpPoint StartPoint
        {
            get
            {
                if (__StartPoint == null)
                {
                    __StartPoint = new TxpPoint();
                }
                return __StartPoint;
            }
            set { __StartPoint = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TxpVector v1
        {
            get
            {
                if (__v1 == null)
                {
                    __v1 = new TxpVector();
                }
                return __v1;
            }
            set { __v1 = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TxpVector v2
        {
            get
            {
                if (__v2 == null)
                {
                    __v2 = new TxpVector();
                }
                return __v2;
            }
            set { __v2 = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TxpVector v3
        {
            get
            {
                if (__v3 == null)
                {
                    __v3 = new TxpVector();
                }
                return __v3;
            }
            set { __v3 = value; }
        }
    }

    /// <summary>
    /// The XML type name is Beam, not TxpBeam. Schemas and xsi:type references produced by
    /// XmlSerializer use Beam while C# code uses TxpBeam.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(TypeName = "Beam")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpBeam
    {
        /// <summary>
        /// ID is written as xs:int and only when __IDSpecified is true, so an ID of 0 assigned
        /// through the property is still emitted.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ID", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "Elevation", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Elevation;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ElevationSpecified;

        /// <summary>
        /// Name has no Specified flag. XmlSerializer omits an attribute only when the string is
        /// null, so any non-null Name, including one assigned through the property, is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Name", DataType = "string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;

        /// <summary>
        /// RealLength and Length further down are separate decimal attributes with separate flags.
        /// Setting one never sets or updates the other.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "RealLength", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __RealLength;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RealLengthSpecified;

        /// <summary>
        /// EndType is a plain int attribute; no range is checked here, so any int value set is
        /// written unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "EndType", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __EndType;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __EndTypeSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "isRoofBeam", DataType = "boolean")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isRoofBeam;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isRoofBeamSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "Length", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Length;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LengthSpecified;

        /// <summary>
        /// GeneralParams is the first of nine child-element fields in this class. Each is omitted
        /// from XML while null and created empty by its property getter on first read.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(TGeneralParams), ElementName = "GeneralParams", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;

        [System.Xml.Serialization.XmlElement(Type = typeof(TGenObjProperties), ElementName = "GenObjProperties", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGenObjProperties __GenObjProperties;

        [System.Xml.Serialization.XmlElement(Type = typeof(TUserParams), ElementName = "UserParams", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;

        /// <summary>
        /// Volume is declared among element fields but is an XmlAttribute, so it is still written
        /// on the Beam start tag with the other attributes.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Volume", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Volume;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;

        [System.Xml.Serialization.XmlElement(Type = typeof(TExternalDB), ElementName = "ExternalDB", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TExternalDB __ExternalDB;

        /// <summary>
        /// SolidIds holds a TxpArray child element; what the array contains is defined by that
        /// type, not by this class.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(TxpArray), ElementName = "SolidIds", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;

        [System.Xml.Serialization.XmlElement(Type = typeof(TxpStaticInfo), ElementName = "StaticInfo", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpStaticInfo __StaticInfo;

        /// <summary>
        /// CutPlaneStart and CutPlaneEnd share the TxpPlane type but map to different element
        /// names, so XML keeps the two planes apart by tag, not by position.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(TxpPlane), ElementName = "CutPlaneStart", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPlane __CutPlaneStart;

        [System.Xml.Serialization.XmlElement(Type = typeof(TxpPlane), ElementName = "CutPlaneEnd", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPlane __CutPlaneEnd;

        [System.Xml.Serialization.XmlElement(Type = typeof(TxpVector), ElementName = "BLToRefPoint", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __BLToRefPoint;

        [System.Xml.Serialization.XmlIgnore]
        public int ID
        {
            get { return __ID; }
            // As with every flagged scalar here, the setter sets the value and the flag together,
            // and the getter returns 0 for an ID that was never set or read.
            set { __ID = value; __IDSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal Elevation
        {
            get { return __Elevation; }
            set { __Elevation = value; __ElevationSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string Name
        {
            get { return __Name; }
            // Unlike the other scalar setters this one has no flag to set; a null assignment
            // removes Name from the next serialized output.
            set { __Name = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal RealLength
        {
            get { return __RealLength; }
            set { __RealLength = value; __RealLengthSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int EndType
        {
            get { return __EndType; }
            set { __EndType = value; __EndTypeSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public bool isRoofBeam
        {
            get { return __isRoofBeam; }
            // isRoofBeam keeps the lowercase leading letter in both the property and XML names.
            // Renaming the field would break its pairing with __isRoofBeamSpecified, which matches
            // by name.
            set { __isRoofBeam = value; __isRoofBeamSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal Length
        {
            get { return __Length; }
            set { __Length = value; __LengthSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TGeneralParams GeneralParams
        {
            get
            {
                // Reading GeneralParams on a beam loaded without it stores a new TGeneralParams,
                // which then serializes as an element where the source XML had none.
                if (__GeneralParams == null)
                {
                    __GeneralParams = new TGeneralParams();
                }
                return __GeneralParams;
            }
            set { __GeneralParams = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TGenObjProperties GenObjProperties
        {
            get
            {
                if (__GenObjProperties == null)
                {
                    __GenObjProperties = new TGenObjProperties();
                }
                return __GenObjProperties;
            }
            set { __GenObjProperties = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TUserParams UserParams
        {
            get
            {
                if (__UserParams == null)
                {
                    __UserParams = new TUserParams();
                }
                return __UserParams;
            }
            set { __UserParams = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal Volume
        {
            get { return __Volume; }
            // Assigning Volume marks it present even when it equals 0, so a computed zero volume
            // is written rather than dropped.
            set { __Volume = value; __VolumeSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TExternalDB ExternalDB
        {
            get
            {
                if (__ExternalDB == null)
                {
                    __ExternalDB = new TExternalDB();
                }
                return __ExternalDB;
            }
            set { __ExternalDB = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TxpArray SolidIds
        {
            get
            {
                if (__SolidIds == null)
                {
                    // Code can add ids to SolidIds without checking for null, since this getter
                    // supplies an empty TxpArray when none was read.
                    __SolidIds = new TxpArray();
                }
                return __SolidIds;
            }
            set { __SolidIds = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TxpStaticInfo StaticInfo
        {
            get
            {
                if (__StaticInfo == null)
                {
                    __StaticInfo = new TxpStaticInfo();
                }
                return __StaticInfo;
            }
            set { __StaticInfo = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TxpPlane CutPlaneStart
        {
            get
            {
                // Reading either cut plane on a beam without one creates an empty TxpPlane, so a
                // check such as CutPlaneStart != null is always true and cannot detect absence;
                // test __CutPlaneStart instead.
                if (__CutPlaneStart == null)
                {
                    __CutPlaneStart = new TxpPlane();
                }
                return __CutPlaneStart;
            }
            set { __CutPlaneStart = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TxpPlane CutPlaneEnd
        {
            get
            {
                if (__CutPlaneEnd == null)
                {
                    __CutPlaneEnd = new TxpPlane();
                }
                return __CutPlaneEnd;
            }
            set { __CutPlaneEnd = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TxpVector BLToRefPoint
        {
            get
            {
                // BLToRefPoint follows the same rule; its absence in the source XML is visible
                // only through the __BLToRefPoint field, never through the property.
                if (__BLToRefPoint == null)
                {
                    __BLToRefPoint = new TxpVector();
                }
                return __BLToRefPoint;
            }
            set { __BLToRefPoint = value; }
        }
    }

    /// <summary>
    /// Groups five flagged numeric attributes, an unflagged LayerName string and one lazily created
    /// Color child element.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(TypeName = "TAttributes")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TAttributes
    {
        [System.Xml.Serialization.XmlAttribute(AttributeName = "LineType", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __LineType;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LineTypeSpecified;

        /// <summary>
        /// LineWidth is decimal here but int in TxpHatchAttr. Copying between the two needs an
        /// explicit cast, which drops any fraction, so 0.35 becomes 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "LineWidth", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __LineWidth;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LineWidthSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "Priority", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Priority;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PrioritySpecified;

        /// <summary>
        /// BuildingID and FloorIndex are independent flagged ints; setting one leaves the other
        /// absent from XML unless it is assigned too.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "BuildingID", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __BuildingID;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BuildingIDSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "FloorIndex", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __FloorIndex;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FloorIndexSpecified;

        /// <summary>
        /// LayerName has no Specified flag, so like Beam's Name it is written whenever it is
        /// non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "LayerName", DataType = "string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __LayerName;

        /// <summary>
        /// Color here is a TxpColor child element, whereas TxpHatchAttr stores Color as an int
        /// attribute, so the two cannot be assigned to each other directly.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(TxpColor), ElementName = "Color", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpColor __Color;

        [System.Xml.Serialization.XmlIgnore]
        public int LineType
        {
            get { return __LineType; }
            set { __LineType = value; __LineTypeSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal LineWidth
        {
            get { return __LineWidth; }
            set { __LineWidth = value; __LineWidthSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int Priority
        {
            get { return __Priority; }
            set { __Priority = value; __PrioritySpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int BuildingID
        {
            get { return __BuildingID; }
            set { __BuildingID = value; __BuildingIDSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int FloorIndex
        {
            get { return __FloorIndex; }
            set { __FloorIndex = value; __FloorIndexSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public string LayerName
        {
            get { return __LayerName; }
            set { __LayerName = value; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public TxpColor Color
        {
            get
            {
                // A TAttributes read from XML without a Color element gains an empty one as soon
                // as Color is read.
                if (__Color == null)
                {
                    __Color = new TxpColor();
                }
                return __Color;
            }
            set { __Color = value; }
        }
    }

    /// <summary>
    /// Holds only scalar attributes, seven of them, each paired with a Specified flag. It has no
    /// child elements, so no getter here creates objects or changes what gets written.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(TypeName = "TxpHatchAttr")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpHatchAttr
    {
        /// <summary>
        /// Color is an int attribute in this class; its flag lets an explicit 0 be told apart from
        /// a Color that was never set.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Color", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Color;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ColorSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "Direction", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Direction;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DirectionSpecified;

        /// <summary>
        /// The XML names hds and hst are lowercase and match the field suffixes exactly; XML
        /// attribute names are case-sensitive, so Hds in a document would be ignored.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "hds", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __hds;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __hdsSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "hst", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __hst;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __hstSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "LineType", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __LineType;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LineTypeSpecified;

        /// <summary>
        /// LineWidth is int here; it serializes as xs:int, so XML holding a fractional LineWidth
        /// fails to deserialize into this class.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "LineWidth", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __LineWidth;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LineWidthSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "PatternType", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __PatternType;

        [System.Xml.Serialization.XmlIgnore]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PatternTypeSpecified;

        [System.Xml.Serialization.XmlIgnore]
        public int Color
        {
            get { return __Color; }
            set { __Color = value; __ColorSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal Direction
        {
            get { return __Direction; }
            set { __Direction = value; __DirectionSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal hds
        {
            get { return __hds; }
            set { __hds = value; __hdsSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public decimal hst
        {
            get { return __hst; }
            set { __hst = value; __hstSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int LineType
        {
            get { return __LineType; }
            set { __LineType = value; __LineTypeSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int LineWidth
        {
            get { return __LineWidth; }
            set { __LineWidth = value; __LineWidthSpecified = true; }
        }

        [System.Xml.Serialization.XmlIgnore]
        public int PatternType
        {
            get { return __PatternType; }
            // PatternType, like every scalar in this class, is written only after a property
            // assignment or a read that found the attribute.
            set { __PatternType = value; __PatternTypeSpecified = true; }
        }
    }
}
