/*
 * Holds a list of decoration pieces in the shape XmlSerializer reads and writes: each piece
 * becomes a repeated DecorationPiece child element, and a separate decimal Count attribute sits
 * beside them. The list members forward to the collection from DecorationPieceCollection, which
 * builds an empty one on first use, so callers never meet a null list. Count is stored on its own
 * and is not tied to ElementCount, so adding, removing or clearing pieces leaves it unchanged.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;

namespace OblaTec
{
	[Serializable]
	[XmlType(TypeName = "TDecorationPieces")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class TDecorationPieces
	{
		#region Backing fields
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "Count", DataType = "decimal")]
		public decimal __Count;
		
		/// <summary>
		/// XmlSerializer links this flag to __Count by name. While it is false the Count attribute
		/// is left out on write, and it is set true when a read document carries the attribute.
		/// </summary>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "DecorationPiece", IsNullable = false, Type = typeof(TxpDecorationPiece))]
		public TxpDecorationPieceCollection __DecorationPieceCollection;
		#endregion
		
		#region Properties
		/// <summary>
		/// DispId -4 is the COM new-enum identifier, which lets COM clients iterate the pieces with
		/// For Each.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public IEnumerator GetEnumerator()
		{
			return this.DecorationPieceCollection.GetEnumerator();
		}
		
		public TxpDecorationPiece Add(TxpDecorationPiece obj)
		{
			return this.DecorationPieceCollection.Add(obj);
		}
		
		[XmlIgnore]
		public TxpDecorationPiece this[int index]
		{
			get
			{
				return this.DecorationPieceCollection[index];
			}
		}
		
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return this.DecorationPieceCollection.Count;
			}
		}
		
		public void Clear()
		{
			this.DecorationPieceCollection.Clear();
		}
		
		public TxpDecorationPiece Remove(int index)
		{
			TxpDecorationPiece obj = this.DecorationPieceCollection[index];
			this.DecorationPieceCollection.Remove(obj);
			return obj;
		}
		
		public void Remove(object obj)
		{
			this.DecorationPieceCollection.Remove(obj);
		}
		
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
		public TxpDecorationPieceCollection DecorationPieceCollection
		{
			get
			{
				if (this.__DecorationPieceCollection == null) {
					this.__DecorationPieceCollection = new TxpDecorationPieceCollection();
				}
				return this.__DecorationPieceCollection;
			}
			set
			{
				this.__DecorationPieceCollection = value;
			}
		}
		#endregion
	}
}
