/*
 * Defines the classes that XmlSerializer maps to and from XML for a building model: layer stacks,
 * general 3D object properties, circles, roof planes, and lists of splines, steps and columns. In
 * each class, the XML data lives in public fields whose names start with a double underscore and
 * carry the XmlAttribute or XmlElement mapping. Same-named public properties marked XmlIgnore wrap
 * those fields for code use. Every int, decimal or bool attribute field is paired with a bool
 * field named after it plus "Specified", which XmlSerializer reads on write and sets on read; the
 * property setters raise that flag. Reference-typed properties create an empty instance when first
 * read while their field is null. TWallLaminates, TSplines, TSteps and TColumns also hand Add,
 * Remove, Clear, indexing and enumeration to an inner typed collection, while keeping a Count
 * attribute that is stored apart from it.
 */
namespace OblaTec {
    
    
    /// <summary>
    /// Rappresenta una stratigrafia di muratura.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TWallLaminates")]
    [System.SerializableAttribute()]
    public class TWallLaminates {
        
        /// <summary>
        /// The decimal Count attribute is kept apart from the element list. Add, Remove and Clear
        /// never change it, so a caller who wants it to equal ElementCount has to assign it.
        /// XmlSerializer writes this field only while __CountSpecified is true.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        public decimal __Count;
        
        /// <summary>
        /// Named as the field name plus "Specified", which is the pattern XmlSerializer looks for.
        /// On write, the Count attribute is emitted only when this is true. On read, it is set to
        /// true when the attribute was present. The flag is needed because a decimal cannot be
        /// null, so 0 alone could not tell an absent attribute from a zero one.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __CountSpecified;
        
        /// <summary>
        /// Each item is mapped to a WallLaminate child element of type TxpWallLaminate. With
        /// IsNullable=false, a null field produces no element at all instead of a nil-marked one.
        /// Code outside serialization should use WallLaminateCollection, whose getter replaces null
        /// with an empty collection.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TxpWallLaminate), ElementName="WallLaminate", IsNullable=false)]
        public TxpWallLaminateCollection __WallLaminateCollection;
        
        /// <summary>
        /// DispId -4 is the COM enumerator slot, so COM clients can walk the laminates with For
        /// Each. In C#, this public GetEnumerator also lets foreach run directly over the wrapper.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            // Reading through the property rather than the field means that enumerating an object
            // whose list was never filled gives an empty sequence. The cost is allocating that
            // empty collection as a side effect.
            return this.WallLaminateCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Appends to the inner collection and passes back whatever its Add returns. The Count
        /// attribute stays as it was.
        /// </summary>
        public TxpWallLaminate Add(TxpWallLaminate obj) {
            return this.WallLaminateCollection.Add(obj);
        }
        
        /// <summary>
        /// Positional access is read-only here, since there is no setter. Replacing an item means a
        /// Remove followed by an Add, or working on WallLaminateCollection directly.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpWallLaminate this[int index] {
            get {
                return this.WallLaminateCollection[index];
            }
        }
        
        /// <summary>
        /// Reports the live number of items, unlike Count, which is only the stored attribute.
        /// Example: after three Add calls with Count never assigned, ElementCount is 3, Count is 0
        /// and no Count attribute is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.WallLaminateCollection.Count;
            }
        }
        
        /// <summary>
        /// Empties the list but leaves Count and __CountSpecified untouched, so a Count assigned
        /// earlier is still written after clearing.
        /// </summary>
        public void Clear() {
            this.WallLaminateCollection.Clear();
        }
        
        /// <summary>
        /// Looks the item up by position first and then removes it by reference, which lets the
        /// removed laminate be returned. If the same object sits in the list twice, which entry
        /// goes is decided by the inner collection's Remove.
        /// </summary>
        public TxpWallLaminate Remove(int index) {
            // Any failure of this lookup happens before the removal, so the list is unchanged in
            // that case.
            TxpWallLaminate _o = this.WallLaminateCollection[index];
            this.WallLaminateCollection.Remove(_o);
            return _o;
        }
        
        /// <summary>
        /// Accepts any object and forwards it unchanged. The outcome for an object that is not in
        /// the list is up to the inner collection.
        /// </summary>
        public void Remove(object obj) {
            this.WallLaminateCollection.Remove(obj);
        }
        
        /// <summary>
        /// Numero degli elementi nella collezione.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count {
            get {
                return this.__Count;
            }
            // Every assignment marks the attribute as present, including 0. Count = 0 therefore
            // writes Count="0", while never assigning leaves the attribute out. To drop it again,
            // clear __CountSpecified directly.
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        
        /// <summary>
        /// Lo strato di muratura.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpWallLaminateCollection WallLaminateCollection {
            // Creating the collection on first read means callers never have to check for null
            // before Add, Clear or indexing.
            get {
                if ((this.__WallLaminateCollection == null)) {
                    this.__WallLaminateCollection = new TxpWallLaminateCollection();
                }
                return this.__WallLaminateCollection;
            }
            // Null is accepted. The next read then puts a new empty collection in its place, so
            // assigning null acts as a reset that drops the old list object.
            set {
                this.__WallLaminateCollection = value;
            }
        }
    }
    
    /// <summary>
    /// Rappresenta le proprietà generali di un oggetto 3D.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TGenObjProperties")]
    [System.SerializableAttribute()]
    public class TGenObjProperties {
        
        /// <summary>
        /// None of the four string attributes has a Specified flag. XmlSerializer leaves a string
        /// attribute out when it is null, so null means absent, while an empty string is still
        /// written as an empty attribute.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        public string __SetName;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProfileDisplayName", DataType="string")]
        public string __ProfileDisplayName;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Material", DataType="string")]
        public string __Material;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProfileName", DataType="string")]
        public string __ProfileName;
        
        /// <summary>
        /// RefHotspot is the only value-typed attribute in this class, so it alone is paired with a
        /// Specified flag. Assign it through the RefHotspot property, or the attribute is not
        /// written.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RefHotspot", DataType="int")]
        public int __RefHotspot;
        
        /// <summary>
        /// Set by the RefHotspot setter and by XmlSerializer when the attribute is read. While
        /// false, the value in __RefHotspot is ignored on write, even if it is not 0.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __RefHotspotSpecified;
        
        /// <summary>
        /// The element fields from here down are written only when non-null. Every matching
        /// property getter creates an empty object on first read, so merely reading Hotspot2D, Box
        /// or any of the others before serializing adds that element, empty, to the output.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TxpPoint), ElementName="Hotspot2D", IsNullable=false)]
        public TxpPoint __Hotspot2D;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TxpProfile), ElementName="BaseProfile", IsNullable=false)]
        public TxpProfile __BaseProfile;
        
        /// <summary>
        /// TxpArray is also used for the Heights of TxpRoofPlane. Here it is written under the
        /// element name ProfileParameters.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TxpArray), ElementName="ProfileParameters", IsNullable=false)]
        public TxpArray __ProfileParameters;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TLocation), ElementName="Location", IsNullable=false)]
        public TLocation __Location;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TxpPoint), ElementName="GravityPoint", IsNullable=false)]
        public TxpPoint __GravityPoint;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TxpBox), ElementName="Box", IsNullable=false)]
        public TxpBox __Box;
        
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TGenObjFlags), ElementName="GenObjFlags", IsNullable=false)]
        public TGenObjFlags __GenObjFlags;
        
        /// <summary>
        /// Il nome del gruppo di layer a cui l'oggetto appartiene.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SetName {
            get {
                return this.__SetName;
            }
            // Stores the string as given, with no trimming or checks. Null removes the SetName
            // attribute from the output.
            set {
                this.__SetName = value;
            }
        }
        
        /// <summary>
        /// Il nome corrente del profilo dell'oggetto.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ProfileDisplayName {
            get {
                return this.__ProfileDisplayName;
            }
            set {
                // Pass-through like SetName. ProfileDisplayName and ProfileName are separate
                // attributes, and nothing here keeps them in step.
                this.__ProfileDisplayName = value;
            }
        }
        
        /// <summary>
        /// Il nome del materiale utilizzato per l'oggetto.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string Material {
            get {
                return this.__Material;
            }
            set {
                // Stored as given; a null value leaves the Material attribute out.
                this.__Material = value;
            }
        }
        
        /// <summary>
        /// Il nome standard del profilo dell'oggetto.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ProfileName {
            get {
                return this.__ProfileName;
            }
            set {
                this.__ProfileName = value;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int RefHotspot {
            get {
                return this.__RefHotspot;
            }
            // Same rule as the Count properties: any assignment, 0 included, marks RefHotspot as
            // present. Leaving it unassigned keeps it out of the XML.
            set {
                this.__RefHotspot = value;
                this.__RefHotspotSpecified = true;
            }
        }
        
        /// <summary>
        /// il centro di riferimento associato al profilo.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint Hotspot2D {
            // When created lazily, Hotspot2D and GravityPoint get separate TxpPoint instances, so
            // changing one does not move the other unless a caller assigns the same object to
            // both.
            get {
                if ((this.__Hotspot2D == null)) {
                    this.__Hotspot2D = new TxpPoint();
                }
                return this.__Hotspot2D;
            }
            // Assigning null is allowed; the next read creates a fresh default TxpPoint.
            set {
                this.__Hotspot2D = value;
            }
        }
        
        /// <summary>
        /// Il profilo base dell'oggetto.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile BaseProfile {
            // A default TxpProfile is created on first read, so reading BaseProfile is enough to
            // make a BaseProfile element appear when the object is serialized.
            get {
                if ((this.__BaseProfile == null)) {
                    this.__BaseProfile = new TxpProfile();
                }
                return this.__BaseProfile;
            }
            set {
                this.__BaseProfile = value;
            }
        }
        
        /// <summary>
        /// L'elenco di parametri per il profilo.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray ProfileParameters {
            // Lazily created like the other element properties. An empty TxpArray still yields a
            // ProfileParameters element once it has been read.
            get {
                if ((this.__ProfileParameters == null)) {
                    this.__ProfileParameters = new TxpArray();
                }
                return this.__ProfileParameters;
            }
            set {
                this.__ProfileParameters = value;
            }
        }
        
        /// <summary>
        /// La locazione dell'oggetto nello spazio tridimensionale.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TLocation Location {
            // Location is created empty on first read. Its contents are whatever the TLocation
            // defaults are until the caller fills them.
            get {
                if ((this.__Location == null)) {
                    this.__Location = new TLocation();
                }
                return this.__Location;
            }
            set {
                this.__Location = value;
            }
        }
        
        /// <summary>
        /// Il punto di gravità dell'oggetto.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint GravityPoint {
            // Same lazy pattern as Hotspot2D. The instance returned is the stored one, so changes
            // made to it persist in this object.
            get {
                if ((this.__GravityPoint == null)) {
                    this.__GravityPoint = new TxpPoint();
                }
                return this.__GravityPoint;
            }
            set {
                this.__GravityPoint = value;
            }
        }
        
        /// <summary>
        /// La box che racchiude l'oggetto 3D.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpBox Box {
            // Returns the stored TxpBox, creating a default one when none is set. Nothing here
            // derives it from the other geometry fields.
            get {
                if ((this.__Box == null)) {
                    this.__Box = new TxpBox();
                }
                return this.__Box;
            }
            set {
                this.__Box = value;
            }
        }
        
        /// <summary>
        /// La lista dei flag dell'oggetto.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGenObjFlags GenObjFlags {
            // GenObjFlags is created on demand. After any read, the GenObjFlags element is part of
            // the serialized output.
            get {
                if ((this.__GenObjFlags == null)) {
                    this.__GenObjFlags = new TGenObjFlags();
                }
                return this.__GenObjFlags;
            }
            set {
                this.__GenObjFlags = value;
            }
        }
    }
    
    /// <summary>
    /// Rappresenta una collezione di polilinee.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TSplines")]
    [System.SerializableAttribute()]
    public class TSplines {
        
        /// <summary>
        /// Stored apart from the spline list, exactly as in TWallLaminates. Adding or removing
        /// splines does not change this value.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        public decimal __Count;
        
        /// <summary>
        /// Flag picked up by XmlSerializer through its name. Count is written only while this is
        /// true, and it is set when Count appears in parsed XML.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __CountSpecified;
        
        /// <summary>
        /// Items are mapped to Spline child elements of type TxpSpline. A null field writes none of
        /// them.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TxpSpline), ElementName="Spline", IsNullable=false)]
        public TxpSplineCollection __SplineCollection;
        
        /// <summary>
        /// Enumerator exposed under the COM new-enum slot and usable by C# foreach. It goes through
        /// SplineCollection, so an untouched object enumerates as empty.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.SplineCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Forwards to the inner collection's Add and returns its result. The Count attribute is
        /// not updated.
        /// </summary>
        public TxpSpline Add(TxpSpline obj) {
            return this.SplineCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpSpline this[int index] {
            get {
                return this.SplineCollection[index];
            }
        }
        
        /// <summary>
        /// Live size of SplineCollection. For example, with two splines added and Count set to 5,
        /// ElementCount is 2 while Count="5" is written.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.SplineCollection.Count;
            }
        }
        
        /// <summary>
        /// Empties the list only; Count and its flag keep their values.
        /// </summary>
        public void Clear() {
            this.SplineCollection.Clear();
        }
        
        /// <summary>
        /// The spline is fetched by index before being removed by reference, so it can be returned
        /// to the caller. A failed lookup leaves the list as it was.
        /// </summary>
        public TxpSpline Remove(int index) {
            TxpSpline _o = this.SplineCollection[index];
            this.SplineCollection.Remove(_o);
            return _o;
        }
        
        /// <summary>
        /// Forwards any object to the inner Remove; what happens for an absent object is decided
        /// there.
        /// </summary>
        public void Remove(object obj) {
            this.SplineCollection.Remove(obj);
        }
        
        /// <summary>
        /// Il numero degli elementi nella collezione.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count {
            get {
                return this.__Count;
            }
            // Raises __CountSpecified on every assignment, so the value written is whatever was
            // last assigned, even 0.
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        
        /// <summary>
        /// Elenco delle polilinee che compongono la collezione.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpSplineCollection SplineCollection {
            // Creating the collection on first read keeps all the delegating members above from
            // ever working on a null list.
            get {
                if ((this.__SplineCollection == null)) {
                    this.__SplineCollection = new TxpSplineCollection();
                }
                return this.__SplineCollection;
            }
            // Assigning null is allowed. The getter later replaces it with an empty collection.
            set {
                this.__SplineCollection = value;
            }
        }
    }

    /// <summary>
    /// Rappresenta una circonferenza.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpCircle")]
    [System.SerializableAttribute()]
    public class TxpCircle {
        
        /// <summary>
        /// Numero di identificazione.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        public int __ID;
        
        /// <summary>
        /// Numero di identificazione.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __IDSpecified;
        
        /// <summary>
        /// Il nome del Set a cui l'oggetto appartiene (come definito dall'utente).
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        public string __SetName;
        
        /// <summary>
        /// Il raggio dell'oggetto.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Radius", DataType="decimal")]
        public decimal __Radius;
        
        /// <summary>
        /// Il raggio dell'oggetto.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __RadiusSpecified;
        
        /// <summary>
        /// Proprietà generali dell'oggetto.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        public TGeneralParams __GeneralParams;
        
        /// <summary>
        /// Lise di coppie proprietà/valore definibili dall'utente.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        public TUserParams __UserParams;
        
        /// <summary>
        /// Il punto di centro della circonferenza.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TxpPoint), ElementName="CenterPoint", IsNullable=false)]
        public TxpPoint __CenterPoint;
        
        /// <summary>
        /// Numero di identificazione.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ID {
            get {
                return this.__ID;
            }
            // ID is a non-nullable int, so only an assignment through this setter marks it as
            // present. An ID of 0 assigned here is written, while one left at its default is not.
            set {
                this.__ID = value;
                this.__IDSpecified = true;
            }
        }
        
        /// <summary>
        /// Il nome del Set a cui l'oggetto appartiene (come definito dall'utente).
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SetName {
            get {
                return this.__SetName;
            }
            set {
                // Stored as given. A null SetName leaves the attribute out, since strings here
                // have no Specified flag.
                this.__SetName = value;
            }
        }
        
        /// <summary>
        /// Il raggio dell'oggetto.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Radius {
            get {
                return this.__Radius;
            }
            // No check is made for zero or negative values. Radius = 0 assigned here still writes
            // Radius="0", while a never-assigned radius is omitted.
            set {
                this.__Radius = value;
                this.__RadiusSpecified = true;
            }
        }
        
        /// <summary>
        /// Proprietà generali dell'oggetto.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            // Created empty on first read, which makes a GeneralParams element appear in later
            // output.
            get {
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            // Null is accepted and then lazily replaced on the next read.
            set {
                this.__GeneralParams = value;
            }
        }
        
        /// <summary>
        /// Lise di coppie proprietà/valore definibili dall'utente.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TUserParams UserParams {
            // UserParams is created on demand like GeneralParams. Reading it alone is enough for
            // an empty UserParams element to be written.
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
        /// Il punto di centro della circonferenza.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint CenterPoint {
            // Returns a default TxpPoint when none is set. Its coordinates are then whatever
            // TxpPoint initialises them to, not a computed centre.
            get {
                if ((this.__CenterPoint == null)) {
                    this.__CenterPoint = new TxpPoint();
                }
                return this.__CenterPoint;
            }
            set {
                this.__CenterPoint = value;
            }
        }
    }
    
    /// <summary>
    /// Rappresenta una falda di copertura.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpRoofPlane")]
    [System.SerializableAttribute()]
    public class TxpRoofPlane {
        
        /// <summary>
        /// Funzione della spezzata.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="PieceType", DataType="int")]
        public int __PieceType;
        
        /// <summary>
        /// Funzione della spezzata.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __PieceTypeSpecified;
        
        /// <summary>
        /// Definisce se più rib sono convertiti in un rib solo.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ConvToSingle", DataType="boolean")]
        public bool __ConvToSingle;
        
        /// <summary>
        /// Definisce se più rib sono convertiti in un rib solo.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __ConvToSingleSpecified;
        
        /// <summary>
        /// Identifica un elemento "aggiuntivo", come definito dall'utente.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsExtra", DataType="boolean")]
        public bool __IsExtra;
        
        /// <summary>
        /// Identifica un elemento "aggiuntivo", come definito dall'utente.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __IsExtraSpecified;
        
        /// <summary>
        /// Risoluzione della curva Carc.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="CarcResolution", DataType="int")]
        public int __CarcResolution;
        
        /// <summary>
        /// Risoluzione della curva Carc.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __CarcResolutionSpecified;
        
        /// <summary>
        /// Identifica un gruppo (es. la spezzata appartiene a un rib. La propriet si riferisce all'Id del rib).
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="GroupID", DataType="int")]
        public int __GroupID;
        
        /// <summary>
        /// Identifica un gruppo (es. la spezzata appartiene a un rib. La propriet si riferisce all'Id del rib).
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __GroupIDSpecified;
        
        /// <summary>
        /// Direzione del rib in gradi (da 0 - 180). La direzione è rivlevante solo per rib con ConvToSingle
        /// uguale a vero.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RibDirection", DataType="decimal")]
        public decimal __RibDirection;
        
        /// <summary>
        /// Direzione del rib in gradi (da 0 - 180). La direzione è rivlevante solo per rib con ConvToSingle
        /// uguale a vero.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __RibDirectionSpecified;
        
        /// <summary>
        /// Spessore della spezzata.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Thickness", DataType="decimal")]
        public decimal __Thickness;
        
        /// <summary>
        /// Spessore della spezzata.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __ThicknessSpecified;
        
        /// <summary>
        /// Angolo di spront
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Angle", DataType="decimal")]
        public decimal __Angle;
        
        /// <summary>
        /// Angolo di spront
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __AngleSpecified;
        
        /// <summary>
        /// Valore calcolato dell'altezza dell'insicidente della spezzata sul primo insieme di assi noto.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="epStartHeight", DataType="decimal")]
        public decimal __epStartHeight;
        
        /// <summary>
        /// Valore calcolato dell'altezza dell'insicidente della spezzata sul primo insieme di assi noto.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __epStartHeightSpecified;
        
        /// <summary>
        /// NettoArea follows the same pattern as every other int, decimal and bool attribute in
        /// this class. It reaches the XML only when its flag is true, which the property setter
        /// takes care of.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="NettoArea", DataType="decimal")]
        public decimal __NettoArea;
        
        /// <summary>
        /// Raised by the NettoArea setter or by XmlSerializer on read. Assigning __NettoArea
        /// directly leaves this false and the value unwritten.
        /// </summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __NettoAreaSpecified;
        
        /// <summary>
        /// Profilo della spezzata.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TxpProfile), ElementName="Profile", IsNullable=false)]
        public TxpProfile __Profile;
        
        /// <summary>
        /// Elenco delle altezze.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TxpArray), ElementName="Heights", IsNullable=false)]
        public TxpArray __Heights;
        
        /// <summary>
        /// Funzione della spezzata.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int PieceType {
            get {
                return this.__PieceType;
            }
            // Stores any int without checking it against a set of known piece types. The attribute
            // is marked present even for 0.
            set {
                this.__PieceType = value;
                this.__PieceTypeSpecified = true;
            }
        }
        
        /// <summary>
        /// Definisce se più rib sono convertiti in un rib solo.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool ConvToSingle {
            get {
                return this.__ConvToSingle;
            }
            // With a bool, the flag is what separates "not given" from false. Assigning false here
            // writes ConvToSingle="false", while never assigning it omits the attribute.
            set {
                this.__ConvToSingle = value;
                this.__ConvToSingleSpecified = true;
            }
        }
        
        /// <summary>
        /// Identifica un elemento "aggiuntivo", come definito dall'utente.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsExtra {
            get {
                return this.__IsExtra;
            }
            // Same bool rule as ConvToSingle: once IsExtra is assigned, it is always written,
            // whichever value it holds.
            set {
                this.__IsExtra = value;
                this.__IsExtraSpecified = true;
            }
        }
        
        /// <summary>
        /// Risoluzione della curva Carc.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int CarcResolution {
            get {
                return this.__CarcResolution;
            }
            // Stored as given, with no lower or upper bound applied here. A value of 0 or less is
            // written as is.
            set {
                this.__CarcResolution = value;
                this.__CarcResolutionSpecified = true;
            }
        }
        
        /// <summary>
        /// Identifica un gruppo (es. la spezzata appartiene a un rib. La propriet si riferisce all'Id del rib).
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int GroupID {
            get {
                return this.__GroupID;
            }
            // Only stores the number. No lookup is made here to confirm that a rib with that ID
            // exists.
            set {
                this.__GroupID = value;
                this.__GroupIDSpecified = true;
            }
        }
        
        /// <summary>
        /// Direzione del rib in gradi (da 0 - 180). La direzione è rivlevante solo per rib con ConvToSingle
        /// uguale a vero.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal RibDirection {
            get {
                return this.__RibDirection;
            }
            // The 0 to 180 range described above is not enforced by the setter. A value such as
            // 270 is stored and written unchanged. Nothing here ties it to ConvToSingle either.
            set {
                this.__RibDirection = value;
                this.__RibDirectionSpecified = true;
            }
        }
        
        /// <summary>
        /// Spessore della spezzata.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Thickness {
            get {
                return this.__Thickness;
            }
            // Thickness is stored as assigned, negative values included, and marked present.
            set {
                this.__Thickness = value;
                this.__ThicknessSpecified = true;
            }
        }
        
        /// <summary>
        /// Angolo di spront
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Angle {
            get {
                return this.__Angle;
            }
            // Stored as given, without normalisation. Nothing here fixes whether the number is
            // read as degrees or some other unit.
            set {
                this.__Angle = value;
                this.__AngleSpecified = true;
            }
        }
        
        /// <summary>
        /// Valore calcolato dell'altezza dell'insicidente della spezzata sul primo insieme di assi noto.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal epStartHeight {
            get {
                return this.__epStartHeight;
            }
            // Although described as a calculated value, it is only held here. Nothing in this
            // class computes it; it carries whatever the caller or the parsed XML supplied.
            set {
                this.__epStartHeight = value;
                this.__epStartHeightSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal NettoArea {
            get {
                return this.__NettoArea;
            }
            // Marks NettoArea as present on every assignment. Nothing in this class derives it
            // from Profile or Heights.
            set {
                this.__NettoArea = value;
                this.__NettoAreaSpecified = true;
            }
        }
        
        /// <summary>
        /// Profilo della spezzata.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile Profile {
            // A default TxpProfile is created on first read, so reading Profile makes a Profile
            // element part of the output.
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
        
        /// <summary>
        /// Elenco delle altezze.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray Heights {
            // Heights is lazily created as an empty TxpArray. Once read, it is written as a
            // Heights element even if no values were added.
            get {
                if ((this.__Heights == null)) {
                    this.__Heights = new TxpArray();
                }
                return this.__Heights;
            }
            set {
                this.__Heights = value;
            }
        }
    }
    
    /// <summary>
    /// Rappresenta una collezione di scalini.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TSteps")]
    [System.SerializableAttribute()]
    public class TSteps {
        
        /// <summary>
        /// Numero degli elementi nella collezione.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        public decimal __Count;
        
        /// <summary>
        /// Numero degli elementi nella collezione.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __CountSpecified;
        
        /// <summary>
        /// Scalino.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TxpStep), ElementName="Step", IsNullable=false)]
        public TxpStepCollection __StepCollection;
        
        /// <summary>
        /// Enumerates StepCollection through its property, so a TSteps never filled yields no items
        /// instead of failing. DispId -4 exposes the same enumerator to COM For Each.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.StepCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Appends a step and returns the inner collection's result. The Count attribute is left
        /// for the caller to keep in line.
        /// </summary>
        public TxpStep Add(TxpStep obj) {
            return this.StepCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpStep this[int index] {
            get {
                return this.StepCollection[index];
            }
        }
        
        /// <summary>
        /// Number of steps actually held, independent of the Count attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.StepCollection.Count;
            }
        }
        
        /// <summary>
        /// Removes all steps but keeps any Count value assigned earlier, which is still written
        /// afterwards.
        /// </summary>
        public void Clear() {
            this.StepCollection.Clear();
        }
        
        /// <summary>
        /// The step is read by position and then removed by reference, so the removed object can be
        /// handed back. If the lookup fails, nothing is removed.
        /// </summary>
        public TxpStep Remove(int index) {
            TxpStep _o = this.StepCollection[index];
            this.StepCollection.Remove(_o);
            return _o;
        }
        
        /// <summary>
        /// Passes any object on to the inner Remove without type checks.
        /// </summary>
        public void Remove(object obj) {
            this.StepCollection.Remove(obj);
        }
        
        /// <summary>
        /// Numero degli elementi nella collezione.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count {
            get {
                return this.__Count;
            }
            // Any assignment, 0 included, makes Count part of the XML.
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        
        /// <summary>
        /// Scalino.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpStepCollection StepCollection {
            // Lazily creates the step list, so Add, Clear and the indexer can be used on a fresh
            // TSteps straight away.
            get {
                if ((this.__StepCollection == null)) {
                    this.__StepCollection = new TxpStepCollection();
                }
                return this.__StepCollection;
            }
            // Null is allowed here and is turned into an empty collection on the next read.
            set {
                this.__StepCollection = value;
            }
        }
    }
    
    /// <summary>
    /// Rappresenta una collezione di pilastri.
    /// </summary>
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TColumns")]
    [System.SerializableAttribute()]
    public class TColumns {
        
        /// <summary>
        /// Numero degli elementi nella collezione.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        public decimal __Count;
        
        /// <summary>
        /// Numero degli elementi nella collezione.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool __CountSpecified;
        
        /// <summary>
        /// Pilastro.
        ///</summary>
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        [System.Xml.Serialization.XmlElementAttribute(typeof(TxpColumn), ElementName="Column", IsNullable=false)]
        public TxpColumnCollection __ColumnCollection;
        
        /// <summary>
        /// Column enumeration goes through ColumnCollection, which is created if missing. The -4
        /// DispId is the COM enumerator slot.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.ColumnCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Adds the column to the inner list and returns its Add result. Count is not changed.
        /// </summary>
        public TxpColumn Add(TxpColumn obj) {
            return this.ColumnCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpColumn this[int index] {
            get {
                return this.ColumnCollection[index];
            }
        }
        
        /// <summary>
        /// Live count of held columns. It can differ from Count, which is never updated by Add,
        /// Remove or Clear.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.ColumnCollection.Count;
            }
        }
        
        /// <summary>
        /// Clears the columns only; the Count attribute and its flag are not reset.
        /// </summary>
        public void Clear() {
            this.ColumnCollection.Clear();
        }
        
        /// <summary>
        /// Fetches the column at the index first, then removes that same object, so it can be
        /// returned. A failing lookup leaves the list untouched.
        /// </summary>
        public TxpColumn Remove(int index) {
            TxpColumn _o = this.ColumnCollection[index];
            this.ColumnCollection.Remove(_o);
            return _o;
        }
        
        /// <summary>
        /// Forwards the object as given; the inner collection decides what happens if it is absent
        /// or of another type.
        /// </summary>
        public void Remove(object obj) {
            this.ColumnCollection.Remove(obj);
        }
        
        /// <summary>
        /// Numero degli elementi nella collezione.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Count {
            get {
                return this.__Count;
            }
            // Marks Count as present whatever the value. Clear __CountSpecified to drop the
            // attribute again.
            set {
                this.__Count = value;
                this.__CountSpecified = true;
            }
        }
        
        /// <summary>
        /// Pilastro.
        ///</summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpColumnCollection ColumnCollection {
            // Creating the column list on first read removes the need for null checks in the
            // wrapper's other members.
            get {
                if ((this.__ColumnCollection == null)) {
                    this.__ColumnCollection = new TxpColumnCollection();
                }
                return this.__ColumnCollection;
            }
            // Assigning null drops the current list; a new empty one appears on the next read.
            set {
                this.__ColumnCollection = value;
            }
        }
    }
}
