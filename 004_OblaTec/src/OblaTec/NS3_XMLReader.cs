/*
 * Defines XmlSerializer-mapped data classes for decoration, floor, dimension list, extents and
 * beam type elements. Each class keeps its XML state in public double-underscore fields and
 * exposes it through plain properties marked XmlIgnore. Each value-typed attribute has a companion
 * bool field ending in Specified that tells XmlSerializer whether to write the attribute, and the
 * serializer sets it to true when it reads that attribute back in. The property setters raise that
 * flag, so values assigned through properties are written while untouched defaults are left out.
 * Child element properties create their object on first read, and TDimensions forwards list
 * operations to a lazily created dimension collection.
 */
namespace OblaTec
{
	using System.Xml.Serialization;
	using System.Collections;
	using System.Xml.Schema;
	using System;
	using System.Collections.Generic;
	using System.Runtime.InteropServices;
	using System.ComponentModel;

		
	/// <summary>
	/// Represents decoration element.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(TypeName="TxpDecoration")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
	public class TxpDecoration {
		
		/// <summary>
		/// Material is a string attribute with no Specified flag. A null value is simply not
		/// written, and a missing attribute leaves the field null after reading.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="Material", DataType="string")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public string __Material;
		
		/// <summary>
		/// XmlIgnore keeps the serializer from mapping the same value a second time under the
		/// property name; only the field above reaches the XML.
		/// </summary>
		[XmlIgnore()]
		public string Material {
			get {
				return this.__Material;
			}
			set {
				this.__Material = value;
			}
		}

		/// <summary>
		/// Raw field for the OpCode attribute, read and written as xs:int. Assigning this field
		/// directly does not raise __OpCodeSpecified, so a value set that way is not written.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="OpCode", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public int __OpCode;
		
		/// <summary>
		/// XmlSerializer pairs this flag with __OpCode by name. When it is false, the OpCode
		/// attribute is skipped on write. On read it becomes true only if the attribute was
		/// present, which distinguishes a stored 0 from an absent value.
		/// </summary>
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __OpCodeSpecified;

		[XmlIgnore()]
		public int OpCode {
			get {
				return this.__OpCode;
			}
			// Setting the property raises the flag. For example, OpCode = 0 still writes
			// OpCode="0", while a freshly constructed object writes no OpCode attribute even
			// though it reads 0.
			set {
				this.__OpCode = value;
				this.__OpCodeSpecified = true;
			}
		}
			
		/// <summary>
		/// Side, SlabLayer, TotalPieces, SmallPieces, LargePieces and GenCode follow the same
		/// field, Specified flag and setter pattern as OpCode, each as xs:int.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="Side", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public int __Side;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __SideSpecified;

		[XmlIgnore()]
		public int Side {
			get {
				return this.__Side;
			}
			set {
				this.__Side = value;
				this.__SideSpecified = true;
			}
		}

		[XmlAttributeAttribute(AttributeName="SlabLayer", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public int __SlabLayer;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __SlabLayerSpecified;

		[XmlIgnore()]
		public int SlabLayer {
			get {
				return this.__SlabLayer;
			}
			set {
				this.__SlabLayer = value;
				this.__SlabLayerSpecified = true;
			}
		}

		/// <summary>
		/// TotalPieces is stored on its own. Nothing here keeps it equal to SmallPieces plus
		/// LargePieces or to the number of entries under Pieces.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="TotalPieces", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public int __TotalPieces;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __TotalPiecesSpecified;

		[XmlIgnore()]
		public int TotalPieces {
			get {
				return this.__TotalPieces;
			}
			set {
				this.__TotalPieces = value;
				this.__TotalPiecesSpecified = true;
			}
		}

		[XmlAttributeAttribute(AttributeName="SmallPieces", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public int __SmallPieces;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __SmallPiecesSpecified;

		[XmlIgnore()]
		public int SmallPieces {
			get {
				return this.__SmallPieces;
			}
			set {
				this.__SmallPieces = value;
				this.__SmallPiecesSpecified = true;
			}
		}

		[XmlAttributeAttribute(AttributeName="LargePieces", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public int __LargePieces;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __LargePiecesSpecified;

		[XmlIgnore()]
		public int LargePieces {
			get {
				return this.__LargePieces;
			}
			set {
				this.__LargePieces = value;
				this.__LargePiecesSpecified = true;
			}
		}

		[XmlAttributeAttribute(AttributeName="GenCode", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public int __GenCode;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __GenCodeSpecified;

		[XmlIgnore()]
		public int GenCode {
			get {
				return this.__GenCode;
			}
			set {
				this.__GenCode = value;
				this.__GenCodeSpecified = true;
			}
		}

		/// <summary>
		/// The decimal attributes from here on map to xs:decimal, so base-10 values such as 0.1
		/// round-trip exactly. They use the same Specified flag and setter pattern.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="BmpDir", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __BmpDir;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __BmpDirSpecified;

		[XmlIgnore()]
		public decimal BmpDir {
			get {
				return this.__BmpDir;
			}
			set {
				this.__BmpDir = value;
				this.__BmpDirSpecified = true;
			}
		}

		[XmlAttributeAttribute(AttributeName="BmpSizeX", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __BmpSizeX;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __BmpSizeXSpecified;

		[XmlIgnore()]
		public decimal BmpSizeX {
			get {
				return this.__BmpSizeX;
			}
			set {
				this.__BmpSizeX = value;
				this.__BmpSizeXSpecified = true;
			}
		}

		[XmlAttributeAttribute(AttributeName="BmpSizeY", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __BmpSizeY;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __BmpSizeYSpecified;

		[XmlIgnore()]
		public decimal BmpSizeY {
			get {
				return this.__BmpSizeY;
			}
			set {
				this.__BmpSizeY = value;
				this.__BmpSizeYSpecified = true;
			}
		}

		/// <summary>
		/// H1 and H2 are independent values; neither is checked against the other or against the
		/// bitmap sizes.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="H1", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __H1;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __H1Specified;

		[XmlIgnore()]
		public decimal H1 {
			get {
				return this.__H1;
			}
			set {
				this.__H1 = value;
				this.__H1Specified = true;
			}
		}

		[XmlAttributeAttribute(AttributeName="H2", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __H2;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __H2Specified;

		[XmlIgnore()]
		public decimal H2 {
			get {
				return this.__H2;
			}
			set {
				this.__H2 = value;
				this.__H2Specified = true;
			}
		}

		/// <summary>
		/// BruttoArea is stored as given. It is not computed here from BmpSizeX, BmpSizeY or the
		/// Profile.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="BruttoArea", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __BruttoArea;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __BruttoAreaSpecified;

		[XmlIgnore()]
		public decimal BruttoArea {
			get {
				return this.__BruttoArea;
			}
			set {
				this.__BruttoArea = value;
				this.__BruttoAreaSpecified = true;
			}
		}

		/// <summary>
		/// Child element field. With IsNullable=false, a null field writes no RefPoint element at
		/// all rather than an empty nil-marked one.
		/// </summary>
		[XmlElement(Type=typeof(TxpPoint), ElementName="RefPoint", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public TxpPoint __RefPoint;
		
		/// <summary>
		/// The getter creates an empty TxpPoint when none is stored. Merely reading RefPoint
		/// therefore makes a RefPoint element appear on the next serialization, so test __RefPoint
		/// for null to check presence without that side effect.
		/// </summary>
		[XmlIgnore()]
		public TxpPoint RefPoint {
			get {
				if ((this.__RefPoint == null)) {
					this.__RefPoint = new TxpPoint();
				}
				return this.__RefPoint;
			}
			// Assigning null drops the element from output until something reads the property
			// again.
			set {
				this.__RefPoint = value;
			}
		}

		/// <summary>
		/// Profile, Pieces and Types below use the same lazily created child element pattern as
		/// RefPoint.
		/// </summary>
		[XmlElement(Type=typeof(TxpProfile), ElementName="Profile", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public TxpProfile __Profile;
		
		[XmlIgnore()]
		public TxpProfile Profile {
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
		/// Pieces is a separate child object; its contents are not reconciled with the piece count
		/// attributes above.
		/// </summary>
		[XmlElement(Type=typeof(TDecorationPieces), ElementName="Pieces", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public TDecorationPieces __Pieces;
		
		[XmlIgnore()]
		public TDecorationPieces Pieces {
			get {
				if ((this.__Pieces == null)) {
					this.__Pieces = new TDecorationPieces();
				}
				return this.__Pieces;
			}
			set {
				this.__Pieces = value;
			}
		}

		[XmlElement(Type=typeof(TDecorationTypes), ElementName="Types", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public TDecorationTypes __Types;
		
		[XmlIgnore()]
		public TDecorationTypes Types {
			get {
				if ((this.__Types == null)) {
					this.__Types = new TDecorationTypes();
				}
				return this.__Types;
			}
			set {
				this.__Types = value;
			}
		}
	}

	
	/// <summary>
	/// Represents floor element.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(TypeName="TxpFloor")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
	public class TxpFloor {
		/// <summary>
		/// Level is an xs:int attribute whose Specified flag is raised only through the property
		/// setter.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="Level", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public int __Level;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __LevelSpecified;

		[XmlIgnore()]
		public int Level {
			get {
				return this.__Level;
			}
			// For example, Level = 0 marks ground level as present and writes Level="0". A floor
			// whose level was never set writes no Level attribute.
			set {
				this.__Level = value;
				this.__LevelSpecified = true;
			}
		}

		/// <summary>
		/// Name is a string attribute without a Specified flag; null means the attribute is left
		/// out.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="Name", DataType="string")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public string __Name;
		
		[XmlIgnore()]
		public string Name {
			get {
				return this.__Name;
			}
			set {
				this.__Name = value;
			}
		}

		/// <summary>
		/// Elevation and Height are independent decimals. Nothing here derives one floor's
		/// Elevation from another floor's Height.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="Elevation", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __Elevation;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __ElevationSpecified;

		[XmlIgnore()]
		public decimal Elevation {
			get {
				return this.__Elevation;
			}
			set {
				this.__Elevation = value;
				this.__ElevationSpecified = true;
			}
		}

		[XmlAttributeAttribute(AttributeName="Height", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __Height;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __HeightSpecified;

		[XmlIgnore()]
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
		/// Status is held as decimal rather than int, so fractional values are accepted and written
		/// as given.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="Status", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __Status;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __StatusSpecified;

		[XmlIgnore()]
		public decimal Status {
			get {
				return this.__Status;
			}
			set {
				this.__Status = value;
				this.__StatusSpecified = true;
			}
		}
	}

	
	/// <summary>
	/// Dimensions of the element.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(TypeName="TDimensions")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
	public class TDimensions {
		
		/// <summary>
		/// Count is a decimal attribute stored separately from the list. Add, Remove and Clear do
		/// not update it, so use ElementCount for the actual number of Dimension elements.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __Count;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __CountSpecified;

		[XmlIgnore()]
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
		/// Because XmlElement sits on the collection field, each item is written as a sibling
		/// Dimension element directly inside this element with no wrapper element, and reading adds
		/// each Dimension element to the collection.
		/// </summary>
		[XmlElement(Type=typeof(TxpDimension), ElementName="Dimension", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public TxpDimensionCollection __DimensionCollection;

		/// <summary>
		/// Returns enumerator for Dimension collection.
		/// </summary>
		[DispId(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			// The DispId(-4) attribute marks this as the standard COM enumerator member, so COM
			// clients as well as foreach can iterate the dimensions. Going through the property
			// creates an empty collection if none exists.
			return DimensionCollection.GetEnumerator();
		}
		
		/// <summary>
		/// Allows you to add a new TxpDimension object to the Dimension collection.
		/// </summary>
		public TxpDimension Add(TxpDimension obj) {
			// Add goes through the lazy getter, so the first call creates the collection. It
			// returns whatever the collection's own Add returns.
			return DimensionCollection.Add(obj);
		}

		/// <summary>
		/// Allows you to access the Dimension collection using the index.
		/// </summary>
		[XmlIgnore()]
		public TxpDimension this[int index] {
			get {
				// The indexer is read-only; any range checking is left to the collection.
				return DimensionCollection[index];
			}
		}

		/// <summary>
		/// Returns the number of elements in Dimension collection.
		/// </summary>
		[XmlIgnore()]
		public int ElementCount {
			get {
				// This counts list entries, unlike the Count attribute, which holds whatever value
				// was assigned or read.
				return DimensionCollection.Count;
			}
		}
		
		/// <summary>
		/// Clears entire Dimension collection.
		/// </summary>
		public void Clear() {
			// Clear empties the list but leaves the Count attribute unchanged. An empty list
			// serializes as no Dimension elements.
			DimensionCollection.Clear();
		}
		
		/// <summary>
		/// Deletes the specified element from the Dimension collection using the index.
		/// Returns the deleted object.
		/// </summary>
		public TxpDimension Remove(int index) {
			// The item is fetched by index first so it can be returned after the collection's
			// Remove has taken it out.
			TxpDimension obj = DimensionCollection[index];
			DimensionCollection.Remove(obj);
			return obj;
		}
		
		/// <summary>
		/// Deletes the specified element from the Dimension collection using reference to the item.
		/// </summary>
		public void Remove(object obj) {
			((System.Collections.ArrayList)DimensionCollection).Remove(obj);
		}


		/// <summary>
		/// The getter creates an empty collection on first access, so every member above works on a
		/// new TDimensions without null checks. The setter replaces the whole list, and null is
		/// turned back into an empty list on the next read.
		/// </summary>
		[XmlIgnore()]
		public TxpDimensionCollection DimensionCollection {
			get {
				if ((this.__DimensionCollection == null)) {
					this.__DimensionCollection = new TxpDimensionCollection();
				}
				return this.__DimensionCollection;
			}
			set {
				this.__DimensionCollection = value;
			}
		}
	}

	
	/// <summary>
	/// Extents of the element.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(TypeName="TExtents")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
	public class TExtents {
		
		/// <summary>
		/// Bottom, Top, Left and Right are independent decimal attributes with Specified flags. No
		/// ordering is enforced, so Bottom 5 with Top 2 is stored and written as given.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="Bottom", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __Bottom;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __BottomSpecified;

		[XmlIgnore()]
		public decimal Bottom {
			get {
				return this.__Bottom;
			}
			set {
				this.__Bottom = value;
				this.__BottomSpecified = true;
			}
		}
		
		[XmlAttributeAttribute(AttributeName="Top", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __Top;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __TopSpecified;

		[XmlIgnore()]
		public decimal Top {
			get {
				return this.__Top;
			}
			set {
				this.__Top = value;
				this.__TopSpecified = true;
			}
		}
		
		/// <summary>
		/// Left and Right follow the same pattern; reading an unset side returns 0 with its flag
		/// still false.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="Left", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __Left;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __LeftSpecified;

		[XmlIgnore()]
		public decimal Left {
			get {
				return this.__Left;
			}
			set {
				this.__Left = value;
				this.__LeftSpecified = true;
			}
		}
		
		[XmlAttributeAttribute(AttributeName="Right", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __Right;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __RightSpecified;

		[XmlIgnore()]
		public decimal Right {
			get {
				return this.__Right;
			}
			set {
				this.__Right = value;
				this.__RightSpecified = true;
			}
		}
	}

	
	/// <summary>
	/// Represents beam constructive type.
	/// </summary>
	[SerializableAttribute()]
	[XmlTypeAttribute(TypeName="TxpBeamType")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
	public class TxpBeamType {
		
		/// <summary>
		/// Material is an optional string attribute; null leaves it out of the XML.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="Material", DataType="string")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public string __Material;
		
		[XmlIgnore()]
		public string Material {
			get {
				return this.__Material;
			}
			set {
				this.__Material = value;
			}
		}

		/// <summary>
		/// Width and Thickness are stored separately from SectionArea. Setting Width 0.2 and
		/// Thickness 0.3 does not fill in SectionArea, which stays unspecified until it is
		/// assigned.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="Width", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __Width;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __WidthSpecified;

		[XmlIgnore()]
		public decimal Width {
			get {
				return this.__Width;
			}
			set {
				this.__Width = value;
				this.__WidthSpecified = true;
			}
		}

		[XmlAttributeAttribute(AttributeName="Thickness", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __Thickness;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __ThicknessSpecified;

		[XmlIgnore()]
		public decimal Thickness {
			get {
				return this.__Thickness;
			}
			set {
				this.__Thickness = value;
				this.__ThicknessSpecified = true;
			}
		}

		[XmlAttributeAttribute(AttributeName="SectionArea", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __SectionArea;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __SectionAreaSpecified;

		[XmlIgnore()]
		public decimal SectionArea {
			get {
				return this.__SectionArea;
			}
			set {
				this.__SectionArea = value;
				this.__SectionAreaSpecified = true;
			}
		}

		/// <summary>
		/// TotalLength and TotalVolume are stored values; nothing here sums them from Items.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="TotalLength", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __TotalLength;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __TotalLengthSpecified;

		[XmlIgnore()]
		public decimal TotalLength {
			get {
				return this.__TotalLength;
			}
			set {
				this.__TotalLength = value;
				this.__TotalLengthSpecified = true;
			}
		}

		[XmlAttributeAttribute(AttributeName="TotalVolume", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public decimal __TotalVolume;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __TotalVolumeSpecified;

		[XmlIgnore()]
		public decimal TotalVolume {
			get {
				return this.__TotalVolume;
			}
			set {
				this.__TotalVolume = value;
				this.__TotalVolumeSpecified = true;
			}
		}

		/// <summary>
		/// DetailIndex is an xs:int attribute, written only after the property has been assigned or
		/// the attribute has been read.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="DetailIndex", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public int __DetailIndex;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __DetailIndexSpecified;

		[XmlIgnore()]
		public int DetailIndex {
			get {
				return this.__DetailIndex;
			}
			set {
				this.__DetailIndex = value;
				this.__DetailIndexSpecified = true;
			}
		}

		/// <summary>
		/// This attribute maps to xs:boolean. Through the flag, a false value that was set
		/// explicitly is written, while one that was never set is omitted.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="DetailsAvailable", DataType="boolean")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __DetailsAvailable;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __DetailsAvailableSpecified;

		[XmlIgnore()]
		public bool DetailsAvailable {
			get {
				return this.__DetailsAvailable;
			}
			set {
				this.__DetailsAvailable = value;
				this.__DetailsAvailableSpecified = true;
			}
		}

		/// <summary>
		/// ProfileAvailable is not tied to the Profile element. Reading Profile creates and writes
		/// an element even when this flag is false.
		/// </summary>
		[XmlAttributeAttribute(AttributeName="ProfileAvailable", DataType="boolean")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __ProfileAvailable;
		
		[XmlIgnore()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public bool __ProfileAvailableSpecified;

		[XmlIgnore()]
		public bool ProfileAvailable {
			get {
				return this.__ProfileAvailable;
			}
			set {
				this.__ProfileAvailable = value;
				this.__ProfileAvailableSpecified = true;
			}
		}

		/// <summary>
		/// Items is a child element created on first read, like RefPoint in TxpDecoration; a null
		/// field writes nothing.
		/// </summary>
		[XmlElement(Type=typeof(TBeamItems), ElementName="Items", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public TBeamItems __Items;
		
		[XmlIgnore()]
		public TBeamItems Items {
			get {
				if ((this.__Items == null)) {
					this.__Items = new TBeamItems();
				}
				return this.__Items;
			}
			set {
				this.__Items = value;
			}
		}

		[XmlElement(Type=typeof(TxpProfile), ElementName="Profile", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]	
		public TxpProfile __Profile;
		
		/// <summary>
		/// Reading this property creates an empty TxpProfile, which then appears as a Profile
		/// element when the object is serialized.
		/// </summary>
		[XmlIgnore()]
		public TxpProfile Profile {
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
	}
}
