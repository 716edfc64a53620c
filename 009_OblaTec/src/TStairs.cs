/*
 * Serializable list of stairs: its XML is made of Stair elements and an optional Count attribute,
 * and the helper members delegate to StairCollection. That getter replaces a null field with an
 * empty TxpStairCollection, including after StairCollection has been set to null.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;

namespace OblaTec
{
	[Serializable]
	[XmlType(TypeName = "TStairs")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class TStairs
	{
		#region Backing fields
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "Count", DataType = "decimal")]
		public decimal __Count;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "Stair", IsNullable = false, Type = typeof(TxpStair))]
		public TxpStairCollection __StairCollection;
		#endregion
		
		#region Properties
		/// <summary>
		/// DispId -4 marks this as the COM enumerator, so COM clients can use For Each over the
		/// stairs.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public IEnumerator GetEnumerator()
		{
			return this.StairCollection.GetEnumerator();
		}
		
		public TxpStair Add(TxpStair obj)
		{
			return this.StairCollection.Add(obj);
		}
		
		[XmlIgnore]
		public TxpStair this[int index]
		{
			get
			{
				return this.StairCollection[index];
			}
		}
		
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return this.StairCollection.Count;
			}
		}
		
		public void Clear()
		{
			this.StairCollection.Clear();
		}
		
		public TxpStair Remove(int index)
		{
			TxpStair obj = this.StairCollection[index];
			this.StairCollection.Remove(obj);
			return obj;
		}
		
		public void Remove(object obj)
		{
			this.StairCollection.Remove(obj);
		}
		
		/// <summary>
		/// Count stays 0 and unflagged until it is set. For example, three Add calls give
		/// ElementCount 3 while Count still reads 0 and is not written.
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
		public TxpStairCollection StairCollection
		{
			get
			{
				if (this.__StairCollection == null) {
					this.__StairCollection = new TxpStairCollection();
				}
				return this.__StairCollection;
			}
			set
			{
				this.__StairCollection = value;
			}
		}
		#endregion
	}
}
