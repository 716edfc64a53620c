/*
 * Carries the general properties of an object for XML: profile and set names, material, an
 * optional RefHotspot number, and child elements for hotspot, base profile, profile parameters,
 * location, gravity point, box and flags. XmlSerializer works only on the public fields, and each
 * property is XmlIgnore and serves code. The string properties pass values straight through. The
 * RefHotspot setter also marks its value as specified. Each object-valued getter creates an empty
 * child when its field is null.
 */
namespace OblaTec
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Xml.Serialization;

    [Serializable, EditorBrowsable(EditorBrowsableState.Advanced), XmlType(TypeName="TGenObjProperties")]
    public class TGenObjProperties
    {
        /// <summary>
        /// The four string attributes have no Specified partner: the serializer writes any that are
        /// non-null and leaves null ones out, and reading a document leaves absent ones null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="SetName", DataType="string")]
        public string __SetName;
        [XmlAttribute(AttributeName="ProfileDisplayName", DataType="string"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ProfileDisplayName;
        [XmlAttribute(AttributeName="Material", DataType="string"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Material;
        [XmlAttribute(AttributeName="ProfileName", DataType="string"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ProfileName;
        /// <summary>
        /// An int cannot be null, so __RefHotspotSpecified decides whether RefHotspot is written;
        /// the serializer sets it to true when the attribute is read.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="RefHotspot", DataType="int")]
        public int __RefHotspot;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __RefHotspotSpecified;
        /// <summary>
        /// IsNullable=false on these elements means a null field produces no element, so the lazy
        /// getters below change the output: touching a getter adds an empty element.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="Hotspot2D", Type=typeof(TxpPoint), IsNullable=false)]
        public TxpPoint __Hotspot2D;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="BaseProfile", Type=typeof(TxpProfile), IsNullable=false)]
        public TxpProfile __BaseProfile;
        [XmlElement(ElementName="ProfileParameters", Type=typeof(TxpArray), IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __ProfileParameters;
        [XmlElement(ElementName="Location", Type=typeof(TLocation), IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TLocation __Location;
        [XmlElement(ElementName="GravityPoint", Type=typeof(TxpPoint), IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpPoint __GravityPoint;
        [XmlElement(ElementName="Box", Type=typeof(TxpBox), IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpBox __Box;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(ElementName="GenObjFlags", Type=typeof(TGenObjFlags), IsNullable=false)]
        public TGenObjFlags __GenObjFlags;

        /// <summary>
        /// Reads of Box never return null. For instance, reading Box on a freshly deserialized
        /// object whose document had no Box element creates and keeps a new empty TxpBox, which is
        /// then written on the next save.
        /// </summary>
        [XmlIgnore]
        public TxpBox Box
        {
            get
            {
                if (this.__Box == null)
                {
                    this.__Box = new TxpBox();
                }
                return this.__Box;
            }
            set
            {
                this.__Box = value;
            }
        }

        [XmlIgnore]
        public TxpPoint GravityPoint
        {
            get
            {
                if (this.__GravityPoint == null)
                {
                    this.__GravityPoint = new TxpPoint();
                }
                return this.__GravityPoint;
            }
            set
            {
                this.__GravityPoint = value;
            }
        }

        [XmlIgnore]
        public TxpPoint Hotspot2D
        {
            get
            {
                if (this.__Hotspot2D == null)
                {
                    this.__Hotspot2D = new TxpPoint();
                }
                return this.__Hotspot2D;
            }
            set
            {
                this.__Hotspot2D = value;
            }
        }

        /// <summary>
        /// Material is a plain pass-through; assigning null removes the attribute from the output.
        /// </summary>
        [XmlIgnore]
        public string Material
        {
            get
            {
                return this.__Material;
            }
            set
            {
                this.__Material = value;
            }
        }

        [XmlIgnore]
        public TLocation Location
        {
            get
            {
                if (this.__Location == null)
                {
                    this.__Location = new TLocation();
                }
                return this.__Location;
            }
            set
            {
                this.__Location = value;
            }
        }

        /// <summary>
        /// ProfileParameters is created empty on first read, so callers can use it without a null
        /// check.
        /// </summary>
        [XmlIgnore]
        public TxpArray ProfileParameters
        {
            get
            {
                if (this.__ProfileParameters == null)
                {
                    this.__ProfileParameters = new TxpArray();
                }
                return this.__ProfileParameters;
            }
            set
            {
                this.__ProfileParameters = value;
            }
        }

        [XmlIgnore]
        public string ProfileDisplayName
        {
            get
            {
                return this.__ProfileDisplayName;
            }
            set
            {
                this.__ProfileDisplayName = value;
            }
        }

        /// <summary>
        /// Assigning null here is allowed; the next read replaces it with a new empty TGenObjFlags.
        /// </summary>
        [XmlIgnore]
        public TGenObjFlags GenObjFlags
        {
            get
            {
                if (this.__GenObjFlags == null)
                {
                    this.__GenObjFlags = new TGenObjFlags();
                }
                return this.__GenObjFlags;
            }
            set
            {
                this.__GenObjFlags = value;
            }
        }

        /// <summary>
        /// Assigning any value, zero included, sets the specified flag, and no member here clears
        /// it again; to omit RefHotspot, set __RefHotspotSpecified to false directly.
        /// </summary>
        [XmlIgnore]
        public int RefHotspot
        {
            get
            {
                return this.__RefHotspot;
            }
            set
            {
                this.__RefHotspot = value;
                this.__RefHotspotSpecified = true;
            }
        }

        [XmlIgnore]
        public string ProfileName
        {
            get
            {
                return this.__ProfileName;
            }
            set
            {
                this.__ProfileName = value;
            }
        }

        /// <summary>
        /// BaseProfile follows the same lazy rule as Box, so reading it on an object built in code
        /// allocates an empty TxpProfile.
        /// </summary>
        [XmlIgnore]
        public TxpProfile BaseProfile
        {
            get
            {
                if (this.__BaseProfile == null)
                {
                    this.__BaseProfile = new TxpProfile();
                }
                return this.__BaseProfile;
            }
            set
            {
                this.__BaseProfile = value;
            }
        }

        [XmlIgnore]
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
    }
}
