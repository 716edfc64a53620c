/*
 * Holds the saved data for one hatch as XML. Scalar settings and stored measurements become
 * attributes, while two parameter blocks, two points and a TxpProfile boundary become child
 * elements. Each value-type attribute is paired with a __…Specified flag that XmlSerializer
 * consults. The property setters raise that flag, so a value set through a property is written
 * even when it equals its default, and a value that was never set is left out. String attributes
 * have no flag and are left out while null. The object-typed properties create an empty child on
 * first read, and that child is then serialized.
 */
namespace OblaTec {
    using System.Xml.Serialization;
    
    
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpHatch")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpHatch {

        /// <summary>
        /// The XML mapping is carried by the public fields, not by the properties. Every property
        /// is XmlIgnore'd, so each value is written only once. With DataType int, an ID of 42 is
        /// written as ID="42".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID = 0;

        /// <summary>
        /// XmlSerializer ties this flag to __ID by name. ID is written only when the flag is true,
        /// and reading a document that contains ID sets it to true. Assigning __ID directly leaves
        /// the flag false, so that value is dropped on output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified = false;

        /// <summary>
        /// A null SetName writes no attribute, while an empty string still writes SetName="".
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName = null;

        /// <summary>
        /// The value is 0 both in a new object and after reading a document that lacks PatternType.
        /// Only __PatternTypeSpecified tells those cases apart from an explicit 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="PatternType", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __PatternType = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PatternTypeSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BgColor", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __BgColor = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BgColorSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="hType", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __hType = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __hTypeSpecified = false;

        /// <summary>
        /// DataType boolean writes the text true or false. Because false is also the default, only
        /// the flag decides whether RainbowOn="false" appears.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowOn", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RainbowOn = false;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RainbowOnSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowType", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __RainbowType = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RainbowTypeSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowStartColor", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __RainbowStartColor = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RainbowStartColorSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowEndColor", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __RainbowEndColor = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RainbowEndColorSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowFocusPosition", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __RainbowFocusPosition = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RainbowFocusPositionSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowDivision", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __RainbowDivision = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RainbowDivisionSpecified = false;

        /// <summary>
        /// Decimal fields map to xs:decimal and keep the exact decimal value, so a Step of 0.25 is
        /// written as 0.25 with no binary rounding.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Step", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Step = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __StepSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Distance", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Distance = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DistanceSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Direction = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DirectionSpecified = false;

        /// <summary>
        /// Perimeter and Area are stored values only. Nothing in this class computes them from
        /// Boundary.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Perimeter", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Perimeter = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PerimeterSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Area", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Area = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaSpecified = false;

        /// <summary>
        /// ixx, ixy, iy and InertiaDir are plain decimals here. This class neither derives them
        /// from Boundary nor relates them to each other.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ixx", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __ixx = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ixxSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ixy", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __ixy = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ixySpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="iy", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __iy = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __iySpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="InertiaDir", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __InertiaDir = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __InertiaDirSpecified = false;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowAngle", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __RainbowAngle = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RainbowAngleSpecified = false;

        /// <summary>
        /// Like SetName, Name and HatchName have no Specified flag: null leaves them out, and any
        /// other value is written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name = null;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HatchName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __HatchName = null;

        /// <summary>
        /// Flags is held as one int. This class gives no meaning to individual bits and never reads
        /// or combines them.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Flags", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Flags = 0;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FlagsSpecified = false;

        /// <summary>
        /// IsNullable=false means a null reference writes no element at all rather than an xsi:nil
        /// one. The same holds for the four element fields below.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;

        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;

        /// <summary>
        /// GravityCenter is only stored. It is not computed from Boundary or kept in step with
        /// Area.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="GravityCenter", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __GravityCenter;

        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="RainbowFocusPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __RainbowFocusPoint;

        /// <summary>
        /// Boundary is written as a nested Boundary element. This class does not check it against
        /// the Area, Perimeter or GravityCenter values.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="Boundary", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __Boundary;

        /// <summary>
        /// The getter returns the field as is, so it cannot tell an unset ID from 0. Check
        /// __IDSpecified to tell them apart.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ID {
            get {
                return this.__ID;
            }
            // The flag is raised even for 0, so ID = 0 still writes ID="0".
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
            set {
                this.__SetName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int PatternType {
            get {
                return this.__PatternType;
            }
            // The setter enforces no range, so any int is stored and flagged as given.
            set {
                this.__PatternType = value;
                this.__PatternTypeSpecified = true;
            }
        }

        /// <summary>
        /// Setting BgColor = 255 stores 255 and marks it specified, which writes BgColor="255".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int BgColor {
            get {
                return this.__BgColor;
            }
            set {
                this.__BgColor = value;
                this.__BgColorSpecified = true;
            }
        }

        /// <summary>
        /// The setter stores the value under the name hType as it stands and flags it, so the
        /// attribute is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int hType {
            get {
                return this.__hType;
            }
            set {
                this.__hType = value;
                this.__hTypeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RainbowOn {
            get {
                return this.__RainbowOn;
            }
            // Writing false through this setter still emits RainbowOn="false", whereas a field
            // left untouched writes nothing.
            set {
                this.__RainbowOn = value;
                this.__RainbowOnSpecified = true;
            }
        }

        /// <summary>
        /// The Rainbow ints are independent of each other. Setting RainbowOn neither sets nor flags
        /// any of them, and each one is written only if it was set itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int RainbowType {
            get {
                return this.__RainbowType;
            }
            set {
                this.__RainbowType = value;
                this.__RainbowTypeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int RainbowStartColor {
            get {
                return this.__RainbowStartColor;
            }
            set {
                this.__RainbowStartColor = value;
                this.__RainbowStartColorSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int RainbowEndColor {
            get {
                return this.__RainbowEndColor;
            }
            set {
                this.__RainbowEndColor = value;
                this.__RainbowEndColorSpecified = true;
            }
        }

        /// <summary>
        /// This int attribute is separate from the RainbowFocusPoint element, and setting one does
        /// not touch the other.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int RainbowFocusPosition {
            get {
                return this.__RainbowFocusPosition;
            }
            set {
                this.__RainbowFocusPosition = value;
                this.__RainbowFocusPositionSpecified = true;
            }
        }

        /// <summary>
        /// No range is enforced here, so zero or negative divisions are stored and written as
        /// given.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int RainbowDivision {
            get {
                return this.__RainbowDivision;
            }
            set {
                this.__RainbowDivision = value;
                this.__RainbowDivisionSpecified = true;
            }
        }

        /// <summary>
        /// Any decimal, including a negative one, is stored and flagged. For example, Step = -1.5
        /// writes Step="-1.5".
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
        public decimal Distance {
            get {
                return this.__Distance;
            }
            set {
                this.__Distance = value;
                this.__DistanceSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Direction {
            get {
                return this.__Direction;
            }
            set {
                this.__Direction = value;
                this.__DirectionSpecified = true;
            }
        }

        /// <summary>
        /// Perimeter is a plain stored value. Assigning a new Boundary does not update it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Perimeter {
            get {
                return this.__Perimeter;
            }
            set {
                this.__Perimeter = value;
                this.__PerimeterSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Area {
            get {
                return this.__Area;
            }
            set {
                this.__Area = value;
                this.__AreaSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal ixx {
            get {
                return this.__ixx;
            }
            set {
                this.__ixx = value;
                this.__ixxSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal ixy {
            get {
                return this.__ixy;
            }
            set {
                this.__ixy = value;
                this.__ixySpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal iy {
            get {
                return this.__iy;
            }
            set {
                this.__iy = value;
                this.__iySpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal InertiaDir {
            get {
                return this.__InertiaDir;
            }
            set {
                this.__InertiaDir = value;
                this.__InertiaDirSpecified = true;
            }
        }

        /// <summary>
        /// Like the other decimal setters, this one raises its flag, so RainbowAngle = 0 still
        /// writes RainbowAngle="0".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal RainbowAngle {
            get {
                return this.__RainbowAngle;
            }
            set {
                this.__RainbowAngle = value;
                this.__RainbowAngleSpecified = true;
            }
        }

        /// <summary>
        /// Setting Name to null removes it from the next save, because there is no flag that could
        /// keep it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name {
            get {
                return this.__Name;
            }
            set {
                this.__Name = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string HatchName {
            get {
                return this.__HatchName;
            }
            set {
                this.__HatchName = value;
            }
        }

        /// <summary>
        /// The setter stores the whole int and flags it. For example, Flags = 0 still writes
        /// Flags="0".
        /// </summary>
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

        /// <summary>
        /// Because of the lazy creation, this getter never returns null. However, the first read
        /// leaves a new, empty TGeneralParams in the field, so the next save writes a GeneralParams
        /// element even if nothing was set on it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            // Assigning null drops the element from the next save, unless the getter is read again
            // before that save.
            set {
                this.__GeneralParams = value;
            }
        }

        /// <summary>
        /// UserParams follows the same lazy pattern as GeneralParams, using TUserParams, so reading
        /// it also causes an empty UserParams element to be written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TUserParams UserParams {
            get {
                if ((this.__UserParams == null)) {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }
            set {
                this.__UserParams = value;
            }
        }

        /// <summary>
        /// A fresh hatch can use GravityCenter without a null check, because a default TxpPoint is
        /// created here and kept in the field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint GravityCenter {
            get {
                if ((this.__GravityCenter == null)) {
                    this.__GravityCenter = new TxpPoint();
                }
                return this.__GravityCenter;
            }
            set {
                this.__GravityCenter = value;
            }
        }

        /// <summary>
        /// A default TxpPoint is created and kept on first read, so the RainbowFocusPoint element
        /// appears in the output even when RainbowOn is false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint RainbowFocusPoint {
            get {
                if ((this.__RainbowFocusPoint == null)) {
                    this.__RainbowFocusPoint = new TxpPoint();
                }
                return this.__RainbowFocusPoint;
            }
            set {
                this.__RainbowFocusPoint = value;
            }
        }

        /// <summary>
        /// Callers can fill Boundary without assigning it first. The TxpProfile created here stays
        /// attached to this hatch and is saved with it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile Boundary {
            get {
                if ((this.__Boundary == null)) {
                    this.__Boundary = new TxpProfile();
                }
                return this.__Boundary;
            }
            set {
                this.__Boundary = value;
            }
        }
    }
}
