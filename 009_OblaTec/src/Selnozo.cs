/*
 * Holds three plain data classes that map a point-like primitive, a roof edge and an RGB colour
 * onto XML attributes and child elements for System.Xml.Serialization.XmlSerializer. Each class
 * keeps its data in public double-underscore fields that carry the XML mapping, and exposes
 * XmlIgnore properties over them so the serializer sees each value once. Every value-type field is
 * paired with a bool field whose name ends in Specified. XmlSerializer writes the attribute only
 * while that flag is true, and it raises the flag when it reads the attribute back. Property
 * setters raise the flag, so values assigned through properties are written and untouched ones are
 * left out, while TxpPointPrim's getters create its nested GeneralParams, UserParams and Boundary
 * objects on first read.
 */
namespace OblaTec
{
    /// <summary>
    /// Serializable marks the type for runtime serialization, and XmlType fixes its XML type name
    /// explicitly so it does not follow the class name. EditorBrowsable Advanced hides the type and
    /// these raw fields from the default IntelliSense list.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(TypeName = "TxpPointPrim")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpPointPrim
    {
        /// <summary>
        /// SetName has no Specified partner: XmlSerializer leaves the attribute out when the string
        /// is null and writes it, even when empty, otherwise.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "SetName", DataType = "string")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;
        /// <summary>
        /// The coordinate is serialized as an xs:decimal attribute named x and is written only
        /// while __xSpecified is true, so a point whose x was never set produces no x attribute
        /// rather than x="0".
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "x", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __x;
        /// <summary>
        /// The serializer links this flag to __x only through the exact name plus the Specified
        /// suffix. If either field is renamed without the other, the pairing is lost and x is
        /// always written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __xSpecified;
        [System.Xml.Serialization.XmlAttribute(AttributeName = "y", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __y;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ySpecified;
        [System.Xml.Serialization.XmlAttribute(AttributeName = "z", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __z;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __zSpecified;
        /// <summary>
        /// ptType is an int code. This class attaches no meaning to its values and checks no range.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ptType", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ptType;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ptTypeSpecified;
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Width", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Width;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WidthSpecified;
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Height", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Height;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __HeightSpecified;
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Direction", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Direction;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DirectionSpecified;
        /// <summary>
        /// An ID of 0 set through the property is written as ID="0", while an unset ID is omitted,
        /// so 0 and an absent ID stay distinguishable in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ID", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        /// <summary>
        /// IsNullable = false means a null __GeneralParams produces no GeneralParams element at
        /// all, rather than an element marked xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(TGeneralParams), ElementName = "GeneralParams", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        [System.Xml.Serialization.XmlElement(Type = typeof(TUserParams), ElementName = "UserParams", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        /// <summary>
        /// The XML carries the element name Boundary, not the TxpProfile type name, so readers
        /// match on Boundary.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type = typeof(TxpProfile), ElementName = "Boundary", IsNullable = false)]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __Boundary;
        /// <summary>
        /// The properties are XmlIgnore so that XmlSerializer maps only the underscored fields.
        /// Without it, each public read/write property would also be emitted, by default as a child
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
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
        /// The getter returns __x even when __xSpecified is false. An unset coordinate therefore
        /// reads as 0, and only the flag tells it apart from an explicit 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public decimal x
        {
            get
            {
                return this.__x;
            }
            set
            {
                this.__x = value;
                // Raising the flag on every assignment is what makes the value serialize: p.x = 5
                // writes x="5", and p.x = 0 still writes x="0". Nothing here lowers a flag, so to
                // drop the attribute again set __xSpecified to false directly. Writing __x
                // directly leaves the flag unchanged.
                this.__xSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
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
        [System.Xml.Serialization.XmlIgnore()]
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
        [System.Xml.Serialization.XmlIgnore()]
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
        [System.Xml.Serialization.XmlIgnore()]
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
                this.__HeightSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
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
        [System.Xml.Serialization.XmlIgnore()]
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
        /// Reading this property never returns null, because the getter creates an empty
        /// TGeneralParams on first access and keeps it in the field. A later serialization then
        /// writes a GeneralParams element even if nothing was stored in it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TGeneralParams GeneralParams
        {
            get
            {
                if (this.__GeneralParams == null)
                {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            // The setter accepts null, and the next read of the property replaces it with a fresh
            // empty instance.
            set
            {
                this.__GeneralParams = value;
            }
        }
        /// <summary>
        /// UserParams uses the same lazy creation as GeneralParams, so merely reading it is enough
        /// to make a UserParams element appear in the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TUserParams UserParams
        {
            get
            {
                if (this.__UserParams == null)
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
        /// <summary>
        /// Code that only needs to test whether a boundary exists should check __Boundary for null,
        /// because this getter creates one.
        /// </summary>
        [System.Xml.Serialization.XmlIgnore()]
        public TxpProfile Boundary
        {
            get
            {
                if (this.__Boundary == null)
                {
                    this.__Boundary = new TxpProfile();
                }
                return this.__Boundary;
            }
            set
            {
                this.__Boundary = value;
            }
        }
    }
    /// <summary>
    /// Records a roof edge: its own RoofId and EdgeIndex, a second pair of ints naming a neighbour
    /// edge, a type, a length and a bool flag. The class does not check that any referenced roof or
    /// edge exists.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(TypeName = "TxpRoofEdge")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpRoofEdge
    {
        /// <summary>
        /// EdgeType is held as a decimal rather than an int, so it serializes through xs:decimal
        /// and is not restricted to whole numbers.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "EdgeType", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __EdgeType;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __EdgeTypeSpecified;
        /// <summary>
        /// IsManzard is written as xs:boolean, "true" or "false". When the attribute is absent on
        /// load, the field keeps its default false and __IsManzardSpecified stays false.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "IsManzard", DataType = "boolean")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsManzard;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsManzardSpecified;
        [System.Xml.Serialization.XmlAttribute(AttributeName = "EdgeIndex", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __EdgeIndex;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __EdgeIndexSpecified;
        [System.Xml.Serialization.XmlAttribute(AttributeName = "RoofId", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __RoofId;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RoofIdSpecified;
        /// <summary>
        /// The neighbour index and the neighbour roof id have separate flags, so the XML can hold
        /// one without the other. A consumer needs both __NeighbourEdgeIndexSpecified and
        /// __NeighbourEdgeRoofIdSpecified to know the link is complete.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "NeighbourEdgeIndex", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __NeighbourEdgeIndex;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NeighbourEdgeIndexSpecified;
        [System.Xml.Serialization.XmlAttribute(AttributeName = "NeighbourEdgeRoofId", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __NeighbourEdgeRoofId;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NeighbourEdgeRoofIdSpecified;
        /// <summary>
        /// Length is a decimal attribute with no sign or range check. A value set through the
        /// property is written even when it is 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Length", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Length;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LengthSpecified;
        [System.Xml.Serialization.XmlIgnore()]
        public decimal EdgeType
        {
            get
            {
                return this.__EdgeType;
            }
            set
            {
                this.__EdgeType = value;
                this.__EdgeTypeSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public bool IsManzard
        {
            get
            {
                return this.__IsManzard;
            }
            set
            {
                this.__IsManzard = value;
                // Setting IsManzard to false through the property still raises the flag, so
                // IsManzard="false" is written instead of the attribute being omitted.
                this.__IsManzardSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public int EdgeIndex
        {
            get
            {
                return this.__EdgeIndex;
            }
            set
            {
                this.__EdgeIndex = value;
                this.__EdgeIndexSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public int RoofId
        {
            get
            {
                return this.__RoofId;
            }
            set
            {
                this.__RoofId = value;
                this.__RoofIdSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public int NeighbourEdgeIndex
        {
            get
            {
                return this.__NeighbourEdgeIndex;
            }
            set
            {
                this.__NeighbourEdgeIndex = value;
                this.__NeighbourEdgeIndexSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public int NeighbourEdgeRoofId
        {
            get
            {
                return this.__NeighbourEdgeRoofId;
            }
            set
            {
                this.__NeighbourEdgeRoofId = value;
                this.__NeighbourEdgeRoofIdSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public decimal Length
        {
            get
            {
                return this.__Length;
            }
            set
            {
                this.__Length = value;
                this.__LengthSpecified = true;
            }
        }
    }
    /// <summary>
    /// Stores a colour as three int channels under attributes R, G and B, each with its own
    /// Specified flag, so a colour can be written with only some of its channels.
    /// </summary>
    [System.Serializable]
    [System.Xml.Serialization.XmlType(TypeName = "TxpColor")]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpColor
    {
        /// <summary>
        /// No range is enforced here: any int value, negative included, is stored and written
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "R", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __R;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RSpecified;
        [System.Xml.Serialization.XmlAttribute(AttributeName = "G", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __G;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __GSpecified;
        [System.Xml.Serialization.XmlAttribute(AttributeName = "B", DataType = "int")]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __B;
        [System.Xml.Serialization.XmlIgnore()]
        [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BSpecified;
        [System.Xml.Serialization.XmlIgnore()]
        public int R
        {
            // Reading R when the R attribute was absent returns 0, the same as an explicit R="0";
            // __RSpecified is the only way to tell the two apart.
            get
            {
                return this.__R;
            }
            set
            {
                this.__R = value;
                this.__RSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public int G
        {
            get
            {
                return this.__G;
            }
            set
            {
                this.__G = value;
                this.__GSpecified = true;
            }
        }
        [System.Xml.Serialization.XmlIgnore()]
        public int B
        {
            get
            {
                return this.__B;
            }
            set
            {
                this.__B = value;
                // Assigning B raises only B's flag. After c.B = 200 on a new TxpColor, the
                // serialized element carries B="200" and no R or G attributes.
                this.__BSpecified = true;
            }
        }
    }
}
