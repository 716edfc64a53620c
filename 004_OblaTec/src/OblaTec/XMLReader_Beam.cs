namespace OblaTec
{
	using System;
	using System.ComponentModel;
	using System.Xml.Serialization;

	/// <summary>
	/// Comentario XML para TxpProfile.
	/// </summary>
	[XmlType(TypeName="TxpProfile")]
	[Serializable()]
	[EditorBrowsable(EditorBrowsableState.Advanced)]
	public class TxpProfile
	{
	    /// <summary>
	    /// Comentario XML para TxpProfile.__Loops.
	    /// </summary>
		[XmlElement(Type=typeof(TProfileLoops), ElementName="Loops", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TProfileLoops __Loops;

	    /// <summary>
	    /// Comentario XML para TxpProfile.Loops.
	    /// </summary>
		[XmlIgnore()]
		public TProfileLoops Loops
		{
			// Reading this getter on a profile that had no Loops element creates an empty
			// TProfileLoops, so a later write-back emits a Loops element that the source file did
			// not have. Check __Loops directly to test for presence without side effects.
			get
			{
				// Lazy creation means callers never see null here, even after setting the property
				// to null; the next read replaces null with a fresh instance.
				if (this.__Loops==null){this.__Loops=new TProfileLoops();}
				return this.__Loops;
			}
			set
			{
				this.__Loops=value;
			}
		}
		
	    /// <summary>
	    /// Comentario XML para TxpProfile.__Area.
	    /// </summary>
		[XmlAttribute(AttributeName="Area", DataType="double")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public double __Area;

	    /// <summary>
	    /// Comentario XML para TxpProfile.__AreaSpecified.
	    /// </summary>
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __AreaSpecified;

	    /// <summary>
	    /// Comentario XML para TxpProfile.Area.
	    /// </summary>
		[XmlIgnore()]
		public double Area
		{
			// Zero is returned both when Area was absent and when it was written as 0; use
			// __AreaSpecified to tell these apart.
			get
			{
				return this.__Area;
			}
			// XmlSerializer pairs __Area with __AreaSpecified by name: it writes the attribute
			// only when the flag is true and sets the flag when the attribute is read. Assigning
			// __Area directly skips the flag, so the value would be dropped on write-back.
			set
			{
				this.__Area=value;
				// The flag is set even when the value equals the default, so assigning 0 still
				// writes Area="0".
				this.__AreaSpecified=true;
			}
		}
		
	    /// <summary>
	    /// Comentario XML para TxpProfile.__Perimeter.
	    /// </summary>
		[XmlAttribute(AttributeName="Perimeter", DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __Perimeter;

	    /// <summary>
	    /// Comentario XML para TxpProfile.__PerimeterSpecified.
	    /// </summary>
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __PerimeterSpecified;

	    /// <summary>
	    /// Comentario XML para TxpProfile.Perimeter.
	    /// </summary>
		[XmlIgnore()]
		public decimal Perimeter
		{
			get
			{
				return this.__Perimeter;
			}
			// Same rule as Area. Only this setter marks Perimeter as present; clearing it again
			// needs __PerimeterSpecified set to false by hand.
			set
			{
				this.__Perimeter=value;
				this.__PerimeterSpecified=true;
			}
		}
		
	    /// <summary>
	    /// Comentario XML para TxpProfile.__InertiaX.
	    /// </summary>
		[XmlAttribute(AttributeName="InertiaX", DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __InertiaX;

	    /// <summary>
	    /// Comentario XML para TxpProfile.__InertiaXSpecified.
	    /// </summary>
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __InertiaXSpecified;

	    /// <summary>
	    /// Comentario XML para TxpProfile.InertiaX.
	    /// </summary>
		[XmlIgnore()]
		public decimal InertiaX
		{
			get
			{
				return this.__InertiaX;
			}
			// Assigning through the property is the only way besides deserialization that makes
			// InertiaX appear in the output.
			set
			{
				this.__InertiaX=value;
				this.__InertiaXSpecified=true;
			}
		}
		
	    /// <summary>
	    /// Comentario XML para TxpProfile.__InertiaY.
	    /// </summary>
		[XmlAttribute(AttributeName="InertiaY", DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __InertiaY;

	    /// <summary>
	    /// Comentario XML para TxpProfile.__InertiaYSpecified.
	    /// </summary>
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __InertiaYSpecified;

	    /// <summary>
	    /// Comentario XML para TxpProfile.InertiaY.
	    /// </summary>
		[XmlIgnore()]
		public decimal InertiaY
		{
			get
			{
				return this.__InertiaY;
			}
			// Sets the InertiaY presence flag for XmlSerializer, as the other numeric properties
			// do.
			set
			{
				this.__InertiaY=value;
				this.__InertiaYSpecified=true;
			}
		}
		
	    /// <summary>
	    /// Comentario XML para TxpProfile.__InertiaXY.
	    /// </summary>
		[XmlAttribute(AttributeName="InertiaXY", DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __InertiaXY;

	    /// <summary>
	    /// Comentario XML para TxpProfile.__InertiaXYSpecified.
	    /// </summary>
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __InertiaXYSpecified;

	    /// <summary>
	    /// Comentario XML para TxpProfile.InertiaXY.
	    /// </summary>
		[XmlIgnore()]
		public decimal InertiaXY
		{
			get
			{
				return this.__InertiaXY;
			}
			// Sets the InertiaXY presence flag for XmlSerializer, as the other numeric properties
			// do.
			set
			{
				this.__InertiaXY=value;
				this.__InertiaXYSpecified=true;
			}
		}
		
	    /// <summary>
	    /// Comentario XML para TxpProfile.__CenterPoint.
	    /// </summary>
		[XmlElement(Type=typeof(TxpPoint), ElementName="CenterPoint", IsNullable=false)]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public TxpPoint __CenterPoint;

	    /// <summary>
	    /// Comentario XML para TxpProfile.CenterPoint.
	    /// </summary>
		[XmlIgnore()]
		public TxpPoint CenterPoint
		{
			// Like Loops, reading CenterPoint on a profile without one adds an empty CenterPoint
			// element to the next serialized output.
			get
			{
				if (this.__CenterPoint==null){this.__CenterPoint=new TxpPoint();}
				return this.__CenterPoint;
			}
			set
			{
				this.__CenterPoint=value;
			}
		}
		
	    /// <summary>
	    /// Comentario XML para TxpProfile.__Direction.
	    /// </summary>
		[XmlAttribute(AttributeName="Direction", DataType="decimal")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public decimal __Direction;

	    /// <summary>
	    /// Comentario XML para TxpProfile.__DirectionSpecified.
	    /// </summary>
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __DirectionSpecified;

	    /// <summary>
	    /// Comentario XML para TxpProfile.Direction.
	    /// </summary>
		[XmlIgnore()]
		public decimal Direction
		{
			get
			{
				return this.__Direction;
			}
			// Direction follows the Specified pattern. A profile read without the attribute keeps
			// Direction at 0 and writes it back without the attribute.
			set
			{
				this.__Direction=value;
				this.__DirectionSpecified=true;
			}
		}
				
	    /// <summary>
	    /// Comentario XML para TxpProfile.__Closed.
	    /// </summary>
		[XmlAttribute(AttributeName="Closed", DataType="boolean")]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __Closed;

	    /// <summary>
	    /// Comentario XML para TxpProfile.__ClosedSpecified.
	    /// </summary>
		[XmlIgnore()]
		[EditorBrowsable(EditorBrowsableState.Advanced)]
		public bool __ClosedSpecified;

	    /// <summary>
	    /// Comentario XML para TxpProfile.Closed.
	    /// </summary>
		[XmlIgnore()]
		public bool Closed
		{
			// False means either Closed="false" or no attribute at all; __ClosedSpecified is the
			// only way to tell them apart.
			get
			{
				return this.__Closed;
			}
			// Marks Closed as present, so even false is written explicitly after this assignment.
			set
			{
				this.__Closed=value;
				this.__ClosedSpecified=true;
			}
		}
		
	}
    /// <summary>
    /// Comentario XML para TvpSpline.
    /// </summary>
    [XmlType(TypeName="TvpSpline")]
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TvpSpline
    {

        /// <summary>
        /// Comentario XML para TvpSpline.__StartPoint.
        /// </summary>
        [XmlElement(Type=typeof(TxpPoint), ElementName="StartPoint", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpPoint __StartPoint;

        /// <summary>
        /// Comentario XML para TvpSpline.StartPoint.
        /// </summary>
        [XmlIgnore()]
        public TxpPoint StartPoint
        {
            // The spline's reference objects are created on first read. Merely inspecting
            // StartPoint, v1, v2 or v3 adds those elements to the saved XML.
            get
            {
                if (this.__StartPoint==null){this.__StartPoint=new TxpPoint();}
                return this.__StartPoint;
            }
            set
            {
                this.__StartPoint=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TvpSpline.__v1.
        /// </summary>
        [XmlElement(Type=typeof(TxpVector), ElementName="v1", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpVector __v1;

        /// <summary>
        /// Comentario XML para TvpSpline.v1.
        /// </summary>
        [XmlIgnore()]
        public TxpVector v1
        {
            // Same lazy creation as StartPoint; an unset v1 becomes an empty vector element once
            // read.
            get
            {
                if (this.__v1==null){this.__v1=new TxpVector();}
                return this.__v1;
            }
            set
            {
                this.__v1=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TvpSpline.__v2.
        /// </summary>
        [XmlElement(Type=typeof(TxpVector), ElementName="v2", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpVector __v2;

        /// <summary>
        /// Comentario XML para TvpSpline.v2.
        /// </summary>
        [XmlIgnore()]
        public TxpVector v2
        {
            // Same lazy creation as StartPoint; an unset v2 becomes an empty vector element once
            // read.
            get
            {
                if (this.__v2==null){this.__v2=new TxpVector();}
                return this.__v2;
            }
            set
            {
                this.__v2=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TvpSpline.__v3.
        /// </summary>
        [XmlElement(Type=typeof(TxpVector), ElementName="v3", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpVector __v3;

        /// <summary>
        /// Comentario XML para TvpSpline.v3.
        /// </summary>
        [XmlIgnore()]
        public TxpVector v3
        {
            // Same lazy creation as StartPoint; an unset v3 becomes an empty vector element once
            // read.
            get
            {
                if (this.__v3==null){this.__v3=new TxpVector();}
                return this.__v3;
            }
            set
            {
                this.__v3=value;
            }
        }
        
    }
    /// <summary>
    /// Comentario XML para TxpBeam.
    /// </summary>
    [XmlType(TypeName="TxpBeam")]
    [Serializable()]
    [EditorBrowsable(EditorBrowsableState.Advanced)]
    public class TxpBeam
    {
        /// <summary>
        /// Comentario XML para TxpBeam.__GeneralParams.
        /// </summary>
        [XmlElement(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;

        /// <summary>
        /// Comentario XML para TxpBeam.GeneralParams.
        /// </summary>
        [XmlIgnore()]
        public TGeneralParams GeneralParams
        {
            // Every object-valued beam property below creates its object on first read. Code that
            // only queries a beam can therefore change what gets written back, so test the __
            // fields when presence matters.
            get
            {
                if (this.__GeneralParams==null){this.__GeneralParams=new TGeneralParams();}
                return this.__GeneralParams;
            }
            set
            {
                this.__GeneralParams=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__GenObjProperties.
        /// </summary>
        [XmlElement(Type=typeof(TGenObjProperties), ElementName="GenObjProperties", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TGenObjProperties __GenObjProperties;

        /// <summary>
        /// Comentario XML para TxpBeam.GenObjProperties.
        /// </summary>
        [XmlIgnore()]
        public TGenObjProperties GenObjProperties
        {
            // Lazy creation; reading adds an empty GenObjProperties element if the beam had none.
            get
            {
                if (this.__GenObjProperties==null){this.__GenObjProperties=new TGenObjProperties();}
                return this.__GenObjProperties;
            }
            set
            {
                this.__GenObjProperties=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__UserParams.
        /// </summary>
        [XmlElement(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;

        /// <summary>
        /// Comentario XML para TxpBeam.UserParams.
        /// </summary>
        [XmlIgnore()]
        public TUserParams UserParams
        {
            // Lazy creation; reading adds an empty UserParams element if the beam had none.
            get
            {
                if (this.__UserParams==null){this.__UserParams=new TUserParams();}
                return this.__UserParams;
            }
            set
            {
                this.__UserParams=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__Elevation.
        /// </summary>
        [XmlAttribute(AttributeName="Elevation", DataType="decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Elevation;

        /// <summary>
        /// Comentario XML para TxpBeam.__ElevationSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __ElevationSpecified;

        /// <summary>
        /// Comentario XML para TxpBeam.Elevation.
        /// </summary>
        [XmlIgnore()]
        public decimal Elevation
        {
            get
            {
                return this.__Elevation;
            }
            // Elevation is emitted only after this setter runs or after it was read from the file.
            set
            {
                this.__Elevation=value;
                this.__ElevationSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__Volume.
        /// </summary>
        [XmlElement(ElementName="Volume", IsNullable=false, DataType="decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Volume;

        /// <summary>
        /// Comentario XML para TxpBeam.__VolumeSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;

        /// <summary>
        /// Comentario XML para TxpBeam.Volume.
        /// </summary>
        [XmlIgnore()]
        public decimal Volume
        {
            get
            {
                return this.__Volume;
            }
            // Volume is an element, not an attribute, yet it still uses the Specified flag;
            // without the flag XmlSerializer would always write a Volume element, even with 0.
            set
            {
                this.__Volume=value;
                this.__VolumeSpecified=true;
            }
        }
                
        /// <summary>
        /// Comentario XML para TxpBeam.__ExternalDB.
        /// </summary>
        [XmlElement(Type=typeof(TExternalDB), ElementName="ExternalDB", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TExternalDB __ExternalDB;

        /// <summary>
        /// Comentario XML para TxpBeam.ExternalDB.
        /// </summary>
        [XmlIgnore()]
        public TExternalDB ExternalDB
        {
            // Lazy creation; reading adds an empty ExternalDB element if the beam had none.
            get
            {
                if (this.__ExternalDB==null){this.__ExternalDB=new TExternalDB();}
                return this.__ExternalDB;
            }
            set
            {
                this.__ExternalDB=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__ID.
        /// </summary>
        [XmlAttribute(AttributeName="ID", DataType="int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __ID;

        /// <summary>
        /// Comentario XML para TxpBeam.__IDSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __IDSpecified;

        /// <summary>
        /// Comentario XML para TxpBeam.ID.
        /// </summary>
        [XmlIgnore()]
        public int ID
        {
            // An ID of 0 is ambiguous; consult __IDSpecified before treating 0 as a real
            // identifier.
            get
            {
                return this.__ID;
            }
            // Sets the presence flag so the ID attribute is written back.
            set
            {
                this.__ID=value;
                this.__IDSpecified=true;
            }
        }
                
        /// <summary>
        /// Comentario XML para TxpBeam.__SolidIds.
        /// </summary>
        [XmlElement(Type=typeof(TxpArray), ElementName="SolidIds", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;

        /// <summary>
        /// Comentario XML para TxpBeam.SolidIds.
        /// </summary>
        [XmlIgnore()]
        public TxpArray SolidIds
        {
            // Lazy creation; reading adds an empty SolidIds element if the beam had none.
            get
            {
                if (this.__SolidIds==null){this.__SolidIds=new TxpArray();}
                return this.__SolidIds;
            }
            set
            {
                this.__SolidIds=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__StaticInfo.
        /// </summary>
        [XmlElement(Type=typeof(TxpStaticInfo), ElementName="StaticInfo", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpStaticInfo __StaticInfo;

        /// <summary>
        /// Comentario XML para TxpBeam.StaticInfo.
        /// </summary>
        [XmlIgnore()]
        public TxpStaticInfo StaticInfo
        {
            // Lazy creation; reading adds an empty StaticInfo element if the beam had none.
            get
            {
                if (this.__StaticInfo==null){this.__StaticInfo=new TxpStaticInfo();}
                return this.__StaticInfo;
            }
            set
            {
                this.__StaticInfo=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__Name.
        /// </summary>
        [XmlAttribute(AttributeName="Name", DataType="string")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public string __Name;

        /// <summary>
        /// Comentario XML para TxpBeam.Name.
        /// </summary>
        [XmlIgnore()]
        public string Name
        {
            // Strings need no Specified flag: a null Name is omitted from the output, and any
            // non-null value, including an empty one, is written.
            get
            {
                return this.__Name;
            }
            set
            {
                this.__Name=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__CutPlaneStart.
        /// </summary>
        [XmlElement(Type=typeof(TxpPlane), ElementName="CutPlaneStart", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpPlane __CutPlaneStart;

        /// <summary>
        /// Comentario XML para TxpBeam.CutPlaneStart.
        /// </summary>
        [XmlIgnore()]
        public TxpPlane CutPlaneStart
        {
            // Lazy creation; reading either cut plane adds it to the output even if the source
            // beam lacked it.
            get
            {
                if (this.__CutPlaneStart==null){this.__CutPlaneStart=new TxpPlane();}
                return this.__CutPlaneStart;
            }
            set
            {
                this.__CutPlaneStart=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__CutPlaneEnd.
        /// </summary>
        [XmlElement(Type=typeof(TxpPlane), ElementName="CutPlaneEnd", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpPlane __CutPlaneEnd;

        /// <summary>
        /// Comentario XML para TxpBeam.CutPlaneEnd.
        /// </summary>
        [XmlIgnore()]
        public TxpPlane CutPlaneEnd
        {
            get
            {
                if (this.__CutPlaneEnd==null){this.__CutPlaneEnd=new TxpPlane();}
                return this.__CutPlaneEnd;
            }
            set
            {
                this.__CutPlaneEnd=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__RealLength.
        /// </summary>
        [XmlAttribute(AttributeName="RealLength", DataType="decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __RealLength;

        /// <summary>
        /// Comentario XML para TxpBeam.__RealLengthSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __RealLengthSpecified;

        /// <summary>
        /// Comentario XML para TxpBeam.RealLength.
        /// </summary>
        [XmlIgnore()]
        public decimal RealLength
        {
            get
            {
                return this.__RealLength;
            }
            // RealLength and Length are separate attributes with separate flags; setting one does
            // not update the other.
            set
            {
                this.__RealLength=value;
                this.__RealLengthSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__BLToRefPoint.
        /// </summary>
        [XmlElement(Type=typeof(TxpVector), ElementName="BLToRefPoint", IsNullable=false)]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public TxpVector __BLToRefPoint;

        /// <summary>
        /// Comentario XML para TxpBeam.BLToRefPoint.
        /// </summary>
        [XmlIgnore()]
        public TxpVector BLToRefPoint
        {
            // Lazy creation; reading adds an empty BLToRefPoint element if the beam had none.
            get
            {
                if (this.__BLToRefPoint==null){this.__BLToRefPoint=new TxpVector();}
                return this.__BLToRefPoint;
            }
            set
            {
                this.__BLToRefPoint=value;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__EndType.
        /// </summary>
        [XmlAttribute(AttributeName="EndType", DataType="int")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public int __EndType;

        /// <summary>
        /// Comentario XML para TxpBeam.__EndTypeSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __EndTypeSpecified;

        /// <summary>
        /// Comentario XML para TxpBeam.EndType.
        /// </summary>
        [XmlIgnore()]
        public int EndType
        {
            get
            {
                return this.__EndType;
            }
            // EndType is stored as a raw int with no range check; any integer is accepted and
            // written back unchanged.
            set
            {
                this.__EndType=value;
                this.__EndTypeSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__isRoofBeam.
        /// </summary>
        [XmlAttribute(AttributeName="isRoofBeam", DataType="boolean")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __isRoofBeam;

        /// <summary>
        /// Comentario XML para TxpBeam.__isRoofBeamSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __isRoofBeamSpecified;

        /// <summary>
        /// Comentario XML para TxpBeam.isRoofBeam.
        /// </summary>
        [XmlIgnore()]
        public bool isRoofBeam
        {
            get
            {
                return this.__isRoofBeam;
            }
            // As with Closed, false is written explicitly once this setter has run.
            set
            {
                this.__isRoofBeam=value;
                this.__isRoofBeamSpecified=true;
            }
        }
        
        /// <summary>
        /// Comentario XML para TxpBeam.__Length.
        /// </summary>
        [XmlAttribute(AttributeName="Length", DataType="decimal")]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public decimal __Length;

        /// <summary>
        /// Comentario XML para TxpBeam.__LengthSpecified.
        /// </summary>
        [XmlIgnore()]
        [EditorBrowsable(EditorBrowsableState.Advanced)]
        public bool __LengthSpecified;

        /// <summary>
        /// Comentario XML para TxpBeam.Length.
        /// </summary>
        [XmlIgnore()]
        public decimal Length
        {
            get
            {
                return this.__Length;
            }
            // Independent of RealLength; see that setter.
            set
            {
                this.__Length=value;
                this.__LengthSpecified=true;
            }
        }
                
    }
}
