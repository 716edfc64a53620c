/*
 * Defines XML-serializable data classes for a step with size and flag attributes, wrappers around
 * lists of plinths and circles, a group, a dimension and a spline node. Each class keeps its XML
 * content in public double-underscore fields, which XmlSerializer reads and writes. Same-named
 * public properties are marked XmlIgnore and act as the API that code uses. Numeric, int and bool
 * attributes are paired with a Specified flag that the property setter raises, so only assigned
 * values get written. Child-object properties create an empty instance on first read, and the list
 * wrappers pass their list operations to a typed collection that is also created on demand.
 */
namespace OblaTec {
    using System.Xml.Serialization;


    /// <summary>
    /// One step element: five decimal measurements and three boolean flags as attributes, plus a
    /// nested Profile element. Every attribute is optional on output, because each has a Specified
    /// flag that XmlSerializer checks before writing it.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpStep")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpStep {
        
        /// <summary>
        /// Raw XML value of the Height attribute. A value written straight into this field is not
        /// serialized unless __HeightSpecified is also set, because XmlSerializer pairs a member X
        /// with a bool member named X plus "Specified".
        /// </summary>
        [XmlAttributeAttribute(AttributeName="Height", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Height;
        
        /// <summary>
        /// Write gate for __Height, found by name: when false the Height attribute is left out of
        /// the output. On read, XmlSerializer sets it to true only when the attribute was present.
        /// A document with no Height leaves __Height at 0 and this flag false, so 0 read from that
        /// document means absent, not measured.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __HeightSpecified;
        
        [XmlAttributeAttribute(AttributeName="Width", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Width;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WidthSpecified;
        
        [XmlAttributeAttribute(AttributeName="Thickness", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Thickness;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ThicknessSpecified;
        
        [XmlAttributeAttribute(AttributeName="Area", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Area;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __AreaSpecified;
        
        [XmlAttributeAttribute(AttributeName="Volume", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Volume;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;
        
        /// <summary>
        /// Once FreeStyle has been assigned, false is written as FreeStyle="false". Leaving it
        /// unset omits the attribute, so readers of the XML can tell an explicit false from an
        /// absent flag only through __FreeStyleSpecified.
        /// </summary>
        [XmlAttributeAttribute(AttributeName="FreeStyle", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FreeStyle;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FreeStyleSpecified;
        
        [XmlAttributeAttribute(AttributeName="IsRest", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsRest;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsRestSpecified;
        
        [XmlAttributeAttribute(AttributeName="RampStep", DataType="boolean")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RampStep;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RampStepSpecified;
        
        /// <summary>
        /// IsNullable=false means a null reference omits the Profile element completely instead of
        /// writing it with xsi:nil; a non-null instance is always written as a Profile element.
        /// </summary>
        [XmlElementAttribute(Type=typeof(TxpProfile), ElementName="Profile", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __Profile;
        
        /// <summary>
        /// Code-facing accessor; XmlIgnore keeps the serializer working on the field pair above
        /// instead of on this property. The getter returns 0 when the attribute was never set or
        /// read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Height {
            get {
                return this.__Height;
            }
            // Any assignment, including 0m, marks the value as specified. For example, Height = 0m
            // makes the output contain Height="0", while never touching Height leaves the
            // attribute out. No property path clears the flag again; to drop the attribute, set
            // __HeightSpecified to false directly.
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
        public bool FreeStyle {
            get {
                return this.__FreeStyle;
            }
            set {
                this.__FreeStyle = value;
                this.__FreeStyleSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsRest {
            get {
                return this.__IsRest;
            }
            set {
                this.__IsRest = value;
                this.__IsRestSpecified = true;
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool RampStep {
            get {
                return this.__RampStep;
            }
            set {
                this.__RampStep = value;
                this.__RampStepSpecified = true;
            }
        }
        
        /// <summary>
        /// The getter never returns null: the first read on an object with no profile creates a new
        /// TxpProfile and stores it. Merely reading Profile therefore makes a Profile element
        /// appear on the next serialization. Check __Profile for null when a read must not change
        /// the output.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile Profile {
            get {
                if ((this.__Profile == null)) {
                    this.__Profile = new TxpProfile();
                }
                return this.__Profile;
            }
            // Assigning null is allowed and removes the element from the output, but the next read
            // of Profile replaces it with a fresh empty instance.
            set {
                this.__Profile = value;
            }
        }
    }

    /// <summary>
    /// Wrapper for a sequence of Plinth elements plus an optional decimal Count attribute, with
    /// list-style methods that all go through PlinthCollection.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TPlinths")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TPlinths {
        
        /// <summary>
        /// Stored attribute value only. Add, Remove and Clear never update it, so it can differ
        /// from ElementCount: after three Add calls with Count never set, ElementCount is 3, Count
        /// is 0 and no Count attribute is written.
        /// </summary>
        [XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// Because XmlElement is applied to a collection field, each item is written as a Plinth
        /// element directly inside this wrapper, with no extra container element around the list.
        /// </summary>
        [XmlElementAttribute(Type=typeof(TxpPlinth), ElementName="Plinth", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPlinthCollection __PlinthCollection;
        
        /// <summary>
        /// DispId -4 is the standard COM new-enumerator id, so COM clients can enumerate this
        /// object with For Each. Enumeration goes through PlinthCollection, which creates an empty
        /// list when none exists yet.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.PlinthCollection.GetEnumerator();
        }
        
        /// <summary>
        /// Returns whatever the collection's Add returns for obj. This wrapper adds no null or
        /// duplicate check of its own.
        /// </summary>
        public TxpPlinth Add(TxpPlinth obj) {
            return this.PlinthCollection.Add(obj);
        }
        
        /// <summary>
        /// Read-only indexer; items are replaced only by removing and adding. An index outside the
        /// list fails in the collection's indexer.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPlinth this[int index] {
            get {
                return this.PlinthCollection[index];
            }
        }
        
        /// <summary>
        /// Live item count, computed from the collection each time; unrelated to the serialized
        /// Count attribute.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.PlinthCollection.Count;
            }
        }
        
        /// <summary>
        /// Empties the list but leaves Count and __CountSpecified as they were.
        /// </summary>
        public void Clear() {
            this.PlinthCollection.Clear();
        }
        
        /// <summary>
        /// Looks the item up first so that a bad index fails before anything is removed. It then
        /// removes by value, which drops the first entry equal to that item. If the same object
        /// sits at an earlier index too, that earlier entry is the one removed.
        /// </summary>
        public TxpPlinth Remove(int index) {
            TxpPlinth temp = this[index];
            this.PlinthCollection.Remove(temp);
            return temp;
        }
        
        /// <summary>
        /// The cast goes to ArrayList's Remove(object), which removes the first entry equal to obj
        /// and does nothing when obj is not in the list.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)this.PlinthCollection).Remove(obj);
        }
        
        /// <summary>
        /// Setting any value, even 0m, makes the Count attribute appear in the output. The getter
        /// reports only the stored value, never the number of items.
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
        /// Created on first access so that every list method above works on a new wrapper or on one
        /// read from XML without any Plinth elements. Setting null is undone by the next read.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPlinthCollection PlinthCollection {
            get {
                if ((this.__PlinthCollection == null)) {
                    this.__PlinthCollection = new TxpPlinthCollection();
                }
                return this.__PlinthCollection;
            }
            set {
                this.__PlinthCollection = value;
            }
        }
    }

    /// <summary>
    /// A group element carrying ID, SetName, Name and Scale attributes and five child elements:
    /// GeneralParams, UserParams, Origin, Hotspots and Items. All five children use the same
    /// create-on-read getters.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpGroup")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpGroup {
        
        /// <summary>
        /// Only ID and Scale, the value-type attributes, have Specified flags; the string
        /// attributes rely on null to stay out of the output.
        /// </summary>
        [XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        
        /// <summary>
        /// No Specified flag: XmlSerializer omits a string attribute whose value is null but writes
        /// an empty string as SetName="".
        /// </summary>
        [XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;
        
        [XmlAttributeAttribute(AttributeName="Name", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __Name;
        
        /// <summary>
        /// Scale is optional like the other decimals: a document without it leaves __Scale at 0 and
        /// __ScaleSpecified false.
        /// </summary>
        [XmlAttributeAttribute(AttributeName="Scale", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Scale;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ScaleSpecified;
        
        /// <summary>
        /// Written only while non-null; reading the GeneralParams property fills this field and so
        /// adds the element to later output.
        /// </summary>
        [XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        [XmlElementAttribute(Type=typeof(TxpPoint), ElementName="Origin", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __Origin;
        
        [XmlElementAttribute(Type=typeof(TPoints), ElementName="Hotspots", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TPoints __Hotspots;
        
        [XmlElementAttribute(Type=typeof(TxpArray), ElementName="Items", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __Items;
        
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
        /// Plain pass-through with no flag to raise, since a null string already decides whether
        /// the attribute is written.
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
        public decimal Scale {
            get {
                return this.__Scale;
            }
            set {
                this.__Scale = value;
                this.__ScaleSpecified = true;
            }
        }
        
        /// <summary>
        /// The same create-on-read pattern as TxpStep.Profile. Callers can set fields on the
        /// returned object without a null check, at the cost of the element always being written
        /// afterwards.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                if ((this.__GeneralParams == null)) {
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
        
        /// <summary>
        /// Hotspots is a TPoints element; reading this property on a group that had none creates an
        /// empty one that will then be serialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TPoints Hotspots {
            get {
                if ((this.__Hotspots == null)) {
                    this.__Hotspots = new TPoints();
                }
                return this.__Hotspots;
            }
            set {
                this.__Hotspots = value;
            }
        }
        
        /// <summary>
        /// Returns the Items element, creating an empty TxpArray on first read when none was set or
        /// deserialized.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray Items {
            get {
                if ((this.__Items == null)) {
                    this.__Items = new TxpArray();
                }
                return this.__Items;
            }
            set {
                this.__Items = value;
            }
        }
    }

    /// <summary>
    /// Wrapper for a sequence of Circle elements plus an optional decimal Count attribute, built
    /// the same way as TPlinths and with its list calls going through CircleCollection.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TCircles")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TCircles {
        
        [XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Count;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __CountSpecified;
        
        /// <summary>
        /// Each TxpCircle is written as its own Circle element directly inside this wrapper.
        /// </summary>
        [XmlElementAttribute(Type=typeof(TxpCircle), ElementName="Circle", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpCircleCollection __CircleCollection;
        
        [System.Runtime.InteropServices.DispIdAttribute(-4)]
        public System.Collections.IEnumerator GetEnumerator() {
            return this.CircleCollection.GetEnumerator();
        }
        
        public TxpCircle Add(TxpCircle obj) {
            return this.CircleCollection.Add(obj);
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpCircle this[int index] {
            get {
                return this.CircleCollection[index];
            }
        }
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ElementCount {
            get {
                return this.CircleCollection.Count;
            }
        }
        
        public void Clear() {
            this.CircleCollection.Clear();
        }
        
        /// <summary>
        /// Fetches by index first, so an out-of-range index throws before the list changes. It then
        /// removes the first entry equal to that circle. Count is not adjusted.
        /// </summary>
        public TxpCircle Remove(int index) {
            TxpCircle temp = this[index];
            this.CircleCollection.Remove(temp);
            return temp;
        }
        
        /// <summary>
        /// Goes through ArrayList's Remove(object), which removes the first match and ignores an
        /// object that is not in the list.
        /// </summary>
        public void Remove(object obj) {
            ((System.Collections.ArrayList)this.CircleCollection).Remove(obj);
        }
        
        /// <summary>
        /// Independent of ElementCount. Removing every circle leaves a previously set Count, for
        /// example 4, still written as Count="4".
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
        /// Never returns null; the first access creates an empty TxpCircleCollection, so Add, Clear
        /// and enumeration work on a fresh instance.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpCircleCollection CircleCollection {
            get {
                if ((this.__CircleCollection == null)) {
                    this.__CircleCollection = new TxpCircleCollection();
                }
                return this.__CircleCollection;
            }
            set {
                this.__CircleCollection = value;
            }
        }
    }

    /// <summary>
    /// A dimension element: an ID and SetName attribute plus GeneralParams and UserParams children,
    /// built like TxpGroup without its name, scale, origin, hotspots and items.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpDimension")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpDimension {
        
        [XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;
        
        /// <summary>
        /// Null leaves the SetName attribute out; there is no separate flag for it.
        /// </summary>
        [XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;
        
        [XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        [XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        /// <summary>
        /// Assigning any ID, including 0, marks it specified, so ID="0" is written. An ID that was
        /// never assigned is omitted.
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
        
        /// <summary>
        /// Created on first read, so code can fill parameters directly on the returned object. An
        /// untouched dimension serializes without this element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                if ((this.__GeneralParams == null)) {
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
                if ((this.__UserParams == null)) {
                    this.__UserParams = new TUserParams();
                }
                return this.__UserParams;
            }
            set {
                this.__UserParams = value;
            }
        }
    }

    /// <summary>
    /// A spline node element with an optional decimal Length attribute and two TxpPoint children,
    /// Node and HornerPoint.
    /// </summary>
    [System.SerializableAttribute()]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpSplineNode")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class TxpSplineNode {
        
        /// <summary>
        /// Length is written only after it has been assigned or read from XML, because
        /// __LengthSpecified gates it.
        /// </summary>
        [XmlAttributeAttribute(AttributeName="Length", DataType="decimal")]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Length;
        
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LengthSpecified;
        
        [XmlElementAttribute(Type=typeof(TxpPoint), ElementName="Node", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __Node;
        
        /// <summary>
        /// Serialized as a HornerPoint element holding a TxpPoint, and omitted while null.
        /// </summary>
        [XmlElementAttribute(Type=typeof(TxpPoint), ElementName="HornerPoint", IsNullable=false)]
        [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpPoint __HornerPoint;
        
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
        
        /// <summary>
        /// Reading Node on a node without one stores a new TxpPoint, which is then written as a
        /// Node element.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint Node {
            get {
                if ((this.__Node == null)) {
                    this.__Node = new TxpPoint();
                }
                return this.__Node;
            }
            set {
                this.__Node = value;
            }
        }
        
        /// <summary>
        /// The same create-on-read behaviour as Node: after one read, HornerPoint is always part of
        /// the output unless it is set back to null.
        /// </summary>
        [System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpPoint HornerPoint {
            get {
                if ((this.__HornerPoint == null)) {
                    this.__HornerPoint = new TxpPoint();
                }
                return this.__HornerPoint;
            }
            set {
                this.__HornerPoint = value;
            }
        }
    }
}
