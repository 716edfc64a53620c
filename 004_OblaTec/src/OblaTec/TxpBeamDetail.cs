/*
 * Carries the settings of one beam for XmlSerializer: many XML attributes plus two TxpArray and
 * two TxpProfile child elements. Each value-type attribute has a paired __...Specified flag. The
 * serializer writes the attribute only when its flag is true and sets the flag when it reads the
 * attribute, and each property setter raises the flag. String attributes have no flag and are
 * written whenever they are non-null. The child-element properties create empty objects on first
 * read, so reading them also causes those elements to be written.
 */
namespace OblaTec {
    using System.Xml.Serialization;
    
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpBeamDetail")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpBeamDetail {
        
        /// <summary>
        /// Index, Color, LineType, LineWidth, SectionCode and BottomEndCode are plain int
        /// attributes. The class applies no range check, so any int, negatives included, is stored
        /// and written as given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Index", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Index;
        
        /// <summary>
        /// The serializer pairs a flag with its field by name (__Index plus Specified). Renaming
        /// either member alone silently stops the serializer from honouring the flag. The same
        /// pairing holds for every flag below.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IndexSpecified;
        
        /// <summary>
        /// The flag, not the value, decides output. A Color that was never set is omitted, while
        /// Color = 0 assigned through the property is written as Color="0".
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
        /// SectionCode sits alongside the string attributes SectionType and SectionMacro. The class
        /// keeps them independent and never derives one from another.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SectionCode", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __SectionCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SectionCodeSpecified;
        
        /// <summary>
        /// When the XML lacks BottomEndCode, the serializer leaves this field at 0 and its flag
        /// false, so a reader sees 0 through the property.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BottomEndCode", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __BottomEndCode;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BottomEndCodeSpecified;
        
        /// <summary>
        /// The eight bool attributes from here on use DataType boolean and are written as true or
        /// false. Setting IsConnBeam = false through the property still emits IsConnBeam="false",
        /// because the setter raises the flag.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsConnBeam", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsConnBeam;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsConnBeamSpecified;
        
        /// <summary>
        /// IsAltPerp and IsAltAdjusted can both be true at once. The class applies no exclusion
        /// between any of its bool attributes.
        /// </summary>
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
        /// This flag and the distOfRoofAndRafterEnds value are separate attributes with separate
        /// Specified flags. Nothing here sets one when the other changes, so the caller must keep
        /// them consistent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsDistOfRoofAndRafterEndsGiven", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsDistOfRoofAndRafterEndsGiven;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsDistOfRoofAndRafterEndsGivenSpecified;
        
        /// <summary>
        /// SectionFixed and EndFixed default to false like the other bools. Without checking the
        /// Specified field, an attribute that was never read looks the same as a false that was
        /// read.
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
        /// Material and the four string attributes after it have no Specified flag. A null field
        /// leaves the attribute out, and any non-null value is written as given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Material", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Material;
        
        /// <summary>
        /// SectionType and SectionMacro are plain strings with no check against SectionCode or
        /// SectionParams.
        /// </summary>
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
        /// XML attribute names are case-sensitive. To be read back, this one must appear in the
        /// document with the lowercase first letter exactly as written here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="distOfRoofAndRafterEnds", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __distOfRoofAndRafterEnds;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __distOfRoofAndRafterEndsSpecified;
        
        /// <summary>
        /// The decimal attributes are converted with the XML decimal format, independent of the
        /// current culture. For example, 12.5 is written as 12.5 and never with a comma separator.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RThick", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __RThick;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RThickSpecified;
        
        /// <summary>
        /// Width, Thickness and RThick are three independent decimals. The class neither computes
        /// one from another nor checks any of them for sign.
        /// </summary>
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
        /// Alt, IsAltPerp and IsAltAdjusted are distinct attributes. Assigning Alt marks only
        /// __AltSpecified and leaves both bool flags untouched.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Alt", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Alt;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AltSpecified;
        
        /// <summary>
        /// Step is stored with no sign or zero check. Step = 0 is kept and written like any other
        /// value.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Step", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Step;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __StepSpecified;
        
        /// <summary>
        /// ConnBeamDist is stored independently of IsConnBeam. It is written whenever its own flag
        /// is set, whether or not IsConnBeam is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ConnBeamDist", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __ConnBeamDist;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ConnBeamDistSpecified;
        
        /// <summary>
        /// SectionParams and EndParams share the TxpArray type but map to differently named
        /// elements. With IsNullable=false, a null field is omitted rather than written as nil.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpArray), ElementName="SectionParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __SectionParams;
        
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpArray), ElementName="EndParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __EndParams;
        
        /// <summary>
        /// The two profiles are written as SectionProfile and EndProfile child elements. A null
        /// field means that element is absent.
        /// </summary>
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpProfile), ElementName="SectionProfile", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __SectionProfile;
        
        [System.Xml.Serialization.XmlElement(Type=typeof(TxpProfile), ElementName="EndProfile", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __EndProfile;
        
        /// <summary>
        /// Reading Index returns 0 both when it was never set and when the attribute was absent.
        /// Check __IndexSpecified to tell either case apart from an explicit 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Index {
            get {
                return this.__Index;
            }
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
        
        /// <summary>
        /// LineType and LineWidth hold whatever int they are given. The setter only copies the
        /// value and marks it for output.
        /// </summary>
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
        /// All the int, bool and decimal setters follow this shape: store the value, then raise the
        /// flag. None of them ever lowers the flag. To drop an attribute after setting it, assign
        /// false to the public flag field directly.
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
        /// The getter returns false both for an explicit false and for an attribute that was never
        /// present. __IsConnBeamSpecified distinguishes the two cases.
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
        
        /// <summary>
        /// Setting this to true does not supply distOfRoofAndRafterEnds. That value must be
        /// assigned through its own property before it is written.
        /// </summary>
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
        
        /// <summary>
        /// SectionFixed is a plain stored bool. Nothing in this class reads it to stop SectionCode,
        /// SectionType or SectionParams from changing.
        /// </summary>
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
        /// Assigning null removes the Material attribute from the next output, because strings rely
        /// on null rather than a flag for omission.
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
        
        /// <summary>
        /// EndType and EndMacro have the same shape as SectionType and SectionMacro: a plain get
        /// and set with no flag. Neither is linked to EndProfile or EndParams.
        /// </summary>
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
        /// The property keeps the lowercase name of its attribute. Because the property is
        /// XmlIgnore, serialization always goes through the field and its flag, never through this
        /// property.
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
        
        /// <summary>
        /// Thickness is independent of RThick. For example, setting Thickness = 20 leaves RThick
        /// and its flag unchanged.
        /// </summary>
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
        
        /// <summary>
        /// Step, like the other decimals, keeps full decimal precision. A value of 0.1 is stored
        /// and written exactly rather than as a binary approximation.
        /// </summary>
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
        /// On a null field this getter stores a new TxpArray. Even a read-only access therefore
        /// makes SectionParams appear as an element in the next serialized output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray SectionParams {
            get {
                if ((this.__SectionParams == null)) {
                    this.__SectionParams = new TxpArray();
                }
                return this.__SectionParams;
            }
            set {
                this.__SectionParams = value;
            }
        }
        
        /// <summary>
        /// Assigning null drops EndParams from the output until the next get recreates an empty
        /// array.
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
        /// Lazy creation lets code call SectionProfile members without a null check. The cost is
        /// that the element is always emitted once the property has been read.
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
        
        /// <summary>
        /// EndProfile and SectionProfile are separate fields. Assigning the same TxpProfile to both
        /// makes them share one object, and the serializer then writes its contents under both
        /// element names.
        /// </summary>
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
}
