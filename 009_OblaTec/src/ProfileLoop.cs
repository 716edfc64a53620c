/*
 * Maps two XML types for the XmlSerializer: a loop element with a decimal Count attribute and
 * repeated VirPrim children, and each VirPrim, which has a Kind attribute and eight lists of
 * VirtualPoint, VirtualLine, VirtualRect, VirtualCircle, VirtualCirArc, VirtualEllipse,
 * VirtualEllArc and VirtualSpline children. The serializer reads and writes the public
 * double-underscore fields. The matching properties are marked XmlIgnore and only wrap those
 * fields, creating an empty collection on first read so callers never get null. TProfileLoop also
 * passes add, index, count, clear, remove and enumeration calls straight to its VirPrim
 * collection, so the loop can be used as a list of primitives.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
namespace OblaTec {
	/// <summary>
	/// The stored Count attribute and the live ElementCount are separate values. Adding or removing
	/// primitives does not change Count, so code that relies on both must keep them in step itself.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TProfileLoop")]
	[System.SerializableAttribute()]
	public class TProfileLoop {
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		public decimal __Count;
		
		/// <summary>
		/// XmlSerializer pairs this field with __Count by name. While it is false, the Count
		/// attribute is left out of the output. On reading, it becomes true only if the attribute
		/// was present. The Count setter raises it, but assigning __Count directly does not.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		
		/// <summary>
		/// Each item is written as a sibling VirPrim element directly under the loop, with no
		/// wrapper element. A null or empty collection writes no VirPrim elements.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpVirPrim), ElementName="VirPrim", IsNullable=false)]
		public TxpVirPrimCollection __VirPrimCollection;
		#region Custom "Get" Collection Enumerator
		/// <summary>
		/// DispId -4 is the COM enumerator id, so COM clients can walk the primitives with For
		/// Each. Going through the property means a fresh loop enumerates as empty instead of
		/// failing on a null field.
		/// </summary>
		[System.Runtime.InteropServices.DispId(-4)]
		public IEnumerator GetEnumerator() {
			return this.VirPrimCollection.GetEnumerator();
		}
		#endregion
		#region GetItems
		public OblaTec.TxpVirPrim Add(OblaTec.TxpVirPrim obj){
			return this.VirPrimCollection.Add(obj);
		}
		[System.Xml.Serialization.XmlIgnore()]
		public OblaTec.TxpVirPrim this[int index] {
			get {
				return this.VirPrimCollection[index];
			}
		}
		[System.Xml.Serialization.XmlIgnore()]
		public int ElementCount {
			get {
				return this.VirPrimCollection.Count;
			}
		}
		public void Clear() {
			this.VirPrimCollection.Clear();
		}
		/// <summary>
		/// Reads the item at the index first, then asks the collection to remove that object by
		/// value, and returns it to the caller.
		/// </summary>
		public OblaTec.TxpVirPrim Remove(int index) {
			OblaTec.TxpVirPrim i = this.VirPrimCollection[index];
			this.VirPrimCollection.Remove(i);
			return i;
		}
		public void Remove(object obj) {
			this.VirPrimCollection.Remove(obj);
		}
		#endregion
		#region Regular Properties
		/// <summary>
		/// Setting Count through this property also marks it as specified. Example: Count = 0 still
		/// writes Count="0" on the next serialization, which a never-set loop would omit.
		/// </summary>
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
		/// Reading this property has a side effect: when the field is null, it stores a new empty
		/// collection there. Assigning null is accepted and only causes a new collection to be
		/// created on the next read.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpVirPrimCollection VirPrimCollection {
			get {
				if ((this.__VirPrimCollection == null)) {
					this.__VirPrimCollection = new TxpVirPrimCollection();
				}
				return this.__VirPrimCollection;
			}
			set {
				this.__VirPrimCollection = value;
			}
		}
		#endregion
		
	}
	
	/// <summary>
	/// One virtual primitive. Its eight shape lists are independent of each other, and any of them
	/// may be empty.
	/// </summary>
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpVirPrim")]
	[System.SerializableAttribute()]
	public class TxpVirPrim {
		/// <summary>
		/// XmlSerializer maps the schema type positiveInteger to a string, so this class checks no
		/// range. There is no Specified flag, so a null value omits the Kind attribute.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Kind", DataType="positiveInteger")]
		public string __Kind;
		
		/// <summary>
		/// This and the seven fields below are each mapped to repeated child elements named after
		/// the shape kind. With IsNullable false, a null list is omitted rather than written as
		/// nil.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TvpPoint), ElementName="VirtualPoint", IsNullable=false)]
		public TvpPointCollection __VirtualPointCollection;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TvpLine), ElementName="VirtualLine", IsNullable=false)]
		public TvpLineCollection __VirtualLineCollection;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TvpRect), ElementName="VirtualRect", IsNullable=false)]
		public TvpRectCollection __VirtualRectCollection;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TvpCircle), ElementName="VirtualCircle", IsNullable=false)]
		public TvpCircleCollection __VirtualCircleCollection;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TvpCirArc), ElementName="VirtualCirArc", IsNullable=false)]
		public TvpCirArcCollection __VirtualCirArcCollection;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TvpEllipse), ElementName="VirtualEllipse", IsNullable=false)]
		public TvpEllipseCollection __VirtualEllipseCollection;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TvpEllArc), ElementName="VirtualEllArc", IsNullable=false)]
		public TvpEllArcCollection __VirtualEllArcCollection;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TvpSpline), ElementName="VirtualSpline", IsNullable=false)]
		public TvpSplineCollection __VirtualSplineCollection;
		#region Regular Properties
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Kind {
			get {
				return this.__Kind;
			}
			set {
				this.__Kind = value;
			}
		}
		
		/// <summary>
		/// Like the other seven list properties, this creates and keeps an empty collection on
		/// first read, so callers can add shapes without checking for null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TvpPointCollection VirtualPointCollection {
			get {
				if ((this.__VirtualPointCollection == null)) {
					this.__VirtualPointCollection = new TvpPointCollection();
				}
				return this.__VirtualPointCollection;
			}
			set {
				this.__VirtualPointCollection = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TvpLineCollection VirtualLineCollection {
			get {
				if ((this.__VirtualLineCollection == null)) {
					this.__VirtualLineCollection = new TvpLineCollection();
				}
				return this.__VirtualLineCollection;
			}
			set {
				this.__VirtualLineCollection = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TvpRectCollection VirtualRectCollection {
			get {
				if ((this.__VirtualRectCollection == null)) {
					this.__VirtualRectCollection = new TvpRectCollection();
				}
				return this.__VirtualRectCollection;
			}
			set {
				this.__VirtualRectCollection = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TvpCircleCollection VirtualCircleCollection {
			get {
				if ((this.__VirtualCircleCollection == null)) {
					this.__VirtualCircleCollection = new TvpCircleCollection();
				}
				return this.__VirtualCircleCollection;
			}
			set {
				this.__VirtualCircleCollection = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TvpCirArcCollection VirtualCirArcCollection {
			get {
				if ((this.__VirtualCirArcCollection == null)) {
					this.__VirtualCirArcCollection = new TvpCirArcCollection();
				}
				return this.__VirtualCirArcCollection;
			}
			set {
				this.__VirtualCirArcCollection = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TvpEllipseCollection VirtualEllipseCollection {
			get {
				if ((this.__VirtualEllipseCollection == null)) {
					this.__VirtualEllipseCollection = new TvpEllipseCollection();
				}
				return this.__VirtualEllipseCollection;
			}
			set {
				this.__VirtualEllipseCollection = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TvpEllArcCollection VirtualEllArcCollection {
			get {
				if ((this.__VirtualEllArcCollection == null)) {
					this.__VirtualEllArcCollection = new TvpEllArcCollection();
				}
				return this.__VirtualEllArcCollection;
			}
			set {
				this.__VirtualEllArcCollection = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TvpSplineCollection VirtualSplineCollection {
			get {
				if ((this.__VirtualSplineCollection == null)) {
					this.__VirtualSplineCollection = new TvpSplineCollection();
				}
				return this.__VirtualSplineCollection;
			}
			set {
				this.__VirtualSplineCollection = value;
			}
		}
		#endregion
		
	}
}
