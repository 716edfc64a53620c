/*
 * Maps a TCircularArcs element for the XmlSerializer: an optional decimal Count attribute and
 * repeated CircularArc children. List-style members pass every call on to the arc collection,
 * which is created empty when first needed.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
namespace OblaTec {
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TCircularArcs")]
	[System.SerializableAttribute()]
	public class TCircularArcs {
		/// <summary>
		/// Count is stored as given and is never derived from the collection. After Add or Remove
		/// it can therefore differ from ElementCount.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		public decimal __Count;
		
		/// <summary>
		/// Decides whether Count is written: while false the attribute is left out. The Count
		/// setter sets it, as does the serializer when it reads a Count attribute.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpCircularArc), ElementName="CircularArc", IsNullable=false)]
		public TxpCircularArcCollection __CircularArcCollection;
		#region Custom "Get" Collection Enumerator
		/// <summary>
		/// DispId -4 lets COM clients enumerate the arcs with For Each. Going through the property
		/// means an object with no arcs yields an empty enumeration.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public IEnumerator GetEnumerator() {
			return this.CircularArcCollection.GetEnumerator();
		}
		#endregion
		#region GetItems
		public OblaTec.TxpCircularArc Add(OblaTec.TxpCircularArc obj){
			return this.CircularArcCollection.Add(obj);
		}
		[System.Xml.Serialization.XmlIgnore()]
		public OblaTec.TxpCircularArc this[int index] {
			get {
				return this.CircularArcCollection[index];
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		public int ElementCount {
			get {
				return this.CircularArcCollection.Count;
			}
		}
		public void Clear() {
			this.CircularArcCollection.Clear();
		}
		/// <summary>
		/// Fetches the arc at the index first, so it can still be returned after the collection
		/// removes it by value.
		/// </summary>
		public OblaTec.TxpCircularArc Remove(int index) {
			OblaTec.TxpCircularArc i = this.CircularArcCollection[index];
			this.CircularArcCollection.Remove(i);
			return i;
		}
		public void Remove(object obj) {
			this.CircularArcCollection.Remove(obj);
		}
		#endregion
		#region Regular Properties
		[System.Xml.Serialization.XmlIgnoreAttribute()]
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
		/// The first read stores a new empty collection in the serialized field. Assigning null
		/// makes the next read create another one.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpCircularArcCollection CircularArcCollection {
			get {
				if ((this.__CircularArcCollection == null)) {
					this.__CircularArcCollection = new TxpCircularArcCollection();
				}
				return this.__CircularArcCollection;
			}
			set {
				this.__CircularArcCollection = value;
			}
		}
		#endregion
		
	}
}
