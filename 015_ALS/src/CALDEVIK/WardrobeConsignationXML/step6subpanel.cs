/*
 * Defines the XML data model that XmlSerializer reads and writes for a subpanel, a profile made of
 * loops, and a list of strings. Each scalar value has a public property, which the serializer
 * ignores, and a public "__" field, which the serializer maps to an XML attribute; most fields
 * also have a "__…Specified" flag that decides whether the attribute is written at all. Setting a
 * value through its property raises that flag, so only values assigned in code or read from XML
 * are emitted. Nested objects are created on first read of their property, so callers never get
 * null from those getters.
 */
namespace ALS.WardrobeConsignationXML
{
/// <summary>
/// The XmlType name fixes the XML type name no matter what the class is renamed to, and
/// EditorBrowsable(Advanced) hides the "__" members from IntelliSense where that filter is on;
/// Serializable also allows runtime binary serialization of the public and private fields alike.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="CStep6SubPanelXMLData")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public class CStep6SubPanelXMLData
{
    /// <summary>
    /// The same pattern repeats for every value type member below: the getter returns the raw
    /// field, and the setter stores the field and then marks it as specified. Reading never changes
    /// the flag, so a value that was never assigned reads as 0 and is still left out of the XML.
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
             // Without this line the serializer would see __PositioningSpecified as false and drop
             // the attribute, so a value set in code would be lost on save.
             this.__PositioningSpecified = true;
        }
    }

    /// <summary>
    /// XmlSerializer reads and writes this field directly and does not go through the Positioning
    /// setter. On load it parses the "Positioning" attribute as xs:int into this field, and a
    /// non-integer text makes the deserialization fail.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Positioning", DataType="int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __Positioning;

    /// <summary>
    /// XmlSerializer pairs a bool member named "&lt;member&gt;Specified" with "__Positioning". When
    /// the flag is false the attribute is not written. On load the serializer sets it to true only
    /// if the attribute was present, so it is the only way to tell an absent attribute from an
    /// explicit 0.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __PositioningSpecified;

    /// <summary>
    /// Follows the Positioning pattern. No range check is made, so 0 or a negative count is stored
    /// and written as is.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SideCount", DataType="int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __SideCount;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __SideCountSpecified;

    /// <summary>
    /// Worked case: assigning Gap = 0.0 sets __GapSpecified, and the element gets Gap="0". If Gap
    /// is never assigned, there is no Gap attribute, and after reading back Gap returns 0 with
    /// __GapSpecified false. Infinity and NaN pass through as the xs:double forms INF and NaN.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Gap", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __Gap;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __GapSpecified;

    /// <summary>
    /// Same pattern as Gap. Negative or zero thickness is accepted without checks.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Thickness", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __Thickness;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __ThicknessSpecified;

    /// <summary>
    /// Booleans are written as xs:boolean "true"/"false". Assigning false through this property
    /// still writes UseDoors="false", while never assigning it writes nothing. Code that reads the
    /// XML elsewhere sees these as two different cases.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UseDoors", DataType="boolean")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __UseDoors;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __UseDoorsSpecified;

    /// <summary>
    /// Same specified-flag pattern as UseDoors. The field defaults to false until it is assigned or
    /// loaded.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UseHandles", DataType="boolean")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __UseHandles;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __UseHandlesSpecified;

    /// <summary>
    /// Same specified-flag pattern. Nothing here links this flag to any other member.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UseDivider
    {
        get
        {
             return this.__UseDivider;
        }
        set
        {
             this.__UseDivider = value;
             this.__UseDividerSpecified = true;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UseDivider", DataType="boolean")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __UseDivider;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __UseDividerSpecified;

    /// <summary>
    /// Same specified-flag pattern. The class keeps it apart from HandleObjectPath, and setting one
    /// does not change the other.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UseObjectHandle", DataType="boolean")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __UseObjectHandle;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __UseObjectHandleSpecified;

    /// <summary>
    /// The integer is stored exactly as given. No set of allowed values is enforced here, so any
    /// int round-trips unchanged.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HandleType", DataType="int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __HandleType;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __HandleTypeSpecified;

    /// <summary>
    /// Same as HandleType: an unchecked int with a specified flag.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HandlePlacement", DataType="int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __HandlePlacement;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __HandlePlacementSpecified;

    /// <summary>
    /// String members have no Specified flag. XmlSerializer leaves out an attribute whose string
    /// field is null, so null is the "not set" state for these members.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public string HandleMaterial
    {
        get
        {
             return this.__HandleMaterial;
        }
        set
        {
             // The setter only stores the value. Assigning null later removes the attribute from
             // the next save.
             this.__HandleMaterial = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HandleMaterial", DataType="string")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string __HandleMaterial;

    /// <summary>
    /// Plain string attribute, written only when the field is not null.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public string FrontMaterial
    {
        get
        {
             return this.__FrontMaterial;
        }
        set
        {
             this.__FrontMaterial = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="FrontMaterial", DataType="string")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string __FrontMaterial;

    /// <summary>
    /// Plain string attribute with the same null-means-omitted rule.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public string DoorMaterial
    {
        get
        {
             return this.__DoorMaterial;
        }
        set
        {
             this.__DoorMaterial = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DoorMaterial", DataType="string")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string __DoorMaterial;

    /// <summary>
    /// Stored as an ordinary string. The class does not check that it names an existing file or
    /// object.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public string HandleObjectPath
    {
        get
        {
             return this.__HandleObjectPath;
        }
        set
        {
             this.__HandleObjectPath = value;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HandleObjectPath", DataType="string")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string __HandleObjectPath;

    /// <summary>
    /// The rotation is kept as a whole int with no wrapping or clamping. For example, 450 is stored
    /// and written as XRotation="450", not 90.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="XRotation", DataType="int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __XRotation;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __XRotationSpecified;

    /// <summary>
    /// Same as XRotation: an unnormalized int with a specified flag.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="YRotation", DataType="int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __YRotation;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __YRotationSpecified;

    /// <summary>
    /// Same as XRotation: an unnormalized int with a specified flag.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ZRotation", DataType="int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __ZRotation;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __ZRotationSpecified;

    /// <summary>
    /// Uses decimal instead of double, so the value round-trips through xs:decimal text without
    /// binary rounding. Very large or very precise values that do not fit System.Decimal make the
    /// load fail.
    /// </summary>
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
             this.__HandleObjectTimeIDSpecified = true;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HandleObjectTimeID", DataType="decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __HandleObjectTimeID;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __HandleObjectTimeIDSpecified;

    /// <summary>
    /// The three offsets are independent doubles, each with its own specified flag, so a document
    /// can carry any subset of them.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HandleXOffset", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __HandleXOffset;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __HandleXOffsetSpecified;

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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HandleYOffset", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __HandleYOffset;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __HandleYOffsetSpecified;

    /// <summary>
    /// Same pattern as HandleXOffset. A Z offset can be present while X and Y are absent.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HandleZOffset", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __HandleZOffset;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __HandleZOffsetSpecified;

    /// <summary>
    /// The size components follow the offset pattern. Zero or negative sizes are stored without
    /// complaint.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HandleXSize", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __HandleXSize;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __HandleXSizeSpecified;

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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HandleYSize", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __HandleYSize;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __HandleYSizeSpecified;

    /// <summary>
    /// Same pattern as HandleXSize.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HandleZSize", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __HandleZSize;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __HandleZSizeSpecified;

    /// <summary>
    /// This boolean and the FrontMaterial string are stored separately. Nothing in the class clears
    /// or sets one when the other changes.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UseFrontMaterial
    {
        get
        {
             return this.__UseFrontMaterial;
        }
        set
        {
             this.__UseFrontMaterial = value;
             this.__UseFrontMaterialSpecified = true;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UseFrontMaterial", DataType="boolean")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __UseFrontMaterial;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __UseFrontMaterialSpecified;

    /// <summary>
    /// Plain string attribute. Like InnerLoopMaterial, it is omitted when null.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="OuterLoopMaterial", DataType="string")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string __OuterLoopMaterial;

    /// <summary>
    /// Plain string attribute, stored independently of InnerLoopThickness.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="InnerLoopMaterial", DataType="string")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string __InnerLoopMaterial;

    /// <summary>
    /// This boolean is separate from the Profile element. The Profile object can exist and be
    /// serialized whether this flag is true, false or unset.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool UseProfile
    {
        get
        {
             return this.__UseProfile;
        }
        set
        {
             this.__UseProfile = value;
             this.__UseProfileSpecified = true;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UseProfile", DataType="boolean")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __UseProfile;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __UseProfileSpecified;

    /// <summary>
    /// Same specified-flag boolean pattern.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CutThroughDoor", DataType="boolean")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __CutThroughDoor;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __CutThroughDoorSpecified;

    /// <summary>
    /// The profile width, height and offsets are four independent doubles with specified flags.
    /// They are not copied from or into the Profile object.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProfileWidth", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __ProfileWidth;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __ProfileWidthSpecified;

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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProfileHeight", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __ProfileHeight;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __ProfileHeightSpecified;

    /// <summary>
    /// Same pattern as ProfileWidth.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProfileXOffset", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __ProfileXOffset;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __ProfileXOffsetSpecified;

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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProfileYOffset", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __ProfileYOffset;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __ProfileYOffsetSpecified;

    /// <summary>
    /// Same pattern as ProfileWidth. No relation to OuterLoopThickness is enforced.
    /// </summary>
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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="InnerLoopThickness", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __InnerLoopThickness;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __InnerLoopThicknessSpecified;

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

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="OuterLoopThickness", DataType="double")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public double __OuterLoopThickness;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __OuterLoopThicknessSpecified;

    /// <summary>
    /// The getter creates the profile on first read instead of returning null. Only reading the
    /// property fills the field, while the serializer uses the field, so a Profile element is
    /// written only once something has read or assigned this property or a load has filled the
    /// field.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public ALProfile Profile
    {
        get
        {
             // This check makes Profile safe to dereference right away. The cost is that a simple
             // read allocates an empty ALProfile, which then shows up as an empty Profile element
             // on the next save.
             if ((this.__Profile == null))
             {
                  this.__Profile = new ALProfile();
             }
             return this.__Profile;
        }
        set
        {
             // Assigning null is allowed and clears the field. The next read of the getter
             // replaces it with a fresh empty ALProfile.
             this.__Profile = value;
        }
    }

    /// <summary>
    /// Serialized as a child element, not an attribute. IsNullable=false means a null field gives
    /// no element at all rather than one marked xsi:nil.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName="Profile", Type=typeof(ALProfile), IsNullable=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public ALProfile __Profile;

    /// <summary>
    /// Same lazy-creation rule as Profile. Reading ProfileParams creates an empty object, which is
    /// then written as an empty ProfileParams element.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public TProfileParams ProfileParams
    {
        get
        {
             if ((this.__ProfileParams == null))
             {
                  this.__ProfileParams = new TProfileParams();
             }
             return this.__ProfileParams;
        }
        set
        {
             this.__ProfileParams = value;
        }
    }

    /// <summary>
    /// A child element written only when the field is non-null, with IsNullable=false as for
    /// Profile.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName="ProfileParams", Type=typeof(TProfileParams), IsNullable=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public TProfileParams __ProfileParams;
}

/// <summary>
/// Holds a closed flag as an attribute and a lazily created loops child element. It uses the same
/// field and Specified scheme as the subpanel class.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="ALProfile")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public class ALProfile
{
    /// <summary>
    /// Setting closed to false still marks it specified and writes closed="false". An ALProfile
    /// that has never been assigned writes no closed attribute.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool closed
    {
        get
        {
             return this.__closed;
        }
        set
        {
             this.__closed = value;
             this.__closedSpecified = true;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="closed", DataType="boolean")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __closed;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __closedSpecified;

    /// <summary>
    /// Returns a TLoops created on first access, so callers can use it without a null check. An
    /// ALProfile read back from XML without a loops element has a null field until this getter
    /// runs.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public TLoops loops
    {
        get
        {
             if ((this.__loops == null))
             {
                  this.__loops = new TLoops();
             }
             return this.__loops;
        }
        set
        {
             this.__loops = value;
        }
    }

    /// <summary>
    /// As with Profile, a null field means the loops element is omitted, and reading the property
    /// beforehand causes an empty one to be written.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName="loops", Type=typeof(TLoops), IsNullable=false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public TLoops __loops;
}

/// <summary>
/// Wraps a StringItemCollection so that its strings appear as repeated Item elements. It also
/// carries a separately stored Count attribute, and most members just pass through to
/// ItemCollection, which creates the collection on demand.
/// </summary>
[System.Serializable()]
[System.Xml.Serialization.XmlTypeAttribute(TypeName="TInfo")]
[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
public class TInfo
{
    /// <summary>
    /// DispId -4 is the COM DISPID_NEWENUM identifier, which lets COM clients enumerate the object.
    /// The enumerator comes straight from the inner collection.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-4)]
    public System.Collections.IEnumerator GetEnumerator()
    {
        return this.ItemCollection.GetEnumerator();
    }

    /// <summary>
    /// Goes through the lazy ItemCollection getter, so adding to a fresh TInfo first creates the
    /// collection. The return value is whatever the collection's Add returns.
    /// </summary>
    public string Add(string obj)
    {
        return this.ItemCollection.Add(obj);
    }

    /// <summary>
    /// Read-only indexer. Replacing an item means going through ItemCollection directly.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public string this[int index]
    {
        get
        {
             return this.ItemCollection[index];
        }
    }

    /// <summary>
    /// Reports the real number of stored strings. It is computed from the collection, unlike Count,
    /// which is a stored attribute.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public int ElementCount
    {
        get
        {
             return this.ItemCollection.Count;
        }
    }

    /// <summary>
    /// Empties the item list only. The serialized Count attribute and its specified flag keep their
    /// previous values.
    /// </summary>
    public void Clear()
    {
        this.ItemCollection.Clear();
    }

    /// <summary>
    /// Reads the string at index before removing it, so it can hand the removed value back to the
    /// caller. The removal itself is done by value, not by position.
    /// </summary>
    public string Remove(int index)
    {
        string obj = this.ItemCollection[index];
        this.ItemCollection.Remove(obj);
        return obj;
    }

    /// <summary>
    /// Goes through the non-generic ArrayList Remove. That removes the first element equal to obj
    /// and does nothing if no element matches.
    /// </summary>
    public void Remove(object obj)
    {
        ((System.Collections.ArrayList)this.ItemCollection).Remove(obj);
    }

    /// <summary>
    /// A plain stored int written as the Count attribute. Adding or removing items does not update
    /// it, so it can differ from ElementCount unless the caller keeps the two in step.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public int Count
    {
        get
        {
             return this.__Count;
        }
        set
        {
             this.__Count = value;
             this.__CountSpecified = true;
        }
    }

    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __Count;

    [System.Xml.Serialization.XmlIgnoreAttribute()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __CountSpecified;

    /// <summary>
    /// Lazily creates the backing collection, just as Profile does. Assigning null clears it, and
    /// the next read creates a new empty collection.
    /// </summary>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public StringItemCollection ItemCollection
    {
        get
        {
             if ((this.__ItemCollection == null))
             {
                  this.__ItemCollection = new StringItemCollection();
             }
             return this.__ItemCollection;
        }
        set
        {
             this.__ItemCollection = value;
        }
    }

    /// <summary>
    /// XmlElement on a collection member flattens it: each string is written as its own Item
    /// element directly inside the TInfo element, with no wrapper element. On load, each Item
    /// element is appended to this collection.
    /// </summary>
    [System.Xml.Serialization.XmlElement(ElementName="Item", Type=typeof(string), IsNullable=false, DataType="string")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public StringItemCollection __ItemCollection;
}
}
