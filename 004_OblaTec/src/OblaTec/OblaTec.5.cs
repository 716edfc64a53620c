/*
 * Declares data classes shaped for System.Xml.Serialization.XmlSerializer: arc, room, beam-item
 * and ellipse records, plus four wrappers around typed item lists. Each class keeps its serialized
 * state in public double-underscore fields that carry the Xml attributes. The public properties of
 * the same names are marked XmlIgnore and only wrap those fields, so the serializer reads and
 * writes the fields and never the properties. Most value-type attributes are paired with a bool
 * ...Specified field that decides whether the attribute is written, and the matching property
 * setters turn that flag on. Child-object getters create an empty instance on first read, and each
 * wrapper forwards list calls to a lazily created collection whose items are written as repeated
 * sibling elements.
 */
namespace OblaTec {
    using System.Xml.Serialization;
    using System.Collections;
    
    /// <summary>
    /// Holds one arc record: an int ID, seven decimal attributes, a SetName string, two parameter
    /// blocks and six TxpPoint elements. XmlTypeAttribute fixes only the schema type name. The
    /// element name an instance appears under is set by whatever refers to it, for example
    /// EllipticArc inside TEllipticArcs.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpEllipticArc"), System.Serializable(), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpEllipticArc {
        
        /// <summary>
        /// XmlSerializer writes this as the ID attribute only while __IDSpecified is true. It pairs
        /// the two fields by the pattern member name plus Specified, so renaming either one breaks
        /// the pairing, and the int is then written every time.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;
        
        /// <summary>
        /// XmlIgnore keeps the flag itself out of the XML. On deserialization the serializer sets
        /// it to true when an ID attribute is present and leaves it false otherwise. A false flag
        /// with __ID at 0 therefore means the attribute was missing, not that it held zero.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __IDSpecified;
        
        /// <summary>
        /// Has no Specified companion, because a null string attribute is simply left out of the
        /// output.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;
        
        /// <summary>
        /// Uses the same pairing as __ID. If 2.5 is assigned to this field directly instead of
        /// through the a property, __aSpecified stays false and the a attribute is not written at
        /// all.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="a", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __a;
        
        /// <summary>
        /// Set by the a property setter or by the serializer when it reads an a attribute. Clearing
        /// it is the only way to drop a from output while keeping the value in memory.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __aSpecified;
        
        /// <summary>
        /// DataType decimal makes the value go through xs:decimal text, which is culture-invariant,
        /// so 2.5 is written as 2.5 even under a locale that uses a comma separator.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="b", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __b;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __bSpecified;
        
        /// <summary>
        /// Only stored and serialized here. Nothing in this class checks Alpha0 against Alpha1 or
        /// Delta, so any combination is accepted and written as given.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Alpha0", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Alpha0;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __Alpha0Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Alpha1", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Alpha1;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __Alpha1Specified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Delta", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Delta;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __DeltaSpecified;
        
        /// <summary>
        /// Declared as a decimal like the angle fields. A non-numeric Direction attribute in input
        /// XML makes deserialization fail instead of being skipped.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Direction;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __DirectionSpecified;
        
        /// <summary>
        /// Stored as given. Nothing here derives it from a, b or the angles, so it stays at
        /// whatever was last assigned or read.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Perimeter", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Perimeter;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __PerimeterSpecified;
        
        /// <summary>
        /// With IsNullable=false, a null field produces no GeneralParams element at all rather than
        /// an xsi:nil one. The getter below fills a null field, so even reading the property makes
        /// an empty element appear in the next output.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        /// <summary>
        /// Each of the six TxpPoint fields is told apart in XML only by its ElementName. Changing
        /// one name makes documents that use the old name load with that point missing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="CenterPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __CenterPoint;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="StartPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __StartPoint;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="EndPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __EndPoint;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="MiddlePoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __MiddlePoint;
        
        /// <summary>
        /// The field name matches the element name f1 exactly, and the public property below reuses
        /// it as well.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="f1", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __f1;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="f2", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __f2;

        /// <summary>
        /// XmlIgnore stops the serializer from also treating the property as a second ID member.
        /// The setter marks __IDSpecified, so any assignment, even 0, causes ID to be written.
        /// Nothing here clears the flag again.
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
            set {
                this.__SetName = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal a {
			get {
                return this.__a;
            }
            set {
                this.__a = value;
                this.__aSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal b {
			get {
                return this.__b;
            }
            set {
                this.__b = value;
                this.__bSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Alpha0 {
			get {
                return this.__Alpha0;
            }
            set {
                this.__Alpha0 = value;
                this.__Alpha0Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Alpha1 {
			get {
                return this.__Alpha1;
            }
            set {
                this.__Alpha1 = value;
                this.__Alpha1Specified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Delta {
			get {
                return this.__Delta;
            }
            set {
                this.__Delta = value;
                this.__DeltaSpecified = true;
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

        /// <summary>
        /// Lazy creation: the first read replaces a null field with a new TGeneralParams, so
        /// callers can chain into it without null checks, and that object stays attached
        /// afterwards. Setting null detaches it and drops the element until the next read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TGeneralParams GeneralParams {
			get {
                if (this.__GeneralParams == null) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                this.__GeneralParams = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TUserParams UserParams {
			get {
                if (this.__UserParams == null) {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }
            set {
                this.__UserParams = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint CenterPoint {
			get {
                if (this.__CenterPoint == null) {
                    this.__CenterPoint = new TxpPoint();
                }
                return this.__CenterPoint;
            }
            set {
                this.__CenterPoint = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint StartPoint {
			get {
                if (this.__StartPoint == null) {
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
                if (this.__EndPoint == null) {
                    this.__EndPoint = new TxpPoint();
                }
                return this.__EndPoint;
            }
            set {
                this.__EndPoint = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint MiddlePoint {
			get {
                if (this.__MiddlePoint == null) {
                    this.__MiddlePoint = new TxpPoint();
                }
                return this.__MiddlePoint;
            }
            set {
                this.__MiddlePoint = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint f1 {
			get {
                if (this.__f1 == null) {
                    this.__f1 = new TxpPoint();
                }
                return this.__f1;
            }
            set {
                this.__f1 = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint f2 {
			get {
                if (this.__f2 == null) {
                    this.__f2 = new TxpPoint();
                }
                return this.__f2;
            }
            set {
                this.__f2 = value;
            }
        }
    }

    /// <summary>
    /// Holds one room record: ID, SetName, Name and Area attributes, two parameter blocks, and
    /// Walls, ObjectIds and Boundary child elements. It uses the same field, flag and lazy-getter
    /// scheme as TxpEllipticArc.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpSurvRoom"), System.Serializable(), 
     System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpSurvRoom {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __IDSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;
        
        /// <summary>
        /// A string attribute with no flag, so it is omitted only when null. It is independent of
        /// SetName, and both can be written side by side.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;
        
        /// <summary>
        /// Stored only. Nothing computes it from Boundary or Walls, and it is written only after
        /// the Area setter runs or a parsed Area attribute sets __AreaSpecified.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Area", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Area;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __AreaSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        /// <summary>
        /// Written as a single Walls element holding a TSurvWalls object. Because IsNullable is
        /// false, a null field leaves the element out.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TSurvWalls), ElementName="Walls", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TSurvWalls __Walls;
        
        /// <summary>
        /// Maps the TxpArray type to an element named ObjectIds. Nothing in this class links its
        /// contents to Walls or Boundary.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpArray), ElementName="ObjectIds", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __ObjectIds;

        /// <summary>
        /// The room outline is a TxpProfile written under the element name Boundary rather than the
        /// type's own name.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="Boundary", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __Boundary;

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
            set {
                this.__SetName = value;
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
		public TGeneralParams GeneralParams {
			get {
                if (this.__GeneralParams == null) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                this.__GeneralParams = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TUserParams UserParams {
			get {
                if (this.__UserParams == null) {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }
            set {
                this.__UserParams = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TSurvWalls Walls {
			get {
                if (this.__Walls == null) {
                    this.__Walls = new TSurvWalls();
                }
                return this.__Walls;
            }
            set {
                this.__Walls = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpArray ObjectIds {
			get {
                if (this.__ObjectIds == null) {
                    this.__ObjectIds = new TxpArray();
                }
                return this.__ObjectIds;
            }
            set {
                this.__ObjectIds = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpProfile Boundary {
			get {
                if (this.__Boundary == null) {
                    this.__Boundary = new TxpProfile();
                }
                return this.__Boundary;
            }
            set {
                this.__Boundary = value;
            }
        }
    }

    /// <summary>
    /// Wraps a typed list of TxpEllipticArc for XML and COM callers. The list is written as
    /// repeated EllipticArc elements directly inside this object's element, next to a Count
    /// attribute kept separately from the list. Every list member goes through the
    /// EllipticArcCollection property, so whichever member runs first creates the backing
    /// collection.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TEllipticArcs")]
    [System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TEllipticArcs {
        /// <summary>
        /// Declared as a decimal and never updated by Add, Clear or Remove. After three Add calls
        /// on a new object, Count still reads 0 and ElementCount reads 3, and Count is written only
        /// once something assigns it.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        /// <summary>
        /// Gates the Count attribute exactly as the other Specified fields do. A wrapper built in
        /// code and never given a Count writes only its items.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __CountSpecified;
        
        /// <summary>
        /// With XmlElementAttribute on a collection field, each item is written as its own
        /// EllipticArc element, with no container element in between. Type ties the TxpEllipticArc
        /// items to that element name, and a null list writes nothing.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("EllipticArc", IsNullable=false, Type=typeof(TxpEllipticArc))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpEllipticArcCollection __EllipticArcCollection;

        /// <summary>
        /// DispId(-4) is the COM DISPID_NEWENUM slot, which lets COM clients iterate with For Each.
        /// C# foreach also works here through the public GetEnumerator pattern, although the class
        /// declares no IEnumerable.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() {
            return this.EllipticArcCollection.GetEnumerator();
        }

        /// <summary>
        /// Forwards to the collection and returns what its Add returns. Count is not touched, so
        /// keep it in step yourself if the attribute must match.
        /// </summary>
        public TxpEllipticArc Add(TxpEllipticArc obj)
        {
			return this.EllipticArcCollection.Add(obj);
		}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpEllipticArc this[int index] {
			get {
                return this.EllipticArcCollection[index];
            }
        }

        /// <summary>
        /// The live number of items, read from the collection each time. Unlike Count, it is never
        /// serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount {
			get {
                return this.EllipticArcCollection.Count;
            }
        }

        /// <summary>
        /// Empties the list but leaves Count and __CountSpecified as they were, so a stale Count
        /// can still be written after the list has been cleared.
        /// </summary>
        public void Clear()
        {
			this.EllipticArcCollection.Clear();
		}

        /// <summary>
        /// Looks the item up first so it can be returned, then removes it through the collection's
        /// object-based Remove rather than by position. A call with an int argument binds to this
        /// overload, not to Remove(object).
        /// </summary>
        public TxpEllipticArc Remove(int index) {
			TxpEllipticArc existingItem = this.EllipticArcCollection[index];
			this.EllipticArcCollection.Remove(existingItem);
			return existingItem;
        }
        
        /// <summary>
        /// Chosen for any argument that is not an int. The argument is passed straight on, and this
        /// wrapper checks nothing about obj itself.
        /// </summary>
        public void Remove(object obj) {
			this.EllipticArcCollection.Remove(obj);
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpEllipticArcCollection EllipticArcCollection {
			get {
                if (this.__EllipticArcCollection == null) {
                    this.__EllipticArcCollection = new TxpEllipticArcCollection();
                }
                return this.__EllipticArcCollection;
            }
            set {
                this.__EllipticArcCollection = value;
            }
        }
    }

    /// <summary>
    /// Uses the same wrapper scheme as TEllipticArcs, for TxpDecorationPiece items written as
    /// repeated DecorationPiece elements inside this object's element.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TDecorationPieces"), System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TDecorationPieces {
        
        /// <summary>
        /// Independent of the list. Add, Clear and both Remove overloads leave this value alone, so
        /// it is written only as assigned.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __CountSpecified;
        
        /// <summary>
        /// Each item is written as its own DecorationPiece element directly inside the wrapper's
        /// element, with no extra container.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("DecorationPiece", IsNullable=false, Type=typeof(TxpDecorationPiece))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpDecorationPieceCollection __DecorationPieceCollection;
        
        /// <summary>
        /// DispId(-4) exposes this as the COM enumerator, so COM For Each works. It also creates
        /// the collection if none exists yet.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() {
            return this.DecorationPieceCollection.GetEnumerator();
        }

        /// <summary>
        /// Forwards to the typed collection. No count or flag is updated here.
        /// </summary>
        public TxpDecorationPiece Add(TxpDecorationPiece obj)
        {
			return this.DecorationPieceCollection.Add(obj);
		}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpDecorationPiece this[int index] {
			get {
                return this.DecorationPieceCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount {
			get {
                return this.DecorationPieceCollection.Count;
            }
        }

        public void Clear()
        {
			this.DecorationPieceCollection.Clear();
		}

        /// <summary>
        /// Returns the removed item, found by index and then removed by reference through the
        /// collection's Remove.
        /// </summary>
        public TxpDecorationPiece Remove(int index) {
			TxpDecorationPiece existingItem = this.DecorationPieceCollection[index];
			this.DecorationPieceCollection.Remove(existingItem);
			return existingItem;
        }
        
        /// <summary>
        /// Used for non-int arguments. The argument goes unchanged to the collection.
        /// </summary>
        public void Remove(object obj) {
			this.DecorationPieceCollection.Remove(obj);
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpDecorationPieceCollection DecorationPieceCollection {
			get {
                if (this.__DecorationPieceCollection == null) {
                    this.__DecorationPieceCollection = new TxpDecorationPieceCollection();
                }
                return this.__DecorationPieceCollection;
            }
            set {
                this.__DecorationPieceCollection = value;
            }
        }
    }

    /// <summary>
    /// Uses the same wrapper scheme for TxpSlabLaminate items, written as repeated SlabLaminate
    /// elements. It has its own Count attribute that the list operations leave untouched.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TSlabLaminates"), System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TSlabLaminates {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __CountSpecified;
        
        /// <summary>
        /// Written as sibling SlabLaminate elements. Documents that use a different element name
        /// for items will not fill this list.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("SlabLaminate", IsNullable=false, Type=typeof(TxpSlabLaminate))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpSlabLaminateCollection __SlabLaminateCollection;
        
        /// <summary>
        /// The COM enumerator slot, as in the other wrappers. C# foreach binds to this public
        /// method as well.
        /// </summary>
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() {
            return this.SlabLaminateCollection.GetEnumerator();
        }

        public TxpSlabLaminate Add(TxpSlabLaminate obj)
        {
			return this.SlabLaminateCollection.Add(obj);
		}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpSlabLaminate this[int index] {
			get {
                return this.SlabLaminateCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount {
			get {
                return this.SlabLaminateCollection.Count;
            }
        }

        public void Clear()
        {
			this.SlabLaminateCollection.Clear();
		}

        /// <summary>
        /// Gets the item first so the caller receives it, then removes that instance from the
        /// collection.
        /// </summary>
        public TxpSlabLaminate Remove(int index) {
			TxpSlabLaminate existingItem = this.SlabLaminateCollection[index];
			this.SlabLaminateCollection.Remove(existingItem);
			return existingItem;
        }
        
        public void Remove(object obj) {
			this.SlabLaminateCollection.Remove(obj);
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpSlabLaminateCollection SlabLaminateCollection {
			get {
                if (this.__SlabLaminateCollection == null) {
                    this.__SlabLaminateCollection = new TxpSlabLaminateCollection();
                }
                return this.__SlabLaminateCollection;
            }
            set {
                this.__SlabLaminateCollection = value;
            }
        }
    }

    /// <summary>
    /// Uses the same wrapper scheme for TxpStair items, written as repeated Stair elements, plus a
    /// separate decimal Count attribute.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TStairs"), 
     System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TStairs {
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __CountSpecified;
        
        /// <summary>
        /// IsNullable=false here means a null list leaves out all Stair elements rather than
        /// writing nil markers.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Stair", IsNullable=false, Type=typeof(TxpStair))]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpStairCollection __StairCollection;
        
        [System.Runtime.InteropServices.DispId(-4)]
        public IEnumerator GetEnumerator() {
            return this.StairCollection.GetEnumerator();
        }

        /// <summary>
        /// Returns the collection's result. ElementCount rises, but Count does not change.
        /// </summary>
        public TxpStair Add(TxpStair obj)
        {
			return this.StairCollection.Add(obj);
		}

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpStair this[int index] {
			get {
                return this.StairCollection[index];
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount {
			get {
                return this.StairCollection.Count;
            }
        }

        /// <summary>
        /// Clears the items only. The Count attribute and its flag survive.
        /// </summary>
        public void Clear()
        {
			this.StairCollection.Clear();
		}

        /// <summary>
        /// An int literal binds here rather than to Remove(object), so remove an item by passing a
        /// TxpStair reference instead.
        /// </summary>
        public TxpStair Remove(int index) {
			TxpStair existingItem = this.StairCollection[index];
			this.StairCollection.Remove(existingItem);
			return existingItem;
        }
        
        public void Remove(object obj) {
			this.StairCollection.Remove(obj);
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

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpStairCollection StairCollection {
			get {
                if (this.__StairCollection == null) {
                    this.__StairCollection = new TxpStairCollection();
                }
                return this.__StairCollection;
            }
            set {
                this.__StairCollection = value;
            }
        }
    }

    /// <summary>
    /// Holds a Length attribute and four geometry children: the TxpVector elements xDir and yDir
    /// and the TxpPoint elements RefLineStartPoint and GraityCenterPoint. Unlike the other record
    /// classes, it has no ID, SetName or parameter blocks.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpBeamItem"), 
     System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpBeamItem {
        
        /// <summary>
        /// Written only while __LengthSpecified is true. Nothing here derives Length from
        /// RefLineStartPoint or the direction vectors.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Length;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __LengthSpecified;
        
        /// <summary>
        /// The two TxpVector fields xDir and yDir are told apart in XML only by these element
        /// names.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpVector), ElementName="xDir", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __xDir;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpVector), ElementName="yDir", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __yDir;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="RefLineStartPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __RefLineStartPoint;
        
        /// <summary>
        /// The element name is spelled exactly like the field, so input XML must use
        /// GraityCenterPoint for this point to be read. Changing ElementName changes which element
        /// is matched.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="GraityCenterPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __GraityCenterPoint;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Length {
			get {
                return this.__Length;
            }
            set {
                this.__Length = value;
                this.__LengthSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpVector xDir {
			get {
                if (this.__xDir == null) {
                    this.__xDir = new TxpVector();
                }
                return this.__xDir;
            }
            set {
                this.__xDir = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpVector yDir {
			get {
                if (this.__yDir == null) {
                    this.__yDir = new TxpVector();
                }
                return this.__yDir;
            }
            set {
                this.__yDir = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint RefLineStartPoint {
			get {
                if (this.__RefLineStartPoint == null) {
                    this.__RefLineStartPoint = new TxpPoint();
                }
                return this.__RefLineStartPoint;
            }
            set {
                this.__RefLineStartPoint = value;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint GraityCenterPoint {
			get {
                if (this.__GraityCenterPoint == null) {
                    this.__GraityCenterPoint = new TxpPoint();
                }
                return this.__GraityCenterPoint;
            }
            set {
                this.__GraityCenterPoint = value;
            }
        }
    }

    /// <summary>
    /// Holds a, b and RotationAngle decimal attributes and one CenterPoint element, with no ID or
    /// SetName. It uses the same field, flag and lazy-getter scheme as the other records.
    /// </summary>
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TvpEllipse"), 
     System.Serializable()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TvpEllipse {
        
        /// <summary>
        /// Written as the a attribute only while __aSpecified is true, so a fresh ellipse writes no
        /// a even though the field is 0.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="a", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __a;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __aSpecified;
        
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="b", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __b;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __bSpecified;
        
        /// <summary>
        /// The value is stored and written as given. Nothing in this class normalizes or
        /// range-checks the angle.
        /// </summary>
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RotationAngle", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __RotationAngle;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __RotationAngleSpecified;
        
        [System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="CenterPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __CenterPoint;

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal a {
			get {
                return this.__a;
            }
            set {
                this.__a = value;
                this.__aSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal b {
			get {
                return this.__b;
            }
            set {
                this.__b = value;
                this.__bSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal RotationAngle {
			get {
                return this.__RotationAngle;
            }
            set {
                this.__RotationAngle = value;
                this.__RotationAngleSpecified = true;
            }
        }

        [System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint CenterPoint {
			get {
                if (this.__CenterPoint == null) {
                    this.__CenterPoint = new TxpPoint();
                }
                return this.__CenterPoint;
            }
            set {
                this.__CenterPoint = value;
            }
        }
    }
}
