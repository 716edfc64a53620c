/*
 * Maps an XML project document onto objects read and written with System.Xml.Serialization. The
 * document holds project properties, containers that hold lists of rooms, slabs, ellipses,
 * terrains and work areas, wall and terrain records, and typed lists built on ArrayList. Each
 * class keeps its XML data in public double-underscore fields that carry the attribute or element
 * mapping. Same-named properties marked XmlIgnore wrap those fields for calling code. Optional
 * numeric attributes are paired with a Specified flag: XmlSerializer checks the flag before
 * writing the attribute and sets it when it reads one, and the property setters also set it.
 * Container classes forward enumeration, adding, indexing and removal to a collection created on
 * first use, and keep a separate Count attribute that nothing here ties to the real number of
 * items.
 */
namespace OblaTec {
	using System.Xml.Serialization;
	
	
	/// <summary>
	/// Project-level header made of identifying strings and two optional decimals, all stored as
	/// XML attributes. A string left null is simply not written, so only the two decimals need
	/// Specified flags.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TProjectProperties")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class TProjectProperties {
		
		/// <summary>
		/// Raw storage for the ProjName attribute. The serializer reads and writes this field
		/// directly, so code that sets it here bypasses the ProjName property.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProjName", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __ProjName;
		
		/// <summary>
		/// Parsed with XML Schema decimal rules, so a value such as "12.5" must use a period
		/// whatever the current culture. Text that does not parse makes Deserialize throw.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Nord_direction", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Nord_direction;

		/// <summary>
		/// XmlSerializer pairs this flag with __Nord_direction through the "Specified" suffix. When
		/// false, the attribute is left out on write. On read, it becomes true only if the
		/// attribute was present, which is the only way to tell a missing attribute from an
		/// explicit 0.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __Nord_directionSpecified;

		/// <summary>
		/// Same decimal-with-flag pair as __Nord_direction. Assigning this field directly leaves
		/// __ModelLunitSpecified unchanged, so the value is not written unless the flag is set as
		/// well.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ModelLunit", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __ModelLunit;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __ModelLunitSpecified;

		/// <summary>
		/// Kept as free text rather than a typed date, so no format is checked on read or write.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Date", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Date;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProductName", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __ProductName;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ProductVersion", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __ProductVersion;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SerialNumber", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __SerialNumber;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LicenseType", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __LicenseType;

		/// <summary>
		/// The wrapper properties carry XmlIgnore so that each attribute is mapped only once,
		/// through its field. Without it, the public property would be mapped too, giving two
		/// members for one attribute name.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public string ProjName {
			get {
				return this.__ProjName;
			}
			set {
				this.__ProjName = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public decimal Nord_direction {
			get {
				return this.__Nord_direction;
			}
			// Setting the value raises __Nord_directionSpecified, so the value is written even
			// when it is 0. No setter in this class clears the flag again.
			set {
				this.__Nord_direction = value;
				this.__Nord_directionSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public decimal ModelLunit {
			get {
				return this.__ModelLunit;
			}
			set {
				// Same pattern: once assigned, ModelLunit stays marked as present for every later
				// serialization of this object.
				this.__ModelLunit = value;
				this.__ModelLunitSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string Date {
			get {
				return this.__Date;
			}
			set {
				this.__Date = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string ProductName {
			get {
				return this.__ProductName;
			}
			set {
				this.__ProductName = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string ProductVersion {
			get {
				return this.__ProductVersion;
			}
			set {
				this.__ProductVersion = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string SerialNumber {
			get {
				return this.__SerialNumber;
			}
			set {
				this.__SerialNumber = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string LicenseType {
			get {
				return this.__LicenseType;
			}
			set {
				this.__LicenseType = value;
			}
		}
	}
	
	/// <summary>
	/// Wrapper element for the room list: a Count attribute plus one SurvRoom child element per
	/// item. Each child is read straight into the collection with no intermediate list element.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TSurvRooms")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class TSurvRooms {
		
		/// <summary>
		/// Count is decimal here but int in TTerrains and TWorkAreas. It holds whatever the
		/// document or the caller supplied and is never recomputed from the list, so it can
		/// disagree with ElementCount.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Count;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		
		/// <summary>
		/// XmlElement on a list field writes the items inline: each TxpSurvRoom becomes a SurvRoom
		/// element directly under this one. A null or empty list writes no child elements.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpSurvRoom), ElementName="SurvRoom", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpSurvRoomCollection __SurvRoomCollection;

		/// <summary>
		/// DispId -4 is the COM new-enumerator id, which lets COM clients iterate the rooms. In C#,
		/// foreach also works on a TSurvRooms through this public method, yielding items typed as
		/// object.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.SurvRoomCollection.GetEnumerator();
		}

		/// <summary>
		/// Forwards to the collection, creating it first if it was null. The item is appended, but
		/// Count is left as it was.
		/// </summary>
		public TxpSurvRoom Add(TxpSurvRoom obj) {
			return this.SurvRoomCollection.Add(obj);
		}

		/// <summary>
		/// Read-only positional access. Out-of-range handling is whatever the collection's indexer
		/// does.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpSurvRoom this[int index] {
			get {
				return this.SurvRoomCollection[index];
			}
		}
		/// <summary>
		/// Live number of items, unlike the Count attribute. Reading it on a fresh object creates
		/// an empty collection as a side effect.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public int ElementCount {
			get {
				return this.SurvRoomCollection.Count;
			}
		}
		
		/// <summary>
		/// Empties the list but leaves Count and __CountSpecified as they were.
		/// </summary>
		public void Clear() {
			this.SurvRoomCollection.Clear();
		}

		/// <summary>
		/// Looks the item up by position before removing it, so a bad index stops the call before
		/// the list changes. The removed item is returned to the caller.
		/// </summary>
		public TxpSurvRoom Remove(int index) {
			TxpSurvRoom obj = this.SurvRoomCollection[index];
			this.SurvRoomCollection.Remove(obj);
			return obj;
		}

		/// <summary>
		/// The cast calls ArrayList.Remove(object) instead of the typed overload, so any object can
		/// be passed and nothing is returned.
		/// </summary>
		public void Remove(object obj) {
			((System.Collections.ArrayList)this.SurvRoomCollection).Remove(obj);
		}

		/// <summary>
		/// Setting Count marks it as present for writing. The collection is not touched, so code
		/// that adds or removes items must update Count itself if the written document should
		/// match.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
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
		/// Created on first read, so callers can Add without a null check. A collection assigned
		/// through the setter replaces the list. Assigning null only postpones creation until the
		/// next read.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpSurvRoomCollection SurvRoomCollection {
			get {
				if ((this.__SurvRoomCollection == null)) {
					this.__SurvRoomCollection = new TxpSurvRoomCollection();
				}
				return this.__SurvRoomCollection;
			}
			set {
				this.__SurvRoomCollection = value;
			}
		}
	}
	
	/// <summary>
	/// Same container shape as TSurvRooms, but for Slab child elements held in a TxpSlabCollection.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TSlabs")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class TSlabs {
		
		/// <summary>
		/// Decimal count attribute, independent of how many Slab elements the list actually holds.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Count;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		
		/// <summary>
		/// Each TxpSlab is written as a Slab element directly inside this container, and an empty
		/// list writes none.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpSlab), ElementName="Slab", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpSlabCollection __SlabCollection;

		/// <summary>
		/// Uses the same COM enumeration id -4 and also lets foreach run over a TSlabs instance.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.SlabCollection.GetEnumerator();
		}

		/// <summary>
		/// Appends through the lazily created collection without changing Count.
		/// </summary>
		public TxpSlab Add(TxpSlab obj) {
			return this.SlabCollection.Add(obj);
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TxpSlab this[int index] {
			get {
				return this.SlabCollection[index];
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		public int ElementCount {
			get {
				return this.SlabCollection.Count;
			}
		}
		
		/// <summary>
		/// Count and its flag survive Clear, so a written document can still report the old count.
		/// </summary>
		public void Clear() {
			this.SlabCollection.Clear();
		}

		/// <summary>
		/// The index lookup comes before removal, so an invalid index leaves the list unchanged.
		/// </summary>
		public TxpSlab Remove(int index) {
			TxpSlab obj = this.SlabCollection[index];
			this.SlabCollection.Remove(obj);
			return obj;
		}

		/// <summary>
		/// Untyped removal through ArrayList.Remove(object); nothing is returned.
		/// </summary>
		public void Remove(object obj) {
			((System.Collections.ArrayList)this.SlabCollection).Remove(obj);
		}

		[System.Xml.Serialization.XmlIgnore()]
		public decimal Count {
			get {
				return this.__Count;
			}
			// Marks the count as present for output; the slab list is not touched.
			set {
				this.__Count = value;
				this.__CountSpecified = true;
			}
		}
		
		/// <summary>
		/// Lazily creates the list so that Add, indexing and enumeration never see null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpSlabCollection SlabCollection {
			get {
				if ((this.__SlabCollection == null)) {
					this.__SlabCollection = new TxpSlabCollection();
				}
				return this.__SlabCollection;
			}
			set {
				this.__SlabCollection = value;
			}
		}
	}

	/// <summary>
	/// Same container shape again, this time for Ellipse child elements held in a
	/// TxpEllipseCollection.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TEllipses")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class TEllipses {
		
		/// <summary>
		/// Decimal count attribute; it is kept apart from ElementCount and never synchronised with
		/// it.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Count;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		
		/// <summary>
		/// Ellipses are written inline as Ellipse elements, with no wrapping list element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpEllipse), ElementName="Ellipse", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpEllipseCollection __EllipseCollection;

		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.EllipseCollection.GetEnumerator();
		}

		public TxpEllipse Add(TxpEllipse obj) {
			return this.EllipseCollection.Add(obj);
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TxpEllipse this[int index] {
			get {
				return this.EllipseCollection[index];
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		public int ElementCount {
			get {
				return this.EllipseCollection.Count;
			}
		}
		
		public void Clear() {
			this.EllipseCollection.Clear();
		}

		/// <summary>
		/// Looks the item up by index first, then removes it by value and returns it.
		/// </summary>
		public TxpEllipse Remove(int index) {
			TxpEllipse obj = this.EllipseCollection[index];
			this.EllipseCollection.Remove(obj);
			return obj;
		}

		/// <summary>
		/// Any object may be passed because the call goes through ArrayList.Remove(object).
		/// </summary>
		public void Remove(object obj) {
			((System.Collections.ArrayList)this.EllipseCollection).Remove(obj);
		}

		[System.Xml.Serialization.XmlIgnore()]
		public decimal Count {
			get {
				return this.__Count;
			}
			set {
				// Raising the flag is what makes a Count of 0 appear in the output at all.
				this.__Count = value;
				this.__CountSpecified = true;
			}
		}
		
		/// <summary>
		/// First read creates an empty list, which itself writes no Ellipse elements.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpEllipseCollection EllipseCollection {
			get {
				if ((this.__EllipseCollection == null)) {
					this.__EllipseCollection = new TxpEllipseCollection();
				}
				return this.__EllipseCollection;
			}
			set {
				this.__EllipseCollection = value;
			}
		}
	}
	
	/// <summary>
	/// One wall: an integer primitive id, a material name, two optional decimal heights, and two
	/// opening lists. The two lists share the TSurvOpenings type and are told apart only by their
	/// element names, Windows and Doors.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpSurvWall")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class TxpSurvWall {
		
		/// <summary>
		/// A missing PrimID attribute reads back as 0 with __PrimIDSpecified false, so check the
		/// flag before treating 0 as an id.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="PrimID", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __PrimID;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __PrimIDSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MaterialName", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __MaterialName;
		
		/// <summary>
		/// BaseHeight and Height each have their own flag, so a wall can carry one without the
		/// other.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BaseHeight", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __BaseHeight;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __BaseHeightSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Height", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Height;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __HeightSpecified;
		
		/// <summary>
		/// Same type as __Doors. Only the element name decides which field a child element is read
		/// into.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TSurvOpenings), ElementName="Windows", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TSurvOpenings __Windows;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TSurvOpenings), ElementName="Doors", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TSurvOpenings __Doors;
		
		[System.Xml.Serialization.XmlIgnore()]
		public int PrimID {
			get {
				return this.__PrimID;
			}
			set {
				// Assigning through the property also sets __PrimIDSpecified, so the id is written
				// even if it is 0.
				this.__PrimID = value;
				this.__PrimIDSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public string MaterialName {
			get {
				return this.__MaterialName;
			}
			set {
				this.__MaterialName = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public decimal BaseHeight {
			get {
				return this.__BaseHeight;
			}
			set {
				this.__BaseHeight = value;
				this.__BaseHeightSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnore()]
		public decimal Height {
			get {
				return this.__Height;
			}
			set {
				this.__Height = value;
				this.__HeightSpecified = true;
			}
		}
		
		/// <summary>
		/// Reading Windows on a wall that had none creates an empty TSurvOpenings. Because the
		/// field is then non-null, the next serialization writes a Windows element that was not in
		/// the input.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TSurvOpenings Windows {
			get {
				if ((this.__Windows == null)) {
					this.__Windows = new TSurvOpenings();
				}
				return this.__Windows;
			}
			set {
				this.__Windows = value;
			}
		}
		
		/// <summary>
		/// Same lazy creation as Windows, with the same effect of adding a Doors element on the
		/// next write.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TSurvOpenings Doors {
			get {
				if ((this.__Doors == null)) {
					this.__Doors = new TSurvOpenings();
				}
				return this.__Doors;
			}
			set {
				this.__Doors = value;
			}
		}
	}

	/// <summary>
	/// Binds the document root. This is the type to pass to XmlSerializer to read or write a whole
	/// document. The root element name and XML namespace are fixed here, and the content comes from
	/// TJaldaRaXP.
	/// </summary>
	[System.Xml.Serialization.XmlRootAttribute(ElementName="JaldaRaXP", Namespace="http://www.archxp.com", IsNullable=false)]
	[System.Serializable()]
	public class JaldaRaXP : TJaldaRaXP {
	}
	
	/// <summary>
	/// Typed list over ArrayList: the added members take and return TxpTerrain. The inherited
	/// untyped members still accept any object, and the indexer's cast throws InvalidCastException
	/// for any element that is not a TxpTerrain.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class TxpTerrainCollection : System.Collections.ArrayList {

		/// <summary>
		/// Returns the same instance it was given, so a caller can add an item and keep setting it
		/// up in one expression. ArrayList also accepts and stores null.
		/// </summary>
		public TxpTerrain Add(TxpTerrain obj) {
			base.Add(obj);
			return obj;
		}

		/// <summary>
		/// Appends a new, empty TxpTerrain and returns it. All of its Specified flags start false,
		/// so its numeric attributes are omitted until they are set.
		/// </summary>
		public TxpTerrain Add() {
			return this.Add(new TxpTerrain());
		}

		/// <summary>
		/// The index may equal the current count, which appends. A negative or larger index throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public void Insert(int index, TxpTerrain obj) {
			base.Insert(index, obj);
		}

		/// <summary>
		/// Removes only the first element equal to obj and does nothing if none matches.
		/// </summary>
		public void Remove(TxpTerrain obj) {
			base.Remove(obj);
		}

		/// <summary>
		/// The setter replaces an existing slot only. Setting at an index equal to the count throws
		/// instead of appending.
		/// </summary>
		public TxpTerrain this[int index] {
			get {
				return ((TxpTerrain)(base[index]));
			}
			set {
				base[index] = value;
			}
		}
	}
	
	/// <summary>
	/// One terrain record: identity and classification strings, five optional double measurements,
	/// three material names, and four nested child elements. Each child element is created empty on
	/// first access through its property.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpTerrain")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class TxpTerrain {
		
		/// <summary>
		/// Integer id with its own Specified flag, so a missing ID can be told apart from ID="0".
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __ID;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __IDSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Operation", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Operation;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SubType", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __SubType;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UserType", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __UserType;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __SetName;

		/// <summary>
		/// Doubles use XML Schema rules: a period as the decimal separator, and "INF", "-INF" and
		/// "NaN" are accepted as values.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Volume", DataType="double")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __Volume;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __VolumeSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Terrbottom", DataType="double")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __Terrbottom;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __TerrbottomSpecified;

		/// <summary>
		/// MinH, MaxH and AVGH are stored exactly as given, and nothing in this class checks how
		/// they relate to one another.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MinH", DataType="double")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __MinH;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __MinHSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="MaxH", DataType="double")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __MaxH;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __MaxHSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="AVGH", DataType="double")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public double __AVGH;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __AVGHSpecified;

		/// <summary>
		/// Material names are plain strings, and any left null are omitted on write.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Material", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Material;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="AreaMaterial", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __AreaMaterial;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RoadMaterial", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __RoadMaterial;
		
		/// <summary>
		/// The nested elements are not nullable: a null field writes no element, and a non-null one
		/// always writes one, even if it is empty.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TGeneralParams __GeneralParams;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TUserParams __UserParams;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TWorkAreas), ElementName="TerrainWorkAreas", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TWorkAreas __TerrainWorkAreas;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TTerrZones), ElementName="TerrainZones", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TTerrZones __TerrainZones;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ID {
			get {
				return this.__ID;
			}
			// The setter stores the id and raises __IDSpecified in one step.
			set {
				this.__ID = value;
				this.__IDSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Operation {
			get {
				return this.__Operation;
			}
			set {
				this.__Operation = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string SubType {
			get {
				return this.__SubType;
			}
			set {
				this.__SubType = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string UserType {
			get {
				return this.__UserType;
			}
			set {
				this.__UserType = value;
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
		public double Volume {
			get {
				return this.__Volume;
			}
			set {
				// Every double setter here raises its own flag, so a measured 0 is still written.
				this.__Volume = value;
				this.__VolumeSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double Terrbottom {
			get {
				return this.__Terrbottom;
			}
			set {
				this.__Terrbottom = value;
				this.__TerrbottomSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double MinH {
			get {
				return this.__MinH;
			}
			set {
				this.__MinH = value;
				this.__MinHSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double MaxH {
			get {
				return this.__MaxH;
			}
			set {
				this.__MaxH = value;
				this.__MaxHSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double AVGH {
			get {
				return this.__AVGH;
			}
			set {
				this.__AVGH = value;
				this.__AVGHSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Material {
			get {
				return this.__Material;
			}
			set {
				this.__Material = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string AreaMaterial {
			get {
				return this.__AreaMaterial;
			}
			set {
				this.__AreaMaterial = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string RoadMaterial {
			get {
				return this.__RoadMaterial;
			}
			set {
				this.__RoadMaterial = value;
			}
		}
		
		/// <summary>
		/// Lazily created. Reading any of these four properties on a record loaded without that
		/// element adds an empty element to the next write.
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
		public TWorkAreas TerrainWorkAreas {
			get {
				if ((this.__TerrainWorkAreas == null)) {
					this.__TerrainWorkAreas = new TWorkAreas();
				}
				return this.__TerrainWorkAreas;
			}
			set {
				this.__TerrainWorkAreas = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TTerrZones TerrainZones {
			get {
				if ((this.__TerrainZones == null)) {
					this.__TerrainZones = new TTerrZones();
				}
				return this.__TerrainZones;
			}
			set {
				this.__TerrainZones = value;
			}
		}
	}
	
	/// <summary>
	/// Terrain list container. Unlike the room, slab and ellipse containers, its Count is an int.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TTerrains")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class TTerrains {
		
		/// <summary>
		/// Parsed as xs:int, so a value such as "3.0", which the decimal counts accept, fails to
		/// deserialize here.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __Count;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		
		/// <summary>
		/// Each TxpTerrain is read from and written to a Terrain element directly under this
		/// container.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpTerrain), ElementName="Terrain", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpTerrainCollection __TerrainCollection;

		/// <summary>
		/// COM enumeration id -4; foreach in C# also uses this method and yields objects that are
		/// cast to TxpTerrain.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.TerrainCollection.GetEnumerator();
		}

		/// <summary>
		/// Delegates to TxpTerrainCollection.Add, which returns the same instance, and leaves Count
		/// unchanged.
		/// </summary>
		public TxpTerrain Add(TxpTerrain obj) {
			return this.TerrainCollection.Add(obj);
		}

		/// <summary>
		/// Get-only. Any index outside 0 to ElementCount-1 throws ArgumentOutOfRangeException from
		/// the ArrayList indexer.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpTerrain this[int index] {
			get {
				return this.TerrainCollection[index];
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		public int ElementCount {
			get {
				return this.TerrainCollection.Count;
			}
		}
		
		public void Clear() {
			this.TerrainCollection.Clear();
		}

		/// <summary>
		/// The typed indexer fetches the element first, throwing for a bad index before any change.
		/// The element is then removed by reference equality, which takes the first matching slot.
		/// Example: for [A, B, A], Remove(2) removes the A at position 0, leaving [B, A].
		/// </summary>
		public TxpTerrain Remove(int index) {
			TxpTerrain obj = this.TerrainCollection[index];
			this.TerrainCollection.Remove(obj);
			return obj;
		}

		/// <summary>
		/// The cast bypasses Remove(TxpTerrain) and calls ArrayList.Remove(object), which
		/// TxpTerrainCollection does not override. Any object may be passed, matching uses Equals,
		/// and no match is a no-op.
		/// </summary>
		public void Remove(object obj) {
			((System.Collections.ArrayList)this.TerrainCollection).Remove(obj);
		}

		[System.Xml.Serialization.XmlIgnore()]
		public int Count {
			get {
				return this.__Count;
			}
			set {
				// The stored count changes but the terrain list does not, so the two can drift
				// apart.
				this.__Count = value;
				this.__CountSpecified = true;
			}
		}
		
		/// <summary>
		/// The first read creates an empty TxpTerrainCollection, and the setter may swap in another
		/// list or null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpTerrainCollection TerrainCollection {
			get {
				if ((this.__TerrainCollection == null)) {
					this.__TerrainCollection = new TxpTerrainCollection();
				}
				return this.__TerrainCollection;
			}
			set {
				this.__TerrainCollection = value;
			}
		}
	}
	
	/// <summary>
	/// Work-area list container, filled from WorkArea child elements. A TxpTerrain holds one as
	/// TerrainWorkAreas.
	/// </summary>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TWorkAreas")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class TWorkAreas {
		
		/// <summary>
		/// int count with its own flag, never derived from the list's size.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __Count;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		
		/// <summary>
		/// Each TxpWorkArea is written inline as a WorkArea element under this container.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpWorkArea), ElementName="WorkArea", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpWorkAreaCollection __WorkAreaCollection;

		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.WorkAreaCollection.GetEnumerator();
		}

		public TxpWorkArea Add(TxpWorkArea obj) {
			return this.WorkAreaCollection.Add(obj);
		}

		[System.Xml.Serialization.XmlIgnore()]
		public TxpWorkArea this[int index] {
			get {
				return this.WorkAreaCollection[index];
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		public int ElementCount {
			get {
				return this.WorkAreaCollection.Count;
			}
		}
		
		public void Clear() {
			this.WorkAreaCollection.Clear();
		}

		/// <summary>
		/// Index lookup, then removal of the first slot that holds the same instance, then the item
		/// is returned.
		/// </summary>
		public TxpWorkArea Remove(int index) {
			TxpWorkArea obj = this.WorkAreaCollection[index];
			this.WorkAreaCollection.Remove(obj);
			return obj;
		}

		/// <summary>
		/// Goes through ArrayList.Remove(object), so no type check is made and a missing item is
		/// ignored.
		/// </summary>
		public void Remove(object obj) {
			((System.Collections.ArrayList)this.WorkAreaCollection).Remove(obj);
		}

		[System.Xml.Serialization.XmlIgnore()]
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
		/// Lazily created, so every forwarding member above can use the collection without a null
		/// check.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore()]
		public TxpWorkAreaCollection WorkAreaCollection {
			get {
				if ((this.__WorkAreaCollection == null)) {
					this.__WorkAreaCollection = new TxpWorkAreaCollection();
				}
				return this.__WorkAreaCollection;
			}
			set {
				this.__WorkAreaCollection = value;
			}
		}
	}
	
	/// <summary>
	/// Same typed ArrayList wrapper as TxpTerrainCollection, holding TxpWorkArea items for
	/// TWorkAreas.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class TxpWorkAreaCollection : System.Collections.ArrayList {

		public TxpWorkArea Add(TxpWorkArea obj) {
			base.Add(obj);
			return obj;
		}

		/// <summary>
		/// Appends a new default TxpWorkArea and returns it so the caller can fill it in.
		/// </summary>
		public TxpWorkArea Add() {
			return this.Add(new TxpWorkArea());
		}

		/// <summary>
		/// Accepts an index from 0 up to the current count; anything else throws
		/// ArgumentOutOfRangeException.
		/// </summary>
		public void Insert(int index, TxpWorkArea obj) {
			base.Insert(index, obj);
		}

		public void Remove(TxpWorkArea obj) {
			base.Remove(obj);
		}

		/// <summary>
		/// The getter casts the stored object to TxpWorkArea, so any other element type throws
		/// InvalidCastException on read.
		/// </summary>
		public TxpWorkArea this[int index] {
			get {
				return ((TxpWorkArea)(base[index]));
			}
			set {
				base[index] = value;
			}
		}
	}
}
