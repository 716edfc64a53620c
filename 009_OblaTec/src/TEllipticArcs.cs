/*
 * Wraps elliptic arcs for XML: the arcs are written as repeated EllipticArc elements, with a
 * decimal Count attribute kept next to them. Every list operation goes through
 * EllipticArcCollection, whose getter creates an empty collection whenever the field is null.
 * Count is independent data: it is neither derived from nor checked against ElementCount.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;

namespace OblaTec
{
	[Serializable]
	[XmlType(TypeName = "TEllipticArcs")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class TEllipticArcs
	{
		#region Backing fields
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "Count", DataType = "decimal")]
		public decimal __Count;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "EllipticArc", IsNullable = false, Type = typeof(TxpEllipticArc))]
		public TxpEllipticArcCollection __EllipticArcCollection;
		#endregion
		
		#region Properties
		[System.Runtime.InteropServices.DispId(-4)]
		public IEnumerator GetEnumerator()
		{
			return this.EllipticArcCollection.GetEnumerator();
		}
		
		public TxpEllipticArc Add(TxpEllipticArc obj)
		{
			return this.EllipticArcCollection.Add(obj);
		}
		
		[XmlIgnore]
		public TxpEllipticArc this[int index]
		{
			get
			{
				return this.EllipticArcCollection[index];
			}
		}
		
		[XmlIgnore]
		public int ElementCount
		{
			get
			{
				return this.EllipticArcCollection.Count;
			}
		}
		
		public void Clear()
		{
			this.EllipticArcCollection.Clear();
		}
		
		/// <summary>
		/// Fetches the arc by index before removing it so the removed instance can be handed back
		/// to the caller.
		/// </summary>
		public TxpEllipticArc Remove(int index)
		{
			TxpEllipticArc obj = this.EllipticArcCollection[index];
			this.EllipticArcCollection.Remove(obj);
			return obj;
		}
		
		public void Remove(object obj)
		{
			this.EllipticArcCollection.Remove(obj);
		}
		
		[XmlIgnore]
		public decimal Count
		{
			set
			{
				this.__Count = value;
				// Setting Count through this property, even to 0, also raises the flag so the
				// attribute is written; assigning __Count directly does not raise it.
				this.__CountSpecified = true;
			}
			get
			{
				return this.__Count;
			}
		}
		
		[XmlIgnore]
		public TxpEllipticArcCollection EllipticArcCollection
		{
			get
			{
				// A null field, whether from a new object or from assigning null, is replaced here
				// by an empty collection that is kept for later calls.
				if (this.__EllipticArcCollection == null) {
					this.__EllipticArcCollection = new TxpEllipticArcCollection();
				}
				return this.__EllipticArcCollection;
			}
			set
			{
				this.__EllipticArcCollection = value;
			}
		}
		#endregion
	}
}
