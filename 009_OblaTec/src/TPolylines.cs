/*
 * Maps a TPolylines element for the XmlSerializer: an optional decimal Count attribute followed by
 * repeated Polyline children. Collection-style helpers (Add, indexer, ElementCount, Clear, Remove,
 * enumeration) pass every call on to the lazily created polyline collection.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
namespace OblaTec {
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TPolylines")]
	[System.SerializableAttribute()]
	public class TPolylines {
		/// <summary>
		/// This attribute value is kept apart from the number of Polyline elements; nothing here
		/// updates it when polylines are added or removed.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		public decimal __Count;
		
		/// <summary>
		/// Paired with __Count by name. The Count attribute is emitted only while this is true, so
		/// a never-set count of 0 is simply absent from the XML.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpPolyline), ElementName="Polyline", IsNullable=false)]
		public TxpPolylineCollection __PolylineCollection;
		#region Custom "Get" Collection Enumerator
		/// <summary>
		/// DispId -4 marks this as the COM enumerator, letting For Each work from COM clients on
		/// the polylines.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public IEnumerator GetEnumerator() {
			return this.PolylineCollection.GetEnumerator();
		}
		#endregion
		#region GetItems
		public OblaTec.TxpPolyline Add(OblaTec.TxpPolyline obj){
			return this.PolylineCollection.Add(obj);
		}
		[System.Xml.Serialization.XmlIgnore()]
		public OblaTec.TxpPolyline this[int index] {
			get {
				return this.PolylineCollection[index];
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		public int ElementCount {
			get {
				return this.PolylineCollection.Count;
			}
		}
		public void Clear() {
			this.PolylineCollection.Clear();
		}
		/// <summary>
		/// Looks the polyline up by position, removes that same object by value, and hands it back.
		/// </summary>
		public OblaTec.TxpPolyline Remove(int index) {
			OblaTec.TxpPolyline i = this.PolylineCollection[index];
			this.PolylineCollection.Remove(i);
			return i;
		}
		public void Remove(object obj) {
			this.PolylineCollection.Remove(obj);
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
		/// Never returns null: a missing collection is replaced by a new empty one, which is then
		/// kept in the serialized field.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPolylineCollection PolylineCollection {
			get {
				if ((this.__PolylineCollection == null)) {
					this.__PolylineCollection = new TxpPolylineCollection();
				}
				return this.__PolylineCollection;
			}
			set {
				this.__PolylineCollection = value;
			}
		}
		#endregion
		
	}
}
