#pragma warning disable 1591

namespace OblaTec
{
    /// <summary>
    /// Serializable lets runtime serializers that copy every field handle this type, and they carry
    /// the Specified fields along with the values. XmlTypeAttribute fixes the XML type name, so
    /// renaming the class does not change what the serializer writes for the type. EditorBrowsable
    /// Advanced can hide the member from completion lists in editors set to hide advanced members.
    /// </summary>
    [System.Serializable()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TGenObjFlags")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TGenObjFlags
    {
        
        /// <summary>
        /// XmlSerializer binds to this public field, not to the inWallHole property, and treats the
        /// inWallHole attribute as xs:boolean: it writes "true" or "false" and also accepts "1" or
        /// "0" on input. The field defaults to false, so a missing attribute and inWallHole="false"
        /// leave the same value here.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="inWallHole", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __inWallHole;

        /// <summary>
        /// XmlSerializer pairs this field with __inWallHole because its name is that name plus
        /// Specified. On output the inWallHole attribute is written only when this is true, and on
        /// input it becomes true only if the attribute was present. XmlIgnore stops it from
        /// becoming an attribute itself. Setting it to false drops the attribute from the next
        /// output without touching the value.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __inWallHoleSpecified;

        /// <summary>
        /// Same pairing as __inWallHole. No code here relates this flag to inWallHole, so an object
        /// may carry both, either or neither.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="inWall", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __inWall;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __inWallSpecified;

        /// <summary>
        /// isThereSubobj and isThisSubobj are stored separately and nothing here keeps them
        /// consistent. Setting one leaves the other, and its Specified field, as they were.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isThereSubobj", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isThereSubobj;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isThereSubobjSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isThisSubobj", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isThisSubobj;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isThisSubobjSpecified;

        /// <summary>
        /// isThisSubobjNotValid is likewise independent of isThisSubobj. It may be true while
        /// isThisSubobj is false or absent.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isThisSubobjNotValid", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isThisSubobjNotValid;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isThisSubobjNotValidSpecified;

        /// <summary>
        /// isColumn and isBeam are not exclusive in this class. Both may be set true, and both are
        /// then written.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isColumn", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isColumn;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isColumnSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isBeam", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isBeam;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isBeamSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isProfileParametric", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isProfileParametric;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isProfileParametricSpecified;

        /// <summary>
        /// The attribute name is matched exactly as spelled, isBallustrade, so input using any
        /// other spelling leaves this field false and unspecified.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isBallustrade", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isBallustrade;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isBallustradeSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isPolygon", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isPolygon;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isPolygonSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isPlinth", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isPlinth;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isPlinthSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isMirrOnY", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isMirrOnY;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isMirrOnYSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isBeamRefLine", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isBeamRefLine;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isBeamRefLineSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isSpritePlaneFixed", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isSpritePlaneFixed;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isSpritePlaneFixedSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isPerpEndOnXY", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isPerpEndOnXY;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isPerpEndOnXYSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="is2DnotShown", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __is2DnotShown;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __is2DnotShownSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isCutByRoofSlabEnab", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isCutByRoofSlabEnab;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isCutByRoofSlabEnabSpecified;

        /// <summary>
        /// This attribute name starts with a capital N, unlike the others. XML attribute names are
        /// case-sensitive, so input spelled noNeed3dSolid is not bound here and leaves the field
        /// false and unspecified.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="NoNeed3dSolid", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NoNeed3dSolid;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __NoNeed3dSolidSpecified;

        /// <summary>
        /// isColumnTopByFloor is kept apart from isColumn. Setting it true does not set isColumn,
        /// and the class does not check that isColumn is true.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="isColumnTopByFloor", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isColumnTopByFloor;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __isColumnTopByFloorSpecified;


        /// <summary>
        /// XmlIgnore keeps the serializer from mapping this public read/write property as a child
        /// element, which would write the flag a second time next to the attribute bound through
        /// the field.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inWallHole
        {
            // The getter returns the stored value whether or not it is specified. It gives false
            // both when the attribute was absent and when the XML held inWallHole="false"; check
            // __inWallHoleSpecified to tell those cases apart.
            get
            {
                return this.__inWallHole;
            }
            set
            {
                this.__inWallHole = value;
                // Any assignment marks the flag as specified, even false. After flags.inWallHole =
                // false the output carries inWallHole="false" where before nothing was written. No
                // property clears the Specified field; assign __inWallHoleSpecified = false
                // directly to omit the attribute again.
                this.__inWallHoleSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool inWall
        {
            get
            {
                return this.__inWall;
            }
            set
            {
                this.__inWall = value;
                // Writing __inWall directly, instead of through this setter, changes the value
                // without setting __inWallSpecified. If the flag was never specified, the new
                // value is then not written.
                this.__inWallSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isThereSubobj
        {
            get
            {
                return this.__isThereSubobj;
            }
            set
            {
                this.__isThereSubobj = value;
                this.__isThereSubobjSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isThisSubobj
        {
            get
            {
                return this.__isThisSubobj;
            }
            set
            {
                this.__isThisSubobj = value;
                this.__isThisSubobjSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isThisSubobjNotValid
        {
            get
            {
                return this.__isThisSubobjNotValid;
            }
            set
            {
                this.__isThisSubobjNotValid = value;
                this.__isThisSubobjNotValidSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isColumn
        {
            get
            {
                return this.__isColumn;
            }
            set
            {
                this.__isColumn = value;
                // For example, new TGenObjFlags { isColumn = true } serializes with
                // isColumn="true" as its only attribute, because every other Specified field is
                // still false.
                this.__isColumnSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isBeam
        {
            get
            {
                return this.__isBeam;
            }
            set
            {
                // Assigning isBeam = true after isColumn = true leaves isColumn untouched, so the
                // element then has both isColumn="true" and isBeam="true".
                this.__isBeam = value;
                this.__isBeamSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isProfileParametric
        {
            get
            {
                return this.__isProfileParametric;
            }
            set
            {
                // As with every setter here, only this flag's pair of fields changes. Setting
                // isProfileParametric has no effect on isColumn, isBeam or any other flag.
                this.__isProfileParametric = value;
                this.__isProfileParametricSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isBallustrade
        {
            get
            {
                return this.__isBallustrade;
            }
            set
            {
                this.__isBallustrade = value;
                this.__isBallustradeSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPolygon
        {
            get
            {
                return this.__isPolygon;
            }
            set
            {
                this.__isPolygon = value;
                this.__isPolygonSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPlinth
        {
            get
            {
                return this.__isPlinth;
            }
            set
            {
                this.__isPlinth = value;
                this.__isPlinthSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isMirrOnY
        {
            get
            {
                return this.__isMirrOnY;
            }
            // Each setter stores the value before raising Specified. Code that reads the pair
            // after the setter returns sees both updated.
            set
            {
                this.__isMirrOnY = value;
                this.__isMirrOnYSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isBeamRefLine
        {
            get
            {
                return this.__isBeamRefLine;
            }
            set
            {
                this.__isBeamRefLine = value;
                this.__isBeamRefLineSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isSpritePlaneFixed
        {
            get
            {
                return this.__isSpritePlaneFixed;
            }
            set
            {
                this.__isSpritePlaneFixed = value;
                this.__isSpritePlaneFixedSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isPerpEndOnXY
        {
            get
            {
                return this.__isPerpEndOnXY;
            }
            set
            {
                this.__isPerpEndOnXY = value;
                this.__isPerpEndOnXYSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool is2DnotShown
        {
            get
            {
                return this.__is2DnotShown;
            }
            set
            {
                this.__is2DnotShown = value;
                this.__is2DnotShownSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isCutByRoofSlabEnab
        {
            get
            {
                return this.__isCutByRoofSlabEnab;
            }
            set
            {
                this.__isCutByRoofSlabEnab = value;
                this.__isCutByRoofSlabEnabSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool NoNeed3dSolid
        {
            get
            {
                return this.__NoNeed3dSolid;
            }
            set
            {
                // The property keeps the capitalised spelling of its attribute, so setting it
                // writes NoNeed3dSolid="true" or "false" under exactly that name.
                this.__NoNeed3dSolid = value;
                this.__NoNeed3dSolidSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool isColumnTopByFloor
        {
            get
            {
                return this.__isColumnTopByFloor;
            }
            set
            {
                // Reassigning the same value leaves both fields as they were after the first
                // assignment, so repeated sets never add a second isColumnTopByFloor attribute.
                this.__isColumnTopByFloor = value;
                // Once set, __isColumnTopByFloorSpecified stays true for the life of the object
                // unless code assigns the field directly. A later false value is therefore still
                // written as isColumnTopByFloor="false".
                this.__isColumnTopByFloorSpecified = true;
            }
        }
    }

}

#pragma warning restore 1591
