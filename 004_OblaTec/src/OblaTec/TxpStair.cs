/*
 * Holds the parameters of one stair as a plain data object that XmlSerializer maps to and from a
 * "TxpStair" element. Scalar values become XML attributes, and the nested parameter, step,
 * id-array and profile objects become child elements. The public fields carry the XML mapping,
 * while the matching properties are marked XmlIgnore, so the serializer reads and writes only the
 * fields and callers work through the properties. Most numeric and int fields have a bool
 * ...Specified companion that decides whether their attribute is written; the property setters
 * raise it. The child-element getters create an empty object the first time they are read.
 */
namespace OblaTec {
    using System.Xml.Serialization;
    using System.ComponentModel;   
    using System;

    /// <summary>
    /// Serializable marks the type for runtime formatters; XmlSerializer itself only needs a public
    /// type with a parameterless constructor, which the implicit default constructor provides here.
    /// </summary>
    [Serializable()]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [XmlTypeAttribute(TypeName = "TxpStair")]
    public class TxpStair {

        /// <summary>
        /// XmlSerializer pairs a member with a public bool named the same plus "Specified", so __ID
        /// is paired with __IDSpecified. While that flag is false, the ID attribute is left out on
        /// write, so a default 0 never reaches the XML unless it was set through the property or
        /// read from a document.
        /// </summary>
        [XmlAttributeAttribute(AttributeName = "ID", DataType = "int")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public int __ID;

        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. On deserialization the serializer sets
        /// it to true when the ID attribute is present, which is how a reader tells an absent ID
        /// from an explicit 0.
        /// </summary>
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __IDSpecified;

        /// <summary>
        /// String attributes need no flag: a null string is not written at all, while an empty
        /// string is written as an empty attribute.
        /// </summary>
        [XmlAttributeAttribute(AttributeName = "SetName", DataType = "string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __SetName;

        /// <summary>
        /// Decimal attributes are written and parsed in the culture-invariant xs:decimal form, so
        /// 2.5 is always "2.5" and never "2,5", whatever the current culture.
        /// </summary>
        [XmlAttributeAttribute(AttributeName = "bLevel", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __bLevel;

        /// <summary>
        /// Same presence rule as __IDSpecified: bLevel is only emitted once this is true.
        /// </summary>
        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __bLevelSpecified;

        [XmlAttributeAttribute(AttributeName = "tLevel", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __tLevel;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __tLevelSpecified;

        [XmlAttributeAttribute(AttributeName = "sHeight", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __sHeight;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __sHeightSpecified;

        [XmlAttributeAttribute(AttributeName = "sWidth", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __sWidth;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __sWidthSpecified;

        /// <summary>
        /// XmlAttribute is the short form of XmlAttributeAttribute, so this mapping works exactly
        /// like its neighbours.
        /// </summary>
        [XmlAttribute(AttributeName = "wlDist", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __wlDist;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __wlDistSpecified;

        [XmlAttributeAttribute(AttributeName = "Nosing", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Nosing;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __NosingSpecified;

        /// <summary>
        /// Uses the same short attribute form and the same flag pairing as the fields above.
        /// </summary>
        [XmlAttribute(AttributeName = "CoverThick", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __CoverThick;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __CoverThickSpecified;

        [XmlAttributeAttribute(AttributeName = "StepThick", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __StepThick;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __StepThickSpecified;

        [XmlAttributeAttribute(AttributeName = "WaistSlab", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __WaistSlab;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __WaistSlabSpecified;

        [XmlAttributeAttribute(AttributeName = "SuppThickR", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __SuppThickR;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __SuppThickRSpecified;

        [XmlAttributeAttribute(AttributeName = "SuppThickL", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __SuppThickL;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __SuppThickLSpecified;

        [XmlAttributeAttribute(AttributeName = "SuppWidthR", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __SuppWidthR;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __SuppWidthRSpecified;

        [XmlAttributeAttribute(AttributeName = "SuppWidthL", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __SuppWidthL;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __SuppWidthLSpecified;

        [XmlAttributeAttribute(AttributeName = "SlabThickB", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __SlabThickB;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __SlabThickBSpecified;

        [XmlAttributeAttribute(AttributeName = "SlabThickU", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __SlabThickU;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __SlabThickUSpecified;

        /// <summary>
        /// Volume, Ergonomy and SumArea are stored exactly like the input dimensions. Nothing in
        /// this class computes them, so they hold only what a caller assigns or the XML supplies.
        /// </summary>
        [XmlAttributeAttribute(AttributeName = "Volume", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Volume;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;

        [XmlAttributeAttribute(AttributeName = "Ergonomy", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __Ergonomy;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __ErgonomySpecified;

        [XmlAttributeAttribute(AttributeName = "SumArea", DataType = "decimal")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public decimal __SumArea;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __SumAreaSpecified;

        /// <summary>
        /// The four string attributes from Material through TypeName have no Specified companions,
        /// so their presence depends only on whether the string is null.
        /// </summary>
        [XmlAttributeAttribute(AttributeName = "Material", DataType = "string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __Material;

        [XmlAttributeAttribute(AttributeName = "BodyMaterial", DataType = "string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __BodyMaterial;

        [XmlAttributeAttribute(AttributeName = "SupportMaterial", DataType = "string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __SupportMaterial;

        [XmlAttributeAttribute(AttributeName = "TypeName", DataType = "string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __TypeName;

        /// <summary>
        /// An int with a Specified companion, handled like ID: an unset ConstrType is omitted, not
        /// written as 0.
        /// </summary>
        [XmlAttributeAttribute(AttributeName = "ConstrType", DataType = "int")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public int __ConstrType;

        [XmlIgnoreAttribute()]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __ConstrTypeSpecified;

        /// <summary>
        /// With IsNullable false, a null field produces no element at all rather than an xsi:nil
        /// element. Because the GeneralParams getter fills a null field, one read is enough to make
        /// an empty GeneralParams element appear on the next write.
        /// </summary>
        [XmlElementAttribute(Type = typeof(TGeneralParams), ElementName = "GeneralParams", IsNullable = false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;

        [XmlElementAttribute(Type = typeof(TUserParams), ElementName = "UserParams", IsNullable = false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;

        /// <summary>
        /// SolidIds follows the same rule: it is written as a child element only when the field is
        /// non-null.
        /// </summary>
        [XmlElementAttribute(Type = typeof(TxpArray), ElementName = "SolidIds", IsNullable = false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;

        [XmlElementAttribute(Type = typeof(TSteps), ElementName = "Steps", IsNullable = false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TSteps __Steps;

        /// <summary>
        /// Boundary and Boundary2m share the type TxpProfile and are told apart only by element
        /// name, so swapping the two ElementName values would swap their data on load.
        /// </summary>
        [XmlElementAttribute(Type = typeof(TxpProfile), ElementName = "Boundary", IsNullable = false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpProfile __Boundary;

        [XmlElementAttribute(Type = typeof(TxpProfile), ElementName = "Boundary2m", IsNullable = false)]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpProfile __Boundary2m;

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public int ID {
            // The getter returns the raw field even while __IDSpecified is false, so 0 here can
            // mean either unset or an explicit 0; check the flag when that matters.
            get {
                return this.__ID;
            }

            set {
                this.__ID = value;
                // Raising the flag is what gets the attribute written. Assigning __ID directly
                // skips this, and the value stays out of the XML. No property ever clears a flag,
                // so removing the attribute again means writing false to the field.
                this.__IDSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public string SetName {
            get {
                return this.__SetName;
            }

            // No flag to raise: assigning null here drops the SetName attribute from the next
            // write.
            set {
                this.__SetName = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal bLevel {
            get {
                return this.__bLevel;
            }

            set {
                this.__bLevel = value;
                // Any assignment, including 0, marks bLevel as present; this pattern repeats for
                // every flagged numeric property below.
                this.__bLevelSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal tLevel {
            get {
                return this.__tLevel;
            }

            set {
                this.__tLevel = value;
                this.__tLevelSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal sHeight {
            get {
                return this.__sHeight;
            }

            set {
                this.__sHeight = value;
                this.__sHeightSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal sWidth {
            get {
                return this.__sWidth;
            }

            set {
                this.__sWidth = value;
                this.__sWidthSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal wlDist {
            get {
                return this.__wlDist;
            }

            set {
                this.__wlDist = value;
                // The wlDist attribute is mapped through the short XmlAttribute form, but the
                // setter pairs value and flag the same way.
                this.__wlDistSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal Nosing {
            get {
                return this.__Nosing;
            }

            set {
                this.__Nosing = value;
                this.__NosingSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal CoverThick {
            get {
                return this.__CoverThick;
            }

            set {
                this.__CoverThick = value;
                // CoverThick likewise becomes present after any assignment through this setter.
                this.__CoverThickSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal StepThick {
            get {
                return this.__StepThick;
            }

            set {
                this.__StepThick = value;
                this.__StepThickSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal WaistSlab {
            get {
                return this.__WaistSlab;
            }

            set {
                this.__WaistSlab = value;
                this.__WaistSlabSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal SuppThickR {
            get {
                return this.__SuppThickR;
            }

            set {
                this.__SuppThickR = value;
                this.__SuppThickRSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal SuppThickL {
            get {
                return this.__SuppThickL;
            }

            set {
                this.__SuppThickL = value;
                this.__SuppThickLSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal SuppWidthR {
            get {
                return this.__SuppWidthR;
            }

            set {
                this.__SuppWidthR = value;
                this.__SuppWidthRSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal SuppWidthL {
            get {
                return this.__SuppWidthL;
            }

            set {
                this.__SuppWidthL = value;
                this.__SuppWidthLSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal SlabThickB {
            get {
                return this.__SlabThickB;
            }

            set {
                this.__SlabThickB = value;
                this.__SlabThickBSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal SlabThickU {
            get {
                return this.__SlabThickU;
            }

            set {
                this.__SlabThickU = value;
                this.__SlabThickUSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal Volume {
            get {
                return this.__Volume;
            }

            set {
                this.__Volume = value;
                // Setting Volume through the property makes it appear in the output even though
                // the value is not derived from the dimensions held here.
                this.__VolumeSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal Ergonomy {
            get {
                return this.__Ergonomy;
            }

            set {
                this.__Ergonomy = value;
                this.__ErgonomySpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public decimal SumArea {
            get {
                return this.__SumArea;
            }

            set {
                this.__SumArea = value;
                // SumArea follows the same set-and-flag rule; a reader that never receives the
                // attribute keeps 0 with the flag false.
                this.__SumAreaSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public string Material {
            get {
                return this.__Material;
            }

            set {
                // Material has no companion flag, so only null versus non-null decides whether it
                // is written.
                this.__Material = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public string BodyMaterial {
            get {
                return this.__BodyMaterial;
            }

            set {
                this.__BodyMaterial = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public string SupportMaterial {
            get {
                return this.__SupportMaterial;
            }

            set {
                this.__SupportMaterial = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public string TypeName {
            get {
                return this.__TypeName;
            }

            set {
                this.__TypeName = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public int ConstrType {
            // Returns 0 both when ConstrType was never set and when it was set to 0;
            // __ConstrTypeSpecified separates the two cases.
            get {
                return this.__ConstrType;
            }

            set {
                this.__ConstrType = value;
                this.__ConstrTypeSpecified = true;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                // A read on a null child creates an empty TGeneralParams and stores it, so this
                // getter never returns null. The stored object is then serialized as an element
                // even if nothing was put into it.
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }

            set {
                // The setter accepts null. The element is then omitted on write until the next get
                // recreates an empty object.
                this.__GeneralParams = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public TUserParams UserParams {
            get {
                // Same lazy creation as GeneralParams: reading UserParams makes an empty
                // UserParams element part of the output.
                if ((this.__UserParams == null)) {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }

            set {
                this.__UserParams = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public TxpArray SolidIds {
            get {
                // Code that only needs to test whether ids exist should inspect __SolidIds, since
                // reading SolidIds allocates an empty array that will then be serialized.
                if ((this.__SolidIds == null)) {
                    this.__SolidIds = new TxpArray();
                }
                return this.__SolidIds;
            }

            set {
                this.__SolidIds = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public TSteps Steps {
            get {
                // Steps is created on demand, so callers can add to Steps without a null check, at
                // the cost of always emitting a Steps element afterwards.
                if ((this.__Steps == null)) {
                    this.__Steps = new TSteps();
                }
                return this.__Steps;
            }

            set {
                this.__Steps = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public TxpProfile Boundary {
            get {
                // Reading Boundary on an object loaded from XML without a Boundary element returns
                // a fresh, empty profile rather than null.
                if ((this.__Boundary == null)) {
                    this.__Boundary = new TxpProfile();
                }
                return this.__Boundary;
            }

            set {
                this.__Boundary = value;
            }
        }

        /// <remarks/>
        [XmlIgnoreAttribute()]
        public TxpProfile Boundary2m {
            get {
                // Boundary2m is created on demand independently of Boundary. Reading one never
                // creates the other, so each appears in the output only after it has been read or
                // assigned.
                if ((this.__Boundary2m == null)) {
                    this.__Boundary2m = new TxpProfile();
                }
                return this.__Boundary2m;
            }

            set {
                // Assigning the same TxpProfile instance to both Boundary and Boundary2m is
                // allowed. It is then written twice, and after a reload the two properties hold
                // separate objects.
                this.__Boundary2m = value;
            }
        }
    }

}
