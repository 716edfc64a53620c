using System;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.ComponentModel;
// Usings
using System.Xml;

namespace OblaTec
{
/// <summary>
/// TxpDoor
/// </summary>
	[XmlType(TypeName="TxpDoor")]
	[Serializable()]
	[System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Advanced)]
	public class TxpDoor
	{
	
		/// <summary>
		/// ID
		/// </summary>
		[XmlAttribute(AttributeName="ID",DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __ID;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __IDSpecified;



		/// <remarks/>
		[XmlAttribute(AttributeName="SetName",DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __SetName;
		/// <remarks/>
	
		/// <summary>
		/// Направление открывания Створка открывается направо
		/// найденного объекта 
		/// </summary>
		[XmlAttribute(AttributeName="OpeningFromRight",DataType="boolean")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __OpeningFromRight;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __OpeningFromRightSpecified;



		/// <summary>
		/// Расстояние от начала сегмента до окна или двери (в угловых окнах - вдоль внешней стены)
		/// </summary>
		[XmlAttribute(AttributeName="Position",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __Position;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __PositionSpecified;



		/// <summary>
		/// высота объекта, м
		/// </summary>
		[XmlAttribute(AttributeName="Height",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __Height;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __HeightSpecified;



		/// <remarks/>
		[XmlAttribute(AttributeName="ParapetHeight",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __ParapetHeight;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ParapetHeightSpecified;



		/// <summary>
		/// ширина коробки
		/// </summary>
		[XmlAttribute(AttributeName="FrameWidth",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __FrameWidth;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __FrameWidthSpecified;



		/// <summary>
		/// глубина коробки
		/// </summary>
		[XmlAttribute(AttributeName="FrameThick",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __FrameThick;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __FrameThickSpecified;



		/// <summary>
		/// расстояние от внешнего края коробки до стены
		/// </summary>
		[XmlAttribute(AttributeName="FrameDistance",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __FrameDistance;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __FrameDistanceSpecified;



		/// <summary>
		/// ниша в стене
		/// </summary>
		[XmlAttribute(AttributeName="Niche",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __Niche;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __NicheSpecified;



		/// <summary>
		/// расстояние под окном с внешней стороны
		/// </summary>
		[XmlAttribute(AttributeName="ExtSill",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __ExtSill;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ExtSillSpecified;



		/// <summary>
		/// расстояние под окном с внутренней стороны 
		/// parapetHeight + IntSillHeight = высота коробки
		/// parapetHeight = eSillOfst + GetHardness (m_eoSill.normVector) * m_eoSill.dyOfst + einGSillRise + einExtSillHeight;
		/// IntSillHeight = iSillOfst + GetHardness (m_ioSill.normVector) * m_ioSill.dyOfst + einGSillRise + einIntSillHeight;
		/// exSillHeight + IntSillHeight = высота стены - ParapetHeight - indBottomIfOpToFloor - indFloorPlasteringThick;
		/// </summary>
		[XmlAttribute(AttributeName="IntSill",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __IntSill;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __IntSillSpecified;



		/// <summary>
		/// высота внешнего подоконника
		/// </summary>
		[XmlAttribute(AttributeName="ExtSillHeight",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __ExtSillHeight;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ExtSillHeightSpecified;



		/// <summary>
		/// высота внутреннего подоконника
		/// </summary>
		[XmlAttribute(AttributeName="IntSillHeight",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __IntSillHeight;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __IntSillHeightSpecified;



		/// <summary>
		/// ширина внешнего подоконника
		/// </summary>
		[XmlAttribute(AttributeName="ExtSillWidth",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __ExtSillWidth;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ExtSillWidthSpecified;



		/// <summary>
		/// ширина внутреннего подоконника
		/// </summary>
		[XmlAttribute(AttributeName="IntSillWidth",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __IntSillWidth;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __IntSillWidthSpecified;



		/// <remarks/>
		[XmlAttribute(AttributeName="PositionFromEnd",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __PositionFromEnd;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __PositionFromEndSpecified;



		/// <summary>
		/// Длина от точки оси стены до правой границы проема(окна/двери). 
		/// </summary>
		[XmlAttribute(AttributeName="PositionByAxis",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __PositionByAxis;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __PositionByAxisSpecified;



		/// <summary>
		/// ExtIntDiff =  IntSillHeight - ExtSill-Height
		/// высота внутреннего подоконника - высота внешнего подоконника
		/// </summary>
		[XmlAttribute(AttributeName="ExtIntDiff",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __ExtIntDiff;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ExtIntDiffSpecified;



		/// <summary>
		/// Площадь см. документ "Формула расчета кол-ва для Excel"
		/// </summary>
		[XmlAttribute(AttributeName="Area",DataType="double")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public double __Area;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __AreaSpecified;



		/// <summary>
		/// ((Azimuth - navR)/ZeroPos1-1)*(-180)
		/// </summary>
		[XmlAttribute(AttributeName="Compass",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __Compass;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __CompassSpecified;



		/// <remarks/>
		[XmlAttribute(AttributeName="Name",DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __Name;
		/// <remarks/>

	
		/// <summary>
		/// Полное наименование = Комнаты : Окна/Двери(+Nx1)#Параметры
		/// Комнаты - номера комнат с обоих сторон стены, в которой стоит окно/двкрь
		/// Окна/Двери - номер типового окна/двери
		/// Nx1 - Количество (если больше 1 окно/дверь в одном проеме)
		/// "Параметры" - это составные параметры, которые пользователь задает в UserParams. В примере было задано 2 параметра: "Форточка" и двустворчатое окно. Значения этих параметров Л-исполнение и Справа-соответственно. Перечень возможных значений параметров задается в разделе "Свойства/Дополнительные" в окне параметров.  
		/// </summary>
		[XmlAttribute(AttributeName="FullName",DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __FullName;
		/// <remarks/>


		/// <remarks/>
		[XmlAttribute(AttributeName="ExtMaterial",DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __ExtMaterial;
		/// <remarks/>

		/// <remarks/>
		[XmlAttribute(AttributeName="IntMaterial",DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __IntMaterial;
		/// <remarks/>

		/// <remarks/>
		[XmlAttribute(AttributeName="InnerMaterial",DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __InnerMaterial;
		/// <remarks/>



		/// <summary>
		/// название макроса-заполнителя
		/// </summary>
		[XmlAttribute(AttributeName="MacroName",DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __MacroName;
		/// <remarks/>
	
		/// <summary>
		/// непонятный параметр пользователя
		/// </summary>
		[XmlAttribute(AttributeName="Remark",DataType="string")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public string __Remark;
		/// <remarks/>



		/// <summary>
		/// плечо сверху (1- да, 0 - нет)
		/// </summary>
		[XmlAttribute(AttributeName="isShoulderOnTop",DataType="boolean")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __isShoulderOnTop;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __isShoulderOnTopSpecified;



		/// <summary>
		/// плечо присутствует (1 - да, 0 - нет)
		/// </summary>
		[XmlAttribute(AttributeName="isShoulderAround",DataType="boolean")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __isShoulderAround;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __isShoulderAroundSpecified;



		/// <summary>
		/// не нужен 3d(1-да, 0-нет)
		/// </summary>
		[XmlAttribute(AttributeName="NoNeed3dSolid",DataType="boolean")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __NoNeed3dSolid;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __NoNeed3dSolidSpecified;



		/// <summary>
		/// мансардное окно
		/// </summary>
		[XmlAttribute(AttributeName="isRoofWindow",DataType="boolean")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __isRoofWindow;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __isRoofWindowSpecified;



		/// <remarks/>
		[XmlAttribute(AttributeName="Shape2d",DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __Shape2d;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __Shape2dSpecified;



		/// <remarks/>
		[XmlAttribute(AttributeName="ObjDef3d",DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __ObjDef3d;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ObjDef3dSpecified;



		/// <summary>
		/// Oткрывание слева (-1) или открывание справа (1)
		/// </summary>
		[XmlAttribute(AttributeName="OpeningDir",DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __OpeningDir;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __OpeningDirSpecified;



		/// <remarks/>
		[XmlAttribute(AttributeName="BubbleNum",DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __BubbleNum;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __BubbleNumSpecified;



		/// <remarks/>
		[XmlAttribute(AttributeName="OpDimFlags",DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __OpDimFlags;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __OpDimFlagsSpecified;



		/// <summary>
		/// тип окна, название иконки
		/// </summary>
		[XmlAttribute(AttributeName="DoorType",DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __DoorType;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __DoorTypeSpecified;



		/// <summary>
		/// наличие ступенек
		/// </summary>
		[XmlAttribute(AttributeName="DoorStep",DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __DoorStep;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __DoorStepSpecified;



		/// <remarks/>
		[XmlAttribute(AttributeName="WidthOfGSide",DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __WidthOfGSide;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __WidthOfGSideSpecified;



		/// <summary>
		/// тип конструкции - 1 - более простая конструкция двери с размерами в света проема и нет зависемости между конструктивными элементами двери
		/// 2 - более сложная конструкция
		/// </summary>
		[XmlAttribute(AttributeName="FrameStructureKind",DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __FrameStructureKind;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __FrameStructureKindSpecified;



		/// <summary>
		/// ID конструкции, большее 0 - если УГЛОВОЕ окно на несколько частей
		/// </summary>
		[XmlAttribute(AttributeName="PanelStructureID",DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __PanelStructureID;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __PanelStructureIDSpecified;



		/// <summary>
		/// ID конструкции, большее 0 - если УГЛОВОЕ окно на несколько частей
		/// </summary>
		[XmlAttribute(AttributeName="GlassStructureID",DataType="int")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public int __GlassStructureID;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __GlassStructureIDSpecified;



		/// <summary>
		/// Удельное сопротивление
		/// </summary>
		[XmlAttribute(AttributeName="uValue",DataType="double")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public double __uValue;
	
		///<remarks/>
		[XmlIgnore]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __uValueSpecified;

	
		/// <remarks/>
		[XmlElement(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TGeneralParams __GeneralParams;
	
		/// <remarks/>
		[XmlElement(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TUserParams __UserParams;
	
		/// <remarks/>
		[XmlElement(Type=typeof(TExternalDB), ElementName="ExternalDB", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TExternalDB __ExternalDB;
	
		/// <remarks/>
		[XmlElement(Type=typeof(TxpVector), ElementName="vNorm", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TxpVector __vNorm;
	
		/// <remarks/>
		[XmlElement(Type=typeof(TxpArray), ElementName="SolidIds", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TxpArray __SolidIds;
	
		/// <remarks/>
		[XmlElement(Type=typeof(TxpArray), ElementName="MacroParams", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TxpArray __MacroParams;
	
		/// <summary>
		/// Ограничивающий прямоугольник, см. документ 'Графа AddMacrosToObjectArea' Excel.
		/// 
		/// Должен быть расчитан для выяснения расстояния свободного от отделки
		/// </summary>
		[XmlElement(Type=typeof(TPoints), ElementName="BoundBox", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TPoints __BoundBox;
	
		/// <summary>
		/// Ограничивающий прямоугольник, см. документ 'Графа AddMacrosToObjectArea' Excel
		/// </summary>
		[XmlElement(Type=typeof(TPoints), ElementName="FrameBox", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TPoints __FrameBox;
	
		/// <remarks/>
		[XmlElement(Type=typeof(TxpProfile), ElementName="FrontProfile", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TxpProfile __FrontProfile;
	
		/// <remarks/>
		[XmlElement(Type=typeof(TxpPoint), ElementName="ProfileReferencePoint", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TxpPoint __ProfileReferencePoint;
	
	#region XML properties

	/// <summary>
	/// ID
	/// </summary>
		[XmlIgnore()]
		public  int ID 
		{
			set
			{
				this.__ID = value;
				// Setting through the property is what marks the value for output. XmlSerializer
				// pairs the field __ID with __IDSpecified by name, and writes the ID attribute
				// only while the flag is true. Assigning __ID directly leaves the flag false, so
				// the value is silently dropped on save. There is no property path back to false;
				// to omit the attribute again, clear __IDSpecified itself.
				this.__IDSpecified = true;
			}
			// When ID was never set or read from XML, this returns 0 and __IDSpecified stays
			// false. A stored 0 and an absent attribute look the same here, so check the flag when
			// the difference matters.
			get
			{
				 return this.__ID;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  string SetName 
		{
			set
			{
				// String attributes have no Specified flag. XmlSerializer omits the attribute when
				// the value is null and writes an empty attribute for an empty string, so null and
				// "" round-trip differently.
				this.__SetName = value;
			}
			get
			{
				 return this.__SetName;
			}
		}


	/// <summary>
	/// Направление открывания Створка открывается направо
	/// найденного объекта 
	/// </summary>
		[XmlIgnore()]
		public  bool OpeningFromRight 
		{
			set
			{
				this.__OpeningFromRight = value;
				// Only this property marks the value for output. Nothing here keeps it consistent
				// with OpeningDir (-1 or 1), so changing one leaves the other as it was.
				this.__OpeningFromRightSpecified = true;
			}
			get
			{
				 return this.__OpeningFromRight;
			}
		}


	/// <summary>
	/// Расстояние от начала сегмента до окна или двери (в угловых окнах - вдоль внешней стены)
	/// </summary>
		[XmlIgnore()]
		public  decimal Position 
		{
			set
			{
				this.__Position = value;
				// Every decimal setter sets its flag, so an assigned 0 is still written as an
				// attribute. Only a value that was never set or read is left out.
				this.__PositionSpecified = true;
			}
			get
			{
				 return this.__Position;
			}
		}


	/// <summary>
	/// высота объекта, м
	/// </summary>
		[XmlIgnore()]
		public  decimal Height 
		{
			set
			{
				this.__Height = value;
				// The unit comment on this field says metres. Nothing in this class converts or
				// checks units, so callers must pass metres.
				this.__HeightSpecified = true;
			}
			get
			{
				 return this.__Height;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  decimal ParapetHeight 
		{
			set
			{
				this.__ParapetHeight = value;
				// ParapetHeight, IntSill, ExtSillHeight and IntSillHeight are related by the
				// formulas in the IntSill summary. Those formulas are worked out elsewhere; this
				// class stores each value independently and recalculates none of them.
				this.__ParapetHeightSpecified = true;
			}
			get
			{
				 return this.__ParapetHeight;
			}
		}


	/// <summary>
	/// ширина коробки
	/// </summary>
		[XmlIgnore()]
		public  decimal FrameWidth 
		{
			set
			{
				this.__FrameWidth = value;
				this.__FrameWidthSpecified = true;
			}
			get
			{
				 return this.__FrameWidth;
			}
		}


	/// <summary>
	/// глубина коробки
	/// </summary>
		[XmlIgnore()]
		public  decimal FrameThick 
		{
			set
			{
				this.__FrameThick = value;
				this.__FrameThickSpecified = true;
			}
			get
			{
				 return this.__FrameThick;
			}
		}


	/// <summary>
	/// расстояние от внешнего края коробки до стены
	/// </summary>
		[XmlIgnore()]
		public  decimal FrameDistance 
		{
			set
			{
				this.__FrameDistance = value;
				this.__FrameDistanceSpecified = true;
			}
			get
			{
				 return this.__FrameDistance;
			}
		}


	/// <summary>
	/// ниша в стене
	/// </summary>
		[XmlIgnore()]
		public  decimal Niche 
		{
			set
			{
				this.__Niche = value;
				this.__NicheSpecified = true;
			}
			get
			{
				 return this.__Niche;
			}
		}


	/// <summary>
	/// расстояние под окном с внешней стороны
	/// </summary>
		[XmlIgnore()]
		public  decimal ExtSill 
		{
			set
			{
				this.__ExtSill = value;
				this.__ExtSillSpecified = true;
			}
			get
			{
				 return this.__ExtSill;
			}
		}


	/// <summary>
	/// расстояние под окном с внутренней стороны 
	/// parapetHeight + IntSillHeight = высота коробки
	/// parapetHeight = eSillOfst + GetHardness (m_eoSill.normVector) * m_eoSill.dyOfst + einGSillRise + einExtSillHeight;
	/// IntSillHeight = iSillOfst + GetHardness (m_ioSill.normVector) * m_ioSill.dyOfst + einGSillRise + einIntSillHeight;
	/// exSillHeight + IntSillHeight = высота стены - ParapetHeight - indBottomIfOpToFloor - indFloorPlasteringThick;
	/// </summary>
		[XmlIgnore()]
		public  decimal IntSill 
		{
			set
			{
				this.__IntSill = value;
				// The formulas above are not enforced here. Assigning IntSill does not change
				// ParapetHeight or the sill heights, so the caller must keep the set consistent.
				this.__IntSillSpecified = true;
			}
			get
			{
				 return this.__IntSill;
			}
		}


	/// <summary>
	/// высота внешнего подоконника
	/// </summary>
		[XmlIgnore()]
		public  decimal ExtSillHeight 
		{
			set
			{
				this.__ExtSillHeight = value;
				this.__ExtSillHeightSpecified = true;
			}
			get
			{
				 return this.__ExtSillHeight;
			}
		}


	/// <summary>
	/// высота внутреннего подоконника
	/// </summary>
		[XmlIgnore()]
		public  decimal IntSillHeight 
		{
			set
			{
				this.__IntSillHeight = value;
				this.__IntSillHeightSpecified = true;
			}
			get
			{
				 return this.__IntSillHeight;
			}
		}


	/// <summary>
	/// ширина внешнего подоконника
	/// </summary>
		[XmlIgnore()]
		public  decimal ExtSillWidth 
		{
			set
			{
				this.__ExtSillWidth = value;
				this.__ExtSillWidthSpecified = true;
			}
			get
			{
				 return this.__ExtSillWidth;
			}
		}


	/// <summary>
	/// ширина внутреннего подоконника
	/// </summary>
		[XmlIgnore()]
		public  decimal IntSillWidth 
		{
			set
			{
				this.__IntSillWidth = value;
				this.__IntSillWidthSpecified = true;
			}
			get
			{
				 return this.__IntSillWidth;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  decimal PositionFromEnd 
		{
			set
			{
				this.__PositionFromEnd = value;
				// PositionFromEnd, Position and PositionByAxis are stored independently. Setting
				// one does not recalculate the others.
				this.__PositionFromEndSpecified = true;
			}
			get
			{
				 return this.__PositionFromEnd;
			}
		}


	/// <summary>
	/// Длина от точки оси стены до правой границы проема(окна/двери). 
	/// </summary>
		[XmlIgnore()]
		public  decimal PositionByAxis 
		{
			set
			{
				this.__PositionByAxis = value;
				this.__PositionByAxisSpecified = true;
			}
			get
			{
				 return this.__PositionByAxis;
			}
		}


	/// <summary>
	/// ExtIntDiff =  IntSillHeight - ExtSill-Height
	/// высота внутреннего подоконника - высота внешнего подоконника
	/// </summary>
		[XmlIgnore()]
		public  decimal ExtIntDiff 
		{
			set
			{
				this.__ExtIntDiff = value;
				// ExtIntDiff is stored, not computed. With IntSillHeight 0.05 and ExtSillHeight
				// 0.03 the expected value is 0.02, but changing either height leaves this value as
				// it was. Set it again after editing them.
				this.__ExtIntDiffSpecified = true;
			}
			get
			{
				 return this.__ExtIntDiff;
			}
		}


	/// <summary>
	/// Площадь см. документ "Формула расчета кол-ва для Excel"
	/// </summary>
		[XmlIgnore()]
		public  double Area 
		{
			set
			{
				// Area is a double, so it is written with the xs:double lexical form, not as a
				// decimal like the other sizes. Values such as 1.1 may come back with binary
				// rounding.
				this.__Area = value;
				this.__AreaSpecified = true;
			}
			get
			{
				 return this.__Area;
			}
		}


	/// <summary>
	/// ((Azimuth - navR)/ZeroPos1-1)*(-180)
	/// </summary>
		[XmlIgnore()]
		public  decimal Compass 
		{
			set
			{
				// Compass is only stored. The formula in the summary is evaluated elsewhere, and
				// no range is checked or normalised here.
				this.__Compass = value;
				this.__CompassSpecified = true;
			}
			get
			{
				 return this.__Compass;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  string Name 
		{
			set
			{
				this.__Name = value;
			}
			get
			{
				 return this.__Name;
			}
		}
		

	/// <summary>
	/// Полное наименование = Комнаты : Окна/Двери(+Nx1)#Параметры
	/// Комнаты - номера комнат с обоих сторон стены, в которой стоит окно/двкрь
	/// Окна/Двери - номер типового окна/двери
	/// Nx1 - Количество (если больше 1 окно/дверь в одном проеме)
	/// "Параметры" - это составные параметры, которые пользователь задает в UserParams. В примере было задано 2 параметра: "Форточка" и двустворчатое окно. Значения этих параметров Л-исполнение и Справа-соответственно. Перечень возможных значений параметров задается в разделе "Свойства/Дополнительные" в окне параметров.  
	/// </summary>
		[XmlIgnore()]
		public  string FullName 
		{
			set
			{
				// FullName is a composite string built from rooms, the type number, the quantity
				// and user parameters. Nothing here builds it from the other fields, or checks or
				// parses it, so it can disagree with them.
				this.__FullName = value;
			}
			get
			{
				 return this.__FullName;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  string ExtMaterial 
		{
			set
			{
				this.__ExtMaterial = value;
			}
			get
			{
				 return this.__ExtMaterial;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  string IntMaterial 
		{
			set
			{
				this.__IntMaterial = value;
			}
			get
			{
				 return this.__IntMaterial;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  string InnerMaterial 
		{
			set
			{
				this.__InnerMaterial = value;
			}
			get
			{
				 return this.__InnerMaterial;
			}
		}


	/// <summary>
	/// название макроса-заполнителя
	/// </summary>
		[XmlIgnore()]
		public  string MacroName 
		{
			set
			{
				this.__MacroName = value;
			}
			get
			{
				 return this.__MacroName;
			}
		}


	/// <summary>
	/// непонятный параметр пользователя
	/// </summary>
		[XmlIgnore()]
		public  string Remark 
		{
			set
			{
				this.__Remark = value;
			}
			get
			{
				 return this.__Remark;
			}
		}


	/// <summary>
	/// плечо сверху (1- да, 0 - нет)
	/// </summary>
		[XmlIgnore()]
		public  bool isShoulderOnTop 
		{
			set
			{
				this.__isShoulderOnTop = value;
				// isShoulderOnTop and isShoulderAround are independent flags. The class allows
				// isShoulderOnTop to be true while isShoulderAround is false.
				this.__isShoulderOnTopSpecified = true;
			}
			get
			{
				 return this.__isShoulderOnTop;
			}
		}


	/// <summary>
	/// плечо присутствует (1 - да, 0 - нет)
	/// </summary>
		[XmlIgnore()]
		public  bool isShoulderAround 
		{
			set
			{
				this.__isShoulderAround = value;
				this.__isShoulderAroundSpecified = true;
			}
			get
			{
				 return this.__isShoulderAround;
			}
		}


	/// <summary>
	/// не нужен 3d(1-да, 0-нет)
	/// </summary>
		[XmlIgnore()]
		public  bool NoNeed3dSolid 
		{
			set
			{
				this.__NoNeed3dSolid = value;
				// The summary uses 1 and 0, but the attribute is typed boolean. XmlSerializer
				// writes "true" or "false", and on reading it accepts 1 and 0 as well.
				this.__NoNeed3dSolidSpecified = true;
			}
			get
			{
				 return this.__NoNeed3dSolid;
			}
		}


	/// <summary>
	/// мансардное окно
	/// </summary>
		[XmlIgnore()]
		public  bool isRoofWindow 
		{
			set
			{
				this.__isRoofWindow = value;
				this.__isRoofWindowSpecified = true;
			}
			get
			{
				 return this.__isRoofWindow;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  int Shape2d 
		{
			set
			{
				this.__Shape2d = value;
				this.__Shape2dSpecified = true;
			}
			get
			{
				 return this.__Shape2d;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  int ObjDef3d 
		{
			set
			{
				this.__ObjDef3d = value;
				this.__ObjDef3dSpecified = true;
			}
			get
			{
				 return this.__ObjDef3d;
			}
		}


	/// <summary>
	/// Oткрывание слева (-1) или открывание справа (1)
	/// </summary>
		[XmlIgnore()]
		public  int OpeningDir 
		{
			set
			{
				this.__OpeningDir = value;
				// The summary documents only -1 and 1, but any int is stored and written
				// unchanged.
				this.__OpeningDirSpecified = true;
			}
			get
			{
				 return this.__OpeningDir;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  int BubbleNum 
		{
			set
			{
				this.__BubbleNum = value;
				this.__BubbleNumSpecified = true;
			}
			get
			{
				 return this.__BubbleNum;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  int OpDimFlags 
		{
			set
			{
				this.__OpDimFlags = value;
				this.__OpDimFlagsSpecified = true;
			}
			get
			{
				 return this.__OpDimFlags;
			}
		}


	/// <summary>
	/// тип окна, название иконки
	/// </summary>
		[XmlIgnore()]
		public  int DoorType 
		{
			set
			{
				this.__DoorType = value;
				// DoorType, DoorStep and FrameStructureKind are plain ints. Their documented codes
				// are not checked here, so any value round-trips.
				this.__DoorTypeSpecified = true;
			}
			get
			{
				 return this.__DoorType;
			}
		}


	/// <summary>
	/// наличие ступенек
	/// </summary>
		[XmlIgnore()]
		public  int DoorStep 
		{
			set
			{
				this.__DoorStep = value;
				this.__DoorStepSpecified = true;
			}
			get
			{
				 return this.__DoorStep;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  decimal WidthOfGSide 
		{
			set
			{
				this.__WidthOfGSide = value;
				this.__WidthOfGSideSpecified = true;
			}
			get
			{
				 return this.__WidthOfGSide;
			}
		}


	/// <summary>
	/// тип конструкции - 1 - более простая конструкция двери с размерами в света проема и нет зависемости между конструктивными элементами двери
	/// 2 - более сложная конструкция
	/// </summary>
		[XmlIgnore()]
		public  int FrameStructureKind 
		{
			set
			{
				this.__FrameStructureKind = value;
				// The summary documents only 1 and 2. A value that was never set reads as 0 and is
				// omitted from the XML.
				this.__FrameStructureKindSpecified = true;
			}
			get
			{
				 return this.__FrameStructureKind;
			}
		}


	/// <summary>
	/// ID конструкции, большее 0 - если УГЛОВОЕ окно на несколько частей
	/// </summary>
		[XmlIgnore()]
		public  int PanelStructureID 
		{
			set
			{
				this.__PanelStructureID = value;
				// Per the summary, a value above 0 marks part of a multi-part corner window. A
				// value that was never set reads as 0, which falls outside that case.
				this.__PanelStructureIDSpecified = true;
			}
			get
			{
				 return this.__PanelStructureID;
			}
		}


	/// <summary>
	/// ID конструкции, большее 0 - если УГЛОВОЕ окно на несколько частей
	/// </summary>
		[XmlIgnore()]
		public  int GlassStructureID 
		{
			set
			{
				this.__GlassStructureID = value;
				this.__GlassStructureIDSpecified = true;
			}
			get
			{
				 return this.__GlassStructureID;
			}
		}


	/// <summary>
	/// Удельное сопротивление
	/// </summary>
		[XmlIgnore()]
		public  double uValue 
		{
			set
			{
				this.__uValue = value;
				// uValue is a double like Area, with the same rounding caveat. It is stored as
				// given; this class never uses it to compute anything.
				this.__uValueSpecified = true;
			}
			get
			{
				 return this.__uValue;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  TGeneralParams GeneralParams 
		{
			set
			{
				// Setting null clears the element. Because IsNullable is false, XmlSerializer then
				// omits GeneralParams entirely instead of writing an empty element.
				this.__GeneralParams = value;
			}
			get
			{
				// Reading the property never returns null: the first read creates an empty
				// TGeneralParams and keeps it. Once created, the element is written on the next
				// save even if nothing was filled in. Read the __GeneralParams field to check for
				// absence without creating it.
				if ((this.__GeneralParams == null))
				{
					this.__GeneralParams = new TGeneralParams();
				}
				return this.__GeneralParams;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  TUserParams UserParams 
		{
			set
			{
				this.__UserParams = value;
			}
			get
			{
				// Same lazy creation as GeneralParams. Merely reading UserParams makes an empty
				// element appear in the output.
				if ((this.__UserParams == null))
				{
					this.__UserParams = new TUserParams();
				}
				return this.__UserParams;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  TExternalDB ExternalDB 
		{
			set
			{
				this.__ExternalDB = value;
			}
			get
			{
				// Same lazy creation. Reading ExternalDB adds an empty ExternalDB element on save.
				if ((this.__ExternalDB == null))
				{
					this.__ExternalDB = new TExternalDB();
				}
				return this.__ExternalDB;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  TxpVector vNorm 
		{
			set
			{
				this.__vNorm = value;
			}
			get
			{
				// Reading vNorm creates a default TxpVector if none was loaded. Whatever that
				// default holds is then written, so a missing normal is no longer distinguishable
				// from a real one.
				if ((this.__vNorm == null))
				{
					this.__vNorm = new TxpVector();
				}
				return this.__vNorm;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  TxpArray SolidIds 
		{
			set
			{
				this.__SolidIds = value;
			}
			get
			{
				// SolidIds and MacroParams both use TxpArray, but each property keeps its own
				// field. Lazy creation gives each one its own instance, never a shared one.
				if ((this.__SolidIds == null))
				{
					this.__SolidIds = new TxpArray();
				}
				return this.__SolidIds;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  TxpArray MacroParams 
		{
			set
			{
				this.__MacroParams = value;
			}
			get
			{
				if ((this.__MacroParams == null))
				{
					this.__MacroParams = new TxpArray();
				}
				return this.__MacroParams;
			}
		}


	/// <summary>
	/// Ограничивающий прямоугольник, см. документ 'Графа AddMacrosToObjectArea' Excel.
	/// 
	/// Должен быть расчитан для выяснения расстояния свободного от отделки
	/// </summary>
		[XmlIgnore()]
		public  TPoints BoundBox 
		{
			set
			{
				this.__BoundBox = value;
			}
			get
			{
				// BoundBox and FrameBox are created empty on first read. Code that reads them
				// before they are worked out gets empty point sets, not null.
				if ((this.__BoundBox == null))
				{
					this.__BoundBox = new TPoints();
				}
				return this.__BoundBox;
			}
		}


	/// <summary>
	/// Ограничивающий прямоугольник, см. документ 'Графа AddMacrosToObjectArea' Excel
	/// </summary>
		[XmlIgnore()]
		public  TPoints FrameBox 
		{
			set
			{
				this.__FrameBox = value;
			}
			get
			{
				if ((this.__FrameBox == null))
				{
					this.__FrameBox = new TPoints();
				}
				return this.__FrameBox;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  TxpProfile FrontProfile 
		{
			set
			{
				this.__FrontProfile = value;
			}
			get
			{
				// Reading FrontProfile creates and keeps an empty TxpProfile, which is then
				// serialized as a FrontProfile element.
				if ((this.__FrontProfile == null))
				{
					this.__FrontProfile = new TxpProfile();
				}
				return this.__FrontProfile;
			}
		}


	/// <remarks/>
		[XmlIgnore()]
		public  TxpPoint ProfileReferencePoint 
		{
			set
			{
				this.__ProfileReferencePoint = value;
			}
			get
			{
				// Same as vNorm: a default TxpPoint replaces a missing reference point once this
				// property is read, and it is written on the next save.
				if ((this.__ProfileReferencePoint == null))
				{
					this.__ProfileReferencePoint = new TxpPoint();
				}
				return this.__ProfileReferencePoint;
			}
		}
	#endregion
	}
}
