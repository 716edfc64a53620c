/*
 * Models one surveyed opening, read from and written to XML as attributes of a single element: an
 * id, width, height, position, parapet height, name and door type. Each value-typed attribute
 * pairs a field with an XmlIgnore Specified flag that XmlSerializer consults. The public
 * properties raise that flag whenever a value is assigned.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;


namespace OblaTec
{
	/// <summary>
	/// XmlSerializer treats a bool member named after another member plus Specified as that
	/// member's presence flag. For example, it writes __Id only while __IdSpecified is true, and it
	/// sets the flag when the attribute is read.
	/// </summary>
	[Serializable()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpSurvOpening")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class TxpSurvOpening
	{
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Id", DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __Id;

		[System.Xml.Serialization.XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __IdSpecified;

		/// <summary>
		/// DataType decimal maps to xs:decimal, so a value such as 0.1 is stored without the binary
		/// rounding a double would bring.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Width", DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __Width;

		[System.Xml.Serialization.XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __WidthSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Height", DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __Height;

		[System.Xml.Serialization.XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __HeightSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Position", DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __Position;

		[System.Xml.Serialization.XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __PositionSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ParapetHeight", DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __ParapetHeight;

		[System.Xml.Serialization.XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ParapetHeightSpecified;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __Name;

		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="DoorType", DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __DoorType;

		[System.Xml.Serialization.XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __DoorTypeSpecified;


		/// <summary>
		/// The getter returns the stored value whether or not it was specified. An absent Id
		/// therefore reads as 0, the same as Id="0"; check __IdSpecified to tell them apart.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public int Id
		{
			get
			{
				return __Id;
			}
			set
			{
				// The flag is raised even when 0 is assigned, so Id="0" is then written. Only
				// clearing __IdSpecified drops the attribute again.
				__Id = value;
				__IdSpecified = true;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public decimal Width
		{
			get
			{
				return __Width;
			}
			set
			{
				__Width = value;
				__WidthSpecified = true;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public decimal Height
		{
			get
			{
				return __Height;
			}
			set
			{
				__Height = value;
				__HeightSpecified = true;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public decimal Position
		{
			get
			{
				return __Position;
			}
			set
			{
				__Position = value;
				__PositionSpecified = true;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public decimal ParapetHeight
		{
			get
			{
				return __ParapetHeight;
			}
			set
			{
				__ParapetHeight = value;
				__ParapetHeightSpecified = true;
			}
		}


		/// <summary>
		/// Name has no Specified flag. The serializer leaves the attribute out while the value is
		/// null.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public string Name
		{
			get
			{
				return __Name;
			}
			set
			{
				__Name = value;
			}
		}


		[System.Xml.Serialization.XmlIgnore]
		public int DoorType
		{
			get
			{
				return __DoorType;
			}
			set
			{
				__DoorType = value;
				__DoorTypeSpecified = true;
			}
		}

	}
}
