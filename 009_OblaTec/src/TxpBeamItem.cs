/*
 * Carries one beam item for XML: a Length attribute, plus direction vectors xDir and yDir and two
 * points, RefLineStartPoint and GraityCenterPoint, as child elements. Length uses the Specified
 * pattern, so it is omitted until set. Each child getter creates an empty TxpVector or TxpPoint on
 * first read. Nothing here relates the vectors to each other or to Length; the class only stores
 * what it is given.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace OblaTec
{
	[Serializable]
	[XmlType(TypeName = "TxpBeamItem")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class TxpBeamItem
	{
		#region Backing fields
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "Length", DataType = "decimal")]
		public decimal __Length;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __LengthSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "xDir", IsNullable = false, Type = typeof(TxpVector))]
		public TxpVector __xDir;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "yDir", IsNullable = false, Type = typeof(TxpVector))]
		public TxpVector __yDir;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "RefLineStartPoint", IsNullable = false, Type = typeof(TxpPoint))]
		public TxpPoint __RefLineStartPoint;
		
		/// <summary>
		/// The element name is spelled GraityCenterPoint, and the XML must use this exact name for
		/// the point to be read.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "GraityCenterPoint", IsNullable = false, Type = typeof(TxpPoint))]
		public TxpPoint __GraityCenterPoint;
		#endregion
		
		#region Properties
		[XmlIgnore]
		public decimal Length
		{
			set
			{
				this.__Length = value;
				this.__LengthSpecified = true;
			}
			get
			{
				return this.__Length;
			}
		}
		
		[XmlIgnore]
		public TxpVector xDir
		{
			get
			{
				// Any read of xDir makes the field non-null, after which the xDir element is
				// serialized even with default contents.
				if (this.__xDir == null) {
					this.__xDir = new TxpVector();
				}
				return this.__xDir;
			}
			set
			{
				this.__xDir = value;
			}
		}
		
		[XmlIgnore]
		public TxpVector yDir
		{
			get
			{
				if (this.__yDir == null) {
					this.__yDir = new TxpVector();
				}
				return this.__yDir;
			}
			set
			{
				this.__yDir = value;
			}
		}
		
		[XmlIgnore]
		public TxpPoint RefLineStartPoint
		{
			get
			{
				if (this.__RefLineStartPoint == null) {
					this.__RefLineStartPoint = new TxpPoint();
				}
				return this.__RefLineStartPoint;
			}
			set
			{
				this.__RefLineStartPoint = value;
			}
		}
		
		[XmlIgnore]
		public TxpPoint GraityCenterPoint
		{
			get
			{
				if (this.__GraityCenterPoint == null) {
					this.__GraityCenterPoint = new TxpPoint();
				}
				return this.__GraityCenterPoint;
			}
			set
			{
				this.__GraityCenterPoint = value;
			}
		}
		#endregion
	}
}
