/*
 * Defines XML-serializable data classes for a wardrobe step, a loop of ALVirPrims items, the
 * consignation record and a set of profile parameters. Each class keeps public double-underscore
 * fields that XmlSerializer maps to attributes or elements, and exposes them through XmlIgnore
 * properties. For most scalar fields the property setter also raises a matching Specified flag,
 * which the serializer reads to decide whether the attribute is written and sets when the
 * attribute is found on load. Child objects and collections are created lazily in their getters,
 * so callers never get null from them, while the serializer works on the raw fields. ALLoop and
 * TProfileParams add list-style Add, Remove, indexer and enumerator members that forward to their
 * inner collection.
 */
namespace ALS.WardrobeConsignationXML {
	/// <summary>
	/// Holds one step's sizes, offsets, thicknesses, side flags, positioning values and an optional
	/// top profile. Each scalar is stored as a raw field, a __...Specified flag and a property, and
	/// only the property setter raises the flag. A value assigned straight to a raw field is not
	/// written until its flag is set too. Example: after XSize = 600, the output has XSize="600",
	/// while a YSize that was never set is left out rather than written as 0.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName="CStep1XMLData")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class CStep1XMLData {

		/// <summary>
		/// Raw value mapped to the XSize attribute; the serializer reads and writes this field, not
		/// the XSize property.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="XSize", DataType="double")]
		public double __XSize;

		/// <summary>
		/// XmlSerializer pairs a member with the member of the same name plus Specified. When the
		/// flag is false, the XSize attribute is omitted on write. On read, the flag becomes true
		/// only if the attribute was present. XmlIgnore keeps the flag itself out of the XML.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnore]
		public bool __XSizeSpecified;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="YSize", DataType="double")]
		public double __YSize;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __YSizeSpecified;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="ZSize", DataType="double")]
		public double __ZSize;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __ZSizeSpecified;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="XOffset", DataType="double")]
		public double __XOffset;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __XOffsetSpecified;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="YFrontOffset", DataType="double")]
		public double __YFrontOffset;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __YFrontOffsetSpecified;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="YBackOffset", DataType="double")]
		public double __YBackOffset;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __YBackOffsetSpecified;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="ProfileWidth", DataType="double")]
		public double __ProfileWidth;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnore]
		public bool __ProfileWidthSpecified;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="ProfileHeight", DataType="double")]
		public double __ProfileHeight;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnore]
		public bool __ProfileHeightSpecified;

		[System.Xml.Serialization.XmlAttribute(AttributeName="Thickness", DataType="double")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __Thickness;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnore]
		public bool __ThicknessSpecified;

		[System.Xml.Serialization.XmlAttribute(AttributeName="BackSideThickness", DataType="double")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __BackSideThickness;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __BackSideThicknessSpecified;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="RelativeHeight", DataType="double")]
		public double __RelativeHeight;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __RelativeHeightSpecified;

		/// <summary>
		/// The Specified flag matters for booleans as well: while it is false, HasBackSide is
		/// absent from the XML rather than written as false. The field alone therefore cannot tell
		/// an explicit false from a missing attribute.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="HasBackSide", DataType="boolean")]
		public bool __HasBackSide;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __HasBackSideSpecified;

		[System.Xml.Serialization.XmlAttribute(AttributeName="HasTopSide", DataType="boolean")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __HasTopSide;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnore]
		public bool __HasTopSideSpecified;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="HasBottomSide", DataType="boolean")]
		public bool __HasBottomSide;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __HasBottomSideSpecified;

		/// <summary>
		/// Stored as a plain int; the shown code puts no range or allowed set of values on it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="TopSidePositioning", DataType="int")]
		public int __TopSidePositioning;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __TopSidePositioningSpecified;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="BottomSidePositioning", DataType="int")]
		public int __BottomSidePositioning;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __BottomSidePositioningSpecified;

		[System.Xml.Serialization.XmlAttribute(AttributeName="IncludeLegHeight", DataType="boolean")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __IncludeLegHeight;

		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __IncludeLegHeightSpecified;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="HasTopProfile", DataType="boolean")]
		public bool __HasTopProfile;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnore]
		public bool __HasTopProfileSpecified;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Sides", DataType="int")]
		public int __Sides;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnore]
		public bool __SidesSpecified;

		/// <summary>
		/// __TopProfile has no Specified flag. It is left out of the XML only when null, because
		/// IsNullable=false stops the serializer from writing a nil element for it.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElement(Type=typeof(ALProfile), ElementName="TopProfile", IsNullable=false)]
		public ALProfile __TopProfile;

		[System.Xml.Serialization.XmlIgnore]
		public double XSize {
			get {
				return this.__XSize;
			}
			// Any assigned value, including 0, marks the attribute specified, so after XSize = 0
			// the output has XSize="0". No setter here clears a flag again.
			set {
				this.__XSize = value;
				this.__XSizeSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double YSize {
			get {
				return this.__YSize;
			}
			set {
				this.__YSize = value;
				this.__YSizeSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double ZSize {
			get {
				return this.__ZSize;
			}
			set {
				this.__ZSize = value;
				this.__ZSizeSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double XOffset {
			get {
				return this.__XOffset;
			}
			set {
				this.__XOffset = value;
				this.__XOffsetSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double YFrontOffset {
			get {
				return this.__YFrontOffset;
			}
			set {
				this.__YFrontOffset = value;
				this.__YFrontOffsetSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double YBackOffset {
			get {
				return this.__YBackOffset;
			}
			set {
				this.__YBackOffset = value;
				this.__YBackOffsetSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double ProfileWidth {
			get {
				return this.__ProfileWidth;
			}
			set {
				this.__ProfileWidth = value;
				this.__ProfileWidthSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double ProfileHeight {
			get {
				return this.__ProfileHeight;
			}
			set {
				this.__ProfileHeight = value;
				this.__ProfileHeightSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double Thickness {
			get {
				return this.__Thickness;
			}
			set {
				this.__Thickness = value;
				this.__ThicknessSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double BackSideThickness {
			get {
				return this.__BackSideThickness;
			}
			set {
				this.__BackSideThickness = value;
				this.__BackSideThicknessSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double RelativeHeight {
			get {
				return this.__RelativeHeight;
			}
			set {
				this.__RelativeHeight = value;
				this.__RelativeHeightSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool HasBackSide {
			get {
				return this.__HasBackSide;
			}
			set {
				this.__HasBackSide = value;
				this.__HasBackSideSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool HasTopSide {
			get {
				return this.__HasTopSide;
			}
			set {
				this.__HasTopSide = value;
				this.__HasTopSideSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool HasBottomSide {
			get {
				return this.__HasBottomSide;
			}
			set {
				this.__HasBottomSide = value;
				this.__HasBottomSideSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public int TopSidePositioning {
			get {
				return this.__TopSidePositioning;
			}
			set {
				this.__TopSidePositioning = value;
				this.__TopSidePositioningSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public int BottomSidePositioning {
			get {
				return this.__BottomSidePositioning;
			}
			set {
				this.__BottomSidePositioning = value;
				this.__BottomSidePositioningSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public bool IncludeLegHeight {
			get {
				return this.__IncludeLegHeight;
			}
			set {
				this.__IncludeLegHeight = value;
				this.__IncludeLegHeightSpecified = true;
			}
		}

		/// <summary>
		/// HasTopProfile is a separate flag and is not tied to whether __TopProfile holds an
		/// object; setting one does not change the other.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public bool HasTopProfile {
			get {
				return this.__HasTopProfile;
			}
			set {
				this.__HasTopProfile = value;
				this.__HasTopProfileSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public int Sides {
			get {
				return this.__Sides;
			}
			set {
				this.__Sides = value;
				this.__SidesSpecified = true;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public ALProfile TopProfile {
			get {
				// Reading TopProfile creates an empty ALProfile when none exists, so even a
				// read-only check leaves a non-null field and the TopProfile element is then
				// written. To test for presence without that effect, check __TopProfile directly.
				if ((this.__TopProfile == null)) {
					this.__TopProfile = new ALProfile();
				}
				return this.__TopProfile;
			}
			set {
				this.__TopProfile = value;
			}
		}
	}

	/// <summary>
	/// Wraps a collection of ALVirPrims so callers can treat the loop itself as the list. Every
	/// member reaches the items through virprimsCollection, whose getter creates the collection on
	/// first use. Add, Count and the enumerator therefore work on a new or deserialized loop that
	/// holds no items.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName="ALLoop")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class ALLoop {

		/// <summary>
		/// The serializer fills this field directly and maps its items with the element name
		/// virprims.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElement(Type=typeof(ALVirPrims), ElementName="virprims", IsNullable=false)]
		public ALVirPrimsCollection __virprimsCollection;

		/// <summary>
		/// DispId -4 marks this as the standard enumerator member for COM clients, so they can
		/// iterate the loop with For Each. .NET callers get the inner collection's enumerator.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.virprimsCollection.GetEnumerator();
		}

		/// <summary>
		/// Returns whatever the inner collection's Add returns.
		/// </summary>
		public ALVirPrims Add(ALVirPrims obj) {
			return this.virprimsCollection.Add(obj);
		}

		/// <summary>
		/// There is no setter; to replace an item, go through virprimsCollection or remove it and
		/// add another.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ALVirPrims this[int index] {
			get {
				return this.virprimsCollection[index];
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public int Count {
			get {
				return this.virprimsCollection.Count;
			}
		}

		public void Clear() {
			this.virprimsCollection.Clear();
		}

		/// <summary>
		/// Looks up the item by position first, then removes that object from the collection and
		/// returns it, so the caller gets the removed item back. Index bounds are those of the
		/// collection's indexer.
		/// </summary>
		public ALVirPrims Remove(int index) {
			ALVirPrims obj = this.virprimsCollection[index];
			this.virprimsCollection.Remove(obj);
			return obj;
		}

		/// <summary>
		/// Removes by object rather than by position, for when the index is not known.
		/// </summary>
		public void Remove(object obj) {
			this.virprimsCollection.Remove(obj);
		}

		/// <summary>
		/// XmlIgnore keeps the serializer on the raw field. Assigning null here has no lasting
		/// effect, because the next read creates an empty collection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ALVirPrimsCollection virprimsCollection {
			get {
				if ((this.__virprimsCollection == null)) {
					this.__virprimsCollection = new ALVirPrimsCollection();
				}
				return this.__virprimsCollection;
			}
			set {
				this.__virprimsCollection = value;
			}
		}
	}

	/// <summary>
	/// Top-level record holding a Data element, an Accessories element, a view path, a wardrobe
	/// name and overall sizes. Unlike CStep1XMLData, its sizes have no Specified flags, so XSize,
	/// YSize and ZSize are always written, as 0 when never set.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName="CWardrobeConsignationData")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class CWardrobeConsignationData {

		[System.Xml.Serialization.XmlElement(Type=typeof(TData), ElementName="Data", IsNullable=false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TData __Data;

		[System.Xml.Serialization.XmlElement(Type=typeof(TAccessories), ElementName="Accessories", IsNullable=false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TAccessories __Accessories;

		/// <summary>
		/// A null path leaves the AxonViewPath attribute out; string members here have no Specified
		/// flag.
		/// </summary>
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="AxonViewPath", DataType="string")]
		public string __AxonViewPath;

		[System.Xml.Serialization.XmlAttribute(AttributeName="WardrobeName", DataType="string")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __WardrobeName;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="XSize", DataType="double")]
		public double __XSize;

		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttribute(AttributeName="YSize", DataType="double")]
		public double __YSize;

		[System.Xml.Serialization.XmlAttribute(AttributeName="ZSize", DataType="double")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __ZSize;

		/// <summary>
		/// The Data and Accessories getters create empty objects on first read. After any read,
		/// both elements are written even if nothing was filled in.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public TData Data {
			get {
				if ((this.__Data == null)) {
					this.__Data = new TData();
				}
				return this.__Data;
			}
			set {
				this.__Data = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public TAccessories Accessories {
			get {
				if ((this.__Accessories == null)) {
					this.__Accessories = new TAccessories();
				}
				return this.__Accessories;
			}
			set {
				this.__Accessories = value;
			}
		}

		/// <summary>
		/// Plain pass-through, with no validation or trimming of the path.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string AxonViewPath {
			get {
				return this.__AxonViewPath;
			}
			set {
				this.__AxonViewPath = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public string WardrobeName {
			get {
				return this.__WardrobeName;
			}
			set {
				this.__WardrobeName = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double XSize {
			get {
				return this.__XSize;
			}
			set {
				this.__XSize = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double YSize {
			get {
				return this.__YSize;
			}
			set {
				this.__YSize = value;
			}
		}

		[System.Xml.Serialization.XmlIgnore]
		public double ZSize {
			get {
				return this.__ZSize;
			}
			set {
				this.__ZSize = value;
			}
		}
	}

	/// <summary>
	/// Holds a declared Count attribute and a list of CStep4SubPanelXMLData items mapped with the
	/// element name Item. Count and ElementCount are separate: Count is the stored attribute with
	/// its Specified flag, and ElementCount is the live number of items. Add, Remove and Clear
	/// change only the items. For example, after loading Count="3" and then calling Add, Count
	/// still reads 3, while ElementCount reads one more than the number of items loaded.
	/// </summary>
	[System.Serializable]
	[System.Xml.Serialization.XmlType(TypeName="TProfileParams")]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TProfileParams {

		[System.Xml.Serialization.XmlAttribute(AttributeName="Count", DataType="int")]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __Count;

		/// <summary>
		/// Set only by the Count setter, or by the serializer when the attribute is present.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;

		[System.Xml.Serialization.XmlElement(Type=typeof(CStep4SubPanelXMLData), ElementName="Item", IsNullable=false)]
		[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
		public CStep4SubPanelXMLDataCollection __ItemCollection;

		[System.Runtime.InteropServices.DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.ItemCollection.GetEnumerator();
		}

		public CStep4SubPanelXMLData Add(CStep4SubPanelXMLData obj) {
			return this.ItemCollection.Add(obj);
		}

		[System.Xml.Serialization.XmlIgnore]
		public CStep4SubPanelXMLData this[int index] {
			get {
				return this.ItemCollection[index];
			}
		}

		/// <summary>
		/// Counts the items actually held; reading it creates the collection if needed.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public int ElementCount {
			get {
				return this.ItemCollection.Count;
			}
		}

		public void Clear() {
			this.ItemCollection.Clear();
		}

		/// <summary>
		/// Same steps as ALLoop.Remove(int): look up by index, remove that object, return it.
		/// </summary>
		public CStep4SubPanelXMLData Remove(int index) {
			CStep4SubPanelXMLData obj = this.ItemCollection[index];
			this.ItemCollection.Remove(obj);
			return obj;
		}

		public void Remove(object obj) {
			this.ItemCollection.Remove(obj);
		}

		/// <summary>
		/// Setting Count marks it specified; the value is not derived from the item list.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public int Count {
			get {
				return this.__Count;
			}
			set {
				this.__Count = value;
				this.__CountSpecified = true;
			}
		}

		/// <summary>
		/// Created lazily like virprimsCollection in ALLoop; XmlIgnore keeps the serializer on
		/// __ItemCollection.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public CStep4SubPanelXMLDataCollection ItemCollection {
			get {
				if ((this.__ItemCollection == null)) {
					this.__ItemCollection = new CStep4SubPanelXMLDataCollection();
				}
				return this.__ItemCollection;
			}
			set {
				this.__ItemCollection = value;
			}
		}
	}
}
