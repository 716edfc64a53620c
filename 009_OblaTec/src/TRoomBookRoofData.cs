/*
 * Maps a TRoomBookRoofData element for the XmlSerializer: an optional integer rBookID attribute
 * and a single RoomSurfaces child. Each is held in a public field and exposed through a property
 * that wraps it.
 */
using System;
using System.Xml.Serialization;
using System.Xml.Schema;
using System.Xml;
using System.ComponentModel;
namespace OblaTec {
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TRoomBookRoofData")]
	[System.SerializableAttribute()]
	public class TRoomBookRoofData {
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="rBookID", DataType="int")]
		public int __rBookID;
		
		/// <summary>
		/// Decides whether rBookID is written, so an id of 0 appears only after it was set through
		/// the property or read from XML.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __rBookIDSpecified;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(OblaTec.TRoomSurfaces), ElementName="RoomSurfaces", IsNullable=false)]
		public TRoomSurfaces __RoomSurfaces;
		#region Regular Properties
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int rBookID {
			get {
				return this.__rBookID;
			}
			set {
				this.__rBookID = value;
				this.__rBookIDSpecified = true;
			}
		}
		
		/// <summary>
		/// Reading this creates an empty TRoomSurfaces when none is held, so the RoomSurfaces
		/// element is serialized afterwards even if nothing was filled in.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TRoomSurfaces RoomSurfaces {
			get {
				if ((this.__RoomSurfaces == null)) {
					this.__RoomSurfaces = new TRoomSurfaces();
				}
				return this.__RoomSurfaces;
			}
			set {
				this.__RoomSurfaces = value;
			}
		}
		#endregion
		
	}
}
