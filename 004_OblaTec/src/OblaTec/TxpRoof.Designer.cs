namespace OblaTec {
    /// <remarks/>
    [global::System.Xml.Serialization.XmlTypeAttribute(TypeName="TxpRoof")]
    [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
[global::System.SerializableAttribute()]
    public class TxpRoof
    {
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ID", DataType="int")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __ID;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IDSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="SetName", DataType="string")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __SetName;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="RoofType", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __RoofType;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __RoofTypeSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="FloorViewStatus", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __FloorViewStatus;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __FloorViewStatusSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="WhereCutWalls", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __WhereCutWalls;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __WhereCutWallsSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="PredefinedRoofType", DataType="int")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public int __PredefinedRoofType;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __PredefinedRoofTypeSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsVerticalThickness", DataType="boolean")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsVerticalThickness;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsVerticalThicknessSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="IsUntilRefLine", DataType="boolean")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsUntilRefLine;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __IsUntilRefLineSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Elevation", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Elevation;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ElevationSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Offset", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Offset;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __OffsetSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="UpperLimit", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __UpperLimit;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __UpperLimitSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="LowerLimit", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __LowerLimit;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __LowerLimitSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="StartExtrusion", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __StartExtrusion;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __StartExtrusionSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="EndExtrusion", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __EndExtrusion;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __EndExtrusionSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Volume", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Volume;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __VolumeSpecified;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="Thickness", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __Thickness;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __ThicknessSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="TotalArea", DataType="decimal")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public decimal __TotalArea;

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public bool __TotalAreaSpecified;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="ExternalMaterial", DataType="string")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __ExternalMaterial;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="InternalMaterial", DataType="string")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __InternalMaterial;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlAttributeAttribute(AttributeName="InnerMaterial", DataType="string")]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public string __InnerMaterial;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TGeneralParams), ElementName="GeneralParams", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TGeneralParams __GeneralParams;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TUserParams), ElementName="UserParams", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TUserParams __UserParams;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpLine), ElementName="RefLine", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpLine __RefLine;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpVector), ElementName="ExtrDirection", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpVector __ExtrDirection;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="BaseContour", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __BaseContour;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpProfile), ElementName="SectionContour", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpProfile __SectionContour;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpArray), ElementName="SolidIds", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __SolidIds;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpArray), ElementName="ConnectedRoofIds", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __ConnectedRoofIds;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpArray), ElementName="HoleLength", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __HoleLength;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TxpArray), ElementName="PredefRoofParams", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TxpArray __PredefRoofParams;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TRoofPlanes), ElementName="Planes", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TRoofPlanes __Planes;
        
        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TRoofEdges), ElementName="Edges", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TRoofEdges __Edges;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TBeamTypes), ElementName="Beams", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TBeamTypes __Beams;

        /// <remarks/>
        [global::System.Xml.Serialization.XmlElementAttribute(Type=typeof(TBeamDetails), ElementName="BeamDetails", IsNullable=false)]
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public TBeamDetails __BeamDetails;
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public int ID {
            get {
                return this.__ID;
            }
            set {
                this.__ID = value;

                this.__IDSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public string SetName {
            get {
                return this.__SetName;
            }
            set {
                this.__SetName = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal RoofType {
            get {
                return this.__RoofType;
            }
            set {
                this.__RoofType = value;

                this.__RoofTypeSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal FloorViewStatus {
            get {
                return this.__FloorViewStatus;
            }
            set {
                this.__FloorViewStatus = value;

                this.__FloorViewStatusSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal WhereCutWalls {
            get {
                return this.__WhereCutWalls;
            }
            set {
                this.__WhereCutWalls = value;

                this.__WhereCutWallsSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public int PredefinedRoofType {
            get {
                return this.__PredefinedRoofType;
            }
            set {
                this.__PredefinedRoofType = value;

                this.__PredefinedRoofTypeSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsVerticalThickness {
            get {
                return this.__IsVerticalThickness;
            }
            set {
                this.__IsVerticalThickness = value;

                this.__IsVerticalThicknessSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public bool IsUntilRefLine {
            get {
                return this.__IsUntilRefLine;
            }
            set {
                this.__IsUntilRefLine = value;

                this.__IsUntilRefLineSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Elevation {
            get {
                return this.__Elevation;
            }
            set {
                this.__Elevation = value;

                this.__ElevationSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Offset {
            get {
                return this.__Offset;
            }
            set {
                this.__Offset = value;

                this.__OffsetSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal UpperLimit {
            get {
                return this.__UpperLimit;
            }
            set {
                this.__UpperLimit = value;

                this.__UpperLimitSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal LowerLimit {
            get {
                return this.__LowerLimit;
            }
            set {
                this.__LowerLimit = value;

                this.__LowerLimitSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal StartExtrusion {
            get {
                return this.__StartExtrusion;
            }
            set {
                this.__StartExtrusion = value;

                this.__StartExtrusionSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal EndExtrusion {
            get {
                return this.__EndExtrusion;
            }
            set {
                this.__EndExtrusion = value;

                this.__EndExtrusionSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Volume {
            get {
                return this.__Volume;
            }
            set {
                this.__Volume = value;

                this.__VolumeSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal Thickness {
            get {
                return this.__Thickness;
            }
            set {
                this.__Thickness = value;

                this.__ThicknessSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public decimal TotalArea {
            get {
                return this.__TotalArea;
            }
            set {
                this.__TotalArea = value;

                this.__TotalAreaSpecified = true;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public string ExternalMaterial {
            get {
                return this.__ExternalMaterial;
            }
            set {
                this.__ExternalMaterial = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public string InternalMaterial {
            get {
                return this.__InternalMaterial;
            }
            set {
                this.__InternalMaterial = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public string InnerMaterial {
            get {
                return this.__InnerMaterial;
            }
            set {
                this.__InnerMaterial = value;
            }
        }

        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TGeneralParams GeneralParams {
            get {
                if ((this.__GeneralParams == null)) {
                    this.__GeneralParams = new TGeneralParams();
                }
                return this.__GeneralParams;
            }
            set {
                this.__GeneralParams = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TUserParams UserParams {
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
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpLine RefLine {
            get {
                if ((this.__RefLine == null)) {
                    this.__RefLine = new TxpLine();
                }
                return this.__RefLine;
            }
            set {
                this.__RefLine = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpVector ExtrDirection {
            get {
                if ((this.__ExtrDirection == null)) {
                    this.__ExtrDirection = new TxpVector();
                }
                return this.__ExtrDirection;
            }
            set {
                this.__ExtrDirection = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile BaseContour {
            get {
                if ((this.__BaseContour == null)) {
                    this.__BaseContour = new TxpProfile();
                }
                return this.__BaseContour;
            }
            set {
                this.__BaseContour = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpProfile SectionContour {
            get {
                if ((this.__SectionContour == null)) {
                    this.__SectionContour = new TxpProfile();
                }
                return this.__SectionContour;
            }
            set {
                this.__SectionContour = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray SolidIds {
            get {
                if ((this.__SolidIds == null)) {
                    this.__SolidIds = new TxpArray();
                }
                return this.__SolidIds;
            }
            set {
                this.__SolidIds = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray ConnectedRoofIds {
            get {
                if ((this.__ConnectedRoofIds == null)) {
                    this.__ConnectedRoofIds = new TxpArray();
                }
                return this.__ConnectedRoofIds;
            }
            set {
                this.__ConnectedRoofIds = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray HoleLength {
            get {
                if ((this.__HoleLength == null)) {
                    this.__HoleLength = new TxpArray();
                }
                return this.__HoleLength;
            }
            set {
                this.__HoleLength = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TxpArray PredefRoofParams {
            get {
                if ((this.__PredefRoofParams == null)) {
                    this.__PredefRoofParams = new TxpArray();
                }
                return this.__PredefRoofParams;
            }
            set {
                this.__PredefRoofParams = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRoofPlanes Planes {
            get {
                if ((this.__Planes == null)) {
                    this.__Planes = new TRoofPlanes();
                }
                return this.__Planes;
            }
            set {
                this.__Planes = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TRoofEdges Edges {
            get {
                if ((this.__Edges == null)) {
                    this.__Edges = new TRoofEdges();
                }
                return this.__Edges;
            }
            set {
                this.__Edges = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TBeamTypes Beams {
            get {
                if ((this.__Beams == null)) {
                    this.__Beams = new TBeamTypes();
                }
                return this.__Beams;
            }
            set {
                this.__Beams = value;
            }
        }
        
        [global::System.Xml.Serialization.XmlIgnoreAttribute()]
        public TBeamDetails BeamDetails {
            get {
                if ((this.__BeamDetails == null)) {
                    this.__BeamDetails = new TBeamDetails();
                }
                return this.__BeamDetails;
            }
            set {
                this.__BeamDetails = value;
            }
        }
    }
}
