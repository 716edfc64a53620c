/*
 * Maps one Polyline element for the XmlSerializer: ID, SetName, Closed and Perimeter attributes,
 * plus GeneralParams, UserParams, StartPoint, EndPoint, MiddlePoint and Nodes children. Value-type
 * attributes carry Specified flags that the property setters raise. String and object members are
 * left out when null. Object properties create an empty instance on first read, so reading one
 * also makes its element appear on the next serialization.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
namespace OblaTec {
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpPolyline")]
	[System.SerializableAttribute()]
	public class TxpPolyline {
		/// <summary>
		/// ID is written only while __IDSpecified is true, so a default polyline has no ID
		/// attribute rather than ID="0".
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
		public int __ID;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __IDSpecified;
		
		/// <summary>
		/// There is no Specified flag for this string; a null SetName drops the attribute from the
		/// output.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
		public string __SetName;
		
		/// <summary>
		/// Without __ClosedSpecified, an open polyline and one whose Closed was never set both
		/// serialize with no Closed attribute. Setting Closed = false through the property writes
		/// the attribute explicitly.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Closed", DataType="boolean")]
		public bool __Closed;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __ClosedSpecified;
		
		/// <summary>
		/// Perimeter is a stored value. Nothing in this class recomputes it from the nodes or
		/// points, so edits to Nodes leave it unchanged.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Perimeter", DataType="decimal")]
		public decimal __Perimeter;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __PerimeterSpecified;
		
		/// <summary>
		/// GeneralParams, UserParams and the three points below are single optional children, each
		/// omitted while its field is null.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
		public TGeneralParams __GeneralParams;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TUserParams), ElementName="UserParams", IsNullable=false)]
		public TUserParams __UserParams;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpPoint), ElementName="StartPoint", IsNullable=false)]
		public TxpPoint __StartPoint;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpPoint), ElementName="EndPoint", IsNullable=false)]
		public TxpPoint __EndPoint;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TxpPoint), ElementName="MiddlePoint", IsNullable=false)]
		public TxpPoint __MiddlePoint;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TPolylineNodes), ElementName="Nodes", IsNullable=false)]
		public TPolylineNodes __Nodes;
		#region Regular Properties
		/// <summary>
		/// Each setter of a value-type property here raises its Specified flag. Assigning the
		/// underscore field directly skips that, and the attribute stays out of the output.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ID {
			get {
				return this.__ID;
			}
			set {
				this.__ID = value;
				this.__IDSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string SetName {
			get {
				return this.__SetName;
			}
			set {
				this.__SetName = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool Closed {
			get {
				return this.__Closed;
			}
			set {
				this.__Closed = value;
				this.__ClosedSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Perimeter {
			get {
				return this.__Perimeter;
			}
			set {
				this.__Perimeter = value;
				this.__PerimeterSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TGeneralParams GeneralParams {
			get {
				if ((this.__GeneralParams == null)) {
					this.__GeneralParams = new TGeneralParams();
				}
				return this.__GeneralParams;
			}
			set {
				this.__GeneralParams = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TUserParams UserParams {
			get {
				if ((this.__UserParams == null)) {
					this.__UserParams = new TUserParams();
				}
				return this.__UserParams;
			}
			set {
				this.__UserParams = value;
			}
		}
		
		/// <summary>
		/// Reading StartPoint on a new polyline stores a fresh TxpPoint in __StartPoint. The output
		/// then contains a StartPoint element even though no coordinates were set. EndPoint and
		/// MiddlePoint behave the same way.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint StartPoint {
			get {
				if ((this.__StartPoint == null)) {
					this.__StartPoint = new TxpPoint();
				}
				return this.__StartPoint;
			}
			set {
				this.__StartPoint = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint EndPoint {
			get {
				if ((this.__EndPoint == null)) {
					this.__EndPoint = new TxpPoint();
				}
				return this.__EndPoint;
			}
			set {
				this.__EndPoint = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint MiddlePoint {
			get {
				if ((this.__MiddlePoint == null)) {
					this.__MiddlePoint = new TxpPoint();
				}
				return this.__MiddlePoint;
			}
			set {
				this.__MiddlePoint = value;
			}
		}
		
		/// <summary>
		/// Gives callers the node list without a null check; the TPolylineNodes instance created
		/// here is kept and serialized as the Nodes element.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TPolylineNodes Nodes {
			get {
				if ((this.__Nodes == null)) {
					this.__Nodes = new TPolylineNodes();
				}
				return this.__Nodes;
			}
			set {
				this.__Nodes = value;
			}
		}
		#endregion
		
	}
}
