using System;
using System.Xml.Serialization;
using System.Collections;
using System.Xml;
using System.ComponentModel;
namespace OblaTec{
	[Serializable]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	public class TvpCircleCollection: ArrayList {
			public TvpCircle Add(TvpCircle obj){
				base.Add( obj );
				return obj;
			}
			public TvpCircle Add()
			{
				return this.Add(new TvpCircle());
			}
			public void Insert(int index, TvpCircle obj){
				base.Insert( index, obj );
			}
			public void Remove(TvpCircle obj){
				base.Remove( obj );
			}
			public new TvpCircle this[int index]{
				get{
					return (TvpCircle) base[index];
				}
				set{
					base[index] = value;
				}
			}
			public TvpCircleCollection() {}
		} // class TvpCircleCollection
	[Serializable]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	public class TxpDecorationCollection: ArrayList {
			public TxpDecoration Add(TxpDecoration obj){
				base.Add( obj );
				return obj;
			}
			public TxpDecoration Add()
			{
				return this.Add(new TxpDecoration());
			}
			public void Insert(int index, TxpDecoration obj){
				base.Insert( index, obj );
			}
			public void Remove(TxpDecoration obj){
				base.Remove( obj );
			}
			public new TxpDecoration this[int index]{
				get{
					return (TxpDecoration) base[index];
				}
				set{
					base[index] = value;
				}
			}
			public TxpDecorationCollection() {}
		} // class TxpDecorationCollection
	[Serializable]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	public class TxpDecorationPieceCollection: ArrayList {
			public TxpDecorationPiece Add(TxpDecorationPiece obj){
				base.Add( obj );
				return obj;
			}
			public TxpDecorationPiece Add()
			{
				return this.Add(new TxpDecorationPiece());
			}
			public void Insert(int index, TxpDecorationPiece obj){
				base.Insert( index, obj );
			}
			public void Remove(TxpDecorationPiece obj){
				base.Remove( obj );
			}
			public new TxpDecorationPiece this[int index]{
				get{
					return (TxpDecorationPiece) base[index];
				}
				set{
					base[index] = value;
				}
			}
			public TxpDecorationPieceCollection() {}
		} // class TxpDecorationPieceCollection
	[Serializable]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	public class TxpUserParamCollection: ArrayList {
			public TxpUserParam Add(TxpUserParam obj){
				base.Add( obj );
				return obj;
			}
			public TxpUserParam Add()
			{
				return this.Add(new TxpUserParam());
			}
			public void Insert(int index, TxpUserParam obj){
				base.Insert( index, obj );
			}
			public void Remove(TxpUserParam obj){
				base.Remove( obj );
			}
			public new TxpUserParam this[int index]{
				get{
					return (TxpUserParam) base[index];
				}
				set{
					base[index] = value;
				}
			}
			public TxpUserParamCollection() {}
		} // class TxpUserParamCollection
	[Serializable]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	public class TxpStairCollection: ArrayList {
			public TxpStair Add(TxpStair obj){
				base.Add( obj );
				return obj;
			}
			public TxpStair Add()
			{
				return this.Add(new TxpStair());
			}
			public void Insert(int index, TxpStair obj){
				base.Insert( index, obj );
			}
			public void Remove(TxpStair obj){
				base.Remove( obj );
			}
			public new TxpStair this[int index]{
				get{
					return (TxpStair) base[index];
				}
				set{
					base[index] = value;
				}
			}
			public TxpStairCollection() {}
		} // class TxpStairCollection
	[Serializable]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	public class TxpBeamDetailCollection: ArrayList {
			public TxpBeamDetail Add(TxpBeamDetail obj){
				base.Add( obj );
				return obj;
			}
			public TxpBeamDetail Add()
			{
				return this.Add(new TxpBeamDetail());
			}
			public void Insert(int index, TxpBeamDetail obj){
				base.Insert( index, obj );
			}
			public void Remove(TxpBeamDetail obj){
				base.Remove( obj );
			}
			public new TxpBeamDetail this[int index]{
				get{
					return (TxpBeamDetail) base[index];
				}
				set{
					base[index] = value;
				}
			}
			public TxpBeamDetailCollection() {}
		} // class TxpBeamDetailCollection
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="TxpMatSurfaceItem")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	public class TxpMatSurfaceItem {
		
		#region Thickness [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Thickness", DataType="decimal")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public decimal __Thickness;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __ThicknessSpecified;
		[XmlIgnore]
		public decimal Thickness {
			get {
				return __Thickness;
			}
			set {
				__Thickness = value;
				__ThicknessSpecified = true;
			}
		}
		#endregion // Thickness
		#region Factor [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Factor", DataType="decimal")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public decimal __Factor;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __FactorSpecified;
		[XmlIgnore]
		public decimal Factor {
			get {
				return __Factor;
			}
			set {
				__Factor = value;
				__FactorSpecified = true;
			}
		}
		#endregion // Factor
		#region Price [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Price", DataType="decimal")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public decimal __Price;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __PriceSpecified;
		[XmlIgnore]
		public decimal Price {
			get {
				return __Price;
			}
			set {
				__Price = value;
				__PriceSpecified = true;
			}
		}
		#endregion // Price
		#region Length [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Length", DataType="decimal")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public decimal __Length;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __LengthSpecified;
		[XmlIgnore]
		public decimal Length {
			get {
				return __Length;
			}
			set {
				__Length = value;
				__LengthSpecified = true;
			}
		}
		#endregion // Length
		#region Area [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Area", DataType="decimal")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public decimal __Area;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __AreaSpecified;
		[XmlIgnore]
		public decimal Area {
			get {
				return __Area;
			}
			set {
				__Area = value;
				__AreaSpecified = true;
			}
		}
		#endregion // Area
		#region xDirAng [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="xDirAng", DataType="decimal")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public decimal __xDirAng;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __xDirAngSpecified;
		[XmlIgnore]
		public decimal xDirAng {
			get {
				return __xDirAng;
			}
			set {
				__xDirAng = value;
				__xDirAngSpecified = true;
			}
		}
		#endregion // xDirAng
		#region nvRotAng [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="nvRotAng", DataType="decimal")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public decimal __nvRotAng;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __nvRotAngSpecified;
		[XmlIgnore]
		public decimal nvRotAng {
			get {
				return __nvRotAng;
			}
			set {
				__nvRotAng = value;
				__nvRotAngSpecified = true;
			}
		}
		#endregion // nvRotAng
		#region DecorationIndex [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="DecorationIndex", DataType="int")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public int __DecorationIndex;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __DecorationIndexSpecified;
		[XmlIgnore]
		public int DecorationIndex {
			get {
				return __DecorationIndex;
			}
			set {
				__DecorationIndex = value;
				__DecorationIndexSpecified = true;
			}
		}
		#endregion // DecorationIndex
		#region WallId [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="WallId", DataType="int")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public int __WallId;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __WallIdSpecified;
		[XmlIgnore]
		public int WallId {
			get {
				return __WallId;
			}
			set {
				__WallId = value;
				__WallIdSpecified = true;
			}
		}
		#endregion // WallId
		#region WhichSide [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="WhichSide", DataType="decimal")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public decimal __WhichSide;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __WhichSideSpecified;
		[XmlIgnore]
		public decimal WhichSide {
			get {
				return __WhichSide;
			}
			set {
				__WhichSide = value;
				__WhichSideSpecified = true;
			}
		}
		#endregion // WhichSide
		#region Code [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Code", DataType="string")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public string __Code;
		[XmlIgnore]
		public string Code {
			get {
				return __Code;
			}
			set {
				__Code = value;
			}
		}
		#endregion // Code
		#region Name [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Name", DataType="string")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public string __Name;
		[XmlIgnore]
		public string Name {
			get {
				return __Name;
			}
			set {
				__Name = value;
			}
		}
		#endregion // Name
		#region Description [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Description", DataType="string")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public string __Description;
		[XmlIgnore]
		public string Description {
			get {
				return __Description;
			}
			set {
				__Description = value;
			}
		}
		#endregion // Description
	} // class TxpMatSurfaceItem
	[Serializable]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	public class TxpDoorItemCollection: ArrayList {
			public TxpDoorItem Add(TxpDoorItem obj){
				base.Add( obj );
				return obj;
			}
			public TxpDoorItem Add()
			{
				return this.Add(new TxpDoorItem());
			}
			public void Insert(int index, TxpDoorItem obj){
				base.Insert( index, obj );
			}
			public void Remove(TxpDoorItem obj){
				base.Remove( obj );
			}
			public new TxpDoorItem this[int index]{
				get{
					return (TxpDoorItem) base[index];
				}
				set{
					base[index] = value;
				}
			}
			public TxpDoorItemCollection() {}
		} // class TxpDoorItemCollection
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="TDoorItems")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	public class TDoorItems {
		
		#region Count [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Count", DataType="decimal")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public decimal __Count;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __CountSpecified;
		[XmlIgnore]
		public decimal Count {
			get {
				return __Count;
			}
			set {
				__Count = value;
				__CountSpecified = true;
			}
		}
		#endregion // Count
		#region DoorItemCollection [ field, property ]
		[XmlElement( Type = typeof(TxpDoorItem), ElementName="DoorItem", IsNullable=false)]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public TxpDoorItemCollection __DoorItemCollection;
		[XmlIgnore]
		public TxpDoorItemCollection DoorItemCollection {
			get {
				if (__DoorItemCollection == null) { 
					__DoorItemCollection = new TxpDoorItemCollection();
				}
				return __DoorItemCollection;
			}
			set {
				__DoorItemCollection = value;
			}
		}
		#endregion // DoorItemCollection
		[System.Runtime.InteropServices.DispId(-4)] 
		public IEnumerator GetEnumerator() {
			return DoorItemCollection.GetEnumerator();
		}
	
		public TxpDoorItem Add(TxpDoorItem obj){
			return DoorItemCollection.Add(obj);
		}
	
		[XmlIgnore]
		public TxpDoorItem this[int index]{
			get {
				return DoorItemCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount{
  		get {
  			return DoorItemCollection.Count;
  		}
		}
		
		public void Clear(){
			DoorItemCollection.Clear();
		}
		public TxpDoorItem Remove(int index){
			TxpDoorItem elem = DoorItemCollection[index];
			DoorItemCollection.Remove(elem);
			return elem;
		}
		public void Remove(object obj){
  		((ArrayList)DoorItemCollection).Remove(obj);
		}
	} // class TDoorItems
	[Serializable]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	[System.Xml.Serialization.XmlType(TypeName="DoorItem")]
	public class TxpDoorItem {
		
		#region Area [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Area", DataType="double")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public double __Area;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __AreaSpecified;
		[XmlIgnore]
		public double Area {
			get {
				return __Area;
			}
			set {
				__Area = value;
				__AreaSpecified = true;
			}
		}
		#endregion // Area
		#region Width [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Width", DataType="double")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public double __Width;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __WidthSpecified;
		[XmlIgnore]
		public double Width {
			get {
				return __Width;
			}
			set {
				__Width = value;
				__WidthSpecified = true;
			}
		}
		#endregion // Width
		#region OpeningId [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="OpeningId", DataType="int")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public int __OpeningId;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __OpeningIdSpecified;
		[XmlIgnore]
		public int OpeningId {
			get {
				return __OpeningId;
			}
			set {
				__OpeningId = value;
				__OpeningIdSpecified = true;
			}
		}
		#endregion // OpeningId
		#region GlassArea [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="GlassArea", DataType="double")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public double __GlassArea;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __GlassAreaSpecified;
		[XmlIgnore]
		public double GlassArea {
			get {
				return __GlassArea;
			}
			set {
				__GlassArea = value;
				__GlassAreaSpecified = true;
			}
		}
		#endregion // GlassArea
	} // class TxpDoorItem
	[Serializable]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	public class TxpWindowItemCollection: ArrayList {
			public TxpWindowItem Add(TxpWindowItem obj){
				base.Add( obj );
				return obj;
			}
			public TxpWindowItem Add()
			{
				return this.Add(new TxpWindowItem());
			}
			public void Insert(int index, TxpWindowItem obj){
				base.Insert( index, obj );
			}
			public void Remove(TxpWindowItem obj){
				base.Remove( obj );
			}
			public new TxpWindowItem this[int index]{
				get{
					return (TxpWindowItem) base[index];
				}
				set{
					base[index] = value;
				}
			}
			public TxpWindowItemCollection() {}
		} // class TxpWindowItemCollection
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="TWindowItems")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	public class TWindowItems {
		
		#region Count [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Count", DataType="decimal")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public decimal __Count;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __CountSpecified;
		[XmlIgnore]
		public decimal Count {
			get {
				return __Count;
			}
			set {
				__Count = value;
				__CountSpecified = true;
			}
		}
		#endregion // Count
		#region WindowItemCollection [ field, property ]
		[XmlElement( Type = typeof(TxpWindowItem), ElementName="WindowItem", IsNullable=false)]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public TxpWindowItemCollection __WindowItemCollection;
		[XmlIgnore]
		public TxpWindowItemCollection WindowItemCollection {
			get {
				if (__WindowItemCollection == null) { 
					__WindowItemCollection = new TxpWindowItemCollection();
				}
				return __WindowItemCollection;
			}
			set {
				__WindowItemCollection = value;
			}
		}
		#endregion // WindowItemCollection
		[System.Runtime.InteropServices.DispId(-4)] 
		public IEnumerator GetEnumerator() {
			return WindowItemCollection.GetEnumerator();
		}
	
		public TxpWindowItem Add(TxpWindowItem obj){
			return WindowItemCollection.Add(obj);
		}
	
		[XmlIgnore]
		public TxpWindowItem this[int index]{
			get {
				return WindowItemCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount{
  		get {
  			return WindowItemCollection.Count;
  		}
		}
		
		public void Clear(){
			WindowItemCollection.Clear();
		}
		public TxpWindowItem Remove(int index){
			TxpWindowItem elem = WindowItemCollection[index];
			WindowItemCollection.Remove(elem);
			return elem;
		}
		public void Remove(object obj){
  		((ArrayList)WindowItemCollection).Remove(obj);
		}
	} // class TWindowItems
	[Serializable]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	[System.Xml.Serialization.XmlType(TypeName="WindowItem")]
	public class TxpWindowItem {
		
		#region Area [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Area", DataType="double")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public double __Area;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __AreaSpecified;
		[XmlIgnore]
		public double Area {
			get {
				return __Area;
			}
			set {
				__Area = value;
				__AreaSpecified = true;
			}
		}
		#endregion // Area
		#region Width [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Width", DataType="double")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public double __Width;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __WidthSpecified;
		[XmlIgnore]
		public double Width {
			get {
				return __Width;
			}
			set {
				__Width = value;
				__WidthSpecified = true;
			}
		}
		#endregion // Width
		#region OpeningId [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="OpeningId", DataType="int")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public int __OpeningId;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __OpeningIdSpecified;
		[XmlIgnore]
		public int OpeningId {
			get {
				return __OpeningId;
			}
			set {
				__OpeningId = value;
				__OpeningIdSpecified = true;
			}
		}
		#endregion // OpeningId
		#region GlassArea [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="GlassArea", DataType="double")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public double __GlassArea;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __GlassAreaSpecified;
		[XmlIgnore]
		public double GlassArea {
			get {
				return __GlassArea;
			}
			set {
				__GlassArea = value;
				__GlassAreaSpecified = true;
			}
		}
		#endregion // GlassArea
	} // class TxpWindowItem
	[Serializable]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	[System.Xml.Serialization.XmlType(TypeName="TBeams")]
	public class TBeams {
		
		#region Count [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Count", DataType="decimal")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public decimal __Count;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __CountSpecified;
		[XmlIgnore]
		public decimal Count {
			get {
				return __Count;
			}
			set {
				__Count = value;
				__CountSpecified = true;
			}
		}
		#endregion // Count
		#region BeamCollection [ field, property ]
		[XmlElement( Type = typeof(TxpBeam), ElementName="Beam", IsNullable=false)]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public TxpBeamCollection __BeamCollection;
		[XmlIgnore]
		public TxpBeamCollection BeamCollection {
			get {
				if (__BeamCollection == null) { 
					__BeamCollection = new TxpBeamCollection();
				}
				return __BeamCollection;
			}
			set {
				__BeamCollection = value;
			}
		}
		#endregion // BeamCollection
		[System.Runtime.InteropServices.DispId(-4)] 
		public IEnumerator GetEnumerator() {
			return BeamCollection.GetEnumerator();
		}
	
		public TxpBeam Add(TxpBeam obj){
			return BeamCollection.Add(obj);
		}
	
		[XmlIgnore]
		public TxpBeam this[int index]{
			get {
				return BeamCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount{
  		get {
  			return BeamCollection.Count;
  		}
		}
		
		public void Clear(){
			BeamCollection.Clear();
		}
		public TxpBeam Remove(int index){
			TxpBeam elem = BeamCollection[index];
			BeamCollection.Remove(elem);
			return elem;
		}
		public void Remove(object obj){
  		((ArrayList)BeamCollection).Remove(obj);
		}
	} // class TBeams
	[Serializable]
	[System.Xml.Serialization.XmlType(TypeName="TDecorations")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
	[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
	public class TDecorations {
		
		#region Count [ field, property ]
		[System.Xml.Serialization.XmlAttribute(AttributeName="Count", DataType="decimal")]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public decimal __Count;
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		[XmlIgnore]
		public bool __CountSpecified;
		[XmlIgnore]
		public decimal Count {
			get {
				return __Count;
			}
			set {
				__Count = value;
				__CountSpecified = true;
			}
		}
		#endregion // Count
		#region DecorationCollection [ field, property ]
		[XmlElement( Type = typeof(TxpDecoration), ElementName="Decoration", IsNullable=false)]
#if !(NET_1_1 || NET_1_0 || CF_1_0)
		[EditorBrowsable(EditorBrowsableState.Advanced)]
#endif
		public TxpDecorationCollection __DecorationCollection;
		[XmlIgnore]
		public TxpDecorationCollection DecorationCollection {
			get {
				if (__DecorationCollection == null) { 
					__DecorationCollection = new TxpDecorationCollection();
				}
				return __DecorationCollection;
			}
			set {
				__DecorationCollection = value;
			}
		}
		#endregion // DecorationCollection
		[System.Runtime.InteropServices.DispId(-4)] 
		public IEnumerator GetEnumerator() {
			return DecorationCollection.GetEnumerator();
		}
	
		public TxpDecoration Add(TxpDecoration obj){
			return DecorationCollection.Add(obj);
		}
	
		[XmlIgnore]
		public TxpDecoration this[int index]{
			get {
				return DecorationCollection[index];
			}
		}
		[XmlIgnore]
		public int ElementCount{
  		get {
  			return DecorationCollection.Count;
  		}
		}
		
		public void Clear(){
			DecorationCollection.Clear();
		}
		public TxpDecoration Remove(int index){
			TxpDecoration elem = DecorationCollection[index];
			DecorationCollection.Remove(elem);
			return elem;
		}
		public void Remove(object obj){
  		((ArrayList)DecorationCollection).Remove(obj);
		}
	} // class TDecorations
} // namespace OblaTec
