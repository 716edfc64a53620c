/*
 * Models a roof plane for XML. It holds integer, boolean and decimal attributes such as piece
 * type, thickness, angle, rib direction, start height and net area, plus a Profile element and a
 * Heights array element. Every value-type attribute is paired with a Specified flag so the
 * serializer can tell a missing value from zero or false. The matching XmlIgnore property sets the
 * value and raises the flag in one step. The Profile and Heights getters create empty children
 * when their fields are null.
 */
namespace OblaTec
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, EditorBrowsable(EditorBrowsableState.Advanced), XmlType(TypeName="TxpRoofPlane")]
    public class TxpRoofPlane
    {
        /// <summary>
        /// The serializer writes PieceType only while __PieceTypeSpecified is true, and sets that
        /// flag when the attribute appears in the input; the same pairing holds for every field
        /// below that has a Specified partner.
        /// </summary>
        [XmlAttribute(AttributeName="PieceType", DataType="int"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __PieceType;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __PieceTypeSpecified;
        /// <summary>
        /// For booleans, the flag is what separates ConvToSingle="false" from no attribute: a
        /// default instance has both false, so nothing is written until the setter runs.
        /// </summary>
        [XmlAttribute(AttributeName="ConvToSingle", DataType="boolean"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ConvToSingle;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ConvToSingleSpecified;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="IsExtra", DataType="boolean")]
        public bool __IsExtra;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __IsExtraSpecified;
        [XmlAttribute(AttributeName="CarcResolution", DataType="int"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __CarcResolution;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __CarcResolutionSpecified;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="GroupID", DataType="int")]
        public int __GroupID;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __GroupIDSpecified;
        /// <summary>
        /// RibDirection, Thickness, Angle, epStartHeight and NettoArea are decimals, written
        /// exactly as stored, with no rounding or unit conversion in this class.
        /// </summary>
        [XmlAttribute(AttributeName="RibDirection", DataType="decimal"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __RibDirection;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __RibDirectionSpecified;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="Thickness", DataType="decimal")]
        public decimal __Thickness;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __ThicknessSpecified;
        [XmlAttribute(AttributeName="Angle", DataType="decimal"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Angle;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __AngleSpecified;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="epStartHeight", DataType="decimal")]
        public decimal __epStartHeight;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __epStartHeightSpecified;
        [XmlAttribute(AttributeName="NettoArea", DataType="decimal"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __NettoArea;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __NettoAreaSpecified;
        /// <summary>
        /// Neither element is nullable, so a null Profile or Heights field is left out of the
        /// output instead of being written as an empty element.
        /// </summary>
        [XmlElement(ElementName="Profile", IsNullable=false, Type=typeof(TxpProfile)), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpProfile __Profile;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="Heights", IsNullable=false, Type=typeof(TxpArray))]
        public TxpArray __Heights;

        /// <summary>
        /// After the first read, the field holds a new empty TxpProfile, which is then serialized
        /// as an empty Profile element.
        /// </summary>
        [XmlIgnore]
        public TxpProfile Profile
        {
            get
            {
                if (this.__Profile == null)
                {
                    this.__Profile = new TxpProfile();
                }
                return this.__Profile;
            }
            set
            {
                this.__Profile = value;
            }
        }

        /// <summary>
        /// Heights is likewise never returned as null; assigning null lasts only until the next
        /// read.
        /// </summary>
        [XmlIgnore]
        public TxpArray Heights
        {
            get
            {
                if (this.__Heights == null)
                {
                    this.__Heights = new TxpArray();
                }
                return this.__Heights;
            }
            set
            {
                this.__Heights = value;
            }
        }

        [XmlIgnore]
        public int PieceType
        {
            get
            {
                return this.__PieceType;
            }
            // Setting through the property marks the value; writing __PieceType directly leaves it
            // unwritten while the flag is still false.
            set
            {
                this.__PieceType = value;
                this.__PieceTypeSpecified = true;
            }
        }

        [XmlIgnore]
        public bool ConvToSingle
        {
            get
            {
                return this.__ConvToSingle;
            }
            set
            {
                this.__ConvToSingle = value;
                this.__ConvToSingleSpecified = true;
            }
        }

        [XmlIgnore]
        public int GroupID
        {
            get
            {
                return this.__GroupID;
            }
            set
            {
                this.__GroupID = value;
                this.__GroupIDSpecified = true;
            }
        }

        [XmlIgnore]
        public decimal RibDirection
        {
            get
            {
                return this.__RibDirection;
            }
            set
            {
                this.__RibDirection = value;
                this.__RibDirectionSpecified = true;
            }
        }

        [XmlIgnore]
        public decimal Thickness
        {
            get
            {
                return this.__Thickness;
            }
            // Zero counts as a real value here: Thickness = 0 writes Thickness="0", while an
            // untouched instance writes no Thickness attribute.
            set
            {
                this.__Thickness = value;
                this.__ThicknessSpecified = true;
            }
        }

        [XmlIgnore]
        public decimal epStartHeight
        {
            get
            {
                return this.__epStartHeight;
            }
            // The setter does not check the value; a negative start height is stored and written
            // like any other.
            set
            {
                this.__epStartHeight = value;
                this.__epStartHeightSpecified = true;
            }
        }

        [XmlIgnore]
        public decimal NettoArea
        {
            get
            {
                return this.__NettoArea;
            }
            // NettoArea is stored as given; nothing in this class derives it from Profile or
            // Heights.
            set
            {
                this.__NettoArea = value;
                this.__NettoAreaSpecified = true;
            }
        }

        [XmlIgnore]
        public bool IsExtra
        {
            get
            {
                return this.__IsExtra;
            }
            set
            {
                this.__IsExtra = value;
                this.__IsExtraSpecified = true;
            }
        }

        [XmlIgnore]
        public decimal Angle
        {
            get
            {
                return this.__Angle;
            }
            // Angle has no range limit here, so 400 or -10 is stored and serialized unchanged.
            set
            {
                this.__Angle = value;
                this.__AngleSpecified = true;
            }
        }

        [XmlIgnore]
        public int CarcResolution
        {
            get
            {
                return this.__CarcResolution;
            }
            // No member here clears the flag once it is set, so to omit CarcResolution again, set
            // __CarcResolutionSpecified to false.
            set
            {
                this.__CarcResolution = value;
                this.__CarcResolutionSpecified = true;
            }
        }
    }
}
