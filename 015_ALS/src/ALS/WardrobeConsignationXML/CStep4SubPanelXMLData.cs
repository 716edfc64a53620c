/*
 * Maps one set of profile settings to and from XML through XmlSerializer. Each value lives in a
 * public double-underscore field that carries the XML name, and a matching XmlIgnore property
 * gives callers ordinary access. Every numeric or boolean field has a paired Specified flag that
 * the serializer checks before writing the attribute, and the property setters raise that flag.
 * String attributes and the nested Profile element use null to mean absent. The profile attributes
 * use the same names and types as the profile block of CStep4XMLData.
 */
namespace ALS.WardrobeConsignationXML
{
    using System.Runtime;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// The name given in XmlType fixes the serialized type name, so renaming the class does not
    /// change the XML. Serializable additionally allows non-XML runtime serialization of the
    /// fields.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("CStep4SubPanelXMLData")]
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
    public class CStep4SubPanelXMLData
    {

        /// <summary>
        /// There is no Specified flag for a string, so the ProfileName attribute is written exactly
        /// when this field is non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ProfileName", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __ProfileName;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "CutThroughDoor", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CutThroughDoor;

        /// <summary>
        /// XmlSerializer pairs this flag with __CutThroughDoor because its name is the field name
        /// plus "Specified". While the flag is false the attribute is omitted, and after
        /// deserialization the flag is true only if the attribute was present. Renaming either
        /// field silently breaks the pairing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CutThroughDoorSpecified;

        /// <summary>
        /// This uses the same field-and-flag pattern for a double. A fresh object has
        /// __ProfileWidth 0 and its flag false, so no ProfileWidth attribute appears. Setting
        /// ProfileWidth = 0 through the property writes ProfileWidth="0".
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "ProfileWidth", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __ProfileWidth;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ProfileWidthSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "ProfileHeight", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __ProfileHeight;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ProfileHeightSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "ProfileXOffset", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __ProfileXOffset;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ProfileXOffsetSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "ProfileYOffset", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __ProfileYOffset;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ProfileYOffsetSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "InnerLoopThickness", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __InnerLoopThickness;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __InnerLoopThicknessSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "OuterLoopThickness", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __OuterLoopThickness;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __OuterLoopThicknessSpecified;

        /// <summary>
        /// Material names are plain strings with no flags, so each appears in the XML only when
        /// non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "OuterLoopMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __OuterLoopMaterial;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "InnerLoopMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __InnerLoopMaterial;

        /// <summary>
        /// This is written as a child Profile element. Because IsNullable is false, a null field
        /// leaves the element out rather than writing it with xsi:nil.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Profile", IsNullable = false, Type = typeof(ALProfile))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ALProfile __Profile;

        /// <summary>
        /// The properties carry XmlIgnore so the serializer maps only the fields. Without it, each
        /// public property would also be written as an element under its own name.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool CutThroughDoor
        {
            get
            {
                return this.__CutThroughDoor;
            }
            set
            {
                this.__CutThroughDoor = value;
                // The flag is raised on every assignment, including assigning false, so a value
                // set through the property is always written afterwards. Nothing here lowers the
                // flag again; to omit the attribute later, set __CutThroughDoorSpecified to false
                // directly.
                this.__CutThroughDoorSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double ProfileWidth
        {
            get
            {
                return this.__ProfileWidth;
            }
            set
            {
                this.__ProfileWidth = value;
                this.__ProfileWidthSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double ProfileHeight
        {
            get
            {
                return this.__ProfileHeight;
            }
            set
            {
                this.__ProfileHeight = value;
                this.__ProfileHeightSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double ProfileXOffset
        {
            get
            {
                return this.__ProfileXOffset;
            }
            set
            {
                this.__ProfileXOffset = value;
                this.__ProfileXOffsetSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double ProfileYOffset
        {
            get
            {
                return this.__ProfileYOffset;
            }
            set
            {
                this.__ProfileYOffset = value;
                this.__ProfileYOffsetSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double InnerLoopThickness
        {
            get
            {
                return this.__InnerLoopThickness;
            }
            set
            {
                this.__InnerLoopThickness = value;
                this.__InnerLoopThicknessSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double OuterLoopThickness
        {
            get
            {
                return this.__OuterLoopThickness;
            }
            set
            {
                this.__OuterLoopThickness = value;
                this.__OuterLoopThicknessSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string OuterLoopMaterial
        {
            get
            {
                return this.__OuterLoopMaterial;
            }
            set
            {
                this.__OuterLoopMaterial = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string InnerLoopMaterial
        {
            get
            {
                return this.__InnerLoopMaterial;
            }
            set
            {
                this.__InnerLoopMaterial = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public ALProfile Profile
        {
            get
            {
                // The first read creates an empty ALProfile and keeps it, so reading Profile is
                // enough to make a Profile element appear on the next serialization. Test
                // __Profile for null to check presence without that side effect.
                if ((this.__Profile == null))
                {
                    this.__Profile = new ALProfile();
                }
                return this.__Profile;
            }
            set
            {
                this.__Profile = value;
            }
        }
    }
}
