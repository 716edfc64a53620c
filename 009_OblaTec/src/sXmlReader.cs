/*
 * Maps beam, surface-list, roof-plane-list, decoration and location records to classes that
 * XmlSerializer reads and writes. Each class keeps its XML data in public double-underscore fields
 * that carry the attribute and element mappings. The matching public properties are marked
 * XmlIgnore and give callers ordinary access to the same storage. Every int, bool and decimal
 * attribute has a paired Specified flag that decides whether it is written: property setters raise
 * it, and the serializer raises it on read when the attribute is present. Child-element getters
 * create an empty object on first access, and the two list classes forward enumeration, adding,
 * indexing and removal to a lazily created typed collection.
 */
namespace OblaTec 
{
    /// <summary>
    /// Holds one beam record: integer codes, boolean flags, strings and decimal sizes as XML
    /// attributes, and two TxpArray and two TxpProfile values as child elements. On a fresh
    /// instance every Specified flag is false and every string is null, so serializing it writes
    /// none of these attributes until properties are assigned.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(TypeName="TxpBeamDetail")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpBeamDetail {
        
        /// <summary>
        /// Written as the Index attribute in xs:int form, but only while __IndexSpecified is true.
        /// If code assigns this field directly and leaves the flag false, the value never reaches
        /// the output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Index", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Index;

        /// <summary>
        /// XmlSerializer pairs this flag with __Index through the rule of member name plus
        /// Specified. On read it becomes true only when an Index attribute exists, so a false flag
        /// with __Index at 0 means the attribute was absent, not that it held zero. XmlIgnore stops
        /// the flag from being written as an attribute of its own.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IndexSpecified;
        
        /// <summary>
        /// Follows the same pairing as __Index: the Color attribute appears in output only while
        /// __ColorSpecified is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Color", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Color;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ColorSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LineType", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __LineType;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LineTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LineWidth", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __LineWidth;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LineWidthSpecified;
        
        /// <summary>
        /// SectionCode and BottomEndCode are plain xs:int attributes. Nothing in this class relates
        /// them to the SectionType, SectionMacro, EndType or EndMacro strings.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SectionCode", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __SectionCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SectionCodeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BottomEndCode", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __BottomEndCode;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BottomEndCodeSpecified;
        
        /// <summary>
        /// DataType boolean makes the serializer write lowercase true or false. On read, the
        /// xs:boolean forms 1 and 0 are accepted as well.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsConnBeam", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsConnBeam;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsConnBeamSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsAltPerp", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsAltPerp;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsAltPerpSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsAltAdjusted", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsAltAdjusted;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsAltAdjustedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsHorizBeam", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsHorizBeam;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsHorizBeamSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsBeamS", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsBeamS;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsBeamSSpecified;
        
        /// <summary>
        /// Stored as an attribute of its own and separate from __distOfRoofAndRafterEndsSpecified.
        /// Nothing here links the two, so setting distOfRoofAndRafterEnds leaves this value as it
        /// was.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsDistOfRoofAndRafterEndsGiven", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsDistOfRoofAndRafterEndsGiven;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsDistOfRoofAndRafterEndsGivenSpecified;
        
        /// <summary>
        /// SectionFixed and EndFixed are independent flags. Setting them does not touch the section
        /// or end parameter arrays or profiles.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SectionFixed", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SectionFixed;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SectionFixedSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EndFixed", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __EndFixed;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __EndFixedSpecified;
        
        /// <summary>
        /// String attributes have no Specified flag. XmlSerializer omits the attribute while the
        /// field is null and writes it once any non-null string is assigned. On read, a missing
        /// attribute leaves the field null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Material", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Material;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SectionType", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SectionType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SectionMacro", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SectionMacro;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EndType", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __EndType;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EndMacro", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __EndMacro;
        
        /// <summary>
        /// The XML attribute name starts with a lowercase d, unlike the other attributes. XML names
        /// are case sensitive, so an input attribute spelled DistOfRoofAndRafterEnds is not
        /// matched, and this field stays 0 with its flag false.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="distOfRoofAndRafterEnds", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __distOfRoofAndRafterEnds;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __distOfRoofAndRafterEndsSpecified;
        
        /// <summary>
        /// DataType decimal writes the value in invariant xs:decimal form with a dot separator, so
        /// 12.5 becomes "12.5" whatever the machine culture is. An exponent form such as 1E2 in the
        /// input is rejected on read.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RThick", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __RThick;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RThickSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Width", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Width;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WidthSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Thickness", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Thickness;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ThicknessSpecified;
        
        /// <summary>
        /// Alt is stored as given. IsAltPerp and IsAltAdjusted are separate attributes, and no code
        /// here changes Alt based on them.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Alt", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Alt;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AltSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Step", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Step;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __StepSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ConnBeamDist", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __ConnBeamDist;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ConnBeamDistSpecified;
        
        /// <summary>
        /// Written as a SectionParams child element of type TxpArray. IsNullable=false makes the
        /// serializer leave the element out while the field is null, instead of writing an xsi:nil
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpArray), ElementName="SectionParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __SectionParams;
        
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpArray), ElementName="EndParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __EndParams;
        
        /// <summary>
        /// SectionProfile and EndProfile follow the same rule: written only while non-null, never
        /// as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpProfile), ElementName="SectionProfile", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __SectionProfile;
        
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpProfile), ElementName="EndProfile", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __EndProfile;

        /// <summary>
        /// XmlIgnore stops XmlSerializer from also mapping this public property as an Index
        /// element, which would duplicate the attribute already held by __Index.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Index {
            // Returns the stored value whether or not it was specified, so an absent attribute
            // reads as 0. Check __IndexSpecified to tell an absent attribute from a real zero.
            get {
                return this.__Index;
            }
            // Raising the flag on every assignment is what makes the value reach the XML. No
            // property here ever lowers it again; only a direct write to __IndexSpecified can.
            set {
                this.__Index = value;
                this.__IndexSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Color {
            get {
                return this.__Color;
            }
            set {
                this.__Color = value;
                this.__ColorSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int LineType {
            get {
                return this.__LineType;
            }
            set {
                this.__LineType = value;
                this.__LineTypeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int LineWidth {
            get {
                return this.__LineWidth;
            }
            set {
                this.__LineWidth = value;
                this.__LineWidthSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int SectionCode {
            get {
                return this.__SectionCode;
            }
            set {
                this.__SectionCode = value;
                this.__SectionCodeSpecified = true;
            }
        }
        
        /// <summary>
        /// Like every int property in this class, the setter marks the attribute as specified even
        /// when the value is 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int BottomEndCode {
            get {
                return this.__BottomEndCode;
            }
            set {
                this.__BottomEndCode = value;
                this.__BottomEndCodeSpecified = true;
            }
        }
        
        /// <summary>
        /// An absent IsConnBeam attribute reads as false here, the same as an explicit false.
        /// __IsConnBeamSpecified is the only way to tell them apart.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsConnBeam {
            get {
                return this.__IsConnBeam;
            }
            set {
                this.__IsConnBeam = value;
                this.__IsConnBeamSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAltPerp {
            get {
                return this.__IsAltPerp;
            }
            set {
                this.__IsAltPerp = value;
                this.__IsAltPerpSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsAltAdjusted {
            get {
                return this.__IsAltAdjusted;
            }
            set {
                this.__IsAltAdjusted = value;
                this.__IsAltAdjustedSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsHorizBeam {
            get {
                return this.__IsHorizBeam;
            }
            set {
                this.__IsHorizBeam = value;
                this.__IsHorizBeamSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsBeamS {
            get {
                return this.__IsBeamS;
            }
            set {
                this.__IsBeamS = value;
                this.__IsBeamSSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsDistOfRoofAndRafterEndsGiven {
            get {
                return this.__IsDistOfRoofAndRafterEndsGiven;
            }
            set {
                this.__IsDistOfRoofAndRafterEndsGiven = value;
                this.__IsDistOfRoofAndRafterEndsGivenSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool SectionFixed {
            get {
                return this.__SectionFixed;
            }
            set {
                this.__SectionFixed = value;
                this.__SectionFixedSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool EndFixed {
            get {
                return this.__EndFixed;
            }
            set {
                this.__EndFixed = value;
                this.__EndFixedSpecified = true;
            }
        }
        
        /// <summary>
        /// Unlike the numeric properties, this setter has no flag to raise. Assigning null removes
        /// the Material attribute from the next output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Material {
            get {
                return this.__Material;
            }
            set {
                this.__Material = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SectionType {
            get {
                return this.__SectionType;
            }
            set {
                this.__SectionType = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SectionMacro {
            get {
                return this.__SectionMacro;
            }
            set {
                this.__SectionMacro = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string EndType {
            get {
                return this.__EndType;
            }
            set {
                this.__EndType = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string EndMacro {
            get {
                return this.__EndMacro;
            }
            set {
                this.__EndMacro = value;
            }
        }
        
        /// <summary>
        /// The setter raises the Specified flag but does not set IsDistOfRoofAndRafterEndsGiven.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal distOfRoofAndRafterEnds {
            get {
                return this.__distOfRoofAndRafterEnds;
            }
            set {
                this.__distOfRoofAndRafterEnds = value;
                this.__distOfRoofAndRafterEndsSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal RThick {
            get {
                return this.__RThick;
            }
            set {
                this.__RThick = value;
                this.__RThickSpecified = true;
            }
        }
        
        /// <summary>
        /// Example: leaving Width unset omits the attribute entirely, while Width = 0 writes
        /// Width="0" because the setter raises __WidthSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Width {
            get {
                return this.__Width;
            }
            set {
                this.__Width = value;
                this.__WidthSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Thickness {
            get {
                return this.__Thickness;
            }
            set {
                this.__Thickness = value;
                this.__ThicknessSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Alt {
            get {
                return this.__Alt;
            }
            set {
                this.__Alt = value;
                this.__AltSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Step {
            get {
                return this.__Step;
            }
            set {
                this.__Step = value;
                this.__StepSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal ConnBeamDist {
            get {
                return this.__ConnBeamDist;
            }
            set {
                this.__ConnBeamDist = value;
                this.__ConnBeamDistSpecified = true;
            }
        }
        
        /// <summary>
        /// Creates and stores an empty TxpArray on first read, so callers can use the result
        /// without a null check. A side effect is that merely reading the property makes the field
        /// non-null, so the next serialization writes a SectionParams element even if nothing was
        /// put into it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray SectionParams {
            get {
                if ((this.__SectionParams == null)) {
                    this.__SectionParams = new TxpArray();
                }
                return this.__SectionParams;
            }
            // Null is accepted here and drops the element from output. The next get then replaces
            // the null with a new empty instance.
            set {
                this.__SectionParams = value;
            }
        }
        
        /// <summary>
        /// Same lazy creation as SectionParams, which leaves EndParams non-null and written from
        /// then on.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray EndParams {
            get {
                if ((this.__EndParams == null)) {
                    this.__EndParams = new TxpArray();
                }
                return this.__EndParams;
            }
            set {
                this.__EndParams = value;
            }
        }
        
        /// <summary>
        /// Reading SectionProfile or EndProfile on a fresh object creates an empty TxpProfile,
        /// which will then be serialized as that child element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile SectionProfile {
            get {
                if ((this.__SectionProfile == null)) {
                    this.__SectionProfile = new TxpProfile();
                }
                return this.__SectionProfile;
            }
            set {
                this.__SectionProfile = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile EndProfile {
            get {
                if ((this.__EndProfile == null)) {
                    this.__EndProfile = new TxpProfile();
                }
                return this.__EndProfile;
            }
            set {
                this.__EndProfile = value;
            }
        }
    }
    
    /// <summary>
    /// Wraps a list of TxpGenSurface items together with a stored Count attribute. The items are
    /// written as repeated GenSurface elements directly under this type's element, with no wrapper
    /// element. None of the list methods update Count.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlType(TypeName="TGenSurfaces")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TGenSurfaces {
        
        /// <summary>
        /// Stored as xs:decimal. It is not compared with the number of items on read or write, so a
        /// document whose Count disagrees with its GenSurface elements still loads without error.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// Putting XmlElement on a collection field flattens it: each item becomes a GenSurface
        /// element of type TxpGenSurface. On read, every GenSurface element found is added to this
        /// collection.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpGenSurface), ElementName="GenSurface", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpGenSurfaceCollection __GenSurfaceCollection;

        /// <summary>
        /// DispId -4 is the COM identifier for enumeration, so COM clients can iterate this object.
        /// C# foreach also accepts the class through this method by pattern, casting each object
        /// from the non-generic enumerator to the loop variable's type.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.GenSurfaceCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Forwards to the collection, creating it first if needed, and returns what the
        /// collection's Add returns. Count and its flag are left unchanged.
        /// </summary>
        public TxpGenSurface Add(TxpGenSurface obj) {
            return this.GenSurfaceCollection.Add(obj);
        }
        
        /// <summary>
        /// Read-only. Range checking of index is left to the collection's own indexer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpGenSurface this[int index] {
            get {
                return this.GenSurfaceCollection[index];
            }
        }
        
        /// <summary>
        /// Gives the number of items actually held, unlike Count, which is only the stored
        /// attribute. Calling it on a fresh object creates the empty collection first.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.GenSurfaceCollection.Count;
            }
        }
        
        /// <summary>
        /// Empties the list but leaves Count and __CountSpecified as they were.
        /// </summary>
        public void Clear() {
            this.GenSurfaceCollection.Clear();
        }
        
        /// <summary>
        /// Reads the item first so it can be returned after removal. The removal itself goes
        /// through the collection's Remove by value, not by position.
        /// </summary>
        public TxpGenSurface Remove(int index) {
            TxpGenSurface val = this.GenSurfaceCollection[index];
            this.GenSurfaceCollection.Remove(val);
            return val;
        }
        
        /// <summary>
        /// Accepts any object and removes it through ArrayList.Remove, which does nothing when no
        /// equal item is present. A call with an int argument binds to Remove(int) instead, so
        /// removing a boxed integer by value needs an explicit cast to object.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)this.GenSurfaceCollection).Remove(obj);
        }
        
        /// <summary>
        /// The setter raises __CountSpecified, so Count="0" is written once Count has been
        /// assigned, even while the list is empty.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        
        /// <summary>
        /// XmlIgnore keeps this property from being serialized as a second, wrapped list. Every
        /// list method above goes through it, so after a null is assigned, the next call starts
        /// again with a new empty collection.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpGenSurfaceCollection GenSurfaceCollection {
            get {
                if ((this.__GenSurfaceCollection == null)) {
                    this.__GenSurfaceCollection = new TxpGenSurfaceCollection();
                }
                return this.__GenSurfaceCollection;
            }
            set {
                this.__GenSurfaceCollection = value;
            }
        }
    }
    
    /// <summary>
    /// Same list-wrapper shape as TGenSurfaces, but for TxpRoofPlane items written as repeated
    /// RoofPlane elements. XmlTypeAttribute here and XmlType above name the same attribute class.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TRoofPlanes")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TRoofPlanes {
        
        /// <summary>
        /// Decimal Count attribute kept apart from the list. Adding or removing roof planes never
        /// changes it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// Flattened like the surface list. On read, each RoofPlane element becomes one
        /// TxpRoofPlane added to this collection, and on write each item becomes one RoofPlane
        /// element.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpRoofPlane), ElementName="RoofPlane", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpRoofPlaneCollection __RoofPlaneCollection;

        /// <summary>
        /// Enumerates the live collection, so modifying the list through Add or Remove during a
        /// foreach over this enumerator is subject to the collection's own rules.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.RoofPlaneCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Only appends to the list. A caller that wants the Count attribute to match must also set
        /// Count.
        /// </summary>
        public TxpRoofPlane Add(TxpRoofPlane obj) {
            return this.RoofPlaneCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoofPlane this[int index] {
            get {
                return this.RoofPlaneCollection[index];
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.RoofPlaneCollection.Count;
            }
        }
        
        public void Clear() {
            this.RoofPlaneCollection.Clear();
        }
        
        /// <summary>
        /// The item at index is looked up before removal so it can be handed back to the caller.
        /// </summary>
        public TxpRoofPlane Remove(int index) {
            TxpRoofPlane val = this.RoofPlaneCollection[index];
            this.RoofPlaneCollection.Remove(val);
            return val;
        }
        
        /// <summary>
        /// The int overload above takes precedence for int arguments, so this overload is reached
        /// only with non-int arguments.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)this.RoofPlaneCollection).Remove(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        
        /// <summary>
        /// Lazy creation means every method of this class works on a new instance without setup.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpRoofPlaneCollection RoofPlaneCollection {
            get {
                if ((this.__RoofPlaneCollection == null)) {
                    this.__RoofPlaneCollection = new TxpRoofPlaneCollection();
                }
                return this.__RoofPlaneCollection;
            }
            set {
                this.__RoofPlaneCollection = value;
            }
        }
    }
    
    /// <summary>
    /// Describes a decoration through type, material and database name strings, decimal SizeX,
    /// SizeY, Thickness and Distance attributes, an int Count, and one Profile child element.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpDecorationType")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpDecorationType {
        
        /// <summary>
        /// Like the other strings here, TypeName is written only while non-null and has no
        /// Specified flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="TypeName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TypeName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MaterialName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __MaterialName;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DatabaseName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DatabaseName;
        
        /// <summary>
        /// SizeX and SizeY are independent decimal attributes, each written only once its own
        /// property has been set.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SizeX", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __SizeX;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SizeXSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SizeY", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __SizeY;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SizeYSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Thickness", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Thickness;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ThicknessSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Distance", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Distance;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DistanceSpecified;
        
        /// <summary>
        /// Unlike the Count attributes of the two list classes, this one is xs:int. A value such as
        /// 2.5 in the XML fails to parse on read.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Count;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// A single Profile child element of type TxpProfile, omitted while null rather than
        /// written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpProfile), ElementName="Profile", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __Profile;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string TypeName {
            get {
                return this.__TypeName;
            }
            set {
                this.__TypeName = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string MaterialName {
            get {
                return this.__MaterialName;
            }
            set {
                this.__MaterialName = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string DatabaseName {
            get {
                return this.__DatabaseName;
            }
            set {
                this.__DatabaseName = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal SizeX {
            get {
                return this.__SizeX;
            }
            set {
                this.__SizeX = value;
                this.__SizeXSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal SizeY {
            get {
                return this.__SizeY;
            }
            set {
                this.__SizeY = value;
                this.__SizeYSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Thickness {
            get {
                return this.__Thickness;
            }
            set {
                this.__Thickness = value;
                this.__ThicknessSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Distance {
            get {
                return this.__Distance;
            }
            set {
                this.__Distance = value;
                this.__DistanceSpecified = true;
            }
        }
        
        /// <summary>
        /// The setter raises __CountSpecified, so Count="0" is written once assigned, while an
        /// unassigned Count is left out.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Count {
            get {
                return this.__Count;
            }
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        
        /// <summary>
        /// Creates an empty TxpProfile on first read. After that, the Profile element is written on
        /// every serialization unless null is assigned back.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile Profile {
            get {
                if ((this.__Profile == null)) {
                    this.__Profile = new TxpProfile();
                }
                return this.__Profile;
            }
            set {
                this.__Profile = value;
            }
        }
    }
    
    /// <summary>
    /// Groups two TxpPoint values and two TxpVector values as child elements and has no attributes.
    /// Each getter creates its value on first read, so every element that has been read is written
    /// out, even if it was never filled in.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TLocation")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TLocation {
        
        /// <summary>
        /// Origin and EndPoint are separate TxpPoint elements. Nothing here computes one from the
        /// other or from the axes.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpPoint), ElementName="Origin", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __Origin;
        
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpPoint), ElementName="EndPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __EndPoint;
        
        /// <summary>
        /// XAxis and YAxis are stored as given. No code here normalizes them or checks that they
        /// are perpendicular.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpVector), ElementName="XAxis", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __XAxis;
        
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpVector), ElementName="YAxis", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __YAxis;

        /// <summary>
        /// Returns a new TxpPoint the first time it is read while the field is null, and stores it
        /// so later reads and changes share that same object.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint Origin {
            get {
                if ((this.__Origin == null)) {
                    this.__Origin = new TxpPoint();
                }
                return this.__Origin;
            }
            set {
                this.__Origin = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint EndPoint {
            get {
                if ((this.__EndPoint == null)) {
                    this.__EndPoint = new TxpPoint();
                }
                return this.__EndPoint;
            }
            set {
                this.__EndPoint = value;
            }
        }
        
        /// <summary>
        /// Same lazy creation for the axis vectors. Assigning null removes the element until the
        /// next read recreates it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpVector XAxis {
            get {
                if ((this.__XAxis == null)) {
                    this.__XAxis = new TxpVector();
                }
                return this.__XAxis;
            }
            set {
                this.__XAxis = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpVector YAxis {
            get {
                if ((this.__YAxis == null)) {
                    this.__YAxis = new TxpVector();
                }
                return this.__YAxis;
            }
            set {
                this.__YAxis = value;
            }
        }
    }
}
