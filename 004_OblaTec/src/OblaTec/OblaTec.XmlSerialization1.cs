/*
 * Maps a wall record and a layer list onto XML attributes and child elements for
 * System.Xml.Serialization, with wrapper properties for code to use. XmlSerializer reads and
 * writes the public double-underscore fields, and the properties are marked XmlIgnore. Each
 * value-type attribute has a paired Specified flag that decides whether it is written. Only the
 * property setters raise that flag, so assigning a backing field directly leaves the attribute out
 * unless the flag is also set. Object-valued properties create an empty child on first read, so
 * reading one before serializing adds that element to the output.
 */
namespace OblaTec {
    using System.Xml.Serialization;
    using System;
    
    
    /// <summary>
    /// Wall record written under the XML type name TxpWall. Scalars become attributes and nested
    /// structures become child elements. Serializable concerns runtime serialization and has no
    /// effect on XmlSerializer. EditorBrowsable Advanced can hide the members from code completion
    /// without changing access. XmlSerializer needs the implicit public parameterless constructor
    /// that this class has.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpWall")]
    [Serializable()]
    public class TxpWall {
        
        /// <summary>
        /// Backing field for the ID attribute, written as xs:int. XmlSerializer binds it to
        /// __IDSpecified by matching the member name plus the Specified suffix. On write, the value
        /// appears only when that flag is true. On read, the serializer sets the flag when the
        /// attribute is present.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;
        
        /// <summary>
        /// Presence flag for __ID. It is false on a new object, so a wall whose ID was never
        /// assigned through the property has no ID attribute, even though __ID defaults to 0.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        
        /// <summary>
        /// String attributes have no Specified flag. A null value is simply not written, and an
        /// absent attribute leaves the field null after reading.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;
        
        /// <summary>
        /// avHeight is the only floating-point attribute here and maps to xs:double. The
        /// measurement attributes that follow are decimal and are written in xs:decimal form.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="avHeight", DataType="double")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __avHeight;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __avHeightSpecified;
        
        /// <summary>
        /// Once __avWidthSpecified is true, a zero value is still written. For example, setting
        /// avWidth = 0 through the property produces avWidth="0". Leaving it untouched produces no
        /// attribute.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="avWidth", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __avWidth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __avWidthSpecified;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BaseArea", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __BaseArea;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __BaseAreaSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Direction;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __DirectionSpecified;
        
        /// <summary>
        /// GlasPieces maps to xs:int, unlike the neighbouring decimal measurements, so a fractional
        /// value in the XML fails to parse into this field.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="GlasPieces", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __GlasPieces;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __GlasPiecesSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length1", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Length1;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Length1Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length2", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Length2;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Length2Specified;
        
        /// <summary>
        /// Material1 and Material2 are plain strings without presence flags, so null and absent are
        /// the same state for both.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Material1", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Material1;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Material2", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Material2;

        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SumGlassVolume", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __SumGlassVolume;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __SumGlassVolumeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="TotalWidth", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __TotalWidth;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __TotalWidthSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Volume", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Volume;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;
        
        /// <summary>
        /// WallType is stored as decimal, not as an integer or enum, so any numeric text the schema
        /// allows round-trips unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="WallType", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __WallType;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WallTypeSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="InclAngle", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __InclAngle;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __InclAngleSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Compass", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Compass;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CompassSpecified;
        
        /// <summary>
        /// IsNullable=false means a null child is omitted entirely instead of being written with
        /// xsi:nil. A non-null child is always written, even when all of its own members are empty.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TExternalDB), ElementName="ExternalDB", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TExternalDB __ExternalDB;

        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TWallLaminates), ElementName="Laminates", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TWallLaminates __Laminates;
        
        /// <summary>
        /// TxpArray serves several ID lists: ConnectedWallIds, SolidIds, WindowIds, DoorIds and
        /// ObjectIds. Only the element name tells them apart in the XML.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpArray), ElementName="ConnectedWallIds", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __ConnectedWallIds;
        
        /// <summary>
        /// TxpProfile is reused for BaseBoundary, Side1Profile and Side2Profile, and each one
        /// serializes under its own element name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="BaseBoundary", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __BaseBoundary;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="Side1Profile", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __Side1Profile;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="Side2Profile", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __Side2Profile;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpArray), ElementName="SolidIds", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpArray), ElementName="WindowIds", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __WindowIds;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpArray), ElementName="DoorIds", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __DoorIds;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpArray), ElementName="ObjectIds", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __ObjectIds;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TDecorations), ElementName="Decorations", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TDecorations __Decorations;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpStaticInfo), ElementName="StaticInfo", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpStaticInfo __StaticInfo;
        
        /// <summary>
        /// StartPoint and EndPoint share the TxpPoint type and are told apart by element name only.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="StartPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __StartPoint;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="EndPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __EndPoint;
        
        /// <summary>
        /// ID and the other value-type properties below all follow the same rule. The getter
        /// returns the field as it is, and the setter stores the value and marks it present, so any
        /// assignment, even of the default, causes the attribute to be written. None of them offers
        /// a way to clear the flag again. That requires writing false to the Specified field.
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
        
        /// <summary>
        /// Plain pass-through because string attributes carry no presence flag. Assigning null here
        /// removes the attribute from the next write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SetName {
            get {
                return this.__SetName;
            }
            set {
                this.__SetName = value;
            }
        }
        
        /// <summary>
        /// Setting avHeight to double.NaN still marks it present, and XmlSerializer writes NaN as
        /// the text NaN.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public double avHeight {
            get {
                return this.__avHeight;
            }
            set {
                this.__avHeight = value;
                this.__avHeightSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal avWidth {
            get {
                return this.__avWidth;
            }
            set {
                this.__avWidth = value;
                this.__avWidthSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal BaseArea {
            get {
                return this.__BaseArea;
            }
            set {
                this.__BaseArea = value;
                this.__BaseAreaSpecified = true;
            }
        }
        
        /// <summary>
        /// Direction and Compass are separate decimal attributes. No relation between them is
        /// enforced here.
        /// </summary>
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int GlasPieces {
            get {
                return this.__GlasPieces;
            }
            set {
                this.__GlasPieces = value;
                this.__GlasPiecesSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Length1 {
            get {
                return this.__Length1;
            }
            set {
                this.__Length1 = value;
                this.__Length1Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Length2 {
            get {
                return this.__Length2;
            }
            set {
                this.__Length2 = value;
                this.__Length2Specified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Material1 {
            get {
                return this.__Material1;
            }
            set {
                this.__Material1 = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Material2 {
            get {
                return this.__Material2;
            }
            set {
                this.__Material2 = value;
            }
        }
        
        /// <summary>
        /// SumGlassVolume and Volume are independent stored values. Nothing in this class computes
        /// or checks one from the other or from GlasPieces.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal SumGlassVolume {
            get {
                return this.__SumGlassVolume;
            }
            set {
                this.__SumGlassVolume = value;
                this.__SumGlassVolumeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal TotalWidth {
            get {
                return this.__TotalWidth;
            }
            set {
                this.__TotalWidth = value;
                this.__TotalWidthSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Volume {
            get {
                return this.__Volume;
            }
            set {
                this.__Volume = value;
                this.__VolumeSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal WallType {
            get {
                return this.__WallType;
            }
            set {
                this.__WallType = value;
                this.__WallTypeSpecified = true;
            }
        }
        
        /// <summary>
        /// InclAngle is stored as given, with no range check or unit conversion.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal InclAngle {
            get {
                return this.__InclAngle;
            }
            set {
                this.__InclAngle = value;
                this.__InclAngleSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Compass {
            get {
                return this.__Compass;
            }
            set {
                this.__Compass = value;
                this.__CompassSpecified = true;
            }
        }
        
        /// <summary>
        /// On first read, the getter creates and stores an empty TGeneralParams, so it never
        /// returns null. The new object stays in __GeneralParams, which makes the serializer emit a
        /// GeneralParams element afterwards. For example, checking wall.GeneralParams on a freshly
        /// deserialized wall that had no such element adds one on the next write.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            // The setter accepts null. A later read of the property then replaces it with a new
            // empty object, but until that happens the element is omitted on write.
            set {
                this.__GeneralParams = value;
            }
        }
        
        /// <summary>
        /// UserParams and ExternalDB follow the same create-on-read pattern, so reading them only
        /// for inspection adds their elements to the output.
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
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TExternalDB ExternalDB {
            get {
                if ((this.__ExternalDB == null)) {
                    this.__ExternalDB = new TExternalDB();
                }
                return this.__ExternalDB;
            }
            set {
                this.__ExternalDB = value;
            }
        }
        
        /// <summary>
        /// Laminates is created empty on first read, like the other child objects, and a
        /// TWallLaminates then appears in the XML even when nothing was added to it.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TWallLaminates Laminates {
            get {
                if ((this.__Laminates == null)) {
                    this.__Laminates = new TWallLaminates();
                }
                return this.__Laminates;
            }
            set {
                this.__Laminates = value;
            }
        }
        
        /// <summary>
        /// Returns the stored TxpArray, creating an empty one if none exists. Callers change the
        /// list by mutating the returned object, so those changes land in __ConnectedWallIds and
        /// are serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray ConnectedWallIds {
            get {
                if ((this.__ConnectedWallIds == null)) {
                    this.__ConnectedWallIds = new TxpArray();
                }
                return this.__ConnectedWallIds;
            }
            set {
                this.__ConnectedWallIds = value;
            }
        }
        
        /// <summary>
        /// BaseBoundary, Side1Profile and Side2Profile each get their own new TxpProfile when first
        /// read. They never share one instance, even though their types match.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile BaseBoundary {
            get {
                if ((this.__BaseBoundary == null)) {
                    this.__BaseBoundary = new TxpProfile();
                }
                return this.__BaseBoundary;
            }
            set {
                this.__BaseBoundary = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile Side1Profile {
            get {
                if ((this.__Side1Profile == null)) {
                    this.__Side1Profile = new TxpProfile();
                }
                return this.__Side1Profile;
            }
            set {
                this.__Side1Profile = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile Side2Profile {
            get {
                if ((this.__Side2Profile == null)) {
                    this.__Side2Profile = new TxpProfile();
                }
                return this.__Side2Profile;
            }
            set {
                this.__Side2Profile = value;
            }
        }
        
        /// <summary>
        /// SolidIds, WindowIds, DoorIds and ObjectIds behave like ConnectedWallIds. Each is created
        /// empty on first access and is written from then on.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray SolidIds {
            get {
                if ((this.__SolidIds == null)) {
                    this.__SolidIds = new TxpArray();
                }
                return this.__SolidIds;
            }
            set {
                this.__SolidIds = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray WindowIds {
            get {
                if ((this.__WindowIds == null)) {
                    this.__WindowIds = new TxpArray();
                }
                return this.__WindowIds;
            }
            set {
                this.__WindowIds = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray DoorIds {
            get {
                if ((this.__DoorIds == null)) {
                    this.__DoorIds = new TxpArray();
                }
                return this.__DoorIds;
            }
            set {
                this.__DoorIds = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray ObjectIds {
            get {
                if ((this.__ObjectIds == null)) {
                    this.__ObjectIds = new TxpArray();
                }
                return this.__ObjectIds;
            }
            set {
                this.__ObjectIds = value;
            }
        }
        
        /// <summary>
        /// Decorations is created on first read, so the element appears once any code has touched
        /// this property.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TDecorations Decorations {
            get {
                if ((this.__Decorations == null)) {
                    this.__Decorations = new TDecorations();
                }
                return this.__Decorations;
            }
            set {
                this.__Decorations = value;
            }
        }
        
        /// <summary>
        /// StaticInfo follows the same lazy creation, and after first access the returned instance
        /// is always the one in __StaticInfo.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpStaticInfo StaticInfo {
            get {
                if ((this.__StaticInfo == null)) {
                    this.__StaticInfo = new TxpStaticInfo();
                }
                return this.__StaticInfo;
            }
            set {
                this.__StaticInfo = value;
            }
        }
        
        /// <summary>
        /// Reading StartPoint on a wall that had none yields a new default TxpPoint. The field then
        /// holds that point, so a StartPoint element is written even if no coordinates were set.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint StartPoint {
            get {
                if ((this.__StartPoint == null)) {
                    this.__StartPoint = new TxpPoint();
                }
                return this.__StartPoint;
            }
            set {
                this.__StartPoint = value;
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
    }
    
    /// <summary>
    /// Layer list under the XML type name TLayers. It carries a Count attribute and a flat run of
    /// Layer child elements. Collection-style members forward to the lazily created
    /// LayerCollection, so calling any of them also creates the collection.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TLayers")]
    [Serializable()]
    public class TLayers {
        
        /// <summary>
        /// Count is a stored attribute, separate from the number of layers actually held. Add,
        /// Remove and Clear leave it unchanged, so it can differ from ElementCount.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// XmlElement on a collection field with element name Layer makes XmlSerializer write each
        /// item as a direct Layer child of TLayers, with no wrapper element. On read, it fills the
        /// collection from every Layer child found.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpLayer), ElementName="Layer", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpLayerCollection __LayerCollection;
        
        /// <summary>
        /// DispId -4 is the standard COM DISPID_NEWENUM, which lets COM clients iterate the layers.
        /// The public GetEnumerator also makes C# foreach work over TLayers directly. Calling it
        /// creates an empty collection if none exists.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.LayerCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Forwards to the collection's Add and returns what that call returns. The Count attribute
        /// is not adjusted.
        /// </summary>
        public TxpLayer Add(TxpLayer obj) {
            return this.LayerCollection.Add(obj);
        }
        
        /// <summary>
        /// Read-only indexer that forwards to the collection. There is no setter, so replacing a
        /// layer at a position means removing and adding through the collection itself.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpLayer this[int index] {
            get {
                return this.LayerCollection[index];
            }
        }
        
        /// <summary>
        /// Live item count of the collection, distinct from the stored Count attribute. A fresh
        /// TLayers reports 0 and creates its empty collection as a side effect.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.LayerCollection.Count;
            }
        }
        
        /// <summary>
        /// Empties the collection but keeps the same collection instance and does not touch the
        /// Count attribute.
        /// </summary>
        public void Clear() {
            this.LayerCollection.Clear();
        }
        
        /// <summary>
        /// Fetches the item at index before removing it so that it can be returned. Removal then
        /// happens by item, not by position. Calling Remove(2) with an int argument binds to this
        /// overload rather than Remove(object), because int is an exact match.
        /// </summary>
        public TxpLayer Remove(int index) {
            TxpLayer item = this.LayerCollection[index];
            this.LayerCollection.Remove(item);
            return item;
        }
        
        /// <summary>
        /// Removal by object is passed to the collection. Only a non-int argument, or an int
        /// already typed as object, reaches this overload.
        /// </summary>
        public void Remove(object obj) {
            this.LayerCollection.Remove(obj);
        }
        
        /// <summary>
        /// Setting Count marks it present, so the attribute is written even when it is 0. A value
        /// deserialized from XML stays as read, whatever the number of Layer elements.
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
        /// Returns the stored collection, creating an empty one on first access, and every list
        /// method above goes through it. Assigning null is allowed, and the next access replaces it
        /// with a new empty collection.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpLayerCollection LayerCollection {
            get {
                if ((this.__LayerCollection == null)) {
                    this.__LayerCollection = new TxpLayerCollection();
                }
                return this.__LayerCollection;
            }
            set {
                this.__LayerCollection = value;
            }
        }
    }
    
    /// <summary>
    /// One layer entry under the XML type name TxpLayer, with scalar attributes and a nested Color
    /// element. It is used as the item type of TLayers.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpLayer")]
    [Serializable()]
    public class TxpLayer {
        
        /// <summary>
        /// Status maps to xs:int and is written only when __StatusSpecified is true, which the
        /// Status setter or the serializer's own read sets.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Status", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Status;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __StatusSpecified;
        
        /// <summary>
        /// Name has no presence flag, so a null name is omitted and an absent Name attribute reads
        /// back as null.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;
        
        /// <summary>
        /// LineType and LineWidth are independent xs:int attributes, each with its own Specified
        /// flag.
        /// </summary>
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
        /// DataType boolean makes XmlSerializer write the value as true or false. On read it also
        /// accepts 1 and 0, as the XML Schema boolean type allows.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Printable", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __Printable;
        
        /// <summary>
        /// Without this flag set, a layer whose Printable was never assigned writes no Printable
        /// attribute. This differs from writing Printable="false".
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PrintableSpecified;
        
        /// <summary>
        /// Color is a child element, not an attribute. With IsNullable=false, it is omitted when
        /// null and written when any TxpColor instance is present.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpColor), ElementName="Color", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpColor __Color;
        
        /// <summary>
        /// The setter marks Status present, so even assigning 0 causes Status="0" to be written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int Status {
            get {
                return this.__Status;
            }
            set {
                this.__Status = value;
                this.__StatusSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Name {
            get {
                return this.__Name;
            }
            set {
                this.__Name = value;
            }
        }
        
        /// <summary>
        /// Assigning LineType through this property is the only path here that sets
        /// __LineTypeSpecified, apart from deserialization.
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
        
        /// <summary>
        /// Printable is like the other flagged properties. Writing false through the setter still
        /// marks it present, so the attribute is emitted as false.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool Printable {
            get {
                return this.__Printable;
            }
            set {
                this.__Printable = value;
                this.__PrintableSpecified = true;
            }
        }
        
        /// <summary>
        /// The first read creates and stores an empty TxpColor, so a layer that had no Color
        /// element gains one on the next write once this getter has run.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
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
    }
}
