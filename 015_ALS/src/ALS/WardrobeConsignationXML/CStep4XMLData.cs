/*
 * Holds one record of settings as XML attributes and child elements for XmlSerializer. The record
 * covers offsets and spacing, door and handle switches, handle type, placement, rotation, offsets
 * and sizes, and a profile block with loop thicknesses and materials, plus nested Profile and
 * ProfileParams elements. Only the public double-underscore fields are serialized, and the
 * XmlIgnore properties are the programmatic interface over them. Each value-typed field pairs with
 * a Specified flag that decides whether its attribute is written, and the property setters raise
 * that flag, so values assigned through properties are written and untouched ones are left out.
 * Strings and child elements use null for absence, and the child getters create empty objects on
 * demand.
 */
namespace ALS.WardrobeConsignationXML
{
    using System.Runtime;
    using System.Xml.Serialization;


    using System.ComponentModel;

    /// <summary>
    /// Like the other XML classes here, the XmlType name fixes the serialized type name
    /// independently of the class name.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute("CStep4XMLData")]
    [System.SerializableAttribute()]
    [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Advanced)]
    public class CStep4XMLData
    {
        /// <summary>
        /// This class gives Positioning no fixed meaning or range, so any int round-trips. For
        /// example, Positioning="2" reads back as 2 with __PositioningSpecified true.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "Positioning", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __Positioning;

        /// <summary>
        /// XmlSerializer pairs this flag with __Positioning by the name-plus-Specified convention.
        /// It is false on a new instance, so Positioning is not written until it is set through the
        /// property or the flag is raised by hand.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __PositioningSpecified;

        /// <summary>
        /// The short XmlAttribute form used here maps exactly like the fully qualified form used
        /// elsewhere in the class.
        /// </summary>
        [XmlAttribute(AttributeName = "TopOffset", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __TopOffset;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __TopOffsetSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "BottomOffset", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __BottomOffset;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __BottomOffsetSpecified;

        /// <summary>
        /// A document with Gap="3.5" but no Thickness attribute deserializes to __Gap 3.5 with its
        /// flag true, and __Thickness 0 with its flag false. The flags are how code tells a written
        /// zero from a missing value.
        /// </summary>
        [XmlAttribute(AttributeName = "Gap", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __Gap;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __GapSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "Thickness", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __Thickness;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ThicknessSpecified;

        /// <summary>
        /// UseDoors, UseHandles, UseObjectHandle and UseProfile are written as XSD true or false.
        /// Because false is also the field default, only the Specified flag distinguishes an
        /// explicit false from an absent attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "UseDoors", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __UseDoors;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __UseDoorsSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "UseHandles", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __UseHandles;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __UseHandlesSpecified;

        /// <summary>
        /// HandleType and HandlePlacement are stored as raw ints with no range check here. Whatever
        /// int is assigned is written, and any int in the XML is accepted.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "HandleType", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __HandleType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __HandleTypeSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "HandlePlacement", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __HandlePlacement;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __HandlePlacementSpecified;

        /// <summary>
        /// SideCount is also unchecked, so zero or negative counts pass through serialization
        /// unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "SideCount", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __SideCount;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __SideCountSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "UseObjectHandle", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __UseObjectHandle;

        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __UseObjectHandleSpecified;

        /// <summary>
        /// Rotations are whole ints, so fractional angles cannot be stored. A value such as "90.5"
        /// in the XML fails int parsing, and Deserialize throws.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "XRotation", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __XRotation;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __XRotationSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "YRotation", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __YRotation;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __YRotationSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "ZRotation", DataType = "int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __ZRotation;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ZRotationSpecified;

        /// <summary>
        /// This string has no Specified flag; it is written only when non-null.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "HandleObjectPath", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __HandleObjectPath;

        /// <summary>
        /// This uses the XSD decimal type, so the value is written without an exponent; for
        /// example, 1234.5m becomes HandleObjectTimeID="1234.5". A decimal keeps 28 to 29
        /// significant digits where a double would round.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "HandleObjectTimeID", DataType = "decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __HandleObjectTimeID;

        /// <summary>
        /// Unlike HandleObjectPath, this decimal is a value type and cannot be null, so it needs
        /// its own flag to be left out of the XML.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __HandleObjectTimeIDSpecified;

        /// <summary>
        /// The handle offsets and sizes on three axes are six separate doubles, each with its own
        /// flag. A document may therefore carry any subset of them, and the rest read back as 0
        /// with their flags false.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "HandleXOffset", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __HandleXOffset;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __HandleXOffsetSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "HandleYOffset", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __HandleYOffset;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __HandleYOffsetSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "HandleZOffset", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __HandleZOffset;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __HandleZOffsetSpecified;

        /// <summary>
        /// The short XmlAttribute form again, with the same mapping.
        /// </summary>
        [XmlAttribute(AttributeName = "HandleXSize", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __HandleXSize;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __HandleXSizeSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "HandleYSize", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __HandleYSize;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __HandleYSizeSpecified;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "HandleZSize", DataType = "double")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __HandleZSize;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __HandleZSizeSpecified;

        [XmlAttribute(AttributeName = "UseProfile", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __UseProfile;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __UseProfileSpecified;

        /// <summary>
        /// From here on, the profile attributes use the same names and types as
        /// CStep4SubPanelXMLData. Nothing in this class copies values between the two.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "CutThroughDoor", DataType = "boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CutThroughDoor;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CutThroughDoorSpecified;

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

        [XmlAttribute(AttributeName = "ProfileYOffset", DataType = "double")]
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
        /// Both material strings are omitted while null; this class supplies no default material.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute(AttributeName = "OuterLoopMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __OuterLoopMaterial;

        [System.Xml.Serialization.XmlAttribute(AttributeName = "InnerLoopMaterial", DataType = "string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __InnerLoopMaterial;

        /// <summary>
        /// This is the child Profile element, left out of the XML while __Profile is null because
        /// IsNullable is false.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "Profile", IsNullable = false, Type = typeof(ALProfile))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public ALProfile __Profile;

        /// <summary>
        /// This child element of type TProfileParams behaves like Profile. It is absent from the
        /// XML while the field is null, and the field is null after deserialization if the element
        /// was missing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(ElementName = "ProfileParams", IsNullable = false, Type = typeof(TProfileParams))]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TProfileParams __ProfileParams;

        /// <summary>
        /// Each property below is XmlIgnore so its value is serialized once, through the field, and
        /// not again as an element named after the property.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Positioning
        {
            get
            {
                return this.__Positioning;
            }
            set
            {
                this.__Positioning = value;
                // The flag is raised even when the value is unchanged, so assigning 0 to a fresh
                // instance turns an omitted attribute into Positioning="0".
                this.__PositioningSpecified = true;
            }
        }

        /// <summary>
        /// The class imposes no relation between TopOffset, BottomOffset and Gap; each is stored
        /// and written on its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double TopOffset
        {
            get
            {
                return this.__TopOffset;
            }
            set
            {
                this.__TopOffset = value;
                this.__TopOffsetSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double BottomOffset
        {
            get
            {
                return this.__BottomOffset;
            }
            set
            {
                this.__BottomOffset = value;
                this.__BottomOffsetSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double Gap
        {
            get
            {
                return this.__Gap;
            }
            set
            {
                this.__Gap = value;
                this.__GapSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double Thickness
        {
            get
            {
                return this.__Thickness;
            }
            set
            {
                this.__Thickness = value;
                this.__ThicknessSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseDoors
        {
            get
            {
                return this.__UseDoors;
            }
            set
            {
                this.__UseDoors = value;
                this.__UseDoorsSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseHandles
        {
            get
            {
                return this.__UseHandles;
            }
            set
            {
                this.__UseHandles = value;
                this.__UseHandlesSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int HandleType
        {
            get
            {
                return this.__HandleType;
            }
            set
            {
                this.__HandleType = value;
                this.__HandleTypeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int HandlePlacement
        {
            get
            {
                return this.__HandlePlacement;
            }
            set
            {
                this.__HandlePlacement = value;
                this.__HandlePlacementSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int SideCount
        {
            get
            {
                return this.__SideCount;
            }
            set
            {
                this.__SideCount = value;
                this.__SideCountSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseObjectHandle
        {
            get
            {
                return this.__UseObjectHandle;
            }
            set
            {
                this.__UseObjectHandle = value;
                this.__UseObjectHandleSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int XRotation
        {
            get
            {
                return this.__XRotation;
            }
            set
            {
                this.__XRotation = value;
                this.__XRotationSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int YRotation
        {
            get
            {
                return this.__YRotation;
            }
            set
            {
                this.__YRotation = value;
                this.__YRotationSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ZRotation
        {
            get
            {
                return this.__ZRotation;
            }
            set
            {
                this.__ZRotation = value;
                this.__ZRotationSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string HandleObjectPath
        {
            get
            {
                return this.__HandleObjectPath;
            }
            set
            {
                // There is no flag to raise here; assigning null removes the attribute from the
                // next serialization.
                this.__HandleObjectPath = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal HandleObjectTimeID
        {
            get
            {
                return this.__HandleObjectTimeID;
            }
            set
            {
                this.__HandleObjectTimeID = value;
                // Raising the flag here means that assigning 0m still writes
                // HandleObjectTimeID="0".
                this.__HandleObjectTimeIDSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double HandleXOffset
        {
            get
            {
                return this.__HandleXOffset;
            }
            set
            {
                this.__HandleXOffset = value;
                this.__HandleXOffsetSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double HandleYOffset
        {
            get
            {
                return this.__HandleYOffset;
            }
            set
            {
                this.__HandleYOffset = value;
                this.__HandleYOffsetSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double HandleZOffset
        {
            get
            {
                return this.__HandleZOffset;
            }
            set
            {
                this.__HandleZOffset = value;
                this.__HandleZOffsetSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double HandleXSize
        {
            get
            {
                return this.__HandleXSize;
            }
            set
            {
                this.__HandleXSize = value;
                this.__HandleXSizeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double HandleYSize
        {
            get
            {
                return this.__HandleYSize;
            }
            set
            {
                this.__HandleYSize = value;
                this.__HandleYSizeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double HandleZSize
        {
            get
            {
                return this.__HandleZSize;
            }
            set
            {
                this.__HandleZSize = value;
                this.__HandleZSizeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool UseProfile
        {
            get
            {
                return this.__UseProfile;
            }
            set
            {
                // Setting UseProfile leaves the profile fields and child elements untouched. Each
                // of them is still written or skipped by its own flag or null check.
                this.__UseProfile = value;
                this.__UseProfileSpecified = true;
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
                // The first read creates an empty ALProfile and keeps it, so inspecting Profile
                // makes an empty Profile element appear on the next serialization. Test __Profile
                // for null to avoid that.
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TProfileParams ProfileParams
        {
            get
            {
                // The lazy creation matches Profile: after one read, this getter never returns
                // null. The ProfileParams element is then written unless null is assigned through
                // the setter.
                if ((this.__ProfileParams == null))
                {
                    this.__ProfileParams = new TProfileParams();
                }
                return this.__ProfileParams;
            }
            set
            {
                // Assigning null is the only way through the properties to drop the ProfileParams
                // element again.
                this.__ProfileParams = value;
            }
        }
    }
}
