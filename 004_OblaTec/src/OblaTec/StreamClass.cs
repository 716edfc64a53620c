/*
 * Holds plain data classes that XmlSerializer maps to and from XML: an arc with angles, radius and
 * points, a wall laminate with sizes and areas, an array whose payload is element text, and three
 * list wrappers for hatches, room surfaces and user parameters. Values live in public
 * double-underscore fields that carry the XML names. The public properties over them are marked
 * XmlIgnore, so the serializer reads and writes only the fields. Each numeric, boolean or enum
 * field has a companion Specified flag that decides whether its attribute is emitted, and the
 * property setters raise that flag. Child-object and list properties create an empty instance on
 * first read, and the list wrappers forward Add, Remove, Clear, indexing and enumeration to that
 * instance.
 */
namespace OblaTec
{
	using System.Xml.Serialization;
	using System;
	using System.Xml;
	using System.Collections.Generic;
	using System.ComponentModel;
	using System.Collections;
	
	
	/// TxpCircularArc
	[System.SerializableAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpCircularArc")]
	public class TxpCircularArc {
		
		/// ID
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public int __ID;
		
		/// <summary>
		/// XmlSerializer pairs this flag with __ID because its name is the field name plus
		/// Specified. The ID attribute is written only while the flag is true, and reading XML that
		/// contains ID sets it true. Example: a fresh object has __ID 0 and the flag false, so no
		/// ID attribute appears; assigning ID = 0 through the property makes ID="0" appear.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __IDSpecified;
		
		/// SetName
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
		public string __SetName;
		
		/// StartAngle
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="StartAngle", DataType="decimal")]
		public decimal __StartAngle;
		
		/// <summary>
		/// This flag works the same way for StartAngle. When deserialized XML lacks the attribute,
		/// __StartAngle stays 0m and this flag stays false, which is how a reader tells an absent
		/// angle from a zero angle.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __StartAngleSpecified;
		
		/// EndAngle
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EndAngle", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __EndAngle;
		
		/// <summary>
		/// If __EndAngle is written directly rather than through the property, this flag stays
		/// false, so the new value is not serialized unless the flag is set too.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __EndAngleSpecified;
		
		/// ArcAngle
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ArcAngle", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __ArcAngle;
		
		/// <summary>
		/// Nothing in this class computes ArcAngle from StartAngle and EndAngle, so all three
		/// values are stored and emitted independently, each under its own flag.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __ArcAngleSpecified;
		
		/// Radius
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Radius", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Radius;
		
		/// <summary>
		/// Like the other decimals, Radius is written through the serializer's invariant
		/// xsd:decimal format, so the current culture does not change the decimal separator in the
		/// XML.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __RadiusSpecified;
		
		/// Perimeter
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Perimeter", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Perimeter;
		
		/// <summary>
		/// Perimeter is stored as given; it is not derived from Radius or ArcAngle anywhere here.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __PerimeterSpecified;
		
		/// GeneralParams
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TGeneralParams __GeneralParams;
		
		/// UserParams
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TUserParams __UserParams;
		
		/// CenterPoint
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="CenterPoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __CenterPoint;
		
		/// StartPoint
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="StartPoint", IsNullable=false)]
		public TxpPoint __StartPoint;
		
		/// EndPoint
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="EndPoint", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpPoint __EndPoint;
		
		/// MiddlePoint
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpPoint), ElementName="MiddlePoint", IsNullable=false)]
		public TxpPoint __MiddlePoint;
		
		/// ID
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ID {
			get {
				return __ID;
			}
			// Any assignment, even of 0 or of the current value, marks ID as present for
			// serialization. The property offers no way to lower the flag again; only writing
			// __IDSpecified does that.
			set {
				__ID = value;
				__IDSpecified = true;
			}
		}

		/// SetName
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string SetName {
			get {
				return __SetName;
			}
			// SetName has no Specified flag because XmlSerializer leaves out an attribute whose
			// string is null, so assigning null removes SetName from the output.
			set {
				__SetName = value;
			}
		}
		
		/// StartAngle
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal StartAngle {
			get {
				return __StartAngle;
			}
			// Raising the flag here is what makes a value assigned through the property reach the
			// XML. The property itself is XmlIgnore, so the value is not emitted twice.
			set {
				__StartAngle = value;
				__StartAngleSpecified = true;
			}
		}
		
		/// EndAngle
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal EndAngle {
			get {
				return __EndAngle;
			}
			// No range or unit check is done, so any decimal, including a negative one, is stored
			// and written as given.
			set {
				__EndAngle = value;
				__EndAngleSpecified = true;
			}
		}
		
		/// ArcAngle
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal ArcAngle {
			get {
				return __ArcAngle;
			}
			set {
				__ArcAngle = value;
				__ArcAngleSpecified = true;
			}
		}
		
		/// Radius
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Radius {
			get {
				return __Radius;
			}
			set {
				__Radius = value;
				__RadiusSpecified = true;
			}
		}
		
		/// Perimeter
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Perimeter {
			get {
				return __Perimeter;
			}
			set {
				__Perimeter = value;
				__PerimeterSpecified = true;
			}
		}
		
		/// GeneralParams
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TGeneralParams GeneralParams {
			// Reading this property on an object without GeneralParams creates an empty
			// TGeneralParams and keeps it. Because IsNullable is false, the serializer skips the
			// element only while the field is null, so after a mere read an empty GeneralParams
			// element is written.
			get {
				if ((this.__GeneralParams == null)) {
					this.__GeneralParams = new TGeneralParams();
				}
				return this.__GeneralParams;
			}
			// Assigning null removes the element from the next serialization, but the next read of
			// the property recreates an empty instance.
			set {
				this.__GeneralParams = value;
			}
		}
		
		/// UserParams
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TUserParams UserParams {
			// The new TUserParams starts with Count 0 and its flag false, and its item list is
			// null. It is therefore written as a bare UserParams element with no Count attribute
			// and no UserParam children.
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
		
		/// CenterPoint
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint CenterPoint {
			// Callers can set coordinates through CenterPoint without a null check, because the
			// getter never returns null. Once created this way, the point is part of the output.
			get {
				if ((this.__CenterPoint == null)) {
					this.__CenterPoint = new TxpPoint();
				}
				return this.__CenterPoint;
			}
			set {
				this.__CenterPoint = value;
			}
		}
		
		/// StartPoint
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint StartPoint {
			// StartPoint, EndPoint and MiddlePoint use the same lazy pattern as CenterPoint and
			// are separate instances. Nothing here keeps them consistent with the angles or the
			// radius.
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
		
		/// EndPoint
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpPoint EndPoint {
			get {
				if ((this.__EndPoint == null)) {
					this.__EndPoint = new TxpPoint();
				}
				return this.__EndPoint;
			}
			// Assigning the same TxpPoint object to two of these properties makes them share it,
			// so a later change to one point shows in both and is serialized under both element
			// names.
			set {
				this.__EndPoint = value;
			}
		}
		
		/// MiddlePoint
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
	}
	
	/// THatchs
	[System.SerializableAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="THatchs")]
	public class THatchs {
		
		/// Count
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		public decimal __Count;
		
		/// <summary>
		/// Count is a stored decimal kept apart from the list. Add, Remove and Clear leave it and
		/// this flag untouched, so the Count written is whatever was last assigned, while
		/// ElementCount reports the live number of items.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		
		/// HatchCollection
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpHatch), ElementName="Hatch", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TxpHatchCollection __HatchCollection;
		/// <summary>
		/// DispId -4 is the standard COM enumerator id, which lets COM clients loop over the
		/// wrapper with For Each. Because the call goes through HatchCollection, enumerating
		/// creates the inner collection if it was null.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.HatchCollection.GetEnumerator();
		}
		
		/// <summary>
		/// This forwards to the inner collection and returns its result, creating the collection
		/// first if none exists yet.
		/// </summary>
		public TxpHatch Add(TxpHatch obj) {
			return this.HatchCollection.Add(obj);
		}
		
		/// <summary>
		/// The indexer is read-only, and XmlIgnore keeps the serializer from treating it as a
		/// member; it reads through HatchCollection by position.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpHatch this[int index] {
			get { 
				return this.HatchCollection[index];
			}
		}
		
		/// <summary>
		/// ElementCount is an int count of the items held, unlike the decimal Count attribute that
		/// is serialized.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount {
			get { 
				return this.HatchCollection.Count;
			}
		}
		
		/// <summary>
		/// Clear empties the list but keeps the same collection instance and leaves the Count
		/// attribute unchanged.
		/// </summary>
		public void Clear() {
			this.HatchCollection.Clear();
		}
		
		/// <summary>
		/// The item is fetched by position first so it can be returned, then removed from the
		/// collection by value rather than by index.
		/// </summary>
		public TxpHatch Remove(int index) {
			TxpHatch item;
			item = this.HatchCollection[index];
			this.HatchCollection.Remove(item);
			return item;
		}
		
		/// <summary>
		/// Because this casts to ArrayList, it accepts any object, and the inner collection must be
		/// an ArrayList at run time or the cast throws InvalidCastException.
		/// </summary>
		public void Remove(object obj) {
			((System.Collections.ArrayList)(this.HatchCollection)).Remove(obj);
		}
		
		/// Count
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
		
		/// HatchCollection
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpHatchCollection HatchCollection {
			// The field is mapped with XmlElement rather than XmlArray, so each item is written as
			// a sibling Hatch element directly inside THatchs, with no wrapper element. When
			// reading, the serializer adds each Hatch element to this collection.
			get {
				if ((this.__HatchCollection == null)) {
					this.__HatchCollection = new TxpHatchCollection();
				}
				return this.__HatchCollection;
			}
			// Replacing the collection swaps all items at once. Assigning null drops the Hatch
			// elements until the next access recreates an empty list.
			set {
				this.__HatchCollection = value;
			}
		}
	}
	
	/// TxpArray
	[System.SerializableAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpArray")]
	public class TxpArray {
		
		/// Count
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="int")]
		public int __Count;
		
		/// <summary>
		/// Here Count is an int. It is stored as given, and nothing checks it against the values
		/// held in Data.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		
		/// ItemType
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ItemType")]
		public TxpArrayItemType __ItemType;
		
		/// <summary>
		/// Until this flag is set, the ItemType attribute is omitted even though __ItemType holds
		/// the enum's default value.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __ItemTypeSpecified;
		
		/// <summary>
		/// This field is public, so XmlIgnore keeps XmlSerializer from writing it as a child
		/// element next to the Data text.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string _data;
		
		/// Count
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Count {
			get {
				return this.__Count;
			}
			set {
				this.__Count = value;
				this.__CountSpecified = true;
			}
		}
		
		/// ItemType
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpArrayItemType ItemType {
			get {
				return this.__ItemType;
			}
			set {
				this.__ItemType = value;
				this.__ItemTypeSpecified = true;
			}
		}
		
		/// Cdata
		[System.Xml.Serialization.XmlTextAttribute()]
		public string Data {
			// XmlText makes this string the text content of the TxpArray element, alongside the
			// Count and ItemType attributes. The serializer writes it as escaped text, and when
			// reading it takes the element's text, including CDATA content, into Data.
			get {
				return this._data;
			}
			set {
				this._data = value;
			}
		}
	}
	
	/// CDATA
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="CDATA")]
	public class CDATA {
	}
	
	/// TxpWallLaminate
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpWallLaminate")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TxpWallLaminate {
		
		/// AdjustToFloor
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="AdjustToFloor", DataType="boolean")]
		public bool __AdjustToFloor;
		
		/// <summary>
		/// A bool needs this flag too, because otherwise false could not be told apart from absent.
		/// The attribute appears only after AdjustToFloor is assigned or read from XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __AdjustToFloorSpecified;
		
		/// BaseHeight
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BaseHeight", DataType="decimal")]
		public decimal __BaseHeight;
		
		/// <summary>
		/// BaseHeight follows the same rule: the attribute is written only after assignment through
		/// the property or a read from XML.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __BaseHeightSpecified;
		
		/// BruttoArea1
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BruttoArea1", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __BruttoArea1;
		
		/// <summary>
		/// BruttoArea1 and BruttoArea2 are stored figures. Nothing in this class computes them from
		/// Length, Height or Width.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __BruttoArea1Specified;
		
		/// BruttoArea2
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="BruttoArea2", DataType="decimal")]
		public decimal __BruttoArea2;
		
		/// <summary>
		/// This flag is independent of the one for BruttoArea1, so setting one area leaves the
		/// other unwritten.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __BruttoArea2Specified;
		
		/// Height
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Height", DataType="decimal")]
		public decimal __Height;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __HeightSpecified;
		
		/// Length1
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length1", DataType="decimal")]
		public decimal __Length1;
		
		/// <summary>
		/// Length1 and Length2 each have their own flag, so either can be written alone.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __Length1Specified;
		
		/// Length2
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Length2", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Length2;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __Length2Specified;
		
		/// Material
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Material", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Material;
		
		/// Name
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Name", DataType="string")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public string __Name;
		
		/// NettoArea1
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="NettoArea1", DataType="decimal")]
		public decimal __NettoArea1;
		
		/// <summary>
		/// The netto areas are also plain stored values, and no relation to the brutto areas is
		/// enforced here.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __NettoArea1Specified;
		
		/// NettoArea2
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="NettoArea2", DataType="decimal")]
		public decimal __NettoArea2;
		
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __NettoArea2Specified;
		
		/// Priority
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Priority", DataType="int")]
		public int __Priority;
		
		/// <summary>
		/// Priority is the only int among these attributes; its flag works the same way as the
		/// decimal ones.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __PrioritySpecified;
		
		/// Volume
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Volume", DataType="decimal")]
		public decimal __Volume;
		
		/// <summary>
		/// Volume is stored as assigned and is not derived from Height, Width or the lengths.
		/// </summary>
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __VolumeSpecified;
		
		/// Width
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Width", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Width;
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public bool __WidthSpecified;
		
		/// HatchAttr
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpHatchAttr), ElementName="HatchAttr", IsNullable=false)]
		public TxpHatchAttr __HatchAttr;
		
		/// AdjustToFloor
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool AdjustToFloor {
			get {
				return __AdjustToFloor;
			}
			// Assigning false still raises the flag, so AdjustToFloor="false" is written from then
			// on.
			set {
				__AdjustToFloor = value;
				__AdjustToFloorSpecified = true;
			}
		}
		
		/// BaseHeight
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal BaseHeight {
			get {
				return __BaseHeight;
			}
			set {
				__BaseHeight = value;
				__BaseHeightSpecified = true;
			}
		}
		
		/// BruttoArea1
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal BruttoArea1 {
			get {
				return __BruttoArea1;
			}
			set {
				__BruttoArea1 = value;
				__BruttoArea1Specified = true;
			}
		}
		
		/// BruttoArea2
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal BruttoArea2 {
			get {
				return __BruttoArea2;
			}
			set {
				__BruttoArea2 = value;
				__BruttoArea2Specified = true;
			}
		}
		
		/// Height
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Height {
			get {
				return __Height;
			}
			set {
				__Height = value;
				__HeightSpecified = true;
			}
		}
		
		/// Length1
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Length1 {
			get {
				return __Length1;
			}
			set {
				__Length1 = value;
				__Length1Specified = true;
			}
		}
		
		/// Length2
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Length2 {
			get {
				return __Length2;
			}
			set {
				__Length2 = value;
				__Length2Specified = true;
			}
		}
		
		/// Material
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Material {
			get {
				return __Material;
			}
			// Material and Name have no flag; a null string leaves the attribute out, and any
			// other value is written as is.
			set {
				__Material = value;
			}
		}
		
		/// Name
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public string Name {
			get {
				return __Name;
			}
			set {
				__Name = value;
			}
		}
		
		/// NettoArea1
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal NettoArea1 {
			get {
				return __NettoArea1;
			}
			set {
				__NettoArea1 = value;
				__NettoArea1Specified = true;
			}
		}
		
		/// NettoArea2
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal NettoArea2 {
			get {
				return __NettoArea2;
			}
			set {
				__NettoArea2 = value;
				__NettoArea2Specified = true;
			}
		}
		
		/// Priority
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int Priority {
			get {
				return __Priority;
			}
			set {
				__Priority = value;
				__PrioritySpecified = true;
			}
		}
		
		/// Volume
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Volume {
			get {
				return __Volume;
			}
			set {
				__Volume = value;
				__VolumeSpecified = true;
			}
		}
		
		/// Width
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public decimal Width {
			get {
				return __Width;
			}
			set {
				__Width = value;
				__WidthSpecified = true;
			}
		}
		
		/// HatchAttr
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpHatchAttr HatchAttr {
			// Reading HatchAttr creates the hatch attributes on demand, which makes a HatchAttr
			// element appear in the next serialization.
			get {
				if ((this.__HatchAttr == null)) {
					this.__HatchAttr = new TxpHatchAttr();
				}
				return this.__HatchAttr;
			}
			// Assigning null removes the HatchAttr element from output until the property is read
			// again.
			set {
				this.__HatchAttr = value;
			}
		}
	}
	
	/// TRoomSurfaces
	[System.SerializableAttribute()]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TRoomSurfaces")]
	public class TRoomSurfaces {
		
		/// Count
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public decimal __Count;
		
		/// <summary>
		/// As in THatchs, this decimal Count is independent of the RoomSurface items and is not
		/// updated by Add, Remove or Clear.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		
		/// RoomSurfaceCollection
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TRoomSurf), ElementName="RoomSurface", IsNullable=false)]
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		public TRoomSurfCollection __RoomSurfaceCollection;
		/// <summary>
		/// This is the COM enumerator id; enumeration runs over the inner TRoomSurfCollection,
		/// creating it if needed.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.RoomSurfaceCollection.GetEnumerator();
		}
		
		public TRoomSurf Add(TRoomSurf obj) {
			return this.RoomSurfaceCollection.Add(obj);
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TRoomSurf this[int index] {
			get { 
				return this.RoomSurfaceCollection[index];
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount {
			get { 
				return this.RoomSurfaceCollection.Count;
			}
		}
		
		public void Clear() {
			this.RoomSurfaceCollection.Clear();
		}
		
		/// <summary>
		/// The item is looked up by position, removed by value and returned to the caller.
		/// </summary>
		public TRoomSurf Remove(int index) {
			TRoomSurf item;
			item = this.RoomSurfaceCollection[index];
			this.RoomSurfaceCollection.Remove(item);
			return item;
		}
		
		/// <summary>
		/// The ArrayList cast requires the inner collection to be an ArrayList at run time.
		/// </summary>
		public void Remove(object obj) {
			((System.Collections.ArrayList)(this.RoomSurfaceCollection)).Remove(obj);
		}
		
		/// Count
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
		
		/// RoomSurfaceCollection
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TRoomSurfCollection RoomSurfaceCollection {
			// Items are written as repeated RoomSurface elements directly inside TRoomSurfaces,
			// with no wrapper element, and are read back into this collection.
			get {
				if ((this.__RoomSurfaceCollection == null)) {
					this.__RoomSurfaceCollection = new TRoomSurfCollection();
				}
				return this.__RoomSurfaceCollection;
			}
			set {
				this.__RoomSurfaceCollection = value;
			}
		}
	}
	
	/// TUserParams
	[System.SerializableAttribute()]
	[System.Xml.Serialization.XmlTypeAttribute(TypeName="TUserParams")]
	[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TUserParams {
		
		/// Count
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Count", DataType="decimal")]
		public decimal __Count;
		
		/// <summary>
		/// The Count attribute is not tied to the number of UserParam items; ElementCount gives the
		/// live figure.
		/// </summary>
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public bool __CountSpecified;
		
		/// UserParamCollection
		[System.ComponentModel.EditorBrowsableAttribute(System.ComponentModel.EditorBrowsableState.Advanced)]
		[System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpUserParam), ElementName="UserParam", IsNullable=false)]
		public TxpUserParamCollection __UserParamCollection;
		/// <summary>
		/// This is the COM enumerator id, so COM clients can use For Each over the user parameters.
		/// </summary>
		[System.Runtime.InteropServices.DispIdAttribute(-4)]
		public System.Collections.IEnumerator GetEnumerator() {
			return this.UserParamCollection.GetEnumerator();
		}
		
		/// <summary>
		/// Add forwards to the inner TxpUserParamCollection, which is created on first use.
		/// </summary>
		public TxpUserParam Add(TxpUserParam obj) {
			return this.UserParamCollection.Add(obj);
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpUserParam this[int index] {
			get { 
				return this.UserParamCollection[index];
			}
		}
		
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public int ElementCount {
			get { 
				return this.UserParamCollection.Count;
			}
		}
		
		public void Clear() {
			this.UserParamCollection.Clear();
		}
		
		/// <summary>
		/// The parameter at the index is fetched, removed by value and returned.
		/// </summary>
		public TxpUserParam Remove(int index) {
			TxpUserParam item;
			item = this.UserParamCollection[index];
			this.UserParamCollection.Remove(item);
			return item;
		}
		
		/// <summary>
		/// Any object can be passed; the call goes through an ArrayList cast of the inner
		/// collection.
		/// </summary>
		public void Remove(object obj) {
			((System.Collections.ArrayList)(this.UserParamCollection)).Remove(obj);
		}
		
		/// Count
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
		
		/// UserParamCollection
		[System.Xml.Serialization.XmlIgnoreAttribute()]
		public TxpUserParamCollection UserParamCollection {
			// Items are written as repeated UserParam elements directly inside TUserParams.
			// Reading an empty wrapper creates an empty collection, which still produces no child
			// elements.
			get {
				if ((this.__UserParamCollection == null)) {
					this.__UserParamCollection = new TxpUserParamCollection();
				}
				return this.__UserParamCollection;
			}
			set {
				this.__UserParamCollection = value;
			}
		}
	}
}
