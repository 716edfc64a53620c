/*
 * Defines how a layer list maps to XML for XmlSerializer. TLayers carries a Count attribute and
 * repeated Layer elements, each a TxpLayer with its own attributes and a Color child. The
 * serializer reads and writes only the public double-underscore fields, because every wrapper
 * property is marked XmlIgnore. Value-type setters also set the matching Specified flag, which
 * decides whether that attribute is written, and child-object getters create an empty instance on
 * first read.
 */
using System;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Collections;
using System.Runtime.InteropServices;
namespace OblaTec
{
	[Serializable()]
	[XmlType(TypeName="TLayers")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TLayers
	{
		[XmlAttribute(AttributeName="Count",DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Decimal __Count;
		/// <summary>
		/// XmlSerializer writes Count only while this flag is true, and sets it to true when it
		/// reads a document that has the attribute.
		/// </summary>
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		/// <summary>
		/// Because this collection is marked with XmlElement rather than XmlArray, each layer is
		/// written as a sibling Layer element with no wrapping element.
		/// </summary>
		[XmlElement(Type=typeof(TxpLayer),ElementName="Layer",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpLayerCollection __LayerCollection;
		/// <summary>
		/// DispId -4 is the COM enumerator id, so COM callers can iterate the layers; going through
		/// LayerCollection avoids dereferencing a null collection.
		/// </summary>
		[DispId(-4)]
		public IEnumerator GetEnumerator()
		{
			return LayerCollection.GetEnumerator();
		}
		/// <summary>
		/// Add, Clear and Remove never touch __Count, so after three Adds on a fresh object
		/// ElementCount is 3 while Count stays 0 and is not written.
		/// </summary>
		public TxpLayer Add(TxpLayer obj)
		{
			return LayerCollection.Add(obj);
		}
		[XmlIgnore()]
		public TxpLayer this[int index]
		{
			get
			{
				return LayerCollection[index];
			}
		}
		[XmlIgnore()]
		public int ElementCount
		{
			get
			{
				return LayerCollection.Count;
			}
		}
		public void Clear()
		{
			LayerCollection.Clear();
		}
		/// <summary>
		/// Looks the layer up by position, then removes it by value through the collection's
		/// Remove.
		/// </summary>
		public TxpLayer Remove(int index)
		{
			TxpLayer result = LayerCollection[index];
			LayerCollection.Remove(result);
			return result;
		}
		public void Remove(object obj)
		{
			((ArrayList)LayerCollection).Remove(obj);
		}
		[XmlIgnore()]
		public Decimal Count
		{
			get
			{
				return __Count;
			}
			set
			{
				__Count = value;
				__CountSpecified = true;
			}
		}
		[XmlIgnore()]
		public TxpLayerCollection LayerCollection
		{
			get
			{
				if(__LayerCollection == null)
				{
					__LayerCollection = new TxpLayerCollection();
				}
				return __LayerCollection;
			}
			set
			{
				__LayerCollection = value;
			}
		}
	}
	[Serializable()]
	[XmlType(TypeName="TxpLayer")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TxpLayer
	{
		[XmlAttribute(AttributeName="Status",DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Int32 __Status;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __StatusSpecified;
		[XmlAttribute(AttributeName="Name",DataType="string")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public String __Name;
		[XmlAttribute(AttributeName="LineType",DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Int32 __LineType;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __LineTypeSpecified;
		[XmlAttribute(AttributeName="LineWidth",DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public Int32 __LineWidth;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __LineWidthSpecified;
		[XmlAttribute(AttributeName="Printable",DataType="boolean")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __Printable;
		[XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __PrintableSpecified;
		[XmlElement(Type=typeof(TxpColor),ElementName="Color",IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpColor __Color;
		[XmlIgnore()]
		public Int32 Status
		{
			get
			{
				return __Status;
			}
			// Assigning Status = 0 writes Status="0", while a layer whose Status is never set
			// writes no Status attribute, although both read back 0.
			set
			{
				__Status = value;
				__StatusSpecified = true;
			}
		}
		[XmlIgnore()]
		public String Name
		{
			get
			{
				return __Name;
			}
			// Name has no Specified flag; a null name is simply left out of the XML.
			set
			{
				__Name = value;
			}
		}
		[XmlIgnore()]
		public Int32 LineType
		{
			get
			{
				return __LineType;
			}
			set
			{
				__LineType = value;
				__LineTypeSpecified = true;
			}
		}
		[XmlIgnore()]
		public Int32 LineWidth
		{
			get
			{
				return __LineWidth;
			}
			set
			{
				__LineWidth = value;
				__LineWidthSpecified = true;
			}
		}
		[XmlIgnore()]
		public bool Printable
		{
			get
			{
				return __Printable;
			}
			set
			{
				__Printable = value;
				__PrintableSpecified = true;
			}
		}
		[XmlIgnore()]
		public TxpColor Color
		{
			get
			{
				// Reading Color creates and keeps an empty TxpColor, so the next serialization
				// writes a Color element.
				if(__Color == null)
				{
					__Color = new TxpColor();
				}
				return __Color;
			}
			set
			{
				__Color = value;
			}
		}
	}
}
