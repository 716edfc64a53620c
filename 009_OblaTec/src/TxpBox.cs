/*
 * Maps a TxpBox element with MinPoint and MaxPoint children. Each is a TxpPoint held in a public
 * field and exposed through a property that fills the field on first read.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
namespace OblaTec {
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpBox")]
	[System.SerializableAttribute()]
	public class TxpBox {
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpPoint), ElementName="MinPoint", IsNullable=false)]
		public TxpPoint __MinPoint;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpPoint), ElementName="MaxPoint", IsNullable=false)]
		public TxpPoint __MaxPoint;
		#region Regular Properties
		/// <summary>
		/// Nothing here orders or compares the two corners. Reading either property on an empty box
		/// stores a new TxpPoint, which then appears as an element in the next serialized output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint MinPoint {
			get {
				if ((this.__MinPoint == null)) {
					this.__MinPoint = new TxpPoint();
				}
				return this.__MinPoint;
			}
			set {
				this.__MinPoint = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint MaxPoint {
			get {
				if ((this.__MaxPoint == null)) {
					this.__MaxPoint = new TxpPoint();
				}
				return this.__MaxPoint;
			}
			set {
				this.__MaxPoint = value;
			}
		}
		#endregion
		
	}
}
