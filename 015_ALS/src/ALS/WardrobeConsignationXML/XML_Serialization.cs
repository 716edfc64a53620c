/*
 * Declares the classes that XmlSerializer maps to and from the consignation XML, with
 * ConsignationData as the root element. Each value is held in a public double-underscore field
 * that carries the XML attribute or element mapping, and an XmlIgnore property wraps that field
 * for callers. Numeric fields have a paired Specified flag that the property setter raises, so
 * only values that were set, or that were read from a document, are written out. The container
 * types TDrawerParams, TData and TAccessories flatten their item lists into repeated Item elements
 * and expose list-style helpers. Nested objects and lists are created lazily on first read.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;



namespace ALS.WardrobeConsignationXML
{
	
	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TDrawerParams")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class TDrawerParams
	{
		/// <summary>
		/// Written as the Count attribute only while __CountSpecified is true, because
		/// XmlSerializer pairs a member with a bool member of the same name plus Specified.
		/// Deserializing a document that contains Count sets the flag; assigning __Count directly
		/// does not, so such a value is dropped on the next write.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "int")]
		public int __Count;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(CStep6SubPanelXMLData), ElementName = "Item", IsNullable = false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public CStep6SubPanelXMLDataCollection __ItemCollection;

		/// <remarks/>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			// DispId -4 is the COM DISPID_NEWENUM slot, which lets COM clients enumerate the
			// items. The enumerator comes from ItemCollection, so a list that was never filled
			// yields an empty enumeration rather than a null reference.
			return ItemCollection.GetEnumerator();
		}

		/// <summary>
		/// Adds to the live list only; the Count attribute is left unchanged. After three Add calls
		/// on a new object, Count still reads 0 and no Count attribute is written until Count is
		/// assigned.
		/// </summary>
		public CStep6SubPanelXMLData Add(CStep6SubPanelXMLData obj)
		{
			return ItemCollection.Add(obj);
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public CStep6SubPanelXMLData this[int index]
		{
			get
			{
				// The indexer is read-only, so replacing an item at a position needs Remove
				// followed by Add. The index is passed straight to the collection.
				return ItemCollection[index];
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int CoElementCountunt
		{
			get
			{
				// Counts the items actually held, which can differ from the serialized Count. A
				// document with Count="5" and three Item elements gives Count 5 and
				// CoElementCountunt 3.
				return ItemCollection.Count;
			}
		}

		public void Clear()
		{
			// Empties the list but keeps Count and __CountSpecified, so a previously set Count
			// attribute is still written with no Item elements under it.
			ItemCollection.Clear();
		}

		public CStep6SubPanelXMLData Remove(int index)
		{
			// Looks the item up by position first, so the removal by value below targets that
			// object, and the object is returned to the caller.
			CStep6SubPanelXMLData obj = ItemCollection[index];
			ItemCollection.Remove(obj);
			return obj;
		}

		/// <summary>
		/// Goes through ArrayList.Remove, which does nothing when the object is not in the list.
		/// </summary>
		public void Remove(object obj)
		{
			((System.Collections.ArrayList)ItemCollection).Remove(obj);
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Count
		{
			get
			{
				return this.__Count;
			}
			set
			{
				this.__Count = value;
				// No property path clears the flag. To drop the attribute again, set
				// __CountSpecified to false directly.
				this.__CountSpecified = true;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public CStep6SubPanelXMLDataCollection ItemCollection
		{
			get
			{
				// Lazy creation means Add, Clear and the indexer never see a null list. A
				// collection left empty produces no Item elements, so reading this getter does not
				// change the XML.
				if (this.__ItemCollection == null)
					this.__ItemCollection = new CStep6SubPanelXMLDataCollection();

				return this.__ItemCollection;
			}
			set
			{
				// Accepts null; the next read then replaces it with a new empty collection.
				this.__ItemCollection = value;
			}
		}
	}

	/// <remarks/>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CStep6XMLData")]
	[System.Serializable()]
	public class CStep6XMLData
	{

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(TDrawerParams), ElementName = "DrawerParams", IsNullable = false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TDrawerParams __DrawerParams;
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TDrawerParams DrawerParams
		{
			get
			{
				// Reading DrawerParams on a fresh object creates an empty TDrawerParams. That
				// object is then serialized as an empty DrawerParams element, whereas a null field
				// would be omitted because IsNullable is false.
				if (this.__DrawerParams == null)
					this.__DrawerParams = new TDrawerParams();

				return this.__DrawerParams;
			}
			set
			{
				// Assigning null removes the element from output until the getter is read again.
				this.__DrawerParams = value;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CAccessoriesXMLData")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class CAccessoriesXMLData
	{
		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "XOffset", DataType = "double")]
		public double __XOffset;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __XOffsetSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "YOffset", DataType = "double")]
		public double __YOffset;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __YOffsetSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ZOffset", DataType = "double")]
		public double __ZOffset;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __ZOffsetSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Width", DataType = "double")]
		public double __Width;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __WidthSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Height", DataType = "double")]
		public double __Height;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __HeightSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Thickness", DataType = "double")]
		public double __Thickness;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __ThicknessSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "XRotation", DataType = "int")]
		public int __XRotation;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __XRotationSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "YRotation", DataType = "int")]
		public int __YRotation;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __YRotationSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ZRotation", DataType = "int")]
		public int __ZRotation;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __ZRotationSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Side", DataType = "int")]
		public int __Side;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __SideSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ObjectPath", DataType = "string")]
		public string __ObjectPath;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "ObjectTimeID", DataType = "decimal")]
		public decimal __ObjectTimeID;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __ObjectTimeIDSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double XOffset
		{
			get
			{
				// Returns the field even when nothing was set, so an absent XOffset and an
				// explicit 0 both read as 0. Only __XOffsetSpecified tells them apart.
				return this.__XOffset;
			}
			set
			{
				this.__XOffset = value;
				// Every numeric setter in this class raises its Specified flag in the same way.
				// Setting XOffset to 0 therefore writes XOffset="0", while leaving it unset writes
				// no attribute.
				this.__XOffsetSpecified = true;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double YOffset
		{
			get
			{
				return this.__YOffset;
			}
			set
			{
				this.__YOffset = value;
				// Assigning the same value twice still leaves the flag raised. The flag records
				// that a set happened, not a change.
				this.__YOffsetSpecified = true;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double ZOffset
		{
			get
			{
				return this.__ZOffset;
			}
			set
			{
				this.__ZOffset = value;
				this.__ZOffsetSpecified = true;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double Width
		{
			get
			{
				return this.__Width;
			}
			set
			{
				this.__Width = value;
				// Width, Height and Thickness are doubles mapped to the XML double type, so the
				// attribute text must parse as a double when read.
				this.__WidthSpecified = true;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double Height
		{
			get
			{
				return this.__Height;
			}
			set
			{
				this.__Height = value;
				this.__HeightSpecified = true;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double Thickness
		{
			get
			{
				return this.__Thickness;
			}
			set
			{
				this.__Thickness = value;
				this.__ThicknessSpecified = true;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int XRotation
		{
			get
			{
				return this.__XRotation;
			}
			set
			{
				this.__XRotation = value;
				// The rotations are ints, so a document holding a value such as 90.5 in XRotation
				// cannot be deserialized into this type.
				this.__XRotationSpecified = true;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int YRotation
		{
			get
			{
				return this.__YRotation;
			}
			set
			{
				this.__YRotation = value;
				this.__YRotationSpecified = true;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ZRotation
		{
			get
			{
				return this.__ZRotation;
			}
			set
			{
				this.__ZRotation = value;
				this.__ZRotationSpecified = true;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Side
		{
			get
			{
				return this.__Side;
			}
			set
			{
				this.__Side = value;
				// Side is a plain int with no range check; any integer is stored and written as it
				// is.
				this.__SideSpecified = true;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string ObjectPath
		{
			get
			{
				return this.__ObjectPath;
			}
			set
			{
				// ObjectPath has no Specified flag. A null path is simply left out as an
				// attribute, and any other string is written.
				this.__ObjectPath = value;
			}
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal ObjectTimeID
		{
			get
			{
				return this.__ObjectTimeID;
			}
			set
			{
				this.__ObjectTimeID = value;
				// ObjectTimeID is a decimal with its own flag, so it follows the same
				// set-then-write rule as the doubles.
				this.__ObjectTimeIDSpecified = true;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CWardrobeConsignationDataUnit")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class CWardrobeConsignationDataUnit
	{
		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Width", DataType = "double")]
		public double __Width;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __WidthSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Height", DataType = "double")]
		public double __Height;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __HeightSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Thickness", DataType = "double")]
		public double __Thickness;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __ThicknessSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Type", DataType = "string")]
		public string __Type;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Material", DataType = "string")]
		public string __Material;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Texture", DataType = "string")]
		public string _Texture;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "int")]
		public int __Count;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Unit", DataType = "string")]
		public string __Unit;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double Width
		{
			get
			{
				return this.__Width;
			}
			set
			{
				this.__Width = value;
				// The setters in this unit flag only Width, Height, Thickness and Count. Type,
				// Material, Texture and Unit are strings without flags, so only their null or
				// non-null state decides whether they are written.
				this.__WidthSpecified = true;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double Height
		{
			get
			{
				return this.__Height;
			}
			set
			{
				this.__Height = value;
				this.__HeightSpecified = true;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public double Thickness
		{
			get
			{
				return this.__Thickness;
			}
			set
			{
				this.__Thickness = value;
				this.__ThicknessSpecified = true;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Type
		{
			get
			{
				return this.__Type;
			}
			set
			{
				// Stored without any check against a set of allowed values.
				this.__Type = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Material
		{
			get
			{
				return this.__Material;
			}
			set
			{
				this.__Material = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Texture
		{
			get
			{
				// The backing field is _Texture, with a single underscore, unlike its neighbours.
				// It still maps to the Texture attribute.
				return this._Texture;
			}
			set
			{
				this._Texture = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Count
		{
			get
			{
				return this.__Count;
			}
			set
			{
				this.__Count = value;
				// This Count belongs to the single unit and is independent of the Count on the
				// TData that holds it.
				this.__CountSpecified = true;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Unit
		{
			get
			{
				return this.__Unit;
			}
			set
			{
				// Unit is free text, and no conversion between units is done here.
				this.__Unit = value;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "CAccessoriesConsignationDataUnit")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class CAccessoriesConsignationDataUnit
	{
		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Type", DataType = "string")]
		public string __Type;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "int")]
		public int __Count;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Unit", DataType = "string")]
		public string __Unit;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Type
		{
			get
			{
				return this.__Type;
			}
			set
			{
				// This type carries only Type, Count and Unit, a subset of the wardrobe unit's
				// attributes.
				this.__Type = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Count
		{
			get
			{
				return this.__Count;
			}
			set
			{
				this.__Count = value;
				// As elsewhere, an unset Count is omitted on write, while Count set to 0 is
				// written.
				this.__CountSpecified = true;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Unit
		{
			get
			{
				return this.__Unit;
			}
			set
			{
				// A null Unit leaves the attribute out.
				this.__Unit = value;
			}
		}
	}

	/// <remarks/>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TData")]
	[System.Serializable()]
	public class TData
	{

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "int")]
		public int __Count;
		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(CWardrobeConsignationDataUnit), ElementName = "Item", IsNullable = false)]
		public CWardrobeConsignationDataUnitCollection __ItemCollection;

		/// <remarks/>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Enumerates CWardrobeConsignationDataUnit items through the lazily created list, so
			// it never returns a null enumerator.
			return ItemCollection.GetEnumerator();
		}

		public CWardrobeConsignationDataUnit Add(CWardrobeConsignationDataUnit obj)
		{
			// Returns the collection's Add result. Count is not updated, so call Count =
			// ElementCount if the attribute should match the number of items.
			return ItemCollection.Add(obj);
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public CWardrobeConsignationDataUnit this[int index]
		{
			get
			{
				// The index goes straight to the collection; there is no setter.
				return ItemCollection[index];
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount
		{
			get
			{
				// Reflects the items held, not the Count attribute read from XML.
				return ItemCollection.Count;
			}
		}

		public void Clear()
		{
			// Leaves Count and its flag untouched.
			ItemCollection.Clear();
		}

		public CWardrobeConsignationDataUnit Remove(int index)
		{
			CWardrobeConsignationDataUnit obj = ItemCollection[index];
			ItemCollection.Remove(obj);
			// Returns the removed unit so the caller keeps the reference after it leaves the list.
			return obj;
		}

		/// <summary>
		/// Removal by reference through ArrayList.Remove; an object not in the list is ignored.
		/// </summary>
		public void Remove(object obj)
		{
			((System.Collections.ArrayList)ItemCollection).Remove(obj);
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Count
		{
			get
			{
				return this.__Count;
			}
			set
			{
				this.__Count = value;
				// Setting Count is the only way, through the properties, to emit the Count
				// attribute.
				this.__CountSpecified = true;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public CWardrobeConsignationDataUnitCollection ItemCollection
		{
			get
			{
				// First read of an unfilled list creates it, so TData always offers a usable
				// collection after deserializing a document without Item elements.
				if (this.__ItemCollection == null)
					this.__ItemCollection = new CWardrobeConsignationDataUnitCollection();

				return this.__ItemCollection;
			}
			set
			{
				// Replacing the list also replaces what is serialized as Item elements; Count
				// stays as it was.
				this.__ItemCollection = value;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "TAccessories")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class TAccessories
	{
		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "Count", DataType = "int")]
		public int __Count;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;

		/// <remarks/>
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(CAccessoriesConsignationDataUnit), ElementName = "Item", IsNullable = false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public CAccessoriesConsignationDataUnitCollection __ItemCollection;

		/// <remarks/>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator()
		{
			// Same enumeration path as the other containers, over CAccessoriesConsignationDataUnit
			// items.
			return ItemCollection.GetEnumerator();
		}

		public CAccessoriesConsignationDataUnit Add(CAccessoriesConsignationDataUnit obj)
		{
			// Appends to the list without touching Count.
			return ItemCollection.Add(obj);
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public CAccessoriesConsignationDataUnit this[int index]
		{
			get
			{
				return ItemCollection[index];
			}
		}

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount
		{
			get
			{
				// Live item count, kept apart from the Count attribute.
				return ItemCollection.Count;
			}
		}

		public void Clear()
		{
			// Clears items only; a set Count attribute survives.
			ItemCollection.Clear();
		}

		public CAccessoriesConsignationDataUnit Remove(int index)
		{
			CAccessoriesConsignationDataUnit obj = ItemCollection[index];
			ItemCollection.Remove(obj);
			// Removes by value after locating by index, then hands back the removed item.
			return obj;
		}

		public void Remove(object obj)
		{
			((System.Collections.ArrayList)ItemCollection).Remove(obj);
		}

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Count
		{
			get
			{
				return this.__Count;
			}
			set
			{
				this.__Count = value;
				// Raises __CountSpecified so the value is written even when it is 0.
				this.__CountSpecified = true;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public CAccessoriesConsignationDataUnitCollection ItemCollection
		{
			get
			{
				// Creates an empty list on first access, so calls on a TAccessories read from XML
				// without Items do not meet a null list.
				if (this.__ItemCollection == null)
					this.__ItemCollection = new CAccessoriesConsignationDataUnitCollection();

				return this.__ItemCollection;
			}
			set
			{
				this.__ItemCollection = value;
			}
		}
	}

	/// <remarks/>
	[System.Xml.Serialization.XmlTypeAttribute(TypeName = "ALVirPrim")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Serializable()]
	public class ALVirPrim
	{
		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName = "type", DataType = "int")]
		public int __type;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __typeSpecified;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(ALPoint), ElementName = "data0", IsNullable = false)]
		public ALPoint __data0;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(ALPoint), ElementName = "data1", IsNullable = false)]
		public ALPoint __data1;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(ALPoint), ElementName = "data2", IsNullable = false)]
		public ALPoint __data2;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(ALPoint), ElementName = "data3", IsNullable = false)]
		public ALPoint __data3;

		/// <remarks/>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type = typeof(ALPoint), ElementName = "data4", IsNullable = false)]
		public ALPoint __data4;

		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int type
		{
			get
			{
				return this.__type;
			}
			set
			{
				this.__type = value;
				// The type setter raises __typeSpecified. The field keeps the lowercase name type,
				// matching its attribute name.
				this.__typeSpecified = true;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ALPoint data0
		{
			get
			{
				// Reading data0 on a fresh object creates an empty ALPoint, and from then on a
				// data0 element is written. Code that only wants to test for presence should check
				// __data0 instead.
				if (this.__data0 == null)
					this.__data0 = new ALPoint();

				return this.__data0;
			}
			set
			{
				// Null removes data0 from output because IsNullable is false; a later read
				// recreates an empty point.
				this.__data0 = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ALPoint data1
		{
			get
			{
				if (this.__data1 == null)
					this.__data1 = new ALPoint();

				return this.__data1;
			}
			set
			{
				this.__data1 = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ALPoint data2
		{
			get
			{
				// data1 to data4 follow the same lazy rule, so inspecting any of them adds its
				// element to the next serialized output.
				if (this.__data2 == null)
					this.__data2 = new ALPoint();

				return this.__data2;
			}
			set
			{
				this.__data2 = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ALPoint data3
		{
			get
			{
				if (this.__data3 == null)
					this.__data3 = new ALPoint();

				return this.__data3;
			}
			set
			{
				this.__data3 = value;
			}
		}
		/// <remarks/>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public ALPoint data4
		{
			get
			{
				if (this.__data4 == null)
					this.__data4 = new ALPoint();

				return this.__data4;
			}
			set
			{
				// Each of the five points is independent; nothing here checks how many of them a
				// given type value uses.
				this.__data4 = value;
			}
		}
	}

	/// <remarks/>
	[System.Serializable()]
	[System.Xml.Serialization.XmlRootAttribute(ElementName = "ConsignationData", Namespace = "http://www.vendor.example", IsNullable = false)]
	public class ConsignationData : CWardrobeConsignationData
	{
	}
}
