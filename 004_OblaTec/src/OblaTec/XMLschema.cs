/*
 * Defines XmlSerializer data classes: a point primitive with position, size, direction, type, ID
 * and three nested elements; a roof edge record; and an RGB colour. Each value lives in a public
 * double-underscore field that maps to an XML attribute or element. Each value-type attribute
 * field has a companion bool field whose name ends in "Specified" and is excluded from XML.
 * XmlSerializer reads that flag to decide whether to write the attribute, and sets it when the
 * attribute is present on read. The public properties are excluded from XML, and their setters
 * raise the flag, so assigning through a property is what makes a value appear in output.
 */
#pragma warning disable 1591, 618, 114
namespace OblaTec
{
    using System.Xml.Serialization;

    /// <summary>
    /// Maps to the XML type TxpPointPrim. The fields stay public so XmlSerializer can reach them,
    /// and every property is marked XmlIgnore, so each value is serialized once, through its field
    /// only.
    /// </summary>
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpPointPrim")]
    public class TxpPointPrim {
        
        /// <summary>
        /// Has no Specified companion because it is a reference type: XmlSerializer leaves out a
        /// null string attribute, so null already means absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;
        
        /// <summary>
        /// DataType decimal maps to xs:decimal. A fresh object holds 0 here, and that 0 is not
        /// written while the flag below is false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="x", DataType="decimal")]
        public decimal __x;
        
        /// <summary>
        /// XmlSerializer pairs this with the x field by name. It defaults to false, so a new object
        /// writes no x attribute until the x property is assigned. For example, setting x = 1.5m
        /// emits x="1.5" with no y, but assigning __y = 2 directly leaves y omitted because its
        /// flag stays false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __xSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="y", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __y;
        
        /// <summary>
        /// Same pairing as for x. After reading XML that has a y attribute, this is true; if y is
        /// missing it stays false and the y field keeps 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ySpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="z", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __z;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __zSpecified;
        
        /// <summary>
        /// Stored as a plain int. The code gives no meaning to particular values; whatever integer
        /// is set is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ptType", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ptType;
        
        /// <summary>
        /// Controls whether ptType is written, so a ptType of 0 is only output after the property
        /// has been assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ptTypeSpecified;
        
        /// <summary>
        /// Width and Height each carry their own flag, so one can be written without the other.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Width", DataType="decimal")]
        public decimal __Width;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __WidthSpecified;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Height", DataType="decimal")]
        public decimal __Height;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __HeightSpecified;
        
        /// <summary>
        /// No range or unit normalisation is applied. The decimal is stored and written exactly as
        /// assigned.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction", DataType="decimal")]
        public decimal __Direction;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __DirectionSpecified;
        
        /// <summary>
        /// The ID is an int attribute with its own flag. An unset ID and an ID of 0 both read back
        /// as 0 through the property, and only the flag tells them apart.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        public int __ID;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __IDSpecified;
        
        /// <summary>
        /// Written as a child element named GeneralParams. IsNullable=false means a null field
        /// produces no element at all rather than an xsi:nil element.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        public TGeneralParams __GeneralParams;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        public TUserParams __UserParams;
        
        /// <summary>
        /// Serialized as a child element named Boundary of type TxpProfile. A null field writes
        /// nothing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="Boundary", IsNullable=false)]
        public TxpProfile __Boundary;
        
        /// <summary>
        /// A plain pass-through. Unlike the value-type properties below, there is no flag to raise,
        /// and assigning null removes the attribute from output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        /// <summary>
        /// The getter returns the field even when the flag is false, so callers see 0 for a missing
        /// x. The setter raises the flag for any value, including 0, so x = 0 writes x="0".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal x
        {
            get
            {
                return this.__x;
            }
            set
            {
                this.__x = value;
                this.__xSpecified = true;
            }
        }
        
        /// <summary>
        /// Same contract as x: assignment marks the attribute for output, and reading never changes
        /// the flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        /// <summary>
        /// Assigning any integer, including 0, marks ptType for output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ptType
        {
            get
            {
                return this.__ptType;
            }
            set
            {
                this.__ptType = value;
                this.__ptTypeSpecified = true;
            }
        }
        
        /// <summary>
        /// The setter stores the value and raises the flag, with no validation. A negative width is
        /// kept and written unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Width
        {
            get
            {
                return this.__Width;
            }
            set
            {
                this.__Width = value;
                this.__WidthSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Height
        {
            get
            {
                return this.__Height;
            }
            set
            {
                this.__Height = value;
                this.__HeightSpecified = true;
            }
        }
        
        /// <summary>
        /// Assigning through this property is the only path in this class that sets the flag for
        /// Direction.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        
        /// <summary>
        /// Setting ID marks it for output. Resetting the field to 0 afterwards does not clear the
        /// flag, so the 0 is then written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
        /// The getter creates an empty TGeneralParams on first read. Just reading this property
        /// therefore makes the field non-null, so an empty GeneralParams element is written from
        /// then on. Assigning null through the setter undoes that.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                this.__GeneralParams = value;
            }
        }

        /// <summary>
        /// Lazy creation works the same way as for GeneralParams. After any read, serialization
        /// writes a UserParams element even if nothing was set on it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TUserParams UserParams {
            get {
                if ((this.__UserParams == null)) {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }
            set {
                this.__UserParams = value;
            }
        }

        /// <summary>
        /// Reading Boundary creates an empty TxpProfile when none is held, and that object is then
        /// serialized as a Boundary element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile Boundary {
            get {
                if ((this.__Boundary == null)) {
                    this.__Boundary = new TxpProfile();
                }
                return this.__Boundary;
            }
            set {
                this.__Boundary = value;
            }
        }
    }
    
    /// <summary>
    /// Holds one roof edge: a decimal edge type, a boolean flag, the edge index and roof ID, a
    /// neighbour index and roof ID, and a length. It follows the same field, Specified flag and
    /// property scheme as TxpPointPrim, and every member is an XML attribute.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpRoofEdge")]
    public class TxpRoofEdge {

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EdgeType", DataType="decimal")]
        public decimal __EdgeType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __EdgeTypeSpecified;

        /// <summary>
        /// DataType boolean maps to xs:boolean, which XmlSerializer writes as "true" or "false".
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsManzard", DataType="boolean")]
        public bool __IsManzard;

        /// <summary>
        /// Without this flag a false value could not be told apart from an absent attribute. With
        /// it, the attribute is left out until the property has been assigned.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsManzardSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EdgeIndex", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __EdgeIndex;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __EdgeIndexSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RoofId", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __RoofId;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __RoofIdSpecified;

        /// <summary>
        /// NeighbourEdgeIndex and NeighbourEdgeRoofId have separate flags, so either can be written
        /// alone. The code does not keep the two in step.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="NeighbourEdgeIndex", DataType="int")]
        public int __NeighbourEdgeIndex;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NeighbourEdgeIndexSpecified;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="NeighbourEdgeRoofId", DataType="int")]
        public int __NeighbourEdgeRoofId;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __NeighbourEdgeRoofIdSpecified;

        /// <summary>
        /// The length is stored as a decimal attribute with no range check, so negative or zero
        /// lengths are kept and written.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length", DataType="decimal")]
        public decimal __Length;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __LengthSpecified;
        
        /// <summary>
        /// The setter raises the flag on every assignment, so even an edge type of 0 is emitted
        /// once set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal EdgeType {
            get {
                return this.__EdgeType;
            }
            set {
                this.__EdgeType = value;
                this.__EdgeTypeSpecified = true;
            }
        }
        
        /// <summary>
        /// Assigning false still raises the flag, so IsManzard="false" is written. Leaving it
        /// unassigned omits the attribute, and reading it back then gives false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsManzard {
            get {
                return this.__IsManzard;
            }
            set {
                this.__IsManzard = value;
                this.__IsManzardSpecified = true;
            }
        }
        
        /// <summary>
        /// EdgeIndex and the other int properties share one contract: the getter returns the raw
        /// field, and the setter stores it and flags it for output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int EdgeIndex {
            get {
                return this.__EdgeIndex;
            }
            set {
                this.__EdgeIndex = value;
                this.__EdgeIndexSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int RoofId {
            get {
                return this.__RoofId;
            }
            set {
                this.__RoofId = value;
                this.__RoofIdSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int NeighbourEdgeIndex {
            get {
                return this.__NeighbourEdgeIndex;
            }
            set {
                this.__NeighbourEdgeIndex = value;
                this.__NeighbourEdgeIndexSpecified = true;
            }
        }
        
        /// <summary>
        /// Setting this property does not touch NeighbourEdgeIndex or its flag.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int NeighbourEdgeRoofId {
            get {
                return this.__NeighbourEdgeRoofId;
            }
            set {
                this.__NeighbourEdgeRoofId = value;
                this.__NeighbourEdgeRoofIdSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Length {
            get {
                return this.__Length;
            }
            set {
                this.__Length = value;
                this.__LengthSpecified = true;
            }
        }
    }
    
    /// <summary>
    /// Holds a colour as three int attributes R, G and B, each with its own Specified flag. No
    /// clamping is done, so values outside 0 to 255 are stored and written as given.
    /// </summary>
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpColor")]
    public class TxpColor {

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="R", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __R;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RSpecified;

        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="G", DataType="int")]
        public int __G;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __GSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="B", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __B;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BSpecified;
        
        /// <summary>
        /// Assigning R marks only R for output. A colour with just R set serializes as R="…" with G
        /// and B absent, and reads back with G and B at 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int R {
            get {
                return this.__R;
            }
            set {
                this.__R = value;
                this.__RSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int G {
            get {
                return this.__G;
            }
            set {
                this.__G = value;
                this.__GSpecified = true;
            }
        }
        
        /// <summary>
        /// Like R and G, the B setter stores the raw int and raises its flag. The getter returns 0
        /// when B was never set or read from XML.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int B {
            get {
                return this.__B;
            }
            set {
                this.__B = value;
                this.__BSpecified = true;
            }
        }
    }
}
#pragma warning restore 1591
