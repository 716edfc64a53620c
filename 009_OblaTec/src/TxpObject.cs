/*
 * Describes one object for XML serialization as a group of optional scalar attributes (an integer
 * ID, several decimals, two strings and one flag) plus a set of nested child elements. Value-type
 * attributes follow the Specified pattern: each property setter stores the value and raises its
 * flag, and XmlSerializer writes the attribute only while that flag is true. The two string
 * attributes have no flag and are written whenever they are non-null. Each nested element is
 * created lazily by its property getter, so reading a property is enough to make its element
 * appear in the output.
 */
using System;
using System.Xml.Serialization;

namespace OblaTec
{
    [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpObject")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [Serializable()]
    public class TxpObject
    {
        /// <summary>
        /// Written as the ID attribute only when __IDSpecified is true. XmlSerializer finds that
        /// flag by this field's name plus Specified, and sets it while reading when the attribute
        /// is present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ID", DataType = "int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Int32 __ID;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;

        /// <summary>
        /// The decimal attributes below follow the same rule: an unset flag after reading means the
        /// attribute was missing and the field is 0, not a value from the XML.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Elevation", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Decimal __Elevation;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ElevationSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Volume", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Decimal __Volume;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Side1", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Decimal __Side1;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Side1Specified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Side2", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Decimal __Side2;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Side2Specified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Side3", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Decimal __Side3;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Side3Specified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "PosAngle", DataType = "decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.Decimal __PosAngle;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PosAngleSpecified;

        /// <summary>
        /// Name and CoverMaterial have no Specified flag. XmlSerializer leaves a reference-type
        /// attribute out when it is null, so null means absent and any non-null value is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Name", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __Name;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "CoverMaterial", DataType = "string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public System.String __CoverMaterial;

        /// <summary>
        /// DataType boolean writes true or false. Like the numbers, it is written only after its
        /// flag is raised, so a false set through isRoofBeam still appears while an untouched one
        /// does not.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "isRoofBeam", DataType = "boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isRoofBeam;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isRoofBeamSpecified;

        /// <summary>
        /// Nested objects are written as child elements; IsNullable false means a null field
        /// produces no element at all.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TGeneralParams), ElementName = "GeneralParams", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TGenObjProperties), ElementName = "GenObjProperties", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGenObjProperties __GenObjProperties;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TUserParams), ElementName = "UserParams", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TExternalDB), ElementName = "ExternalDB", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TExternalDB __ExternalDB;

        /// <summary>
        /// Periods, Heights and SolidIds share the type TxpArray and are told apart in the XML only
        /// by their element names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "Periods", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __Periods;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "Heights", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __Heights;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpProfile), ElementName = "SideProfile", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __SideProfile;

        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpArray), ElementName = "SolidIds", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;

        /// <summary>
        /// Serialized as a SubObjects child element whenever the field is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TObjects), ElementName = "SubObjects", IsNullable = false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TObjects __SubObjects;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ID
        {
            get
            {
                return this.__ID;
            }
            // Setting ID to 0 writes the attribute with value 0 because the flag becomes true.
            // Assigning 5 to __ID on its own leaves the flag false, so no ID attribute is written.
            set
            {
                this.__ID = value;
                this.__IDSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Elevation
        {
            get
            {
                return this.__Elevation;
            }
            // As with ID, assigning Elevation raises its flag. The property offers no way to unset
            // it, so __ElevationSpecified must be cleared to drop the attribute again.
            set
            {
                this.__Elevation = value;
                this.__ElevationSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Volume
        {
            get
            {
                return this.__Volume;
            }
            // Setting Volume marks it for output; the value is stored as given, with no check of
            // sign or range.
            set
            {
                this.__Volume = value;
                this.__VolumeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Side1
        {
            get
            {
                return this.__Side1;
            }
            // Side1, Side2 and Side3 each keep their own flag, so setting only Side1 writes just
            // the Side1 attribute.
            set
            {
                this.__Side1 = value;
                this.__Side1Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Side2
        {
            get
            {
                return this.__Side2;
            }
            set
            {
                this.__Side2 = value;
                this.__Side2Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Side3
        {
            get
            {
                return this.__Side3;
            }
            set
            {
                this.__Side3 = value;
                this.__Side3Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal PosAngle
        {
            get
            {
                return this.__PosAngle;
            }
            // PosAngle is stored as given; the code does not bring it into any range.
            set
            {
                this.__PosAngle = value;
                this.__PosAngleSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name
        {
            get
            {
                return this.__Name;
            }
            // Unlike the numeric setters, this one has no flag to raise; assigning null removes
            // the Name attribute from the output.
            set
            {
                this.__Name = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string CoverMaterial
        {
            get
            {
                return this.__CoverMaterial;
            }
            // As with Name, assigning null keeps CoverMaterial out of the XML.
            set
            {
                this.__CoverMaterial = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isRoofBeam
        {
            get
            {
                return this.__isRoofBeam;
            }
            // Raises __isRoofBeamSpecified on every assignment, including false.
            set
            {
                this.__isRoofBeam = value;
                this.__isRoofBeamSpecified = true;
            }
        }

        /// <summary>
        /// Reading GeneralParams when the field is null stores a new TGeneralParams, so from that
        /// point the serializer writes a GeneralParams element even if nothing in it was set. Code
        /// that only inspects values can check __GeneralParams for null instead to avoid this.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams
        {
            get
            {
                if ((this.__GeneralParams == null))
                {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            // Assigning null is accepted; the next read of the property creates a fresh empty
            // instance instead of returning null.
            set
            {
                this.__GeneralParams = value;
            }
        }

        /// <summary>
        /// Same lazy creation as GeneralParams: the first read of GenObjProperties adds a
        /// GenObjProperties element to the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGenObjProperties GenObjProperties
        {
            get
            {
                if ((this.__GenObjProperties == null))
                {
                    this.__GenObjProperties = new TGenObjProperties();
                }
                return this.__GenObjProperties;
            }
            set
            {
                this.__GenObjProperties = value;
            }
        }

        /// <summary>
        /// The first read of UserParams likewise stores a new TUserParams and adds a UserParams
        /// element to the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TUserParams UserParams
        {
            get
            {
                if ((this.__UserParams == null))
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
        /// The first read stores a new TExternalDB, after which an ExternalDB element is
        /// serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TExternalDB ExternalDB
        {
            get
            {
                if ((this.__ExternalDB == null))
                {
                    this.__ExternalDB = new TExternalDB();
                }
                return this.__ExternalDB;
            }
            set
            {
                this.__ExternalDB = value;
            }
        }

        /// <summary>
        /// Periods, Heights and SolidIds each get their own TxpArray on first read. The three never
        /// share an instance unless a caller assigns the same one to more than one of them.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray Periods
        {
            get
            {
                if ((this.__Periods == null))
                {
                    this.__Periods = new TxpArray();
                }
                return this.__Periods;
            }
            set
            {
                this.__Periods = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray Heights
        {
            get
            {
                if ((this.__Heights == null))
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

        /// <summary>
        /// Reading SideProfile creates an empty TxpProfile when none is set, which then serializes
        /// as a SideProfile element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile SideProfile
        {
            get
            {
                if ((this.__SideProfile == null))
                {
                    this.__SideProfile = new TxpProfile();
                }
                return this.__SideProfile;
            }
            set
            {
                this.__SideProfile = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray SolidIds
        {
            get
            {
                if ((this.__SolidIds == null))
                {
                    this.__SolidIds = new TxpArray();
                }
                return this.__SolidIds;
            }
            set
            {
                this.__SolidIds = value;
            }
        }

        /// <summary>
        /// Creates an empty TObjects on first read; a SubObjects element is then written even if
        /// nothing was added to it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TObjects SubObjects
        {
            get
            {
                if ((this.__SubObjects == null))
                {
                    this.__SubObjects = new TObjects();
                }
                return this.__SubObjects;
            }
            set
            {
                this.__SubObjects = value;
            }
        }
    }
}
