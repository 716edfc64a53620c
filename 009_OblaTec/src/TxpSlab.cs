/*
 * Holds the data of one slab as an XML record. The identity, cutting options, sizes, materials,
 * slant and flags are written as attributes, and the parameter sets, id arrays, laminates, beam
 * types, decorations, static info, reference geometry and background color are written as child
 * elements. XmlSerializer works only on the public double-underscore fields, while calling code
 * goes through the XmlIgnore properties. Each of the thirteen value-type attributes has a
 * Specified flag that its setter turns on. Each object-valued property creates an empty instance
 * when first read, so a slab can be filled in any order.
 */
namespace OblaTec
{
    using System;
    using System.ComponentModel;
    using System.Xml.Serialization;

    /// <summary>
    /// The XmlType name fixes the type name used in the serialized form, independent of the C#
    /// class name, and EditorBrowsable Advanced hides the class from editors that filter out
    /// advanced members.
    /// </summary>
    [XmlType(TypeName="TxpSlab"), Serializable, EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpSlab
    {
        // Fields
        [XmlAttribute(AttributeName="ID", DataType="int"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __ID;
        /// <summary>
        /// __IDSpecified must stay named as __ID plus Specified; XmlSerializer finds this pair by
        /// name and writes the ID attribute only while the flag is true.
        /// </summary>
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        /// <summary>
        /// SetName, Name and the three material strings have no Specified flag, because a null
        /// string attribute is just left out of the XML.
        /// </summary>
        [XmlAttribute(AttributeName="SetName", DataType="string"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __SetName;
        [XmlAttribute(AttributeName="Name", DataType="string"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Name;
        /// <summary>
        /// WallCutting and ActLaminate are plain int codes that this class never interprets, so any
        /// int, including a negative one, is stored and written unchanged.
        /// </summary>
        [XmlAttribute(AttributeName="WallCutting", DataType="int"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __WallCutting;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __WallCuttingSpecified;
        [XmlAttribute(AttributeName="ActLaminate", DataType="int"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __ActLaminate;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __ActLaminateSpecified;
        /// <summary>
        /// CutByRoofs is written in xs:boolean form as true or false, and a slab that never had it
        /// assigned writes no CutByRoofs attribute instead of writing false.
        /// </summary>
        [XmlAttribute(AttributeName="CutByRoofs", DataType="boolean"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __CutByRoofs;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __CutByRoofsSpecified;
        /// <summary>
        /// Elevation, Thickness, AverageHeight, Volume, BottomArea and SlantAngle are decimals, so
        /// their digits go through the XML round trip without binary rounding.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="Elevation", DataType="decimal")]
        public decimal __Elevation;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ElevationSpecified;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="Thickness", DataType="decimal")]
        public decimal __Thickness;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __ThicknessSpecified;
        [XmlAttribute(AttributeName="AverageHeight", DataType="decimal"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __AverageHeight;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __AverageHeightSpecified;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="Volume", DataType="decimal")]
        public decimal __Volume;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;
        [XmlAttribute(AttributeName="BottomArea", DataType="decimal"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __BottomArea;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __BottomAreaSpecified;
        /// <summary>
        /// TopArea is the one double attribute in this class, so it is written as a floating-point
        /// number, unlike the decimal BottomArea beside it.
        /// </summary>
        [XmlAttribute(AttributeName="TopArea", DataType="double"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public double __TopArea;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __TopAreaSpecified;
        [XmlAttribute(AttributeName="TopMaterial", DataType="string"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __TopMaterial;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlAttribute(AttributeName="BottomMaterial", DataType="string")]
        public string __BottomMaterial;
        [XmlAttribute(AttributeName="SideMaterial", DataType="string"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __SideMaterial;
        /// <summary>
        /// IsSlanted and SlantAngle are stored separately; nothing here ties a SlantAngle to
        /// IsSlanted being true, and each one is written only when its own flag is set.
        /// </summary>
        [XmlAttribute(AttributeName="IsSlanted", DataType="boolean"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IsSlanted;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IsSlantedSpecified;
        [XmlAttribute(AttributeName="SlantAngle", DataType="decimal"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __SlantAngle;
        [XmlIgnore, EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __SlantAngleSpecified;
        /// <summary>
        /// Flags is kept as a raw int; this class does not read or check any bit of it.
        /// </summary>
        [XmlAttribute(AttributeName="Flags", DataType="int"), EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __Flags;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlIgnore]
        public bool __FlagsSpecified;
        /// <summary>
        /// With IsNullable=false a null element field is left out of the XML, so, together with the
        /// lazy getters, an element appears only after it has been assigned or read.
        /// </summary>
        [XmlElement(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        public TUserParams __UserParams;
        /// <summary>
        /// ConnectedPrims and SolidIds share the TxpArray type but are separate fields, written
        /// under their own element names and created separately.
        /// </summary>
        [XmlElement(Type=typeof(TxpArray), ElementName="ConnectedPrims", IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __ConnectedPrims;
        [XmlElement(Type=typeof(TExternalDB), ElementName="ExternalDB", IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TExternalDB __ExternalDB;
        /// <summary>
        /// RefLine, RefPoint and RefDirection are independent elements; no one of them is derived
        /// from another, so changing RefLine leaves the other two as they were.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(Type=typeof(TxpLine), ElementName="RefLine", IsNullable=false)]
        public TxpLine __RefLine;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(Type=typeof(TSlabLaminates), ElementName="Laminates", IsNullable=false)]
        public TSlabLaminates __Laminates;
        [XmlElement(Type=typeof(TxpArray), ElementName="SolidIds", IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;
        [XmlElement(Type=typeof(TBeamTypes), ElementName="BeamTypes", IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TBeamTypes __BeamTypes;
        [XmlElement(Type=typeof(TDecorations), ElementName="Decorations", IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TDecorations __Decorations;
        [XmlElement(Type=typeof(TxpStaticInfo), ElementName="StaticInfo", IsNullable=false), EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpStaticInfo __StaticInfo;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(Type=typeof(TxpPoint), ElementName="RefPoint", IsNullable=false)]
        public TxpPoint __RefPoint;
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(Type=typeof(TxpVector), ElementName="RefDirection", IsNullable=false)]
        public TxpVector __RefDirection;
        /// <summary>
        /// The serializer writes child elements in the order these fields are declared, so moving a
        /// field here also moves its element in the written XML.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Advanced), XmlElement(Type=typeof(TxpColor), ElementName="BackgroundColor", IsNullable=false)]
        public TxpColor __BackgroundColor;

        // Properties
        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public int ID
        {
            // Returns 0 both for a slab whose ID was never set and for one set to 0; only
            // __IDSpecified tells the two apart.
            get
            {
                return this.__ID;
            }
            set
            {
                this.__ID = value;
                // Because the flag is set here, ID = 0 is written as ID="0" rather than being left
                // out.
                this.__IDSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public string SetName
        {
            get
            {
                return this.__SetName;
            }
            set
            {
                // Assigning null removes SetName from the written XML; no flag needs to be reset.
                this.__SetName = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public string Name
        {
            get
            {
                return this.__Name;
            }
            set
            {
                this.__Name = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public int WallCutting
        {
            get
            {
                return this.__WallCutting;
            }
            set
            {
                this.__WallCutting = value;
                // WallCutting is stored as given, and once it has been set the attribute stays in
                // the output until __WallCuttingSpecified is cleared directly.
                this.__WallCuttingSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public int ActLaminate
        {
            get
            {
                return this.__ActLaminate;
            }
            set
            {
                this.__ActLaminate = value;
                // ActLaminate is not checked against the number of entries in Laminates; any int
                // is accepted.
                this.__ActLaminateSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public bool CutByRoofs
        {
            get
            {
                return this.__CutByRoofs;
            }
            set
            {
                this.__CutByRoofs = value;
                // CutByRoofs = false is still written as CutByRoofs="false" once the flag is set,
                // unlike a slab where it was never assigned.
                this.__CutByRoofsSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public decimal Elevation
        {
            get
            {
                return this.__Elevation;
            }
            set
            {
                this.__Elevation = value;
                // When XML is loaded, the serializer fills __Elevation and sets
                // __ElevationSpecified itself without calling this setter, so any logic added here
                // does not run on load.
                this.__ElevationSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public decimal Thickness
        {
            get
            {
                return this.__Thickness;
            }
            set
            {
                this.__Thickness = value;
                // No setter recomputes Volume from Thickness or the areas, and none rejects
                // negative or zero values; each number is kept exactly as assigned.
                this.__ThicknessSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public decimal AverageHeight
        {
            get
            {
                return this.__AverageHeight;
            }
            set
            {
                this.__AverageHeight = value;
                // AverageHeight is independent of Elevation and Thickness here; setting one does
                // not update the others.
                this.__AverageHeightSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public decimal Volume
        {
            get
            {
                return this.__Volume;
            }
            set
            {
                this.__Volume = value;
                // A Volume of 0 that was assigned is written as Volume="0", while one that was
                // never assigned is omitted.
                this.__VolumeSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public decimal BottomArea
        {
            get
            {
                return this.__BottomArea;
            }
            set
            {
                this.__BottomArea = value;
                // BottomArea keeps exact decimal digits, so 12.5 is stored and written as 12.5.
                this.__BottomAreaSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public double TopArea
        {
            get
            {
                return this.__TopArea;
            }
            set
            {
                this.__TopArea = value;
                // TopArea takes a double, so a value such as 0.1 is held in binary floating point
                // and may come back with more digits than were typed.
                this.__TopAreaSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public string TopMaterial
        {
            get
            {
                return this.__TopMaterial;
            }
            set
            {
                // The material strings are not checked against any list of materials; any string,
                // or null to omit it, is accepted.
                this.__TopMaterial = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public string BottomMaterial
        {
            get
            {
                return this.__BottomMaterial;
            }
            set
            {
                this.__BottomMaterial = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public string SideMaterial
        {
            get
            {
                return this.__SideMaterial;
            }
            set
            {
                this.__SideMaterial = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public bool IsSlanted
        {
            get
            {
                return this.__IsSlanted;
            }
            set
            {
                this.__IsSlanted = value;
                // Setting IsSlanted = false still writes IsSlanted="false", which differs in the
                // XML from leaving it unset.
                this.__IsSlantedSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public decimal SlantAngle
        {
            get
            {
                return this.__SlantAngle;
            }
            set
            {
                this.__SlantAngle = value;
                // SlantAngle is stored as given, with no range check on the angle and no change to
                // IsSlanted.
                this.__SlantAngleSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public int Flags
        {
            get
            {
                return this.__Flags;
            }
            set
            {
                this.__Flags = value;
                // Assigning Flags replaces the whole value; no bits are combined with the previous
                // one.
                this.__FlagsSpecified = true;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TGeneralParams GeneralParams
        {
            get
            {
                // The first read creates and stores an empty TGeneralParams, so later reads return
                // the same instance and the slab now writes a GeneralParams element.
                if (this.__GeneralParams == null)
                {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set
            {
                // Null may be assigned; the next read then creates a fresh empty instance, so
                // GeneralParams never returns null.
                this.__GeneralParams = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TUserParams UserParams
        {
            get
            {
                // Like GeneralParams, UserParams is created empty on first read and is then
                // written out.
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
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TxpArray ConnectedPrims
        {
            get
            {
                // Reading ConnectedPrims on a fresh slab creates an empty TxpArray, which adds a
                // ConnectedPrims element to the output.
                if (this.__ConnectedPrims == null)
                {
                    this.__ConnectedPrims = new TxpArray();
                }
                return this.__ConnectedPrims;
            }
            set
            {
                this.__ConnectedPrims = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TExternalDB ExternalDB
        {
            get
            {
                // An empty TExternalDB is created on first read, so code that only checks this
                // property still makes it appear in the serialized slab.
                if (this.__ExternalDB == null)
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
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TxpLine RefLine
        {
            get
            {
                // RefLine is created empty on first read; it is never computed from RefPoint or
                // RefDirection.
                if (this.__RefLine == null)
                {
                    this.__RefLine = new TxpLine();
                }
                return this.__RefLine;
            }
            set
            {
                this.__RefLine = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TSlabLaminates Laminates
        {
            get
            {
                if (this.__Laminates == null)
                {
                    // Laminates starts as an empty TSlabLaminates on first read, independent of
                    // the ActLaminate value.
                    this.__Laminates = new TSlabLaminates();
                }
                return this.__Laminates;
            }
            set
            {
                this.__Laminates = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TxpArray SolidIds
        {
            get
            {
                if (this.__SolidIds == null)
                {
                    // SolidIds gets its own TxpArray instance, separate from the one behind
                    // ConnectedPrims.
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
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TBeamTypes BeamTypes
        {
            get
            {
                if (this.__BeamTypes == null)
                {
                    // BeamTypes is created empty the first time it is read, and that instance is
                    // kept for later reads.
                    this.__BeamTypes = new TBeamTypes();
                }
                return this.__BeamTypes;
            }
            set
            {
                this.__BeamTypes = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TDecorations Decorations
        {
            get
            {
                if (this.__Decorations == null)
                {
                    // Reading Decorations adds an empty Decorations element to the output if none
                    // was assigned before.
                    this.__Decorations = new TDecorations();
                }
                return this.__Decorations;
            }
            set
            {
                this.__Decorations = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TxpStaticInfo StaticInfo
        {
            get
            {
                if (this.__StaticInfo == null)
                {
                    // StaticInfo follows the same lazy rule: first read creates it, and null
                    // assigned later is replaced on the next read.
                    this.__StaticInfo = new TxpStaticInfo();
                }
                return this.__StaticInfo;
            }
            set
            {
                this.__StaticInfo = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TxpPoint RefPoint
        {
            get
            {
                if (this.__RefPoint == null)
                {
                    // RefPoint starts as a new TxpPoint on first read and is not linked to
                    // RefLine.
                    this.__RefPoint = new TxpPoint();
                }
                return this.__RefPoint;
            }
            set
            {
                this.__RefPoint = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TxpVector RefDirection
        {
            get
            {
                if (this.__RefDirection == null)
                {
                    // RefDirection is created empty on first read; nothing here normalises or
                    // checks the vector.
                    this.__RefDirection = new TxpVector();
                }
                return this.__RefDirection;
            }
            set
            {
                this.__RefDirection = value;
            }
        }

        /// <summary>
        /// Property of a PrimSlab-Object.
        /// </summary>
        [XmlIgnore]
        public TxpColor BackgroundColor
        {
            get
            {
                if (this.__BackgroundColor == null)
                {
                    // BackgroundColor is created as an empty TxpColor on first read, so reading it
                    // alone adds a BackgroundColor element to the output.
                    this.__BackgroundColor = new TxpColor();
                }
                return this.__BackgroundColor;
            }
            set
            {
                // Assigning a shared TxpColor stores that reference, so two slabs given the same
                // instance share one color object.
                this.__BackgroundColor = value;
            }
        }
    }
}
