/*
 * Describes an ellipse for XML: a, b and RotationAngle are decimal attributes and CenterPoint is a
 * child element. Each numeric property setter also sets its Specified flag. As a result, only
 * values set through the properties, or read from a document, are written back out.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace OblaTec
{
	[Serializable]
	[XmlType(TypeName = "TvpEllipse")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class TvpEllipse
	{
		#region Backing fields
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "a", DataType = "decimal")]
		public decimal __a;
		
		/// <summary>
		/// XmlSerializer pairs this with __a by name; while it is false, the a attribute stays out
		/// of the output.
		/// </summary>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __aSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "b", DataType = "decimal")]
		public decimal __b;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __bSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "RotationAngle", DataType = "decimal")]
		public decimal __RotationAngle;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __RotationAngleSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "CenterPoint", IsNullable = false, Type = typeof(TxpPoint))]
		public TxpPoint __CenterPoint;
		#endregion
		
		#region Properties
		[XmlIgnore]
		public decimal a
		{
			set
			{
				this.__a = value;
				this.__aSpecified = true;
			}
			get
			{
				return this.__a;
			}
		}
		
		[XmlIgnore]
		public decimal b
		{
			set
			{
				this.__b = value;
				this.__bSpecified = true;
			}
			get
			{
				return this.__b;
			}
		}
		
		[XmlIgnore]
		public decimal RotationAngle
		{
			set
			{
				this.__RotationAngle = value;
				this.__RotationAngleSpecified = true;
			}
			get
			{
				return this.__RotationAngle;
			}
		}
		
		[XmlIgnore]
		public TxpPoint CenterPoint
		{
			get
			{
				// Reading CenterPoint on an ellipse that has none stores a new TxpPoint, so a
				// later serialization emits a CenterPoint element that was never assigned.
				if (this.__CenterPoint == null) {
					this.__CenterPoint = new TxpPoint();
				}
				return this.__CenterPoint;
			}
			set
			{
				this.__CenterPoint = value;
			}
		}
		#endregion
	}
}
