/*
 * Provides typed ArrayList wrappers and two attribute-only data classes for the XmlSerializer.
 * Each collection keeps the ArrayList storage and adds Add, Insert, Remove and an indexer typed to
 * one element type. The indexer casts each item it reads back, so anything stored through the
 * untyped base methods fails only when it is read. CStep5XMLData and CStep3XMLData store their
 * values in public fields, which are what the serializer writes, and expose matching properties
 * that the serializer ignores. For every value-type field there is a bool field with the same name
 * plus "Specified". The property setter turns that flag on, and the flag decides whether the
 * attribute is written.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;

namespace ALS.WardrobeConsignationXML {
    /// <summary>
    ///Represents a strongly typed list of objects that can be accessed by index. Provides methods to search, sort, and manipulate lists.
    ///</summary>
    [Serializable()]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class StringItemCollection : ArrayList {
        
        /// <summary>
        /// Appends the string and returns the same reference so the caller can keep using it in one
        /// expression. A null argument is stored as a null element.
        /// </summary>
        public string Add(string obj) {
            base.Add(((object)(obj)));
            return obj;
        }

        /// <summary>
        /// The placeholder is an empty string, not null, so reading this slot back through the
        /// indexer gives "".
        /// </summary>
        public string Add() {
            return this.Add("");
        }

        /// <summary>
        /// The index may range from 0 to Count. Passing Count appends, and any other value outside
        /// that range throws ArgumentOutOfRangeException.
        /// </summary>
        public void Insert(int index, string obj) {
            base.Insert(index, (object)(obj));
        }

        /// <summary>
        /// Only the first element equal by string value is removed, so with ["a","b","a"]
        /// Remove("a") leaves ["b","a"]. A missing value changes nothing.
        /// </summary>
        public void Remove(string obj) {
            base.Remove((object)(obj));
        }

        /// <summary>
        /// Hides the object indexer of ArrayList by returning string. An out-of-range index throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public  string this[int index] {
            get {
                // Null comes back as null. A non-string element, for example an int added through
                // the base Add(object), throws InvalidCastException here rather than when it was
                // added.
                return ((string)(base[index]));
            }
            set {
                // Through this indexer only strings compile, which keeps later reads castable.
                base[index] = value;
            }
        }
    }

    /// <summary>
    ///Represents a strongly typed list of objects that can be accessed by index. Provides methods to search, sort, and manipulate lists.
    ///</summary>
    [Serializable()]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class DoubleItemCollection : ArrayList {
        
        /// <summary>
        /// Each call boxes the double into a new object, and the original value is returned
        /// unchanged.
        /// </summary>
        public double Add(double obj) {
            base.Add(((object)(obj)));
            return obj;
        }

        public double Add() {
            // The default element is 0.0.
            return this.Add(0.0);
        }

        public void Insert(int index, double obj) {
            // The same index range rule applies as for ArrayList.Insert: 0 through Count.
            base.Insert(index, (object)(obj));
        }

        public void Remove(double obj) {
            // The argument is boxed again, but ArrayList compares with Equals, and a boxed double
            // compares by value. So Remove(2.5) removes the first stored 2.5 even though it is a
            // different box.
            base.Remove((object)(obj));
        }

        public  double this[int index] {
            get {
                // Unboxing needs an exact boxed double. An int 3 stored through the base
                // Add(object) throws InvalidCastException here, even though 3 converts to a
                // double.
                return ((double)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <summary>
    ///Represents a strongly typed list of objects that can be accessed by index. Provides methods to search, sort, and manipulate lists.
    ///</summary>
    [Serializable()]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CWardrobeConsignationDataUnitCollection : ArrayList {
        
        /// <summary>
        /// Returns the same instance that was stored, so fields set on the returned object
        /// afterwards are visible in the collection.
        /// </summary>
        public CWardrobeConsignationDataUnit Add(CWardrobeConsignationDataUnit obj) {
            base.Add(((object)(obj)));
            return obj;
        }

        public CWardrobeConsignationDataUnit Add() {
            // Builds a fresh element with its parameterless constructor, appends it and hands it
            // back so the caller can fill it in place.
            return this.Add(new CWardrobeConsignationDataUnit());
        }

        public void Insert(int index, CWardrobeConsignationDataUnit obj) {
            // Inserting at Count appends. A negative index or one beyond Count throws.
            base.Insert(index, (object)(obj));
        }

        public void Remove(CWardrobeConsignationDataUnit obj) {
            // Matching uses the element type's Equals. A separate instance with equal content is
            // removed only if that type defines value equality.
            base.Remove((object)(obj));
        }

        public  CWardrobeConsignationDataUnit this[int index] {
            get {
                // A null element is returned as null. An element of another type throws
                // InvalidCastException.
                return ((CWardrobeConsignationDataUnit)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <summary>
    ///Represents a strongly typed list of objects that can be accessed by index. Provides methods to search, sort, and manipulate lists.
    ///</summary>
    [Serializable()]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CAccessoriesConsignationDataUnitCollection : ArrayList {
        
        /// <summary>
        /// Same pattern as the other collections: the argument is stored and returned for chaining.
        /// </summary>
        public CAccessoriesConsignationDataUnit Add(CAccessoriesConsignationDataUnit obj) {
            base.Add(((object)(obj)));
            return obj;
        }

        public CAccessoriesConsignationDataUnit Add() {
            // Appends a new default-constructed element and returns it for population.
            return this.Add(new CAccessoriesConsignationDataUnit());
        }

        public void Insert(int index, CAccessoriesConsignationDataUnit obj) {
            base.Insert(index, (object)(obj));
        }

        public void Remove(CAccessoriesConsignationDataUnit obj) {
            // Removes at most one matching element. If nothing matches, the list is left as is.
            base.Remove((object)(obj));
        }

        public  CAccessoriesConsignationDataUnit this[int index] {
            get {
                // The cast fails only for elements placed through the untyped base members.
                return ((CAccessoriesConsignationDataUnit)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <summary>
    ///Represents a strongly typed list of objects that can be accessed by index. Provides methods to search, sort, and manipulate lists.
    ///</summary>
    [Serializable()]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CStep6SubPanelXMLDataCollection : ArrayList {
        
        /// <summary>
        /// Appends and returns the element. A null argument is accepted and stored.
        /// </summary>
        public CStep6SubPanelXMLData Add(CStep6SubPanelXMLData obj) {
            base.Add(((object)(obj)));
            return obj;
        }

        public CStep6SubPanelXMLData Add() {
            // Each call allocates a new element, so two calls give two independent entries.
            return this.Add(new CStep6SubPanelXMLData());
        }

        public void Insert(int index, CStep6SubPanelXMLData obj) {
            base.Insert(index, (object)(obj));
        }

        public void Remove(CStep6SubPanelXMLData obj) {
            // Removes only the first match found by Equals. Absence is not an error.
            base.Remove((object)(obj));
        }

        public  CStep6SubPanelXMLData this[int index] {
            get {
                // The typed read needs each stored object to be of this exact element type or
                // derived from it.
                return ((CStep6SubPanelXMLData)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <summary>
    ///Represents a strongly typed list of objects that can be accessed by index. Provides methods to search, sort, and manipulate lists.
    ///</summary>
    [Serializable()]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ALVirPrimCollection : ArrayList {
        
        /// <summary>
        /// Appends and returns the given element.
        /// </summary>
        public ALVirPrim Add(ALVirPrim obj) {
            base.Add(((object)(obj)));
            return obj;
        }

        public ALVirPrim Add() {
            // A new element is created by its parameterless constructor before being appended.
            return this.Add(new ALVirPrim());
        }

        public void Insert(int index, ALVirPrim obj) {
            base.Insert(index, (object)(obj));
        }

        public void Remove(ALVirPrim obj) {
            // Removes only the first match, compared with the element type's Equals.
            base.Remove((object)(obj));
        }

        public  ALVirPrim this[int index] {
            get {
                // A wrongly typed entry surfaces here as InvalidCastException.
                return ((ALVirPrim)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <summary>
    ///Represents a strongly typed list of objects that can be accessed by index. Provides methods to search, sort, and manipulate lists.
    ///</summary>
    [Serializable()]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ALVirPrimsCollection : ArrayList {
        
        /// <summary>
        /// This collection's element type differs from the one in the collection above, so the
        /// typed Add of one rejects the other's elements at compile time.
        /// </summary>
        public ALVirPrims Add(ALVirPrims obj) {
            base.Add(((object)(obj)));
            return obj;
        }

        public ALVirPrims Add() {
            // Creates, appends and returns a new default element.
            return this.Add(new ALVirPrims());
        }

        public void Insert(int index, ALVirPrims obj) {
            base.Insert(index, (object)(obj));
        }

        public void Remove(ALVirPrims obj) {
            // At most one element is removed per call.
            base.Remove((object)(obj));
        }

        public  ALVirPrims this[int index] {
            get {
                // The read casts back to the collection's element type.
                return ((ALVirPrims)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <summary>
    ///Represents a strongly typed list of objects that can be accessed by index. Provides methods to search, sort, and manipulate lists.
    ///</summary>
    [Serializable()]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class ALLoopCollection : ArrayList {
        
        /// <summary>
        /// Appends and returns the element so construction and insertion can share one statement.
        /// </summary>
        public ALLoop Add(ALLoop obj) {
            base.Add(((object)(obj)));
            return obj;
        }

        public ALLoop Add() {
            // Adds a new default element to the end.
            return this.Add(new ALLoop());
        }

        public void Insert(int index, ALLoop obj) {
            base.Insert(index, (object)(obj));
        }

        public void Remove(ALLoop obj) {
            // No-op when the element is not present.
            base.Remove((object)(obj));
        }

        public  ALLoop this[int index] {
            get {
                // Null entries pass the cast and come back as null.
                return ((ALLoop)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <summary>
    ///Represents a strongly typed list of objects that can be accessed by index. Provides methods to search, sort, and manipulate lists.
    ///</summary>
    [Serializable()]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CStep4SubPanelXMLDataCollection : ArrayList {
        
        /// <summary>
        /// Appends and returns the given element.
        /// </summary>
        public CStep4SubPanelXMLData Add(CStep4SubPanelXMLData obj) {
            base.Add(((object)(obj)));
            return obj;
        }

        public CStep4SubPanelXMLData Add() {
            // Creates a default element, appends it and returns it.
            return this.Add(new CStep4SubPanelXMLData());
        }

        public void Insert(int index, CStep4SubPanelXMLData obj) {
            base.Insert(index, (object)(obj));
        }

        public void Remove(CStep4SubPanelXMLData obj) {
            // Removes the first element for which Equals matches.
            base.Remove((object)(obj));
        }

        public  CStep4SubPanelXMLData this[int index] {
            get {
                // Throws if the index is not below Count.
                return ((CStep4SubPanelXMLData)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <summary>
    ///Represents a strongly typed list of objects that can be accessed by index. Provides methods to search, sort, and manipulate lists.
    ///</summary>
    [Serializable()]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    public class CAccessoriesXMLDataCollection : ArrayList {
        
        /// <summary>
        /// Last of the typed collections, following the same store-and-return rule.
        /// </summary>
        public CAccessoriesXMLData Add(CAccessoriesXMLData obj) {
            base.Add(((object)(obj)));
            return obj;
        }

        public CAccessoriesXMLData Add() {
            // The new element starts with whatever its constructor sets.
            return this.Add(new CAccessoriesXMLData());
        }

        public void Insert(int index, CAccessoriesXMLData obj) {
            base.Insert(index, (object)(obj));
        }

        public void Remove(CAccessoriesXMLData obj) {
            // Duplicates need one call each to be removed.
            base.Remove((object)(obj));
        }

        public  CAccessoriesXMLData this[int index] {
            get {
                // The cast back to the element type is done on every read.
                return ((CAccessoriesXMLData)(base[index]));
            }
            set {
                base[index] = value;
            }
        }
    }

    /// <summary>
    /// Serialized under the XML type name CStep5XMLData, with every value as an attribute. The
    /// serializer reads and writes only the public fields. The properties are for code and keep
    /// each Specified flag in step with its value.
    /// </summary>
    [Serializable()]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CStep5XMLData")]
    public class CStep5XMLData {
        
        /// <summary>
        /// Written as the XSize attribute only while __XSizeSpecified is true, because the
        /// serializer pairs a member with a bool member of the same name plus "Specified".
        /// </summary>
        [XmlAttribute(AttributeName="XSize", DataType="double")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __XSize;

        /// <summary>
        /// Marked XmlIgnore so the flag is never written itself. When reading, the serializer sets
        /// it to true if XSize is present. For example, &lt;CStep5XMLData XSize="120"/&gt; gives
        /// XSize 120 with its flag true, while YSize stays 0 with its flag false.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __XSizeSpecified;

        /// <summary>
        /// Follows the same rule as XSize: it is omitted from output unless its flag is set.
        /// </summary>
        [XmlAttribute(AttributeName="YSize", DataType="double")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __YSize;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __YSizeSpecified;

        /// <summary>
        /// Written only when __ZSizeSpecified is true.
        /// </summary>
        [XmlAttribute(AttributeName="ZSize", DataType="double")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __ZSize;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ZSizeSpecified;

        /// <summary>
        /// A value of 0 is still written if its flag is true. The flag, not the number, decides
        /// whether the attribute appears.
        /// </summary>
        [XmlAttribute(AttributeName="XOffset", DataType="double")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __XOffset;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __XOffsetSpecified;

        /// <summary>
        /// Is paired with __YOffsetSpecified in the same way.
        /// </summary>
        [XmlAttribute(AttributeName="YOffset", DataType="double")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __YOffset;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __YOffsetSpecified;

        /// <summary>
        /// The attribute is typed as an XML Schema double.
        /// </summary>
        [XmlAttribute(AttributeName="PlankThickness", DataType="double")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public double __PlankThickness;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PlankThicknessSpecified;

        /// <summary>
        /// Stored and written as a plain integer. Nothing here limits its range.
        /// </summary>
        [XmlAttribute(AttributeName="Shape", DataType="int")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __Shape;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ShapeSpecified;

        /// <summary>
        /// Written as the xs:boolean text "true" or "false". On reading, xs:boolean also accepts
        /// "1" and "0".
        /// </summary>
        [XmlAttribute(AttributeName="UseLegs", DataType="boolean")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseLegs;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseLegsSpecified;

        /// <summary>
        /// Is an integer attribute, omitted unless __PlankOptionsSpecified is set.
        /// </summary>
        [XmlAttribute(AttributeName="PlankOptions", DataType="int")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __PlankOptions;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PlankOptionsSpecified;

        /// <summary>
        /// Is an integer attribute, omitted unless __LegOptionsSpecified is set.
        /// </summary>
        [XmlAttribute(AttributeName="LegOptions", DataType="int")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __LegOptions;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LegOptionsSpecified;
        
        /// <summary>
        /// Ignored by the serializer so the value is not emitted a second time next to the __XSize
        /// field.
        /// </summary>
        [XmlIgnore()]
        public double XSize {
            get {
                return this.__XSize;
            }
            set {
                // The flag is set after the value, so any assignment through the property, even of
                // 0, makes the attribute appear in the output.
                this.__XSize = value;
                this.__XSizeSpecified = true;
            }
        }
        
        /// <summary>
        /// Writing through the property marks YSize as specified. Writing the field directly does
        /// not.
        /// </summary>
        [XmlIgnore()]
        public double YSize {
            get {
                return this.__YSize;
            }
            set {
                this.__YSize = value;
                this.__YSizeSpecified = true;
            }
        }
        
        /// <summary>
        /// Is a pass-through to __ZSize that also sets its flag.
        /// </summary>
        [XmlIgnore()]
        public double ZSize {
            get {
                return this.__ZSize;
            }
            set {
                this.__ZSize = value;
                this.__ZSizeSpecified = true;
            }
        }
        
        /// <summary>
        /// Setting XOffset, even to its current value, makes it serialized from then on.
        /// </summary>
        [XmlIgnore()]
        public double XOffset {
            get {
                return this.__XOffset;
            }
            set {
                this.__XOffset = value;
                this.__XOffsetSpecified = true;
            }
        }
        
        /// <summary>
        /// The flag is never cleared here. To drop the attribute again, set __YOffsetSpecified to
        /// false.
        /// </summary>
        [XmlIgnore()]
        public double YOffset {
            get {
                return this.__YOffset;
            }
            set {
                this.__YOffset = value;
                this.__YOffsetSpecified = true;
            }
        }
        
        /// <summary>
        /// Assigning through the property opts PlankThickness into the XML output.
        /// </summary>
        [XmlIgnore()]
        public double PlankThickness {
            get {
                return this.__PlankThickness;
            }
            set {
                this.__PlankThickness = value;
                this.__PlankThicknessSpecified = true;
            }
        }
        
        /// <summary>
        /// Any int is accepted and marked as specified.
        /// </summary>
        [XmlIgnore()]
        public int Shape {
            get {
                return this.__Shape;
            }
            set {
                this.__Shape = value;
                this.__ShapeSpecified = true;
            }
        }
        
        /// <summary>
        /// Assigning false still sets the flag, so UseLegs="false" is written rather than omitted.
        /// </summary>
        [XmlIgnore()]
        public bool UseLegs {
            get {
                return this.__UseLegs;
            }
            set {
                this.__UseLegs = value;
                this.__UseLegsSpecified = true;
            }
        }
        
        /// <summary>
        /// The setter stores the value and marks it for output.
        /// </summary>
        [XmlIgnore()]
        public int PlankOptions {
            get {
                return this.__PlankOptions;
            }
            set {
                this.__PlankOptions = value;
                this.__PlankOptionsSpecified = true;
            }
        }
        
        /// <summary>
        /// Behaves like the other setters: the value is stored, then the flag is set to true.
        /// </summary>
        [XmlIgnore()]
        public int LegOptions {
            get {
                return this.__LegOptions;
            }
            set {
                this.__LegOptions = value;
                this.__LegOptionsSpecified = true;
            }
        }
    }

    /// <summary>
    /// Serialized under the XML type name CStep3XMLData, holding material strings and Use flags as
    /// attributes. The string fields have no Specified flags. The serializer leaves a null string
    /// out and writes an empty string as an empty attribute.
    /// </summary>
    [Serializable()]
    [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
    [System.Xml.Serialization.XmlTypeAttribute(TypeName="CStep3XMLData")]
    public class CStep3XMLData {
        
        /// <summary>
        /// A null value means no WardrobeMaterial attribute is written.
        /// </summary>
        [XmlAttribute(AttributeName="WardrobeMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __WardrobeMaterial;

        /// <summary>
        /// Any string is stored. Nothing here checks that the name refers to a known material.
        /// </summary>
        [XmlAttribute(AttributeName="ShelfMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ShelfMaterial;

        /// <summary>
        /// Is omitted from the XML when null.
        /// </summary>
        [XmlAttribute(AttributeName="OuterLoopMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __OuterLoopMaterial;

        [XmlAttribute(AttributeName="InnerLoopMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __InnerLoopMaterial;

        /// <summary>
        /// Is a plain string attribute with no presence flag.
        /// </summary>
        [XmlAttribute(AttributeName="DoorMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DoorMaterial;

        /// <summary>
        /// It is stored separately from DoorMaterial, so each can hold a different value.
        /// </summary>
        [XmlAttribute(AttributeName="DoorFrontMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __DoorFrontMaterial;

        [XmlAttribute(AttributeName="TopMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TopMaterial;

        /// <summary>
        /// Is a separate attribute from TopMaterial.
        /// </summary>
        [XmlAttribute(AttributeName="TopProfileMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TopProfileMaterial;

        [XmlAttribute(AttributeName="BottomMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __BottomMaterial;

        /// <summary>
        /// Is written as BackMaterial when not null.
        /// </summary>
        [XmlAttribute(AttributeName="BackMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __BackMaterial;

        /// <summary>
        /// Is independent of WardrobeRightSideMaterial. The two sides are set and serialized
        /// separately.
        /// </summary>
        [XmlAttribute(AttributeName="WardrobeLeftSideMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __WardrobeLeftSideMaterial;

        [XmlAttribute(AttributeName="WardrobeRightSideMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __WardrobeRightSideMaterial;

        /// <summary>
        /// Is a plain string attribute with no presence flag.
        /// </summary>
        [XmlAttribute(AttributeName="LegMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __LegMaterial;

        [XmlAttribute(AttributeName="PlankMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __PlankMaterial;

        [XmlAttribute(AttributeName="TopSideMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __TopSideMaterial;

        [XmlAttribute(AttributeName="BottomSideMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __BottomSideMaterial;

        /// <summary>
        /// Is serialized only when it holds a non-null value.
        /// </summary>
        [XmlAttribute(AttributeName="HandleMaterial", DataType="string")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __HandleMaterial;

        /// <summary>
        /// A value-type field, so it needs __UseFrontMaterialSpecified to decide whether it
        /// appears.
        /// </summary>
        [XmlAttribute(AttributeName="UseFrontMaterial", DataType="boolean")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseFrontMaterial;

        /// <summary>
        /// Is set to true by the serializer when the UseFrontMaterial attribute is read, and by the
        /// property setter.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseFrontMaterialSpecified;

        /// <summary>
        /// Is written only when __UseLeftSideMaterialSpecified is true.
        /// </summary>
        [XmlAttribute(AttributeName="UseLeftSideMaterial", DataType="boolean")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseLeftSideMaterial;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseLeftSideMaterialSpecified;

        /// <summary>
        /// Is written only when __UseRightSideMaterialSpecified is true.
        /// </summary>
        [XmlAttribute(AttributeName="UseRightSideMaterial", DataType="boolean")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseRightSideMaterial;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseRightSideMaterialSpecified;

        /// <summary>
        /// Is written only when __UseTopMaterialSpecified is true.
        /// </summary>
        [XmlAttribute(AttributeName="UseTopMaterial", DataType="boolean")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseTopMaterial;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseTopMaterialSpecified;

        /// <summary>
        /// Is written only when __UseBottomMaterialSpecified is true.
        /// </summary>
        [XmlAttribute(AttributeName="UseBottomMaterial", DataType="boolean")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseBottomMaterial;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseBottomMaterialSpecified;

        /// <summary>
        /// Is written only when __UseBackMaterialSpecified is true.
        /// </summary>
        [XmlAttribute(AttributeName="UseBackMaterial", DataType="boolean")]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseBackMaterial;

        [XmlIgnore()]
        [EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UseBackMaterialSpecified;
        
        /// <summary>
        /// Is a plain pass-through with no flag, since for strings null alone controls omission.
        /// </summary>
        [XmlIgnore()]
        public string WardrobeMaterial {
            get {
                return this.__WardrobeMaterial;
            }
            set {
                // Assigning null removes the attribute from the next serialization.
                this.__WardrobeMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string ShelfMaterial {
            get {
                return this.__ShelfMaterial;
            }
            set {
                this.__ShelfMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string OuterLoopMaterial {
            get {
                return this.__OuterLoopMaterial;
            }
            set {
                this.__OuterLoopMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string InnerLoopMaterial {
            get {
                return this.__InnerLoopMaterial;
            }
            set {
                this.__InnerLoopMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string DoorMaterial {
            get {
                return this.__DoorMaterial;
            }
            set {
                this.__DoorMaterial = value;
            }
        }
        
        /// <summary>
        /// Is stored independently of DoorMaterial.
        /// </summary>
        [XmlIgnore()]
        public string DoorFrontMaterial {
            get {
                return this.__DoorFrontMaterial;
            }
            set {
                this.__DoorFrontMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string TopMaterial {
            get {
                return this.__TopMaterial;
            }
            set {
                this.__TopMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string TopProfileMaterial {
            get {
                return this.__TopProfileMaterial;
            }
            set {
                this.__TopProfileMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string BottomMaterial {
            get {
                return this.__BottomMaterial;
            }
            set {
                this.__BottomMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string BackMaterial {
            get {
                return this.__BackMaterial;
            }
            set {
                this.__BackMaterial = value;
            }
        }
        
        /// <summary>
        /// Is a pass-through for the left-side material string.
        /// </summary>
        [XmlIgnore()]
        public string WardrobeLeftSideMaterial {
            get {
                return this.__WardrobeLeftSideMaterial;
            }
            set {
                this.__WardrobeLeftSideMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string WardrobeRightSideMaterial {
            get {
                return this.__WardrobeRightSideMaterial;
            }
            set {
                this.__WardrobeRightSideMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string LegMaterial {
            get {
                return this.__LegMaterial;
            }
            set {
                this.__LegMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string PlankMaterial {
            get {
                return this.__PlankMaterial;
            }
            set {
                this.__PlankMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string TopSideMaterial {
            get {
                return this.__TopSideMaterial;
            }
            set {
                this.__TopSideMaterial = value;
            }
        }
        
        [XmlIgnore()]
        public string BottomSideMaterial {
            get {
                return this.__BottomSideMaterial;
            }
            set {
                this.__BottomSideMaterial = value;
            }
        }
        
        /// <summary>
        /// Is the last string pass-through. It does no validation.
        /// </summary>
        [XmlIgnore()]
        public string HandleMaterial {
            get {
                return this.__HandleMaterial;
            }
            set {
                this.__HandleMaterial = value;
            }
        }
        
        /// <summary>
        /// Unlike the string properties, this setter must also raise its Specified flag, or the
        /// value would be dropped on output.
        /// </summary>
        [XmlIgnore()]
        public bool UseFrontMaterial {
            get {
                return this.__UseFrontMaterial;
            }
            set {
                this.__UseFrontMaterial = value;
                // Without this line, setting true through code would leave the attribute
                // unwritten, and the value would read back as false.
                this.__UseFrontMaterialSpecified = true;
            }
        }
        
        /// <summary>
        /// Setting false still marks the value as present, so it is written explicitly.
        /// </summary>
        [XmlIgnore()]
        public bool UseLeftSideMaterial {
            get {
                return this.__UseLeftSideMaterial;
            }
            set {
                this.__UseLeftSideMaterial = value;
                this.__UseLeftSideMaterialSpecified = true;
            }
        }
        
        /// <summary>
        /// The value and its flag are both updated on every assignment.
        /// </summary>
        [XmlIgnore()]
        public bool UseRightSideMaterial {
            get {
                return this.__UseRightSideMaterial;
            }
            set {
                this.__UseRightSideMaterial = value;
                this.__UseRightSideMaterialSpecified = true;
            }
        }
        
        /// <summary>
        /// The flag stays true once set. Only a direct write to the field clears it.
        /// </summary>
        [XmlIgnore()]
        public bool UseTopMaterial {
            get {
                return this.__UseTopMaterial;
            }
            set {
                this.__UseTopMaterial = value;
                this.__UseTopMaterialSpecified = true;
            }
        }
        
        /// <summary>
        /// Is a pass-through to __UseBottomMaterial that also sets its flag.
        /// </summary>
        [XmlIgnore()]
        public bool UseBottomMaterial {
            get {
                return this.__UseBottomMaterial;
            }
            set {
                this.__UseBottomMaterial = value;
                this.__UseBottomMaterialSpecified = true;
            }
        }
        
        /// <summary>
        /// Is the last flagged setter, following the same value-then-flag order.
        /// </summary>
        [XmlIgnore()]
        public bool UseBackMaterial {
            get {
                return this.__UseBackMaterial;
            }
            set {
                this.__UseBackMaterial = value;
                this.__UseBackMaterialSpecified = true;
            }
        }
    }
}
