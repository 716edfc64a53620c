/*
 * Describes one text item as an XML element. Integer and decimal settings such as Font, Origin,
 * Just, Flags, Height, Width, Gap, Slant and Radius become attributes, and Text, SetName and
 * FontName become string attributes. GeneralParams, UserParams and six TxpPoint children become
 * nested elements. Every public property is XmlIgnore and only wraps a double-underscore field,
 * which is what the XmlSerializer handles. Each numeric field pairs with a Specified flag that its
 * setter raises, so numbers that were never set stay out of the output, while strings are left out
 * only when null. Child objects are built on the first read of their property, so a read alone
 * makes them non-null.
 */
namespace OblaTec {
    using System;
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpText")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpText {
        
        /// <summary>
        /// ID is an xs:int attribute written only when __IDSpecified is true. When reading, the
        /// serializer sets that flag if the attribute is present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;
        /// <summary>
        /// Marked XmlIgnore, so the flag itself never appears in the XML. The serializer still
        /// pairs it with __ID by name, the field name plus Specified, so renaming either one breaks
        /// the pairing.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        /// <summary>
        /// String attributes carry no Specified flag: a null value is omitted and any other value
        /// is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;
        /// <summary>
        /// Font is kept as a plain integer with no range check; this class gives no meaning to its
        /// values.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Font", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Font;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FontSpecified;
        /// <summary>
        /// Origin follows the same int-plus-flag pattern; a value read from XML lands here and
        /// raises __OriginSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Origin", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Origin;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __OriginSpecified;
        /// <summary>
        /// Just and Flags are plain xs:int attributes. This class does no masking or interpretation
        /// of Flags, so the full 32-bit value round-trips unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Just", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Just;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __JustSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Flags", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Flags;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FlagsSpecified;
        /// <summary>
        /// Height through Radius are xs:decimal attributes held as System.Decimal, which keeps
        /// decimal fractions such as 0.1 exact instead of rounding them to binary floating point.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Height", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Height;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __HeightSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Width", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Width;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WidthSpecified;
        /// <summary>
        /// Gap and LineGap are separate attributes with separate flags, so setting one never causes
        /// the other to be written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Gap", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Gap;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __GapSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LineGap", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __LineGap;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LineGapSpecified;
        /// <summary>
        /// Direction and Slant have no unit conversion or range check here; any decimal value is
        /// accepted and written as given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Direction;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DirectionSpecified;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Slant", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Slant;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SlantSpecified;
        /// <summary>
        /// SizeX and SizeY follow the same rule: a zero that was never set is omitted, but a zero
        /// set through the property is written as SizeX="0".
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
        /// <summary>
        /// Radius is the last numeric attribute; like the others it is read as 0 with its flag
        /// false when absent from the input.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Radius", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Radius;
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RadiusSpecified;
        /// <summary>
        /// Text is an attribute, not element content, so the serializer escapes quotes and angle
        /// brackets inside it when writing.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Text", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Text;
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="FontName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __FontName;
        /// <summary>
        /// GeneralParams and UserParams are child elements. With IsNullable false a null field is
        /// simply not written, and a missing element leaves the field null after reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        /// <summary>
        /// The six TxpPoint children share one type and differ only by element name (cp, p1 to p4
        /// and pt); that name is how the serializer tells them apart on reading.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="cp", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __cp;
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="p1", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __p1;
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="p2", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __p2;
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="p3", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __p3;
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="p4", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __p4;
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="pt", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __pt;

        /// <summary>
        /// Like every value-type property here, the setter stores the value and raises the
        /// Specified flag in one step. The getter returns the field even when the flag is false, so
        /// a 0 read back may mean the value was never set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;
                this.__IDSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SetName {
            get {
                return this.__SetName;
            }
            // Setting null here removes the SetName attribute from the next output.
            set {
                this.__SetName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Font {
            get {
                return this.__Font;
            }
            // Assigning Font marks it for output even if the value is the default 0. Nothing in
            // the property can unmark it; only setting __FontSpecified directly does.
            set {
                this.__Font = value;
                this.__FontSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Origin {
            get {
                return this.__Origin;
            }
            set {
                this.__Origin = value;
                this.__OriginSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Just {
            get {
                return this.__Just;
            }
            set {
                // Writing through the property is the only path here that keeps __Just and
                // __JustSpecified in step; assigning __Just directly leaves the flag untouched.
                this.__Just = value;
                this.__JustSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Flags {
            get {
                return this.__Flags;
            }
            set {
                this.__Flags = value;
                this.__FlagsSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Height {
            get {
                return this.__Height;
            }
            // Decimal setters do no rounding or validation before storing.
            set {
                this.__Height = value;
                this.__HeightSpecified = true;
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Gap {
            get {
                return this.__Gap;
            }
            set {
                this.__Gap = value;
                this.__GapSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal LineGap {
            get {
                return this.__LineGap;
            }
            set {
                this.__LineGap = value;
                this.__LineGapSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Direction {
            get {
                return this.__Direction;
            }
            set {
                // Direction shares the pattern: once assigned, it is serialized on every later
                // write of this object.
                this.__Direction = value;
                this.__DirectionSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Slant {
            get {
                return this.__Slant;
            }
            set {
                this.__Slant = value;
                this.__SlantSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal SizeX {
            get {
                return this.__SizeX;
            }
            set {
                // SizeX and SizeY are set independently; setting only SizeX leaves SizeY omitted
                // unless it was read from input.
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
        public decimal Radius {
            get {
                return this.__Radius;
            }
            set {
                this.__Radius = value;
                this.__RadiusSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Text {
            get {
                return this.__Text;
            }
            set {
                // Assigning null removes the Text attribute, since Text, SetName and FontName
                // depend on null alone to be skipped.
                this.__Text = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string FontName {
            get {
                return this.__FontName;
            }
            set {
                // FontName is stored independently of the integer Font; this class does not keep
                // the two consistent.
                this.__FontName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            // Reading GeneralParams on a fresh object creates and stores an empty TGeneralParams,
            // so the element is then written on serialization even if nothing was filled in.
            get {
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            // The setter accepts null, which makes the element absent again; the next get then
            // builds a fresh empty object.
            set {
                this.__GeneralParams = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TUserParams UserParams {
            get {
                // UserParams uses the same lazy creation, so code that only inspects it still adds
                // an empty UserParams element to the output.
                if ((this.__UserParams == null)) {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }
            set {
                this.__UserParams = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint cp {
            get {
                // Same lazy pattern as the other children: merely reading cp, for example to
                // inspect it, makes it part of the output.
                if ((this.__cp == null)) {
                    this.__cp = new TxpPoint();
                }
                return this.__cp;
            }
            set {
                this.__cp = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint p1 {
            get {
                // p1 to p4 each keep their own field. Replacing one through its setter does not
                // touch the others, though one object assigned to several of them is shared by
                // all.
                if ((this.__p1 == null)) {
                    this.__p1 = new TxpPoint();
                }
                return this.__p1;
            }
            set {
                this.__p1 = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint p2 {
            get {
                if ((this.__p2 == null)) {
                    this.__p2 = new TxpPoint();
                }
                return this.__p2;
            }
            set {
                this.__p2 = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint p3 {
            get {
                // As with p1 and p2, p3 is created empty on first read and keeps whatever values
                // the caller writes into it.
                if ((this.__p3 == null)) {
                    this.__p3 = new TxpPoint();
                }
                return this.__p3;
            }
            set {
                this.__p3 = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint p4 {
            get {
                if ((this.__p4 == null)) {
                    this.__p4 = new TxpPoint();
                }
                return this.__p4;
            }
            set {
                this.__p4 = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint pt {
            get {
                // The last of the lazy children. This class never clears it, so once created it
                // stays until a caller sets it to null.
                if ((this.__pt == null)) {
                    this.__pt = new TxpPoint();
                }
                return this.__pt;
            }
            set {
                this.__pt = value;
            }
        }
    }

    
}
