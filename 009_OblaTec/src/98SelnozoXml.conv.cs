/*
 * Defines data classes that System.Xml.Serialization.XmlSerializer maps to XML: decoration, floor,
 * dimension list, extents and beam type records. Each value lives in a public double-underscore
 * field that carries the XML mapping, and a matching property marked XmlIgnore gives code access
 * to it. The setters for value-type attributes also set a companion Specified flag. The serializer
 * checks that flag to decide whether to write the attribute, and sets it when it reads the
 * attribute. Getters for child elements create an empty child the first time they are read, and
 * TDimensions forwards its list operations to an inner dimension collection.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace OblaTec
{
  /// <summary>
  /// Maps to the XML type TxpDecoration. It holds eight int and six decimal attributes, each paired
  /// with a Specified flag, plus a Material string attribute and four optional child elements:
  /// RefPoint, Profile, Pieces and Types. The serializer reads and writes the double-underscore
  /// fields, while code normally goes through the properties further down, which keep each flag in
  /// step with its value.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpDecoration")]
  [System.Serializable()]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  public class TxpDecoration
  {
    /// <summary>
    /// Material has no Specified flag: XmlSerializer leaves a null string attribute out of the
    /// output, so null means absent, while an empty string is written as an empty attribute.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Material", DataType = "string")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string __Material = null;
    /// <summary>
    /// Written as an xsd:int attribute. Because 0 is also the field default, __OpCodeSpecified is
    /// the only way to tell a read or assigned 0 from an attribute that was never present.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "OpCode", DataType = "int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __OpCode = 0;
    /// <summary>
    /// The serializer writes the OpCode attribute only while this flag is true, and sets it to true
    /// when it reads the attribute. XmlIgnore keeps the flag itself out of the XML. Assigning
    /// __OpCode directly leaves the flag false, so the value is dropped on output, whereas the
    /// OpCode property sets both.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __OpCodeSpecified = false;
    /// <summary>
    /// Each of the following int and decimal fields follows the same pairing as OpCode: a value
    /// field mapped to an attribute of the same name, and a flag that decides whether that
    /// attribute is written.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Side", DataType = "int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __Side = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __SideSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SlabLayer", DataType = "int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __SlabLayer = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __SlabLayerSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TotalPieces", DataType = "int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __TotalPieces = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __TotalPiecesSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SmallPieces", DataType = "int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __SmallPieces = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __SmallPiecesSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "LargePieces", DataType = "int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __LargePieces = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __LargePiecesSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "RefID", DataType = "int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __RefID = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __RefIDSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "GenCode", DataType = "int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __GenCode = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __GenCodeSpecified = false;
    /// <summary>
    /// Decimal attributes are written in invariant xsd:decimal form whatever the current culture,
    /// so 12.5 appears as BmpDir="12.5" and never with a comma.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BmpDir", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __BmpDir = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __BmpDirSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BmpSizeX", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __BmpSizeX = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __BmpSizeXSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BmpSizeY", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __BmpSizeY = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __BmpSizeYSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "H1", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __H1 = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __H1Specified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "H2", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __H2 = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __H2Specified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "BruttoArea", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __BruttoArea = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __BruttoAreaSpecified = false;
    /// <summary>
    /// IsNullable = false makes a null field simply omit the RefPoint element rather than write it
    /// with xsi:nil. The same applies to Profile, Pieces and Types below.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpPoint), ElementName = "RefPoint", IsNullable = false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public TxpPoint __RefPoint = null;
    [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpProfile), ElementName = "Profile", IsNullable = false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public TxpProfile __Profile = null;
    [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TDecorationPieces), ElementName = "Pieces", IsNullable = false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public TDecorationPieces __Pieces = null;
    [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TDecorationTypes), ElementName = "Types", IsNullable = false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public TDecorationTypes __Types = null;
    /// <summary>
    /// Plain pass-through: a string attribute has no flag to keep in step, so assigning null is
    /// what removes it from the output.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public string Material
    {
      get { return this.__Material; }
      set { this.__Material = value; }
    }
    /// <summary>
    /// The setter stores the value first and then marks it specified. Setting OpCode = 0 still
    /// writes OpCode="0". No property clears the flag, so dropping the attribute again means
    /// setting __OpCodeSpecified to false.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public int OpCode
    {
      get { return this.__OpCode; }
      set
      {
        this.__OpCode = value;
        this.__OpCodeSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public int Side
    {
      get { return this.__Side; }
      set
      {
        this.__Side = value;
        this.__SideSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public int SlabLayer
    {
      get { return this.__SlabLayer; }
      set
      {
        this.__SlabLayer = value;
        this.__SlabLayerSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public int TotalPieces
    {
      get { return this.__TotalPieces; }
      set
      {
        this.__TotalPieces = value;
        this.__TotalPiecesSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public int SmallPieces
    {
      get { return this.__SmallPieces; }
      set
      {
        this.__SmallPieces = value;
        this.__SmallPiecesSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public int LargePieces
    {
      get { return this.__LargePieces; }
      set
      {
        this.__LargePieces = value;
        this.__LargePiecesSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public int RefID
    {
      get { return this.__RefID; }
      set
      {
        this.__RefID = value;
        this.__RefIDSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public int GenCode
    {
      get { return this.__GenCode; }
      set
      {
        this.__GenCode = value;
        this.__GenCodeSpecified = true;
      }
    }
    /// <summary>
    /// Same pattern for a decimal: for example, BmpDir = 0m writes BmpDir="0", while an untouched
    /// instance writes no BmpDir attribute at all.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public decimal BmpDir
    {
      get { return this.__BmpDir; }
      set
      {
        this.__BmpDir = value;
        this.__BmpDirSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal BmpSizeX
    {
      get { return this.__BmpSizeX; }
      set
      {
        this.__BmpSizeX = value;
        this.__BmpSizeXSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal BmpSizeY
    {
      get { return this.__BmpSizeY; }
      set
      {
        this.__BmpSizeY = value;
        this.__BmpSizeYSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal H1
    {
      get { return this.__H1; }
      set
      {
        this.__H1 = value;
        this.__H1Specified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal H2
    {
      get { return this.__H2; }
      set
      {
        this.__H2 = value;
        this.__H2Specified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal BruttoArea
    {
      get { return this.__BruttoArea; }
      set
      {
        this.__BruttoArea = value;
        this.__BruttoAreaSpecified = true;
      }
    }
    /// <summary>
    /// Lazy getter: reading RefPoint on an instance without one creates an empty TxpPoint and
    /// stores it. A later serialization then writes a RefPoint element even if nothing was set on
    /// it. To test whether one exists without creating it, check __RefPoint. Assigning null removes
    /// the element again.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public TxpPoint RefPoint
    {
      get { if (this.__RefPoint == null) this.__RefPoint = new TxpPoint(); return this.__RefPoint; }
      set { this.__RefPoint = value; }
    }
    /// <summary>
    /// Same lazy creation as RefPoint: merely reading Profile, for example to inspect it, leaves an
    /// empty Profile element in the next output.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public TxpProfile Profile
    {
      get { if (this.__Profile == null) this.__Profile = new TxpProfile(); return this.__Profile; }
      set { this.__Profile = value; }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public TDecorationPieces Pieces
    {
      get { if (this.__Pieces == null) this.__Pieces = new TDecorationPieces(); return this.__Pieces; }
      set { this.__Pieces = value; }
    }
    /// <summary>
    /// Same lazy creation for Types. Checking Types.ElementCount or similar on a fresh instance
    /// therefore adds an empty Types element.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public TDecorationTypes Types
    {
      get { if (this.__Types == null) this.__Types = new TDecorationTypes(); return this.__Types; }
      set { this.__Types = value; }
    }
  }
}

namespace OblaTec
{
  /// <summary>
  /// Maps to the XML type TxpFloor. It has a Level int attribute, a Name string attribute and three
  /// decimal attributes (Elevation, Height, Status), with a Specified flag for every value-type
  /// one, and no child elements.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpFloor")]
  [System.Serializable()]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  public class TxpFloor
  {
    /// <summary>
    /// Written only while __LevelSpecified is true, so a floor at level 0 must be set through the
    /// Level property, or have its flag raised, to appear as Level="0".
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Level", DataType = "int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __Level = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __LevelSpecified = false;
    /// <summary>
    /// A null Name omits the attribute, with no separate flag.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Name", DataType = "string")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string __Name = null;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Elevation", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __Elevation = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __ElevationSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Height", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __Height = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __HeightSpecified = false;
    /// <summary>
    /// Status is carried as a decimal like Elevation and Height and follows the same specified
    /// rule.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Status", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __Status = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __StatusSpecified = false;
    /// <summary>
    /// The setter raises __LevelSpecified together with the value.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public int Level
    {
      get { return this.__Level; }
      set
      {
        this.__Level = value;
        this.__LevelSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public string Name
    {
      get { return this.__Name; }
      set { this.__Name = value; }
    }
    /// <summary>
    /// Each of the three decimal setters marks its own flag only, so setting Elevation alone writes
    /// Elevation but neither Height nor Status.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public decimal Elevation
    {
      get { return this.__Elevation; }
      set
      {
        this.__Elevation = value;
        this.__ElevationSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal Height
    {
      get { return this.__Height; }
      set
      {
        this.__Height = value;
        this.__HeightSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal Status
    {
      get { return this.__Status; }
      set
      {
        this.__Status = value;
        this.__StatusSpecified = true;
      }
    }
  }
}

namespace OblaTec
{
  /// <summary>Declares a sequence of _$Dimension_$ elements.</summary>
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TDimensions")]
  [System.Serializable()]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  public class TDimensions
  {
    /// <summary>
    /// The Count attribute is stored independently of the items. Add, Remove and Clear never touch
    /// it, so if the written Count should match the number of Dimension elements, the caller must
    /// assign it.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __Count = 0;
    /// <summary>
    /// Raised by the Count setter. While false, the Count attribute is not written, even if __Count
    /// holds a value.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __CountSpecified = false;
    /// <summary>
    /// When serialized, each item appears as a Dimension element placed directly inside the
    /// TDimensions element, with no wrapper element. A null field produces no Dimension elements.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpDimension), ElementName = "Dimension", IsNullable = false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public TxpDimensionCollection __DimensionCollection = null;
    /// <summary>Returns an Enumerator that enumerates all the object in the collection.</summary>
    [System.Runtime.InteropServices.DispIdAttribute(-4)]
    public System.Collections.IEnumerator GetEnumerator()
    {
      // Goes through DimensionCollection, so an instance with no collection yet gets an empty one
      // instead of failing. DispId -4 marks this as the enumerator for COM callers, and the public
      // method also lets C# foreach run over a TDimensions directly.
      return this.DimensionCollection.GetEnumerator();
    }
    /// <summary>Adds an object to the end of the _TDimensions_ collection.</summary><param name="obj">The _TxpDimension_ object to be added to the end of the _TDimensions_ collection.</param><returns>Returns an intrinsic reference to the _TxpDimension_ object being added to collection. This return value allows for _chaining_ or _cascading_ of method calls or object references.</returns>
    public TxpDimension Add(TxpDimension obj)
    {
      // Forwards to the collection's Add and returns its result, which the summary gives as the
      // added object so calls can be chained.
      return this.DimensionCollection.Add(obj);
    }
    [System.Xml.Serialization.XmlIgnore()]
    public TxpDimension this[int index]
    {
      // Read-only indexer: items are replaced only through Remove and Add, and an out-of-range
      // index fails in the collection's own indexer.
      get { return this.DimensionCollection[index]; }
    }
    /// <summary>Gets the count of the objects in the TDimensions collection.</summary>
    [System.Xml.Serialization.XmlIgnore()]
    public int ElementCount
    {
      // Live item count, separate from the Count attribute. For example, after three Add calls on
      // a fresh instance, ElementCount is 3 while Count is still 0 and not written.
      get { return this.DimensionCollection.Count; }
    }
    public void Clear()
    {
      // Empties the items but leaves Count and __CountSpecified as they were.
      this.DimensionCollection.Clear();
    }
    /// <summary>Removes an object from the <c>TDimensions</c> collection.</summary><param name="index">The index in the <c>TDimensions</c>  collection of the object to remove.</param>
    public TxpDimension Remove(int index)
    {
      // The item is read before anything is removed, so an invalid index fails in the indexer with
      // the collection unchanged. That object is then passed to the collection's Remove and
      // returned, letting the caller keep the removed dimension.
      TxpDimension retObj = this.DimensionCollection[index];
      this.DimensionCollection.Remove(retObj);
      return retObj;
    }
    /// <summary>Removes a specific object from the <c>TDimensions</c>  collection.</summary><param name="obj">The <c>TxpDimension</c>  object to remove.</param>
    public void Remove(object obj)
    {
      // Forwards without any type check of its own. Whatever the collection's Remove does with an
      // object that is not present applies here.
      this.DimensionCollection.Remove(obj);
    }
    /// <summary>Attribute. Defines the number of _Dimension_ elements.</summary>
    [System.Xml.Serialization.XmlIgnore()]
    public decimal Count
    {
      get { return this.__Count; }
      // Marks Count as specified even for 0, so Count = 0 writes Count="0".
      set
      {
        this.__Count = value;
        this.__CountSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public TxpDimensionCollection DimensionCollection
    {
      // Every collection member above goes through this getter, so none of them sees null.
      // Assigning null makes the next access create a new empty collection, and assigning another
      // collection makes this instance share it.
      get { if (this.__DimensionCollection == null) this.__DimensionCollection = new TxpDimensionCollection(); return this.__DimensionCollection; }
      set { this.__DimensionCollection = value; }
    }
  }
}

namespace OblaTec
{
  /// <summary>
  /// Maps to the XML type TExtents: four decimal attributes, each with its own flag, so any subset
  /// can be present. For example, setting only Left and Right writes just those two attributes.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TExtents")]
  [System.Serializable()]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  public class TExtents
  {
    /// <summary>
    /// Values are stored as given. Nothing here checks that Bottom and Top, or Left and Right, are
    /// in any order relative to each other.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Bottom", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __Bottom = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __BottomSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Top", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __Top = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __TopSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Left", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __Left = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __LeftSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Right", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __Right = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __RightSpecified = false;
    /// <summary>
    /// Like the other setters, this marks Bottom as specified. Reading Bottom on an instance where
    /// it was never set returns 0.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public decimal Bottom
    {
      get { return this.__Bottom; }
      set
      {
        this.__Bottom = value;
        this.__BottomSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal Top
    {
      get { return this.__Top; }
      set
      {
        this.__Top = value;
        this.__TopSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal Left
    {
      get { return this.__Left; }
      set
      {
        this.__Left = value;
        this.__LeftSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal Right
    {
      get { return this.__Right; }
      set
      {
        this.__Right = value;
        this.__RightSpecified = true;
      }
    }
  }
}

namespace OblaTec
{
  /// <summary>
  /// Maps to the XML type TxpBeamType. It has a Material string attribute, five decimal attributes,
  /// a DetailIndex int and two boolean attributes, each value-type one with a Specified flag, plus
  /// optional Items and Profile child elements.
  /// </summary>
  [System.Xml.Serialization.XmlTypeAttribute(TypeName = "TxpBeamType")]
  [System.Serializable()]
  [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
  public class TxpBeamType
  {
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Material", DataType = "string")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public string __Material = null;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Width", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __Width = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __WidthSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Thickness", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __Thickness = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __ThicknessSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "SectionArea", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __SectionArea = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __SectionAreaSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TotalLength", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __TotalLength = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __TotalLengthSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "TotalVolume", DataType = "decimal")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public decimal __TotalVolume = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __TotalVolumeSpecified = false;
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DetailIndex", DataType = "int")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public int __DetailIndex = 0;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __DetailIndexSpecified = false;
    /// <summary>
    /// Written as xsd:boolean, that is "true" or "false". Because false is also the default,
    /// __DetailsAvailableSpecified is what separates an explicit false from an absent attribute.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "DetailsAvailable", DataType = "boolean")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __DetailsAvailable = false;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __DetailsAvailableSpecified = false;
    /// <summary>
    /// Same rule as DetailsAvailable. The flag, not the value, decides whether ProfileAvailable
    /// appears in the output.
    /// </summary>
    [System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ProfileAvailable", DataType = "boolean")]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __ProfileAvailable = false;
    [System.Xml.Serialization.XmlIgnore()]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public bool __ProfileAvailableSpecified = false;
    /// <summary>
    /// A null field omits the Items element. Once the Items property has been read, an element is
    /// always written.
    /// </summary>
    [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TBeamItems), ElementName = "Items", IsNullable = false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public TBeamItems __Items = null;
    [System.Xml.Serialization.XmlElementAttribute(Type = typeof(TxpProfile), ElementName = "Profile", IsNullable = false)]
    [System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
    public TxpProfile __Profile = null;
    [System.Xml.Serialization.XmlIgnore()]
    public string Material
    {
      get { return this.__Material; }
      set { this.__Material = value; }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal Width
    {
      get { return this.__Width; }
      set
      {
        this.__Width = value;
        this.__WidthSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal Thickness
    {
      get { return this.__Thickness; }
      set
      {
        this.__Thickness = value;
        this.__ThicknessSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal SectionArea
    {
      get { return this.__SectionArea; }
      set
      {
        this.__SectionArea = value;
        this.__SectionAreaSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal TotalLength
    {
      get { return this.__TotalLength; }
      set
      {
        this.__TotalLength = value;
        this.__TotalLengthSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public decimal TotalVolume
    {
      get { return this.__TotalVolume; }
      set
      {
        this.__TotalVolume = value;
        this.__TotalVolumeSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public int DetailIndex
    {
      get { return this.__DetailIndex; }
      set
      {
        this.__DetailIndex = value;
        this.__DetailIndexSpecified = true;
      }
    }
    /// <summary>
    /// The setter marks the attribute specified even when assigning false, so DetailsAvailable =
    /// false writes DetailsAvailable="false".
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public bool DetailsAvailable
    {
      get { return this.__DetailsAvailable; }
      set
      {
        this.__DetailsAvailable = value;
        this.__DetailsAvailableSpecified = true;
      }
    }
    [System.Xml.Serialization.XmlIgnore()]
    public bool ProfileAvailable
    {
      get { return this.__ProfileAvailable; }
      set
      {
        this.__ProfileAvailable = value;
        this.__ProfileAvailableSpecified = true;
      }
    }
    /// <summary>
    /// Lazy getter: the first read creates and stores an empty TBeamItems, which is then serialized
    /// as an Items element. Check __Items to test for presence without creating one.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public TBeamItems Items
    {
      get { if (this.__Items == null) this.__Items = new TBeamItems(); return this.__Items; }
      set { this.__Items = value; }
    }
    /// <summary>
    /// Same lazy creation as Items, for the Profile element of a beam type.
    /// </summary>
    [System.Xml.Serialization.XmlIgnore()]
    public TxpProfile Profile
    {
      get { if (this.__Profile == null) this.__Profile = new TxpProfile(); return this.__Profile; }
      set { this.__Profile = value; }
    }
  }
}
