using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace OblaTec
{
    /// <summary>
    /// <para>Represents the generic flags of an object in the result database, its true/false values depend on more than one spare flag value of the Archicad objects it represents.</para>
    /// </summary>
    [Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
    [XmlType(TypeName = "TGenObjFlags")]
    public class TGenObjFlags
    {
        /// <summary>
        /// Each flag is stored as a public field pair, because XmlSerializer reads and writes the
        /// field and finds its partner by the field name plus "Specified". Renaming one field
        /// without the other breaks that pairing.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "inWallHole", DataType="boolean")]
        public bool __inWallHole;
        /// <summary>
        /// XmlSerializer sets this true only when the inWallHole attribute is present on read. On
        /// write, the attribute is left out while this is false, even if the value is true.
        /// </summary>
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __inWallHoleSpecified = false;
        
        /// <summary>
        /// Assigning this field directly, instead of going through the inWall property, leaves
        /// inWallSpecified unchanged, so the value may never be written out.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName = "inWall", DataType="boolean")]
        public bool __inWall;
        /// <summary>
        /// This starts false, so a freshly built object serializes with no flag attributes at all
        /// until a property is set.
        /// </summary>
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __inWallSpecified = false;
        
        /// <summary>
        /// The same field and Specified pairing applies to every flag below. A missing attribute
        /// reads back as false with Specified still false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isThereSubobj", DataType="boolean")]
        public bool __isThereSubobj;
        /// <summary>
        /// Callers that must tell "absent" from "given as false" have to check this, because the
        /// isThereSubobj getter returns false in both cases.
        /// </summary>
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isThereSubobjSpecified = false;
        
        /// <summary>
        /// The XML attribute name and the field name after the double underscore must stay equal to
        /// the property name, so all three keep matching.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isThisSubobj", DataType="boolean")]
        public bool __isThisSubobj;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isThisSubobjSpecified = false;
        
        /// <summary>
        /// The attribute is typed xs:boolean, so the reader accepts true, false, 1 and 0, and the
        /// writer emits true or false.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isThisSubobjNotValid", DataType="boolean")]
        public bool __isThisSubobjNotValid;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isThisSubobjNotValidSpecified = false;
        
        /// <summary>
        /// The isColumn and isBeam markers are independent fields. Nothing here stops both from
        /// being set at once.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isColumn", DataType="boolean")]
        public bool __isColumn;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isColumnSpecified = false;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isBeam", DataType="boolean")]
        public bool __isBeam;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isBeamSpecified = false;
        
        /// <summary>
        /// The attribute name differs in case from some wording in the summary below. The
        /// serializer matches names exactly, so "isProfileParametric" is the name that counts.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isProfileParametric", DataType="boolean")]
        public bool __isProfileParametric;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isProfileParametricSpecified = false;
        
        /// <summary>
        /// The spelling "isBallustrade" is part of the XML format. Correcting it would stop
        /// existing files from loading this flag.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isBallustrade", DataType="boolean")]
        public bool __isBallustrade;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isBallustradeSpecified = false;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isPolygon", DataType="boolean")]
        public bool __isPolygon;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isPolygonSpecified = false;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isPlinth", DataType="boolean")]
        public bool __isPlinth;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isPlinthSpecified = false;
        
        /// <summary>
        /// Mirroring code reads this value only through the field or property. There is no derived
        /// logic in this class.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isMirrOnY", DataType="boolean")]
        public bool __isMirrOnY;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isMirrOnYSpecified = false;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isBeamRefLine", DataType="boolean")]
        public bool __isBeamRefLine;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isBeamRefLineSpecified = false;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isSpritePlaneFixed", DataType="boolean")]
        public bool __isSpritePlaneFixed;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isSpritePlaneFixedSpecified = false;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isPerpEndOnXY", DataType="boolean")]
        public bool __isPerpEndOnXY;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isPerpEndOnXYSpecified = false;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="is2DnotShown", DataType="boolean")]
        public bool __is2DnotShown;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __is2DnotShownSpecified = false;
        
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isCutByRoofSlabEnab", DataType="boolean")]
        public bool __isCutByRoofSlabEnab;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isCutByRoofSlabEnabSpecified = false;
        
        /// <summary>
        /// This name starts with a capital letter, unlike the others. The attribute and property
        /// keep the same casing, so it must not be changed on just one side.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="NoNeed3dSolid", DataType="boolean")]
        public bool __NoNeed3dSolid;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __NoNeed3dSolidSpecified = false;
        
        /// <summary>
        /// This is the last flag pair. A new flag needs its own field, its own Specified field and
        /// a setter that marks it, following the same shape.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        [XmlAttribute(AttributeName="isColumnTopByFloor", DataType="boolean")]
        public bool __isColumnTopByFloor;
        [XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
        public bool __isColumnTopByFloorSpecified = false;
        
        /// <summary>
        /// <para>True if the Wall hole flag is true in ArchiCAD or True if the generic flag Class is TGenophWindowPanel.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool inWallHole {
            // The getter returns only the stored value and never looks at the Specified field.
            get {
                return this.__inWallHole;
            }
            // Every setter marks the flag as given, even when assigning false. An object filled
            // through the properties therefore writes every flag it touched, including false ones.
            set {
                // The value is stored before the flag is marked. Nothing reads these fields in
                // between, so the order has no effect here.
                this.__inWallHole = value;
                this.__inWallHoleSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if the In Wall flag is true in Archicad/<br /> True if the flag Class is TGenophWindowDoor or TGenophWinColumn or TGenophPanelColumn.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool inWall {
            get {
                return this.__inWall;
            }
            // Assigning the current value again still sets inWallSpecified, so a setter call is
            // never a no-op for the output.
            set {
                this.__inWall = value;
                this.__inWallSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if main object has sub object.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isThereSubobj {
            get {
                return this.__isThereSubobj;
            }
            // There is no way through the property to clear the Specified marker. To drop the
            // attribute again, reset the Specified field directly.
            set {
                this.__isThereSubobj = value;
                this.__isThereSubobjSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if sub object.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isThisSubobj {
            get {
                return this.__isThisSubobj;
            }
            // The isThisSubobj and isThereSubobj markers are set independently. No consistency
            // between them is enforced here.
            set {
                this.__isThisSubobj = value;
                this.__isThisSubobjSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if sub object is not valid.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isThisSubobjNotValid {
            get {
                return this.__isThisSubobjNotValid;
            }
            // This flag is stored even when isThisSubobj is false. Nothing here ties them
            // together.
            set {
                this.__isThisSubobjNotValid = value;
                this.__isThisSubobjNotValidSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>true if the Archicad elem flag Culumn true or the object is in colkumn layer</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isColumn {
            get {
                return this.__isColumn;
            }
            set {
                this.__isColumn = value;
                this.__isColumnSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if it is Archicad beam/camber or is in Beam/Camber layer.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isBeam {
            get {
                return this.__isBeam;
            }
            set {
                this.__isBeam = value;
                this.__isBeamSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if a − Zonestamp object
        /// 
        /// b- Morph,c - Polyline,d - 2D Line
        /// 
        /// c and d if named isprofileParic else false.
        /// e - Wall and is called isprofileGeneric.
        /// 
        /// esle false</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isProfileParametric {
            get {
                return this.__isProfileParametric;
            }
            // Like the other setters, this one performs no validation. Any bool is accepted and
            // marked as given.
            set {
                this.__isProfileParametric = value;
                this.__isProfileParametricSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>Ballustrade fences are considered a special category of walls,and also ballustrade handrail. True if the object is a ballustrade or ballustrade handrail object.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isBallustrade {
            get {
                return this.__isBallustrade;
            }
            set {
                this.__isBallustrade = value;
                this.__isBallustradeSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if the object is a closed polyline.
        /// </para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isPolygon {
            get {
                return this.__isPolygon;
            }
            set {
                this.__isPolygon = value;
                this.__isPolygonSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if elem flag Plinth true or in plinth layer.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isPlinth {
            get {
                return this.__isPlinth;
            }
            set {
                this.__isPlinth = value;
                this.__isPlinthSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>This flag indicates that geometry needs mirroring. True if element flag speakerVolume = 1 .</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isMirrOnY {
            get {
                return this.__isMirrOnY;
            }
            // The mirroring flag is only recorded here. No geometry is touched in this class.
            set {
                this.__isMirrOnY = value;
                this.__isMirrOnYSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if it is a beam reference line.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isBeamRefLine {
            get {
                return this.__isBeamRefLine;
            }
            set {
                this.__isBeamRefLine = value;
                this.__isBeamRefLineSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>For the labels who their normal direction is parallel to one the standard planes (front ,left, top) this flag is set to yes.
        /// This flag used during mirror.should not be messed up with drawIndex morph. The flag is called drawingOR=2.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isSpritePlaneFixed {
            get {
                return this.__isSpritePlaneFixed;
            }
            set {
                this.__isSpritePlaneFixed = value;
                this.__isSpritePlaneFixedSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if it is a label and its normal direction is parallel to one the standard planes (front ,left, top).
        /// 
        /// </para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isPerpEndOnXY {
            get {
                return this.__isPerpEndOnXY;
            }
            set {
                this.__isPerpEndOnXY = value;
                this.__isPerpEndOnXYSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>Archicad 3d visibility setting = Show in 3D &amp; Hide in 2D.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool is2DnotShown {
            get {
                return this.__is2DnotShown;
            }
            set {
                this.__is2DnotShown = value;
                this.__is2DnotShownSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if Archicad wall flag = Cut by slab or Column/Beam has elevtop and elevbinding floor and layer is column/beam</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isCutByRoofSlabEnab {
            get {
                return this.__isCutByRoofSlabEnab;
            }
            set {
                this.__isCutByRoofSlabEnab = value;
                this.__isCutByRoofSlabEnabSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if it is one of labels or zones or 2D lines.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool NoNeed3dSolid {
            get {
                return this.__NoNeed3dSolid;
            }
            // Setting NoNeed3dSolid has no side effect on the other flags, such as is2DnotShown.
            // Each property changes only its own pair.
            set {
                this.__NoNeed3dSolid = value;
                this.__NoNeed3dSolidSpecified = true;
            }
        }
        
        /// <summary>
        /// <para>True if column top and bottom elevations match to their layer.</para>
        /// </summary>
        [XmlIgnoreAttribute()]
        public bool isColumnTopByFloor {
            get {
                return this.__isColumnTopByFloor;
            }
            set {
                this.__isColumnTopByFloor = value;
                this.__isColumnTopByFloorSpecified = true;
            }
        }
    }
}
