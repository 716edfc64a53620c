/*
 * Maps a stair record to and from XML through XmlSerializer. Each number or text value becomes an
 * attribute of a TxpStair element, and six nested objects become child elements. The serializer
 * reads and writes public double-underscore fields, while a matching property marked XmlIgnore is
 * the intended way for code to use each one. For int and decimal values, a companion Specified
 * flag decides whether the attribute is written, and the property setters raise that flag. String
 * attributes have no flag and are left out when null, and the child-object properties create an
 * empty instance on first read.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OblaTec {
        /// <summary>
        /// Fixes the XML type name to TxpStair regardless of the CLR class name. EditorBrowsable
        /// Advanced on the class and on every field hides them from editors that filter out
        /// advanced members, nudging callers toward the properties further down.
        /// </summary>
        [XmlType(TypeName = "TxpStair")]
        [Serializable]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public class TxpStair
        {
            /// <summary>
            /// Backing field for the ID attribute, written as xs:int. A value of 0 here is
            /// ambiguous on its own: it is either a real ID of 0 or an attribute that was never
            /// set, and only __IDSpecified tells the two apart.
            /// </summary>
            [XmlAttribute(AttributeName = "ID", DataType = "int")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public int __ID;

            /// <summary>
            /// XmlSerializer treats a bool member named after another member plus Specified as that
            /// member's presence flag. When it is false the ID attribute is not written, and on
            /// reading it becomes true only if the attribute was present. XmlIgnore keeps the flag
            /// itself out of the XML.
            /// </summary>
            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __IDSpecified;

            /// <summary>
            /// String attributes carry no Specified flag; the serializer omits the attribute when
            /// the field is null, so null is the only way to leave it out.
            /// </summary>
            [XmlAttribute(AttributeName = "SetName", DataType = "string")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public string __SetName;

            /// <summary>
            /// Every decimal attribute from here to SumArea follows the ID pattern: an xs:decimal
            /// field plus a Specified flag. Assigning the field directly, for example __bLevel =
            /// 2.5m, leaves __bLevelSpecified false, so that value is silently dropped on output;
            /// use the property or set the flag as well.
            /// </summary>
            [XmlAttribute(AttributeName = "bLevel", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __bLevel;

            /// <summary>
            /// Presence flag for bLevel; false by default, so a new instance writes no bLevel
            /// attribute until the property is set or XML containing it is read.
            /// </summary>
            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __bLevelSpecified;

            [XmlAttribute(AttributeName = "tLevel", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __tLevel;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __tLevelSpecified;

            [XmlAttribute(AttributeName = "sHeight", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __sHeight;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __sHeightSpecified;

            [XmlAttribute(AttributeName = "sWidth", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __sWidth;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __sWidthSpecified;

            [XmlAttribute(AttributeName = "wlDist", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __wlDist;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __wlDistSpecified;

            [XmlAttribute(AttributeName = "Nosing", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __Nosing;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __NosingSpecified;

            [XmlAttribute(AttributeName = "CoverThick", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __CoverThick;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __CoverThickSpecified;

            [XmlAttribute(AttributeName = "StepThick", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __StepThick;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __StepThickSpecified;

            [XmlAttribute(AttributeName = "WaistSlab", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __WaistSlab;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __WaistSlabSpecified;

            /// <summary>
            /// The R and L pairs of support thickness and width are four independent attributes
            /// with their own flags, so one side can be present in the XML while the other is
            /// absent.
            /// </summary>
            [XmlAttribute(AttributeName = "SuppThickR", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __SuppThickR;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __SuppThickRSpecified;

            [XmlAttribute(AttributeName = "SuppThickL", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __SuppThickL;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __SuppThickLSpecified;

            [XmlAttribute(AttributeName = "SuppWidthR", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __SuppWidthR;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __SuppWidthRSpecified;

            [XmlAttribute(AttributeName = "SuppWidthL", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __SuppWidthL;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __SuppWidthLSpecified;

            [XmlAttribute(AttributeName = "SlabThickB", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __SlabThickB;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __SlabThickBSpecified;

            [XmlAttribute(AttributeName = "SlabThickU", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __SlabThickU;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __SlabThickUSpecified;

            /// <summary>
            /// Volume, Ergonomy and SumArea are stored as given; nothing in this class derives them
            /// from the dimensions above, so they hold whatever the caller or the incoming XML
            /// supplied.
            /// </summary>
            [XmlAttribute(AttributeName = "Volume", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __Volume;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __VolumeSpecified;

            [XmlAttribute(AttributeName = "Ergonomy", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __Ergonomy;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __ErgonomySpecified;

            [XmlAttribute(AttributeName = "SumArea", DataType = "decimal")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public decimal __SumArea;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __SumAreaSpecified;

            /// <summary>
            /// The four string attributes Material, BodyMaterial, SupportMaterial and TypeName
            /// follow the SetName rule: no flag, omitted when null.
            /// </summary>
            [XmlAttribute(AttributeName = "Material", DataType = "string")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public string __Material;

            [XmlAttribute(AttributeName = "BodyMaterial", DataType = "string")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public string __BodyMaterial;

            [XmlAttribute(AttributeName = "SupportMaterial", DataType = "string")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public string __SupportMaterial;

            [XmlAttribute(AttributeName = "TypeName", DataType = "string")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public string __TypeName;

            /// <summary>
            /// ConstrType is an int attribute with its own flag, like ID; 0 read back from the
            /// field means absent unless __ConstrTypeSpecified is true.
            /// </summary>
            [XmlAttribute(AttributeName = "ConstrType", DataType = "int")]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public int __ConstrType;

            [XmlIgnore]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public bool __ConstrTypeSpecified;

            /// <summary>
            /// IsNullable false means a null reference is left out of the output entirely rather
            /// than written as an element with xsi:nil. The same holds for the other five child
            /// elements below.
            /// </summary>
            [XmlElement(Type = typeof(TGeneralParams), ElementName = "GeneralParams", IsNullable = false)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public TGeneralParams __GeneralParams;

            [XmlElement(Type = typeof(TUserParams), ElementName = "UserParams", IsNullable = false)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public TUserParams __UserParams;

            /// <summary>
            /// SolidIds is the only child element typed TxpArray; its element name is SolidIds, not
            /// the class name.
            /// </summary>
            [XmlElement(Type = typeof(TxpArray), ElementName = "SolidIds", IsNullable = false)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public TxpArray __SolidIds;

            [XmlElement(Type = typeof(TSteps), ElementName = "Steps", IsNullable = false)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public TSteps __Steps;

            /// <summary>
            /// Boundary and Boundary2m share the TxpProfile type and are told apart in the XML only
            /// by their element names, so renaming either ElementName would send old data to the
            /// wrong field or drop it.
            /// </summary>
            [XmlElement(Type = typeof(TxpProfile), ElementName = "Boundary", IsNullable = false)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public TxpProfile __Boundary;

            [XmlElement(Type = typeof(TxpProfile), ElementName = "Boundary2m", IsNullable = false)]
            [EditorBrowsable(EditorBrowsableState.Advanced)]
            public TxpProfile __Boundary2m;

            /// <summary>
            /// Setting the property marks the attribute present even when the value is 0, so ID = 0
            /// produces ID="0" in the output. Nothing in the property clears the flag again;
            /// omitting the attribute later needs __IDSpecified = false.
            /// </summary>
            [XmlIgnore]
            public int ID
            {
                // Returns 0 when the attribute was absent, the same as an explicit 0; check
                // __IDSpecified to distinguish them.
                get { return __ID; }
                set
                {
                    __ID = value;
                    __IDSpecified = true;
                }
            }

            /// <summary>
            /// Plain pass-through with no flag to maintain; assigning null removes the attribute
            /// from the next serialization.
            /// </summary>
            [XmlIgnore]
            public string SetName
            {
                get { return __SetName; }
                set { __SetName = value; }
            }

            /// <summary>
            /// Same setter rule as ID: any assignment, including 0m, makes the bLevel attribute
            /// appear in the output.
            /// </summary>
            [XmlIgnore]
            public decimal bLevel
            {
                get { return __bLevel; }
                set
                {
                    __bLevel = value;
                    __bLevelSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal tLevel
            {
                get { return __tLevel; }
                set
                {
                    __tLevel = value;
                    __tLevelSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal sHeight
            {
                get { return __sHeight; }
                set
                {
                    __sHeight = value;
                    __sHeightSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal sWidth
            {
                get { return __sWidth; }
                set
                {
                    __sWidth = value;
                    __sWidthSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal wlDist
            {
                get { return __wlDist; }
                set
                {
                    __wlDist = value;
                    __wlDistSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal Nosing
            {
                get { return __Nosing; }
                set
                {
                    __Nosing = value;
                    __NosingSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal CoverThick
            {
                get { return __CoverThick; }
                set
                {
                    __CoverThick = value;
                    __CoverThickSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal StepThick
            {
                get { return __StepThick; }
                set
                {
                    __StepThick = value;
                    __StepThickSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal WaistSlab
            {
                get { return __WaistSlab; }
                set
                {
                    __WaistSlab = value;
                    __WaistSlabSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal SuppThickR
            {
                get { return __SuppThickR; }
                set
                {
                    __SuppThickR = value;
                    __SuppThickRSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal SuppThickL
            {
                get { return __SuppThickL; }
                set
                {
                    __SuppThickL = value;
                    __SuppThickLSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal SuppWidthR
            {
                get { return __SuppWidthR; }
                set
                {
                    __SuppWidthR = value;
                    __SuppWidthRSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal SuppWidthL
            {
                get { return __SuppWidthL; }
                set
                {
                    __SuppWidthL = value;
                    __SuppWidthLSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal SlabThickB
            {
                get { return __SlabThickB; }
                set
                {
                    __SlabThickB = value;
                    __SlabThickBSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal SlabThickU
            {
                get { return __SlabThickU; }
                set
                {
                    __SlabThickU = value;
                    __SlabThickUSpecified = true;
                }
            }

            /// <summary>
            /// The setter only stores the value and raises the flag; it does not check the value
            /// against the other dimensions.
            /// </summary>
            [XmlIgnore]
            public decimal Volume
            {
                get { return __Volume; }
                set
                {
                    __Volume = value;
                    __VolumeSpecified = true;
                }
            }

            [XmlIgnore]
            public decimal Ergonomy
            {
                get { return __Ergonomy; }
                set
                {
                    __Ergonomy = value;
                    __ErgonomySpecified = true;
                }
            }

            [XmlIgnore]
            public decimal SumArea
            {
                get { return __SumArea; }
                set
                {
                    __SumArea = value;
                    __SumAreaSpecified = true;
                }
            }

            /// <summary>
            /// Material, like the other string properties, needs no flag, because null already
            /// suppresses the attribute.
            /// </summary>
            [XmlIgnore]
            public string Material
            {
                get { return __Material; }
                set { __Material = value; }
            }

            [XmlIgnore]
            public string BodyMaterial
            {
                get { return __BodyMaterial; }
                set { __BodyMaterial = value; }
            }

            [XmlIgnore]
            public string SupportMaterial
            {
                get { return __SupportMaterial; }
                set { __SupportMaterial = value; }
            }

            [XmlIgnore]
            public string TypeName
            {
                get { return __TypeName; }
                set { __TypeName = value; }
            }

            /// <summary>
            /// Follows the ID pattern for an int: assignment both stores the value and forces the
            /// attribute into the output.
            /// </summary>
            [XmlIgnore]
            public int ConstrType
            {
                get { return __ConstrType; }
                set
                {
                    __ConstrType = value;
                    __ConstrTypeSpecified = true;
                }
            }

            /// <summary>
            /// Lazy creation means the getter never returns null. The side effect is that after one
            /// read, __GeneralParams is no longer null, so a GeneralParams element is written on
            /// the next serialization even if nothing was put into it. To test for presence without
            /// that effect, read __GeneralParams directly.
            /// </summary>
            [XmlIgnore]
            public TGeneralParams GeneralParams
            {
                get
                {
                    if (__GeneralParams == null)
                    {
                        __GeneralParams = new TGeneralParams();
                    }

                    return __GeneralParams;
                }

                // Assigning null removes the element from the output again, but the next read
                // through the getter recreates an empty instance.
                set { __GeneralParams = value; }
            }

            /// <summary>
            /// Same lazy pattern as GeneralParams: a read of UserParams alone is enough to make the
            /// element appear in later output.
            /// </summary>
            [XmlIgnore]
            public TUserParams UserParams
            {
                get
                {
                    if (__UserParams == null)
                    {
                        __UserParams = new TUserParams();
                    }

                    return __UserParams;
                }

                set { __UserParams = value; }
            }

            /// <summary>
            /// Lazy like the others; code that only inspects SolidIds through this property still
            /// leaves an empty TxpArray behind, which is then serialized.
            /// </summary>
            [XmlIgnore]
            public TxpArray SolidIds
            {
                get
                {
                    if (__SolidIds == null)
                    {
                        __SolidIds = new TxpArray();
                    }

                    return __SolidIds;
                }

                set { __SolidIds = value; }
            }

            /// <summary>
            /// Steps is created on first read in the same way; the stair's step data is stored and
            /// serialized entirely inside TSteps, not in attributes of this class.
            /// </summary>
            [XmlIgnore]
            public TSteps Steps
            {
                get
                {
                    if (__Steps == null)
                    {
                        __Steps = new TSteps();
                    }

                    return __Steps;
                }

                set { __Steps = value; }
            }

            /// <summary>
            /// Returns a shared reference, not a copy, so changes made to the returned profile are
            /// changes to this stair's Boundary and show up in the next serialization.
            /// </summary>
            [XmlIgnore]
            public TxpProfile Boundary
            {
                get
                {
                    if (__Boundary == null)
                    {
                        __Boundary = new TxpProfile();
                    }

                    return __Boundary;
                }

                set { __Boundary = value; }
            }

            /// <summary>
            /// Kept separate from Boundary, so reading one never creates or touches the other; each
            /// gets its own TxpProfile on first access.
            /// </summary>
            [XmlIgnore]
            public TxpProfile Boundary2m
            {
                get
                {
                    if (__Boundary2m == null)
                    {
                        __Boundary2m = new TxpProfile();
                    }

                    return __Boundary2m;
                }

                set { __Boundary2m = value; }
            }
        }

	
}
