/*
 * These classes hold data for XML read and written by System.Xml.Serialization. Each public
 * double-underscore field carries the XML mapping, and each property marked XmlIgnore wraps one of
 * those fields for program code. Each int, bool or decimal attribute has a paired bool field
 * ending in Specified. XmlSerializer writes the attribute only while that flag is true, and sets
 * the flag itself when it reads the attribute, while the property setters set it on assignment.
 * Child-element getters create an empty object when the field is null, so reading a property can
 * add an element to later output. TProfileLoops forwards its list operations to a lazily created
 * loop collection.
 */
namespace OblaTec
{
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Xml.Serialization;
	using System.Xml;

	/// <summary>
	/// TxpHatch の定義
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpHatch")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TxpHatch {
		
		/// <summary>
		/// XmlSerializer writes this attribute only while __IDSpecified is true, because a bool
		/// member named with the Specified suffix controls whether its partner member is written.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public int __ID;
		
		/// <summary>
		/// XmlIgnore keeps the flag itself out of the XML. Assigning __ID directly leaves the flag
		/// false, so the value stays in memory but is dropped on write.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __IDSpecified;
		
		/// <summary>
		/// String attributes have no Specified flag. A null value is simply left out, and any
		/// non-null value, including an empty string, is written.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public string __SetName;
		
		/// <summary>
		/// This and the other int, bool and decimal attributes below follow the same
		/// value-plus-flag pattern as __ID.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="PatternType", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public int __PatternType;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __PatternTypeSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BgColor", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public int __BgColor;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __BgColorSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="hType", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public int __hType;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __hTypeSpecified;
		
		/// <summary>
		/// A bool attribute is written as true or false. Because the default value is false, only
		/// the flag shows whether a false value was set on purpose or never set.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowOn", DataType="boolean")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __RainbowOn;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __RainbowOnSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowType", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public int __RainbowType;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __RainbowTypeSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowStartColor", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public int __RainbowStartColor;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __RainbowStartColorSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowEndColor", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public int __RainbowEndColor;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __RainbowEndColorSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowFocusPosition", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public int __RainbowFocusPosition;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __RainbowFocusPositionSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowDivision", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public int __RainbowDivision;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __RainbowDivisionSpecified;
		
		/// <summary>
		/// DataType decimal maps to xs:decimal, which XmlSerializer formats without regard to the
		/// current culture, so a decimal point is always a dot.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Step", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __Step;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __StepSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Distance", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __Distance;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __DistanceSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Direction", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __Direction;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __DirectionSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Perimeter", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __Perimeter;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __PerimeterSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Area", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __Area;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __AreaSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ixx", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __ixx;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __ixxSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ixy", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __ixy;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __ixySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="iy", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __iy;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __iySpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="InertiaDir", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __InertiaDir;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __InertiaDirSpecified;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RainbowAngle", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __RainbowAngle;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __RainbowAngleSpecified;
		
		/// <summary>
		/// Like __SetName, this string has no flag, and a null value leaves the attribute out.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public string __Name;
		
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="HatchName", DataType="string")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public string __HatchName;
		
		/// <summary>
		/// __Flags goes into the XML as one plain int attribute. No code here interprets its bits.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Flags", DataType="int")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public int __Flags;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __FlagsSpecified;
		
		/// <summary>
		/// IsNullable=false means a null field is omitted from the output entirely rather than
		/// written as an xsi:nil element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TGeneralParams __GeneralParams;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TUserParams __UserParams;
		
		/// <summary>
		/// This element and RainbowFocusPoint share the TxpPoint type, but the ElementName keeps
		/// them apart in the XML.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="GravityCenter", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpPoint __GravityCenter;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="RainbowFocusPoint", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpPoint __RainbowFocusPoint;
		
		/// <summary>
		/// __Boundary is nested as a child element whose content is whatever TxpProfile maps.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="Boundary", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpProfile __Boundary;
		
		/// <summary>
		/// ID
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ID
		{
			get
			{
				// The getter returns 0 when the attribute was never read or set, so callers that
				// must tell unset from zero should check __IDSpecified.
				return this.__ID;
			}
			set
			{
				this.__ID = value;
				// The flag is set even when the value is 0, so an explicit zero is written. No
				// property clears the flag, so only assigning false to __IDSpecified drops the
				// attribute again.
				this.__IDSpecified = true;
			}
		}
		
		/// <summary>
		/// SetName
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string SetName
		{
			get
			{
				return this.__SetName;
			}
			set
			{
				// No flag is touched here; assigning null is what removes SetName from the output.
				this.__SetName = value;
			}
		}
		
		/// <summary>
		/// PatternType
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int PatternType
		{
			get
			{
				return this.__PatternType;
			}
			set
			{
				this.__PatternType = value;
				// Setting the flag here is what makes the new value appear in the next
				// serialization.
				this.__PatternTypeSpecified = true;
			}
		}
		
		/// <summary>
		/// BgColor
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int BgColor
		{
			get
			{
				// When __BgColorSpecified is false, this returns the field default of 0.
				return this.__BgColor;
			}
			set
			{
				this.__BgColor = value;
				this.__BgColorSpecified = true;
			}
		}
		
		/// <summary>
		/// hType
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int hType
		{
			get
			{
				return this.__hType;
			}
			set
			{
				this.__hType = value;
				this.__hTypeSpecified = true;
			}
		}
		
		/// <summary>
		/// RainbowOn
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool RainbowOn
		{
			get
			{
				return this.__RainbowOn;
			}
			set
			{
				this.__RainbowOn = value;
				// Because the flag is set here, assigning false writes RainbowOn="false" instead
				// of leaving the attribute out.
				this.__RainbowOnSpecified = true;
			}
		}
		
		/// <summary>
		/// RainbowType
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int RainbowType
		{
			get
			{
				return this.__RainbowType;
			}
			set
			{
				this.__RainbowType = value;
				this.__RainbowTypeSpecified = true;
			}
		}
		
		/// <summary>
		/// RainbowStartColor
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int RainbowStartColor
		{
			get
			{
				return this.__RainbowStartColor;
			}
			set
			{
				this.__RainbowStartColor = value;
				this.__RainbowStartColorSpecified = true;
			}
		}
		
		/// <summary>
		/// RainbowEndColor
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int RainbowEndColor
		{
			get
			{
				return this.__RainbowEndColor;
			}
			set
			{
				this.__RainbowEndColor = value;
				this.__RainbowEndColorSpecified = true;
			}
		}
		
		/// <summary>
		/// RainbowFocusPosition
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int RainbowFocusPosition
		{
			get
			{
				return this.__RainbowFocusPosition;
			}
			set
			{
				this.__RainbowFocusPosition = value;
				this.__RainbowFocusPositionSpecified = true;
			}
		}
		
		/// <summary>
		/// RainbowDivision
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int RainbowDivision
		{
			get
			{
				return this.__RainbowDivision;
			}
			set
			{
				this.__RainbowDivision = value;
				this.__RainbowDivisionSpecified = true;
			}
		}
		
		/// <summary>
		/// Step
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Step
		{
			get
			{
				return this.__Step;
			}
			set
			{
				this.__Step = value;
				// Step, like every decimal property here, marks its value as specified on any
				// assignment, including 0.
				this.__StepSpecified = true;
			}
		}
		
		/// <summary>
		/// Distance
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Distance
		{
			get
			{
				return this.__Distance;
			}
			set
			{
				this.__Distance = value;
				this.__DistanceSpecified = true;
			}
		}
		
		/// <summary>
		/// Direction
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Direction
		{
			get
			{
				return this.__Direction;
			}
			set
			{
				this.__Direction = value;
				this.__DirectionSpecified = true;
			}
		}
		
		/// <summary>
		/// Perimeter
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Perimeter
		{
			get
			{
				return this.__Perimeter;
			}
			set
			{
				this.__Perimeter = value;
				this.__PerimeterSpecified = true;
			}
		}
		
		/// <summary>
		/// Area
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Area
		{
			get
			{
				return this.__Area;
			}
			set
			{
				this.__Area = value;
				this.__AreaSpecified = true;
			}
		}
		
		/// <summary>
		/// ixx
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal ixx
		{
			get
			{
				return this.__ixx;
			}
			set
			{
				this.__ixx = value;
				this.__ixxSpecified = true;
			}
		}
		
		/// <summary>
		/// ixy
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal ixy
		{
			get
			{
				return this.__ixy;
			}
			set
			{
				this.__ixy = value;
				this.__ixySpecified = true;
			}
		}
		
		/// <summary>
		/// iy
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal iy
		{
			get
			{
				return this.__iy;
			}
			set
			{
				this.__iy = value;
				this.__iySpecified = true;
			}
		}
		
		/// <summary>
		/// InertiaDir
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal InertiaDir
		{
			get
			{
				return this.__InertiaDir;
			}
			set
			{
				this.__InertiaDir = value;
				this.__InertiaDirSpecified = true;
			}
		}
		
		/// <summary>
		/// RainbowAngle
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal RainbowAngle
		{
			get
			{
				return this.__RainbowAngle;
			}
			set
			{
				this.__RainbowAngle = value;
				this.__RainbowAngleSpecified = true;
			}
		}
		
		/// <summary>
		/// Name
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Name
		{
			get
			{
				return this.__Name;
			}
			set
			{
				// Name has no flag, so null clears it and any other value is written.
				this.__Name = value;
			}
		}

		/// <summary>
		/// HatchName
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string HatchName
		{
			get
			{
				return this.__HatchName;
			}
			set
			{
				this.__HatchName = value;
			}
		}
		
		/// <summary>
		/// Flags
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Flags
		{
			get
			{
				return this.__Flags;
			}
			set
			{
				this.__Flags = value;
				// Flags is the last attribute property; its setter marks it specified in the same
				// way as the others.
				this.__FlagsSpecified = true;
			}
		}
		
		/// <summary>
		/// GeneralParams
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TGeneralParams GeneralParams
		{
			get
			{
				// Serialization reads the field, not this property, so a null field means no
				// GeneralParams element is written.
				if ((this.__GeneralParams == null))
				{
					// Just reading GeneralParams creates an empty TGeneralParams and stores it,
					// and from then on an element is written even if nothing in it was set.
					this.__GeneralParams = new TGeneralParams();
				}
				return this.__GeneralParams;
			}
			set
			{
				// Assigning null removes the element from the output, until the next read of the
				// getter recreates an empty one.
				this.__GeneralParams = value;
			}
		}
		
		/// <summary>
		/// UserParams
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TUserParams UserParams
		{
			get
			{
				if ((this.__UserParams == null))
				{
					// UserParams follows the same lazy rule, so merely reading it adds a
					// UserParams element to the output.
					this.__UserParams = new TUserParams();
				}
				return this.__UserParams;
			}
			set
			{
				this.__UserParams = value;
			}
		}
		
		/// <summary>
		/// GravityCenter
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint GravityCenter
		{
			get
			{
				if ((this.__GravityCenter == null))
				{
					// A GravityCenter element appears in the output after its first read, even if
					// no coordinates were set.
					this.__GravityCenter = new TxpPoint();
				}
				return this.__GravityCenter;
			}
			set
			{
				this.__GravityCenter = value;
			}
		}
		
		/// <summary>
		/// RainbowFocusPoint
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint RainbowFocusPoint
		{
			get
			{
				if ((this.__RainbowFocusPoint == null))
				{
					// RainbowFocusPoint is created independently of RainbowOn; reading it adds the
					// element whatever the rainbow settings are.
					this.__RainbowFocusPoint = new TxpPoint();
				}
				return this.__RainbowFocusPoint;
			}
			set
			{
				this.__RainbowFocusPoint = value;
			}
		}
		
		/// <summary>
		/// Boundary
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpProfile Boundary
		{
			get
			{
				if ((this.__Boundary == null))
				{
					// An empty TxpProfile is created on first access, so callers can fill the
					// boundary without a null check.
					this.__Boundary = new TxpProfile();
				}
				return this.__Boundary;
			}
			set
			{
				this.__Boundary = value;
			}
		}
	}

	/// <summary>
	/// TProfileLoops の定義
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TProfileLoops")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TProfileLoops {
		
		/// <summary>
		/// Count is stored on its own and is not tied to the collection. Add, Remove and Clear
		/// never update it, so it can differ from ElementCount.
		/// </summary>
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public decimal __Count;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public bool __CountSpecified;
		
		/// <summary>
		/// XmlElement on a collection field writes each item as a repeated Loop element directly
		/// under this element, with no wrapping element.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TProfileLoop), ElementName="Loop", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TProfileLoopCollection __LoopCollection;
		
		/// <summary>
		/// DispId -4 is the COM id for a new enumerator, which lets COM clients walk the loops with
		/// For Each.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			// Going through LoopCollection instead of the field means enumerating an empty object
			// creates the collection rather than failing on null.
			return this.LoopCollection.GetEnumerator();
		}
		
		public TProfileLoop Add(TProfileLoop obj) {
			// This returns whatever the collection's Add returns.
			return this.LoopCollection.Add(obj);
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TProfileLoop this[int index] {
			get {
				// The indexer is read-only. Items are replaced by removing and adding them, or by
				// working on LoopCollection directly.
				return this.LoopCollection[index];
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount {
			get {
				// This is the real number of loops held, which is separate from the serialized
				// Count attribute.
				return this.LoopCollection.Count;
			}
		}
		
		public void Clear() {
			// The Count attribute and its flag stay as they were after clearing.
			this.LoopCollection.Clear();
		}
		
		public TProfileLoop Remove(int index) {
			// The item is fetched first so it can be returned to the caller, and then it is
			// removed by reference.
			TProfileLoop rm = this.LoopCollection[index];
			this.LoopCollection.Remove(rm);
			return rm;
		}
		
		/// <summary>
		/// A call with an int argument binds to Remove(int index). This overload is reached only
		/// when the argument's static type is object or another non-int type.
		/// </summary>
		public void Remove(object obj) {
			this.LoopCollection.Remove(obj);
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Count
		{
			get
			{
				return this.__Count;
			}
			set
			{
				this.__Count = value;
				// Assigning Count marks it specified, so it is written even when it equals zero.
				this.__CountSpecified = true;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TProfileLoopCollection LoopCollection
		{
			get
			{
				if ((this.__LoopCollection == null))
				{
					// Every forwarding member above reads through this getter, so none of them
					// sees a null collection.
					this.__LoopCollection = new TProfileLoopCollection();
				}
				return this.__LoopCollection;
			}
			set
			{
				// Setting null is allowed; the next access through the getter then starts an empty
				// collection.
				this.__LoopCollection = value;
			}
		}
	}

	/// <summary>
	/// TxpLine の定義
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpLine")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TxpLine {
		
		/// <summary>
		/// Both endpoints are TxpPoint child elements, and each is omitted while its field is null.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="StartPoint", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpPoint __StartPoint;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="EndPoint", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpPoint __EndPoint;

		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint StartPoint
		{
			get
			{
				if ((this.__StartPoint == null))
				{
					// Reading StartPoint creates and stores an empty point, which is then written
					// on the next serialization.
					this.__StartPoint = new TxpPoint();
				}
				return this.__StartPoint;
			}
			set
			{
				this.__StartPoint = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint EndPoint
		{
			get
			{
				if ((this.__EndPoint == null))
				{
					// EndPoint uses the same lazy creation, so a line that has been read has both
					// elements in its output.
					this.__EndPoint = new TxpPoint();
				}
				return this.__EndPoint;
			}
			set
			{
				this.__EndPoint = value;
			}
		}
	}

	/// <summary>
	/// TvpLine の定義
	/// </summary>
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TvpLine")]
	[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
	public class TvpLine {
		
		/// <summary>
		/// TvpLine has the same fields, element names and lazy getters as TxpLine, and differs only
		/// in the XML type name TvpLine.
		/// </summary>
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="StartPoint", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpPoint __StartPoint;
		
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="EndPoint", IsNullable=false)]
		[EditorBrowsableAttribute(EditorBrowsableState.Advanced)]
		public TxpPoint __EndPoint;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint StartPoint
		{
			get
			{
				if ((this.__StartPoint == null))
				{
					// As in TxpLine, the first read stores an empty TxpPoint so that callers can
					// set coordinates without a null check.
					this.__StartPoint = new TxpPoint();
				}
				return this.__StartPoint;
			}
			set
			{
				this.__StartPoint = value;
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint EndPoint
		{
			get
			{
				if ((this.__EndPoint == null))
				{
					// Reading EndPoint here also makes an EndPoint element appear in later output.
					this.__EndPoint = new TxpPoint();
				}
				return this.__EndPoint;
			}
			set
			{
				this.__EndPoint = value;
			}
		}
	}
}
