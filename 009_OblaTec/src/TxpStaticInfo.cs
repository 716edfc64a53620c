/*
 * Maps a TxpStaticInfo XML element with three integer attributes (State, Flags, Kind), four free
 * string attributes, one Color child and five TxpArray children told apart only by their element
 * names. The integer attributes rely on Specified flags raised by their setters. The strings are
 * omitted when null, and the six child objects are created empty on first property read. The class
 * only stores values; nothing here interprets State, Flags or Kind or checks that each array holds
 * its named kind of value.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
namespace OblaTec {
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpStaticInfo")]
	[System.SerializableAttribute()]
	public class TxpStaticInfo {
		/// <summary>
		/// State, Flags and Kind follow one pattern: an int cannot be null, so it is written as an
		/// attribute only while its paired Specified field is true.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="State", DataType="int")]
		public int __State;
		
		/// <summary>
		/// Set by the State setter, and by the serializer when it reads a State attribute. Left
		/// false, it omits State even when __State holds a non-zero value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __StateSpecified;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Flags", DataType="int")]
		public int __Flags;
		
		/// <summary>
		/// Example: assigning __Flags = 3 directly leaves this false, so no Flags attribute is
		/// written. Assigning Flags = 3 through the property writes Flags="3".
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __FlagsSpecified;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Kind", DataType="int")]
		public int __Kind;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __KindSpecified;
		
		/// <summary>
		/// The four strings have no Specified flags; a null value simply leaves that attribute out.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="String1", DataType="string")]
		public string __String1;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="String2", DataType="string")]
		public string __String2;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="String3", DataType="string")]
		public string __String3;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="String4", DataType="string")]
		public string __String4;
		
		/// <summary>
		/// Written as a Color element, which is omitted while this field is null.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpColor), ElementName="Color", IsNullable=false)]
		public TxpColor __Color;
		
		/// <summary>
		/// All five arrays share the TxpArray type. When reading, the element name alone decides
		/// which field a value goes into: DoubleValues, SingleValues, IntegerValues, SmallIntValues
		/// or BooleanValues.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpArray), ElementName="DoubleValues", IsNullable=false)]
		public TxpArray __DoubleValues;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpArray), ElementName="SingleValues", IsNullable=false)]
		public TxpArray __SingleValues;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpArray), ElementName="IntegerValues", IsNullable=false)]
		public TxpArray __IntegerValues;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpArray), ElementName="SmallIntValues", IsNullable=false)]
		public TxpArray __SmallIntValues;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpArray), ElementName="BooleanValues", IsNullable=false)]
		public TxpArray __BooleanValues;
		#region Regular Properties
		/// <summary>
		/// Assigning State, even to 0, makes it appear in the output from then on. No property here
		/// clears the flag again; only __StateSpecified itself can.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int State {
			get {
				return this.__State;
			}
			set {
				this.__State = value;
				this.__StateSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Flags {
			get {
				return this.__Flags;
			}
			set {
				this.__Flags = value;
				this.__FlagsSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Kind {
			get {
				return this.__Kind;
			}
			set {
				this.__Kind = value;
				this.__KindSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string String1 {
			get {
				return this.__String1;
			}
			set {
				this.__String1 = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string String2 {
			get {
				return this.__String2;
			}
			set {
				this.__String2 = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string String3 {
			get {
				return this.__String3;
			}
			set {
				this.__String3 = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string String4 {
			get {
				return this.__String4;
			}
			set {
				this.__String4 = value;
			}
		}
		
		/// <summary>
		/// Reading Color on an instance that has none stores a new TxpColor, so the next
		/// serialization writes a Color element for it.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpColor Color {
			get {
				if ((this.__Color == null)) {
					this.__Color = new TxpColor();
				}
				return this.__Color;
			}
			set {
				this.__Color = value;
			}
		}
		
		/// <summary>
		/// Each of the five array properties creates its own TxpArray on first read. They share an
		/// instance only if a caller assigns the same one to several of them.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpArray DoubleValues {
			get {
				if ((this.__DoubleValues == null)) {
					this.__DoubleValues = new TxpArray();
				}
				return this.__DoubleValues;
			}
			set {
				this.__DoubleValues = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpArray SingleValues {
			get {
				if ((this.__SingleValues == null)) {
					this.__SingleValues = new TxpArray();
				}
				return this.__SingleValues;
			}
			set {
				this.__SingleValues = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpArray IntegerValues {
			get {
				if ((this.__IntegerValues == null)) {
					this.__IntegerValues = new TxpArray();
				}
				return this.__IntegerValues;
			}
			set {
				this.__IntegerValues = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpArray SmallIntValues {
			get {
				if ((this.__SmallIntValues == null)) {
					this.__SmallIntValues = new TxpArray();
				}
				return this.__SmallIntValues;
			}
			set {
				this.__SmallIntValues = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpArray BooleanValues {
			get {
				if ((this.__BooleanValues == null)) {
					this.__BooleanValues = new TxpArray();
				}
				return this.__BooleanValues;
			}
			set {
				this.__BooleanValues = value;
			}
		}
		#endregion
		
	}
}
