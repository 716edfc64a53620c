/*
 * Holds one elliptic arc for XML exchange: nine scalar values, including ID, SetName and several
 * decimals, are attributes, while two parameter blocks and six TxpPoint values are child elements.
 * Each numeric property setter raises a matching Specified flag that XmlSerializer checks before
 * writing the attribute. Each child-element getter creates an empty object when its field is null.
 * The class computes nothing, so Delta, Perimeter and the points are stored exactly as given, and
 * nothing here keeps them consistent with a, b, Alpha0 or Alpha1.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace OblaTec
{
	[Serializable]
	[XmlType(TypeName = "TxpEllipticArc")]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class TxpEllipticArc
	{
		#region Backing fields
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "ID", DataType = "int")]
		public int __ID;
		
		/// <summary>
		/// Lets an ID of 0 be told apart from no ID: setting ID = 0 raises the flag and writes
		/// ID="0", while a never-set ID leaves the attribute out.
		/// </summary>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __IDSpecified;
		
		/// <summary>
		/// SetName has no Specified flag; whether it is written depends only on the string being
		/// non-null.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "SetName", DataType = "string")]
		public string __SetName;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "a", DataType = "decimal")]
		public decimal __a;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __aSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "b", DataType = "decimal")]
		public decimal __b;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __bSpecified;
		
		/// <summary>
		/// Alpha0, Alpha1 and Delta are three independent attributes; setting two of them does not
		/// fill in or validate the third.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "Alpha0", DataType = "decimal")]
		public decimal __Alpha0;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __Alpha0Specified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "Alpha1", DataType = "decimal")]
		public decimal __Alpha1;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __Alpha1Specified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "Delta", DataType = "decimal")]
		public decimal __Delta;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __DeltaSpecified;
		
		/// <summary>
		/// Direction is a plain decimal like the others, so any value is accepted and written as
		/// is.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "Direction", DataType = "decimal")]
		public decimal __Direction;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __DirectionSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlAttribute(AttributeName = "Perimeter", DataType = "decimal")]
		public decimal __Perimeter;
		
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __PerimeterSpecified;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "GeneralParams", IsNullable = false, Type = typeof(TGeneralParams))]
		public TGeneralParams __GeneralParams;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "UserParams", IsNullable = false, Type = typeof(TUserParams))]
		public TUserParams __UserParams;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "CenterPoint", IsNullable = false, Type = typeof(TxpPoint))]
		public TxpPoint __CenterPoint;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "StartPoint", IsNullable = false, Type = typeof(TxpPoint))]
		public TxpPoint __StartPoint;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "EndPoint", IsNullable = false, Type = typeof(TxpPoint))]
		public TxpPoint __EndPoint;
		
		/// <summary>
		/// MiddlePoint, f1 and f2 are stored alongside the other points and are not derived from
		/// them or from a and b.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "MiddlePoint", IsNullable = false, Type = typeof(TxpPoint))]
		public TxpPoint __MiddlePoint;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "f1", IsNullable = false, Type = typeof(TxpPoint))]
		public TxpPoint __f1;
		
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		[XmlElement(ElementName = "f2", IsNullable = false, Type = typeof(TxpPoint))]
		public TxpPoint __f2;
		#endregion
		
		#region Properties
		[XmlIgnore]
		public int ID
		{
			// Setting through the property is what marks ID for output; code that assigns __ID
			// directly must also set __IDSpecified.
			set
			{
				this.__ID = value;
				this.__IDSpecified = true;
			}
			get
			{
				return this.__ID;
			}
		}
		
		[XmlIgnore]
		public string SetName
		{
			// Unlike the numeric setters, this one touches no flag, so assigning null here removes
			// SetName from the written XML.
			set
			{
				this.__SetName = value;
			}
			get
			{
				return this.__SetName;
			}
		}
		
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
		public decimal Alpha0
		{
			set
			{
				this.__Alpha0 = value;
				this.__Alpha0Specified = true;
			}
			get
			{
				return this.__Alpha0;
			}
		}
		
		[XmlIgnore]
		public decimal Alpha1
		{
			set
			{
				this.__Alpha1 = value;
				this.__Alpha1Specified = true;
			}
			get
			{
				return this.__Alpha1;
			}
		}
		
		[XmlIgnore]
		public decimal Delta
		{
			set
			{
				this.__Delta = value;
				this.__DeltaSpecified = true;
			}
			get
			{
				return this.__Delta;
			}
		}
		
		[XmlIgnore]
		public decimal Direction
		{
			set
			{
				this.__Direction = value;
				this.__DirectionSpecified = true;
			}
			get
			{
				return this.__Direction;
			}
		}
		
		[XmlIgnore]
		public decimal Perimeter
		{
			// Worked case: arc.Perimeter = 12.5m stores 12.5 and flags it, so Perimeter="12.5" is
			// written. The value is not recomputed when a or b change later.
			set
			{
				this.__Perimeter = value;
				this.__PerimeterSpecified = true;
			}
			get
			{
				return this.__Perimeter;
			}
		}
		
		[XmlIgnore]
		public TGeneralParams GeneralParams
		{
			get
			{
				// Lazy creation means callers need not null-check GeneralParams, but it also makes
				// the element appear in output once it has been read.
				if (this.__GeneralParams == null) {
					this.__GeneralParams = new TGeneralParams();
				}
				return this.__GeneralParams;
			}
			set
			{
				this.__GeneralParams = value;
			}
		}
		
		[XmlIgnore]
		public TUserParams UserParams
		{
			get
			{
				if (this.__UserParams == null) {
					this.__UserParams = new TUserParams();
				}
				return this.__UserParams;
			}
			set
			{
				this.__UserParams = value;
			}
		}
		
		[XmlIgnore]
		public TxpPoint CenterPoint
		{
			get
			{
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
		
		[XmlIgnore]
		public TxpPoint StartPoint
		{
			get
			{
				// Each point getter creates its own TxpPoint, so StartPoint and EndPoint never
				// share an instance unless a caller assigns the same one to both.
				if (this.__StartPoint == null) {
					this.__StartPoint = new TxpPoint();
				}
				return this.__StartPoint;
			}
			set
			{
				this.__StartPoint = value;
			}
		}
		
		[XmlIgnore]
		public TxpPoint EndPoint
		{
			get
			{
				if (this.__EndPoint == null) {
					this.__EndPoint = new TxpPoint();
				}
				return this.__EndPoint;
			}
			set
			{
				this.__EndPoint = value;
			}
		}
		
		[XmlIgnore]
		public TxpPoint MiddlePoint
		{
			get
			{
				if (this.__MiddlePoint == null) {
					this.__MiddlePoint = new TxpPoint();
				}
				return this.__MiddlePoint;
			}
			set
			{
				this.__MiddlePoint = value;
			}
		}
		
		[XmlIgnore]
		public TxpPoint f1
		{
			get
			{
				// Setting f1 to null is allowed; the next read replaces it with a fresh TxpPoint
				// rather than returning null.
				if (this.__f1 == null) {
					this.__f1 = new TxpPoint();
				}
				return this.__f1;
			}
			set
			{
				this.__f1 = value;
			}
		}
		
		[XmlIgnore]
		public TxpPoint f2
		{
			get
			{
				if (this.__f2 == null) {
					this.__f2 = new TxpPoint();
				}
				return this.__f2;
			}
			set
			{
				this.__f2 = value;
			}
		}
		#endregion
	}
}
