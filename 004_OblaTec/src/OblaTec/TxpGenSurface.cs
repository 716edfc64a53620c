/*
 * Holds one surface record for XML serialization. Material, FaceType and SurfaceArea are written
 * as attributes, and Color, r0, a and b are written as child elements. Each public
 * double-underscore field is what XmlSerializer reads and writes, and each XmlIgnore property
 * wraps one of them. The value-type setters also raise a Specified flag, and the object-type
 * getters create their value on first read.
 */
using System.Xml;
using System.Xml.Serialization;
using System;
using System.ComponentModel;

namespace OblaTec {
    [Serializable()]
    [XmlTypeAttribute(TypeName="TxpGenSurface")]
    [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    public class TxpGenSurface {
        /// <summary>
        /// A string attribute has no Specified flag. XmlSerializer omits the attribute while the
        /// value is null and writes it once the value is set, even to an empty string.
        /// </summary>
        [XmlAttribute(AttributeName="Material", DataType="string")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public string __Material;

        [XmlAttribute(AttributeName="FaceType", DataType="int")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public int __FaceType;

        /// <summary>
        /// XmlSerializer ties this flag to __FaceType by its name. Without the flag, an int that
        /// was never set would still be written as 0.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __FaceTypeSpecified;

        [XmlAttribute(AttributeName="SurfaceArea", DataType="double")]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public double __SurfaceArea;

        /// <summary>
        /// While this flag is false, SurfaceArea is left out even when __SurfaceArea holds a value
        /// assigned to the field directly. The SurfaceArea setter and loading a document with the
        /// attribute both set the flag to true.
        /// </summary>
        [XmlIgnore]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __SurfaceAreaSpecified;

        /// <summary>
        /// This field and the three below it are written as child elements only when they are not
        /// null. Their XML names Color, r0, a and b come from the ElementName values.
        /// </summary>
        [XmlElement(ElementName="Color", IsNullable=false, Type=typeof(TxpColor))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpColor __Color;

        [XmlElement(ElementName="r0", IsNullable=false, Type=typeof(TxpPoint))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpPoint __r0;

        [XmlElement(ElementName="a", IsNullable=false, Type=typeof(TxpVector))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpVector __a;

        [XmlElement(ElementName="b", IsNullable=false, Type=typeof(TxpVector))]
        [EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public TxpVector __b;

        [XmlIgnore()]
        public string Material {
            get {
                return this.__Material;
            }
            set {
                this.__Material = value;
            }
        }

        [XmlIgnore()]
        public int FaceType {
            get {
                return this.__FaceType;
            }
            set {
                // Setting FaceType to 0 still marks it as specified, so FaceType="0" is written. A
                // surface whose FaceType was never set has no FaceType attribute at all.
                this.__FaceType = value;
                this.__FaceTypeSpecified = true;
            }
        }

        [XmlIgnore()]
        public double SurfaceArea {
            get {
                return this.__SurfaceArea;
            }
            set {
                this.__SurfaceArea = value;
                this.__SurfaceAreaSpecified = true;
            }
        }

        /// <summary>
        /// Reading this property creates and stores a new TxpColor when the field is null. Because
        /// the field is then no longer null, a Color element is written even if nothing in it was
        /// filled in.
        /// </summary>
        [XmlIgnore()]
        public TxpColor Color {
            get {
                if ((this.__Color == null)) {
                    this.__Color = new TxpColor();
                }
                return this.__Color;
            }
            set {
                this.__Color = value;
            }
        }

        [XmlIgnore()]
        public TxpPoint r0 {
            get {
                if ((this.__r0 == null)) {
                    this.__r0 = new TxpPoint();
                }
                return this.__r0;
            }
            set {
                this.__r0 = value;
            }
        }

        /// <summary>
        /// Like r0 and b, this getter stores a new TxpVector on first read. Reading a or b just to
        /// check them therefore adds a and b elements to the next serialized output.
        /// </summary>
        [XmlIgnore()]
        public TxpVector a {
            get {
                if ((this.__a == null)) {
                    this.__a = new TxpVector();
                }
                return this.__a;
            }
            set {
                this.__a = value;
            }
        }

        [XmlIgnore()]
        public TxpVector b {
            get {
                if ((this.__b == null)) {
                    this.__b = new TxpVector();
                }
                return this.__b;
            }
            set {
                this.__b = value;
            }
        }
    }
}
