/*
 * Serializable container for slab laminates: XmlSerializer maps __SlabLaminateCollection to a run
 * of SlabLaminate elements and __Count to a Count attribute. Enumeration, indexing, adding and
 * removing all go to SlabLaminateCollection, which creates the list lazily, so these members work
 * on a freshly constructed object. The indexer here is read-only.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;

namespace OblaTec
{
	[Serializable]
	[XmlType(TypeName = "TSlabLaminates")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class TSlabLaminates
	{
		#region Backing fields
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "Count", DataType = "decimal")]
		public decimal __Count;
		
		/// <summary>
		/// Matched by XmlSerializer to __Count through the Specified suffix. While it is false,
		/// Count is omitted even if __Count holds a value.
		/// </summary>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "SlabLaminate", IsNullable = false, Type = typeof(TxpSlabLaminate))]
		public TxpSlabLaminateCollection __SlabLaminateCollection;
		#endregion
		
		#region Properties
		[System.Runtime.InteropServices.DispId(-4)]
		public IEnumerator GetEnumerator()
		{
			return this.SlabLaminateCollection.GetEnumerator();
		}
		
		public TxpSlabLaminate Add(TxpSlabLaminate obj)
		{
			return this.SlabLaminateCollection.Add(obj);
		}
		
		[XmlIgnore]
		public TxpSlabLaminate this[int index]
		{
			get
			{
				return this.SlabLaminateCollection[index];
			}
		}
		
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return this.SlabLaminateCollection.Count;
			}
		}
		
		public void Clear()
		{
			this.SlabLaminateCollection.Clear();
		}
		
		public TxpSlabLaminate Remove(int index)
		{
			TxpSlabLaminate obj = this.SlabLaminateCollection[index];
			this.SlabLaminateCollection.Remove(obj);
			return obj;
		}
		
		public void Remove(object obj)
		{
			this.SlabLaminateCollection.Remove(obj);
		}
		
		/// <summary>
		/// The public properties carry XmlIgnore so that only the __ fields are serialized and each
		/// value appears once in the XML.
		/// </summary>
		[XmlIgnore]
		public decimal Count
		{
			set
			{
				this.__Count = value;
				this.__CountSpecified = true;
			}
			get
			{
				return this.__Count;
			}
		}
		
		[XmlIgnore]
		public TxpSlabLaminateCollection SlabLaminateCollection
		{
			get
			{
				if (this.__SlabLaminateCollection == null) {
					this.__SlabLaminateCollection = new TxpSlabLaminateCollection();
				}
				return this.__SlabLaminateCollection;
			}
			set
			{
				this.__SlabLaminateCollection = value;
			}
		}
		#endregion
	}
}
