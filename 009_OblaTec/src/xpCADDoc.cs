/*
 * Defines XML-serializable data classes for a roof object, bubble texts, name/value properties,
 * property sets and point lists, all read and written by System.Xml.Serialization.XmlSerializer.
 * Each class keeps its XML data in public fields prefixed with two underscores, and each
 * value-type attribute field has a bool partner named with a Specified suffix that decides whether
 * the attribute is written. Each public property is marked XmlIgnore and wraps one field, so the
 * serializer sees each value once. Value-type setters also turn on the partner flag, and each
 * element-typed getter creates an empty object on first read. TBubbleTexts and TPoints wrap a
 * typed list whose items become repeated child elements, next to a separately stored Count
 * attribute.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml;
using System.Xml.Serialization;
namespace OblaTec
{
    /// <summary>
    /// Holds one roof's scalar settings as XML attributes and its geometry, parameters, id lists
    /// and beam data as child elements under the XML type name TxpRoof.
    /// </summary>
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpRoof")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpRoof
    {
        /// <summary>
        /// XmlSerializer writes the ID attribute only while __IDSpecified is true, so an ID of 0
        /// that was never set is left out of the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Int32 __ID;

        /// <summary>
        /// XmlSerializer links this flag to __ID through the Specified naming convention, and sets
        /// it to true when a document it reads carries an ID attribute. Because it is ignored as
        /// XML, the flag is never written out itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __IDSpecified;

        /// <summary>
        /// String attributes have no Specified partner: XmlSerializer leaves out an attribute whose
        /// string is null, and writes an empty attribute for an empty string.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SetName", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.String __SetName;

        /// <summary>
        /// Decimal attributes are written and parsed in the culture-independent XML decimal form,
        /// so a point separator is used whatever the machine's locale.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RoofType", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __RoofType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __RoofTypeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "FloorViewStatus", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __FloorViewStatus;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __FloorViewStatusSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "WhereCutWalls", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __WhereCutWalls;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __WhereCutWallsSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PredefinedRoofType", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Int32 __PredefinedRoofType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __PredefinedRoofTypeSpecified;

        /// <summary>
        /// A false value is still written as false when its Specified flag is true; the attribute
        /// is left out only when the flag is false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IsVerticalThickness", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __IsVerticalThickness;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __IsVerticalThicknessSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "IsUntilRefLine", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __IsUntilRefLine;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __IsUntilRefLineSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Elevation", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __Elevation;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __ElevationSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Offset", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __Offset;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __OffsetSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "UpperLimit", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __UpperLimit;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __UpperLimitSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "LowerLimit", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __LowerLimit;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __LowerLimitSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "StartExtrusion", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __StartExtrusion;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __StartExtrusionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "EndExtrusion", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __EndExtrusion;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __EndExtrusionSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Volume", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __Volume;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __VolumeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Thickness", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __Thickness;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __ThicknessSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TotalArea", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __TotalArea;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __TotalAreaSpecified;

        /// <summary>
        /// The three material names are plain optional strings; a null one is left out of the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ExternalMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.String __ExternalMaterial;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "InternalMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.String __InternalMaterial;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "InnerMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.String __InnerMaterial;

        /// <summary>
        /// With IsNullable false, a null element field is left out of the output rather than
        /// written as an element marked nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(OblaTec.TGeneralParams), ElementName = "GeneralParams", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public OblaTec.TGeneralParams __GeneralParams;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(OblaTec.TUserParams), ElementName = "UserParams", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public OblaTec.TUserParams __UserParams;

        /// <summary>
        /// RefLine and ExtrDirection hold the roof's reference line and extrusion vector as nested
        /// elements of their own types.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpLine), ElementName = "RefLine", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpLine __RefLine;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpVector), ElementName = "ExtrDirection", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpVector __ExtrDirection;

        /// <summary>
        /// BaseContour and SectionContour share one type and are told apart in the XML only by
        /// their element names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpProfile), ElementName = "BaseContour", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpProfile __BaseContour;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpProfile), ElementName = "SectionContour", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpProfile __SectionContour;

        /// <summary>
        /// Four fields share the TxpArray type, so the element name is the only thing that keeps
        /// SolidIds, ConnectedRoofIds, HoleLength and PredefRoofParams apart when reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "SolidIds", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "ConnectedRoofIds", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __ConnectedRoofIds;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "HoleLength", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __HoleLength;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "PredefRoofParams", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __PredefRoofParams;

        /// <summary>
        /// Planes, Edges, Beams and BeamDetails are collection wrappers serialized as single child
        /// elements of the roof.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TRoofPlanes), ElementName = "Planes", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TRoofPlanes __Planes;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TRoofEdges), ElementName = "Edges", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TRoofEdges __Edges;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TBeamTypes), ElementName = "Beams", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TBeamTypes __Beams;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TBeamDetails), ElementName = "BeamDetails", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TBeamDetails __BeamDetails;

        /// <summary>
        /// The property is ignored by the serializer so the value is written only once, through
        /// __ID. Any assignment, even of 0, marks the attribute as present, so setting ID = 0
        /// writes ID="0". No property clears the flag; that takes setting __IDSpecified to false
        /// directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Int32 ID
        { set { __ID = value; __IDSpecified = true; } get { return __ID; } }
        /// <summary>
        /// SetName passes straight through to its field and tracks no flag, because null alone
        /// decides whether it is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String SetName
        { set { __SetName = value; } get { return __SetName; } }
        /// <summary>
        /// Assigning RoofType sets __RoofTypeSpecified, so the attribute is written from then on
        /// even if the value stays 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal RoofType
        { set { __RoofType = value; __RoofTypeSpecified = true; } get { return __RoofType; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal FloorViewStatus
        { set { __FloorViewStatus = value; __FloorViewStatusSpecified = true; } get { return __FloorViewStatus; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal WhereCutWalls
        { set { __WhereCutWalls = value; __WhereCutWallsSpecified = true; } get { return __WhereCutWalls; } }
        /// <summary>
        /// PredefinedRoofType is the second int attribute and is flagged like ID on each
        /// assignment.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Int32 PredefinedRoofType
        { set { __PredefinedRoofType = value; __PredefinedRoofTypeSpecified = true; } get { return __PredefinedRoofType; } }
        /// <summary>
        /// Assigning false still turns on __IsVerticalThicknessSpecified, so
        /// IsVerticalThickness="false" is written instead of being left out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Boolean IsVerticalThickness
        { set { __IsVerticalThickness = value; __IsVerticalThicknessSpecified = true; } get { return __IsVerticalThickness; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Boolean IsUntilRefLine
        { set { __IsUntilRefLine = value; __IsUntilRefLineSpecified = true; } get { return __IsUntilRefLine; } }
        /// <summary>
        /// Elevation, Offset, UpperLimit and LowerLimit follow the same rule: each setter stores
        /// the value and marks its attribute as present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal Elevation
        { set { __Elevation = value; __ElevationSpecified = true; } get { return __Elevation; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal Offset
        { set { __Offset = value; __OffsetSpecified = true; } get { return __Offset; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal UpperLimit
        { set { __UpperLimit = value; __UpperLimitSpecified = true; } get { return __UpperLimit; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal LowerLimit
        { set { __LowerLimit = value; __LowerLimitSpecified = true; } get { return __LowerLimit; } }
        /// <summary>
        /// The extrusion, volume, thickness and area setters below mark their attributes present in
        /// the same way, so only the ones assigned through their properties or read from XML are
        /// written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal StartExtrusion
        { set { __StartExtrusion = value; __StartExtrusionSpecified = true; } get { return __StartExtrusion; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal EndExtrusion
        { set { __EndExtrusion = value; __EndExtrusionSpecified = true; } get { return __EndExtrusion; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal Volume
        { set { __Volume = value; __VolumeSpecified = true; } get { return __Volume; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal Thickness
        { set { __Thickness = value; __ThicknessSpecified = true; } get { return __Thickness; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal TotalArea
        { set { __TotalArea = value; __TotalAreaSpecified = true; } get { return __TotalArea; } }
        /// <summary>
        /// The material properties are passthroughs; assigning null removes the attribute from the
        /// next output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String ExternalMaterial
        { set { __ExternalMaterial = value; } get { return __ExternalMaterial; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String InternalMaterial
        { set { __InternalMaterial = value; } get { return __InternalMaterial; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String InnerMaterial
        { set { __InnerMaterial = value; } get { return __InnerMaterial; } }
        /// <summary>
        /// Reading GeneralParams on a roof without one creates and stores an empty TGeneralParams.
        /// Because the field is then non-null, a later serialization writes a GeneralParams element
        /// even if the caller only looked at it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams
        { set { __GeneralParams = value; } get { if (__GeneralParams == null) { __GeneralParams = new TGeneralParams(); } return __GeneralParams; } }
        /// <summary>
        /// UserParams is created empty on first read, so after any read the UserParams element is
        /// always written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TUserParams UserParams
        { set { __UserParams = value; } get { if (__UserParams == null) { __UserParams = new TUserParams(); } return __UserParams; } }
        /// <summary>
        /// RefLine is created on first read, so code can set its parts without checking for null
        /// first; it then appears in the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpLine RefLine
        { set { __RefLine = value; } get { if (__RefLine == null) { __RefLine = new TxpLine(); } return __RefLine; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpVector ExtrDirection
        { set { __ExtrDirection = value; } get { if (__ExtrDirection == null) { __ExtrDirection = new TxpVector(); } return __ExtrDirection; } }
        /// <summary>
        /// Both contours are created lazily and separately, so reading one does not make the other
        /// appear in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile BaseContour
        { set { __BaseContour = value; } get { if (__BaseContour == null) { __BaseContour = new TxpProfile(); } return __BaseContour; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile SectionContour
        { set { __SectionContour = value; } get { if (__SectionContour == null) { __SectionContour = new TxpProfile(); } return __SectionContour; } }
        /// <summary>
        /// Reading any of the four TxpArray properties creates an empty array if none was loaded,
        /// which then serializes as an element of that name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray SolidIds
        { set { __SolidIds = value; } get { if (__SolidIds == null) { __SolidIds = new TxpArray(); } return __SolidIds; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray ConnectedRoofIds
        { set { __ConnectedRoofIds = value; } get { if (__ConnectedRoofIds == null) { __ConnectedRoofIds = new TxpArray(); } return __ConnectedRoofIds; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray HoleLength
        { set { __HoleLength = value; } get { if (__HoleLength == null) { __HoleLength = new TxpArray(); } return __HoleLength; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray PredefRoofParams
        { set { __PredefRoofParams = value; } get { if (__PredefRoofParams == null) { __PredefRoofParams = new TxpArray(); } return __PredefRoofParams; } }
        /// <summary>
        /// Planes, Edges, Beams and BeamDetails are created empty on first read; assigning null
        /// through the setter lets the element be left out again.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRoofPlanes Planes
        { set { __Planes = value; } get { if (__Planes == null) { __Planes = new TRoofPlanes(); } return __Planes; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRoofEdges Edges
        { set { __Edges = value; } get { if (__Edges == null) { __Edges = new TRoofEdges(); } return __Edges; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TBeamTypes Beams
        { set { __Beams = value; } get { if (__Beams == null) { __Beams = new TBeamTypes(); } return __Beams; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TBeamDetails BeamDetails
        { set { __BeamDetails = value; } get { if (__BeamDetails == null) { __BeamDetails = new TBeamDetails(); } return __BeamDetails; } }
    }

    /// <summary>
    /// Holds one bubble text as three attributes; only BubbleByPolygon, the one value-type
    /// attribute, has a Specified flag.
    /// </summary>
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpBubbleText")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpBubbleText
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TypeName", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.String __TypeName;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Text", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.String __Text;

        /// <summary>
        /// This attribute is written only after BubbleByPolygon has been assigned or read from XML,
        /// because __BubbleByPolygonSpecified gates it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BubbleByPolygon", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __BubbleByPolygon;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __BubbleByPolygonSpecified;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String TypeName
        { set { __TypeName = value; } get { return __TypeName; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String Text
        { set { __Text = value; } get { return __Text; } }
        /// <summary>
        /// Assigning any value, true or false, marks the attribute as present.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Boolean BubbleByPolygon
        { set { __BubbleByPolygon = value; __BubbleByPolygonSpecified = true; } get { return __BubbleByPolygon; } }
    }

    /// <summary>
    /// Adds members typed as TxpBubbleText over ArrayList. The untyped base members stay reachable,
    /// so an item of another type put in through them makes the typed indexer throw
    /// InvalidCastException when that item is read.
    /// </summary>
    [SerializableAttribute()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpBubbleTextCollection : System.Collections.ArrayList
    {

        /// <summary>
        /// Returns the same object it was given so a caller can add and go on filling it in one
        /// expression.
        /// </summary>
        public TxpBubbleText Add(TxpBubbleText obj)
        {
            base.Add(obj);
            return obj;
        }

        /// <summary>
        /// Creates a default TxpBubbleText, appends it through the typed Add and returns it for the
        /// caller to fill.
        /// </summary>
        public TxpBubbleText Add()
        {
            return Add(new TxpBubbleText());
        }

        /// <summary>
        /// ArrayList accepts an index from 0 to Count inclusive, where Count appends, and throws
        /// ArgumentOutOfRangeException outside that range.
        /// </summary>
        public void Insert(int index, TxpBubbleText obj)
        {
            base.Insert(index, obj);
        }

        /// <summary>
        /// ArrayList.Remove takes out only the first item equal to obj and does nothing if there is
        /// none.
        /// </summary>
        public void Remove(TxpBubbleText obj)
        {
            base.Remove(obj);
        }

        /// <summary>
        /// The new keyword hides ArrayList's object indexer, so code typed as this class gets
        /// TxpBubbleText back without a cast, while code typed as ArrayList still reaches the base
        /// indexer.
        /// </summary>
        public new TxpBubbleText this[int index]
        {
            get { return (TxpBubbleText)base[index]; }
            set { base[index] = (TxpBubbleText)value; }
        }

    }

    /// <summary>
    /// Wraps a bubble-text list so that each item is written as a repeated BubbleText child
    /// element, next to a Count attribute that is stored on its own.
    /// </summary>
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TBubbleTexts")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TBubbleTexts
    {
        /// <summary>
        /// DispId -4 is the COM id for the standard enumerator, so COM clients can iterate the
        /// texts; in C# this method also makes foreach work over the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return BubbleTextCollection.GetEnumerator();
        }
        /// <summary>
        /// Appends to the lazily created list and returns the same object.
        /// </summary>
        public TxpBubbleText Add(TxpBubbleText obj)
        {
            return BubbleTextCollection.Add(obj);
        }
        /// <summary>
        /// The indexer is read-only; items are replaced by using BubbleTextCollection directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public OblaTec.TxpBubbleText this[int index] { get { return BubbleTextCollection[index]; } }
        /// <summary>
        /// ElementCount is the real number of items. The Count attribute is separate, and Add,
        /// Remove and Clear do not change it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount { get { return BubbleTextCollection.Count; } }
        public void Clear() { BubbleTextCollection.Clear(); }
        /// <summary>
        /// Looks up the item at index, then removes it by value, which takes out the first equal
        /// item. With the same object at positions 0 and 2, Remove(2) returns that object but
        /// removes position 0. An index outside 0 to ElementCount-1 throws before anything is
        /// removed.
        /// </summary>
        public TxpBubbleText Remove(int index)
        {
            TxpBubbleText obj = BubbleTextCollection[index];
            BubbleTextCollection.Remove(obj);
            return obj;
        }
        /// <summary>
        /// Calling Remove with an argument typed as object resolves to ArrayList.Remove(object), so
        /// an item that is absent, or of another type, is ignored.
        /// </summary>
        public void Remove(object obj) { BubbleTextCollection.Remove(obj); }
        /// <summary>
        /// Count is stored and serialized as its own decimal attribute and is written only while
        /// __CountSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __CountSpecified;

        /// <summary>
        /// An XmlElement attribute on a collection field makes XmlSerializer write each item
        /// directly as a BubbleText element inside TBubbleTexts, with no wrapping element around
        /// the list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(OblaTec.TxpBubbleText), ElementName = "BubbleText", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public OblaTec.TxpBubbleTextCollection __BubbleTextCollection;

        /// <summary>
        /// Assigning Count marks it as present, so it is written even when it is 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal Count
        { set { __Count = value; __CountSpecified = true; } get { return __Count; } }
        /// <summary>
        /// The list is created on first read, so GetEnumerator, Add, ElementCount and Clear all
        /// work on a new wrapper without a null check.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpBubbleTextCollection BubbleTextCollection
        { set { __BubbleTextCollection = value; } get { if (__BubbleTextCollection == null) { __BubbleTextCollection = new TxpBubbleTextCollection(); } return __BubbleTextCollection; } }
    }

    /// <summary>
    /// Holds one name/value pair, both strings, each left out of the XML when null.
    /// </summary>
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TProperty")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TProperty
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Name", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.String __Name;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Value", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.String __Value;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String Name
        { set { __Name = value; } get { return __Name; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String Value
        { set { __Value = value; } get { return __Value; } }
    }

    /// <summary>
    /// Pairs a set name with its TProperties element under the XML type name PropertySets.
    /// </summary>
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "PropertySets")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class PropertySets
    {
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Name", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.String __Name;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(OblaTec.TProperties), ElementName = "Properties", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public OblaTec.TProperties __Properties;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.String Name
        { set { __Name = value; } get { return __Name; } }
        /// <summary>
        /// Reading Properties creates an empty TProperties if none exists, which then gets written
        /// as a Properties element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TProperties Properties
        { set { __Properties = value; } get { if (__Properties == null) { __Properties = new TProperties(); } return __Properties; } }
    }

    /// <summary>
    /// Wraps a point list whose items are written as repeated Point child elements, next to a Count
    /// attribute that is stored on its own.
    /// </summary>
    [SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TPoints")]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TPoints
    {
        /// <summary>
        /// DispId -4 gives COM clients the standard enumerator; in C# it also lets foreach run over
        /// the points.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator()
        {
            return PointCollection.GetEnumerator();
        }
        /// <summary>
        /// Adds through the lazily created PointCollection and returns what that collection's Add
        /// returns.
        /// </summary>
        public TxpPoint Add(TxpPoint obj)
        {
            return PointCollection.Add(obj);
        }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public OblaTec.TxpPoint this[int index] { get { return PointCollection[index]; } }
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount { get { return PointCollection.Count; } }
        public void Clear() { PointCollection.Clear(); }
        /// <summary>
        /// Looks up the point at index and then asks the collection to remove that object, so which
        /// entry goes depends on that collection's Remove by object, not on the position.
        /// </summary>
        public TxpPoint Remove(int index)
        {
            TxpPoint obj = PointCollection[index];
            PointCollection.Remove(obj);
            return obj;
        }
        public void Remove(object obj) { PointCollection.Remove(obj); }
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public System.Boolean __CountSpecified;

        /// <summary>
        /// As with bubble texts, each point is written directly as a Point element with no wrapping
        /// list element.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpPoint), ElementName = "Point", IsNullable = false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpPointCollection __PointCollection;

        /// <summary>
        /// Count is independent of ElementCount, and assigning it turns on __CountSpecified so it
        /// is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public System.Decimal Count
        { set { __Count = value; __CountSpecified = true; } get { return __Count; } }
        /// <summary>
        /// Created on first read, so every member of TPoints that uses PointCollection works on a
        /// fresh wrapper.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPointCollection PointCollection
        { set { __PointCollection = value; } get { if (__PointCollection == null) { __PointCollection = new TxpPointCollection(); } return __PointCollection; } }
    }
}
