/*
 * Holds the data of one surface as a plain XML record: the material name, face type and surface
 * area are written as attributes, and the color, the origin point r0 and the two vectors a and b
 * are written as child elements. XmlSerializer reads and writes only the public double-underscore
 * fields. Code uses the XmlIgnore properties, which wrap those fields. The value-type attributes
 * each carry a Specified flag that their setter turns on, and the object-valued properties create
 * an empty instance the first time they are read, so the properties can be used in any order.
 */
namespace OblaTec
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// Surface of the PrimObject
    /// </summary>
    [XmlType(TypeName="TxpGenSurface"), Serializable, EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpGenSurface
    {
        // Fields
        [XmlAttribute(AttributeName="Material", DataType="string"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Material;
        /// <summary>
        /// FaceType is an int and can never be null, so XmlSerializer uses the bool field named
        /// like it plus Specified to decide whether to write the attribute; renaming only one of
        /// the two fields breaks that pairing.
        /// </summary>
        [XmlAttribute(AttributeName="FaceType", DataType="int"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __FaceType;
        /// <summary>
        /// Stays false until the FaceType setter runs or the serializer reads a FaceType attribute;
        /// while it is false the attribute is left out, whatever __FaceType holds.
        /// </summary>
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __FaceTypeSpecified;
        [XmlAttribute(AttributeName="SurfaceArea", DataType="double"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __SurfaceArea;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __SurfaceAreaSpecified;
        /// <summary>
        /// The element fields are marked IsNullable=false, so a null field is left out of the XML
        /// rather than written as a nil element.
        /// </summary>
        [XmlElement(Type=typeof(TxpColor), ElementName="Color", IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpColor __Color;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(Type=typeof(TxpPoint), ElementName="r0", IsNullable=false)]
        public TxpPoint __r0;
        [XmlElement(Type=typeof(TxpVector), ElementName="a", IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpVector __a;
        [XmlElement(Type=typeof(TxpVector), ElementName="b", IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpVector __b;

        // Properties
        /// <summary>
        /// Surface-Material-Property
        /// </summary>
        [XmlIgnore]
        public string Material
        {
            get
            {
                return this.__Material;
            }
            // A string attribute needs no Specified flag, because a null Material is simply
            // omitted when writing.
            set
            {
                this.__Material = value;
            }
        }

        /// <summary>
        /// Surface-FaceType-Property
        /// </summary>
        [XmlIgnore]
        public int FaceType
        {
            get
            {
                return this.__FaceType;
            }
            set
            {
                this.__FaceType = value;
                // Setting the flag here means that FaceType = 0, the default value, is still
                // written as FaceType="0", while a surface whose FaceType was never set writes no
                // FaceType attribute.
                this.__FaceTypeSpecified = true;
            }
        }

        /// <summary>
        /// Surface-SurfaceArea-Property
        /// </summary>
        [XmlIgnore]
        public double SurfaceArea
        {
            get
            {
                return this.__SurfaceArea;
            }
            set
            {
                this.__SurfaceArea = value;
                // The property cannot unset the area; to drop a SurfaceArea that was already
                // assigned, clear __SurfaceAreaSpecified directly.
                this.__SurfaceAreaSpecified = true;
            }
        }

        /// <summary>
        /// Surface-Color-Property
        /// </summary>
        [XmlIgnore]
        public TxpColor Color
        {
            get
            {
                // Reading Color on a fresh surface creates and stores an empty TxpColor, so later
                // reads return that same instance and it is written as a Color element.
                if (this.__Color == null)
                {
                    this.__Color = new TxpColor();
                }
                return this.__Color;
            }
            set
            {
                // Null may be assigned; the next read of Color then creates a new empty instance,
                // so the getter never returns null.
                this.__Color = value;
            }
        }

        /// <summary>
        /// <p>Surface-r0-Point-Property
        /// Definition of the four points of the surface.
        /// r0 is the origin of the surface.</p>
        /// </summary>
        [XmlIgnore]
        public TxpPoint r0
        {
            get
            {
                // Even a read-only access creates an empty r0, which then appears as an r0 element
                // in the serialized output.
                if (this.__r0 == null)
                {
                    this.__r0 = new TxpPoint();
                }
                return this.__r0;
            }
            set
            {
                this.__r0 = value;
            }
        }

        /// <summary>
        /// <p>Surface-a-Vector-Property
        /// Definition of the four points of the surface.
        /// r0 is the origin of the surface.</p>
        /// </summary>
        [XmlIgnore]
        public TxpVector a
        {
            get
            {
                // Like r0, a is created empty on first read, so reading the vector also adds an a
                // element to the output.
                if (this.__a == null)
                {
                    this.__a = new TxpVector();
                }
                return this.__a;
            }
            set
            {
                this.__a = value;
            }
        }

        /// <summary>
        /// <p>Surface-b-Vector-Property
        /// Definition of the four points of the surface.
        /// r0 is the origin of the surface.</p>
        /// </summary>
        [XmlIgnore]
        public TxpVector b
        {
            get
            {
                // b follows the same rule as a: the first read stores an empty TxpVector, and
                // assigning null only postpones that until the next read.
                if (this.__b == null)
                {
                    this.__b = new TxpVector();
                }
                return this.__b;
            }
            set
            {
                this.__b = value;
            }
        }
    }
}
