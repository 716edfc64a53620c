using System.Xml.Serialization;
using System.Xml.Schema;
using System.ComponentModel;
using System;


/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpWall {
    
    private TGeneralParams generalParamsField;
    
    private TUserParams userParamsField;
    
    private TExternalDB externalDBField;
    
    private TWallLaminates laminatesField;
    
    private TxpArray connectedWallIdsField;
    
    private TxpProfile baseBoundaryField;
    
    private TxpProfile side1ProfileField;
    
    private TxpProfile side2ProfileField;
    
    private TxpArray solidIdsField;
    
    private TxpArray windowIdsField;
    
    private TxpArray doorIdsField;
    
    private TxpArray objectIdsField;
    
    private TDecorations decorationsField;
    
    private TxpStaticInfo staticInfoField;
    
    private TxpPoint startPointField;
    
    private TxpPoint endPointField;
    
    private int idField;
    
    private bool idFieldSpecified;
    
    private string operationField;
    
    private string subTypeField;
    
    private string userTypeField;
    
    private string setNameField;
    
    private string externSetField;
    
    private double avHeightField;
    
    private bool avHeightFieldSpecified;
    
    private double avWidthField;
    
    private bool avWidthFieldSpecified;
    
    private double baseAreaField;
    
    private bool baseAreaFieldSpecified;
    
    private double directionField;
    
    private bool directionFieldSpecified;
    
    private int glasPiecesField;
    
    private bool glasPiecesFieldSpecified;
    
    private double length1Field;
    
    private bool length1FieldSpecified;
    
    private double length2Field;
    
    private bool length2FieldSpecified;
    
    private string material1Field;
    
    private string material2Field;
    
    private double sumGlassVolumeField;
    
    private bool sumGlassVolumeFieldSpecified;
    
    private double totalWidthField;
    
    private bool totalWidthFieldSpecified;
    
    private double volumeField;
    
    private bool volumeFieldSpecified;
    
    private double wallTypeField;
    
    private bool wallTypeFieldSpecified;
    
    private double inclAngleField;
    
    private bool inclAngleFieldSpecified;
    
    private double compassField;
    
    private bool compassFieldSpecified;
    
    private bool exterior_wallField;
    
    private bool exterior_wallFieldSpecified;
    
    private bool isRectField;
    
    private bool isRectFieldSpecified;
    
    private double wallTopOffsetfromFloorField;
    
    private bool wallTopOffsetfromFloorFieldSpecified;
    
    private double grossSideArea1Field;
    
    private bool grossSideArea1FieldSpecified;
    
    private double grossSideArea2Field;
    
    private bool grossSideArea2FieldSpecified;
    
    private double netSideArea1Field;
    
    private bool netSideArea1FieldSpecified;
    
    private double netSideArea2Field;
    
    private bool netSideArea2FieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TGeneralParams GeneralParams {
        get {
            return this.generalParamsField;
        }
        set {
            this.generalParamsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TUserParams UserParams {
        get {
            return this.userParamsField;
        }
        set {
            this.userParamsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TExternalDB ExternalDB {
        get {
            return this.externalDBField;
        }
        set {
            this.externalDBField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TWallLaminates Laminates {
        get {
            return this.laminatesField;
        }
        set {
            this.laminatesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpArray ConnectedWallIds {
        get {
            return this.connectedWallIdsField;
        }
        set {
            this.connectedWallIdsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpProfile BaseBoundary {
        get {
            return this.baseBoundaryField;
        }
        set {
            this.baseBoundaryField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpProfile Side1Profile {
        get {
            return this.side1ProfileField;
        }
        set {
            this.side1ProfileField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpProfile Side2Profile {
        get {
            return this.side2ProfileField;
        }
        set {
            this.side2ProfileField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpArray SolidIds {
        get {
            return this.solidIdsField;
        }
        set {
            this.solidIdsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpArray WindowIds {
        get {
            return this.windowIdsField;
        }
        set {
            this.windowIdsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpArray DoorIds {
        get {
            return this.doorIdsField;
        }
        set {
            this.doorIdsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpArray ObjectIds {
        get {
            return this.objectIdsField;
        }
        set {
            this.objectIdsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TDecorations Decorations {
        get {
            return this.decorationsField;
        }
        set {
            this.decorationsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpStaticInfo StaticInfo {
        get {
            return this.staticInfoField;
        }
        set {
            this.staticInfoField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpPoint StartPoint {
        get {
            return this.startPointField;
        }
        set {
            this.startPointField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpPoint EndPoint {
        get {
            return this.endPointField;
        }
        set {
            this.endPointField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int ID {
        get {
            return this.idField;
        }
        set {
            this.idField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IDSpecified {
        get {
            return this.idFieldSpecified;
        }
        set {
            this.idFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Operation {
        get {
            return this.operationField;
        }
        set {
            this.operationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SubType {
        get {
            return this.subTypeField;
        }
        set {
            this.subTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string UserType {
        get {
            return this.userTypeField;
        }
        set {
            this.userTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string SetName {
        get {
            return this.setNameField;
        }
        set {
            this.setNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string ExternSet {
        get {
            return this.externSetField;
        }
        set {
            this.externSetField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double avHeight {
        get {
            return this.avHeightField;
        }
        set {
            this.avHeightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool avHeightSpecified {
        get {
            return this.avHeightFieldSpecified;
        }
        set {
            this.avHeightFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double avWidth {
        get {
            return this.avWidthField;
        }
        set {
            this.avWidthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool avWidthSpecified {
        get {
            return this.avWidthFieldSpecified;
        }
        set {
            this.avWidthFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double BaseArea {
        get {
            return this.baseAreaField;
        }
        set {
            this.baseAreaField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool BaseAreaSpecified {
        get {
            return this.baseAreaFieldSpecified;
        }
        set {
            this.baseAreaFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Direction {
        get {
            return this.directionField;
        }
        set {
            this.directionField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool DirectionSpecified {
        get {
            return this.directionFieldSpecified;
        }
        set {
            this.directionFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int GlasPieces {
        get {
            return this.glasPiecesField;
        }
        set {
            this.glasPiecesField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GlasPiecesSpecified {
        get {
            return this.glasPiecesFieldSpecified;
        }
        set {
            this.glasPiecesFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Length1 {
        get {
            return this.length1Field;
        }
        set {
            this.length1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Length1Specified {
        get {
            return this.length1FieldSpecified;
        }
        set {
            this.length1FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Length2 {
        get {
            return this.length2Field;
        }
        set {
            this.length2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Length2Specified {
        get {
            return this.length2FieldSpecified;
        }
        set {
            this.length2FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Material1 {
        get {
            return this.material1Field;
        }
        set {
            this.material1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Material2 {
        get {
            return this.material2Field;
        }
        set {
            this.material2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double SumGlassVolume {
        get {
            return this.sumGlassVolumeField;
        }
        set {
            this.sumGlassVolumeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool SumGlassVolumeSpecified {
        get {
            return this.sumGlassVolumeFieldSpecified;
        }
        set {
            this.sumGlassVolumeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double TotalWidth {
        get {
            return this.totalWidthField;
        }
        set {
            this.totalWidthField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool TotalWidthSpecified {
        get {
            return this.totalWidthFieldSpecified;
        }
        set {
            this.totalWidthFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Volume {
        get {
            return this.volumeField;
        }
        set {
            this.volumeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool VolumeSpecified {
        get {
            return this.volumeFieldSpecified;
        }
        set {
            this.volumeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double WallType {
        get {
            return this.wallTypeField;
        }
        set {
            this.wallTypeField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WallTypeSpecified {
        get {
            return this.wallTypeFieldSpecified;
        }
        set {
            this.wallTypeFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double InclAngle {
        get {
            return this.inclAngleField;
        }
        set {
            this.inclAngleField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool InclAngleSpecified {
        get {
            return this.inclAngleFieldSpecified;
        }
        set {
            this.inclAngleFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Compass {
        get {
            return this.compassField;
        }
        set {
            this.compassField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CompassSpecified {
        get {
            return this.compassFieldSpecified;
        }
        set {
            this.compassFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool Exterior_wall {
        get {
            return this.exterior_wallField;
        }
        set {
            this.exterior_wallField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool Exterior_wallSpecified {
        get {
            return this.exterior_wallFieldSpecified;
        }
        set {
            this.exterior_wallFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public bool IsRect {
        get {
            return this.isRectField;
        }
        set {
            this.isRectField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IsRectSpecified {
        get {
            return this.isRectFieldSpecified;
        }
        set {
            this.isRectFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double WallTopOffsetfromFloor {
        get {
            return this.wallTopOffsetfromFloorField;
        }
        set {
            this.wallTopOffsetfromFloorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool WallTopOffsetfromFloorSpecified {
        get {
            return this.wallTopOffsetfromFloorFieldSpecified;
        }
        set {
            this.wallTopOffsetfromFloorFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double GrossSideArea1 {
        get {
            return this.grossSideArea1Field;
        }
        set {
            this.grossSideArea1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GrossSideArea1Specified {
        get {
            return this.grossSideArea1FieldSpecified;
        }
        set {
            this.grossSideArea1FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double GrossSideArea2 {
        get {
            return this.grossSideArea2Field;
        }
        set {
            this.grossSideArea2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool GrossSideArea2Specified {
        get {
            return this.grossSideArea2FieldSpecified;
        }
        set {
            this.grossSideArea2FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double NetSideArea1 {
        get {
            return this.netSideArea1Field;
        }
        set {
            this.netSideArea1Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NetSideArea1Specified {
        get {
            return this.netSideArea1FieldSpecified;
        }
        set {
            this.netSideArea1FieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double NetSideArea2 {
        get {
            return this.netSideArea2Field;
        }
        set {
            this.netSideArea2Field = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool NetSideArea2Specified {
        get {
            return this.netSideArea2FieldSpecified;
        }
        set {
            this.netSideArea2FieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TWalls {
    
    private TxpWall[] wallField;
    
    private int countField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Wall", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpWall[] Wall {
        get {
            return this.wallField;
        }
        set {
            this.wallField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Count {
        get {
            return this.countField;
        }
        set {
            this.countField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpFloor {
    
    private TPropertySets propertySetsField;
    
    private int levelField;
    
    private bool levelFieldSpecified;
    
    private string nameField;
    
    private string gUIDField;
    
    private double elevationField;
    
    private bool elevationFieldSpecified;
    
    private double heightField;
    
    private bool heightFieldSpecified;
    
    private double statusField;
    
    private bool statusFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TPropertySets PropertySets {
        get {
            return this.propertySetsField;
        }
        set {
            this.propertySetsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Level {
        get {
            return this.levelField;
        }
        set {
            this.levelField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool LevelSpecified {
        get {
            return this.levelFieldSpecified;
        }
        set {
            this.levelFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GUID {
        get {
            return this.gUIDField;
        }
        set {
            this.gUIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Elevation {
        get {
            return this.elevationField;
        }
        set {
            this.elevationField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool ElevationSpecified {
        get {
            return this.elevationFieldSpecified;
        }
        set {
            this.elevationFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Height {
        get {
            return this.heightField;
        }
        set {
            this.heightField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool HeightSpecified {
        get {
            return this.heightFieldSpecified;
        }
        set {
            this.heightFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StatusSpecified {
        get {
            return this.statusFieldSpecified;
        }
        set {
            this.statusFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TFloors {
    
    private TxpFloor[] floorField;
    
    private int countField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Floor", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpFloor[] Floor {
        get {
            return this.floorField;
        }
        set {
            this.floorField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Count {
        get {
            return this.countField;
        }
        set {
            this.countField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpBuilding {
    
    private TFloors floorsField;
    
    private TPropertySets propertySetsField;
    
    private int identifierField;
    
    private bool identifierFieldSpecified;
    
    private string nameField;
    
    private string gUIDField;
    
    private double relativeLevelIncField;
    
    private bool relativeLevelIncFieldSpecified;
    
    private int statusField;
    
    private bool statusFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TFloors Floors {
        get {
            return this.floorsField;
        }
        set {
            this.floorsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute(Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TPropertySets PropertySets {
        get {
            return this.propertySetsField;
        }
        set {
            this.propertySetsField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Identifier {
        get {
            return this.identifierField;
        }
        set {
            this.identifierField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool IdentifierSpecified {
        get {
            return this.identifierFieldSpecified;
        }
        set {
            this.identifierFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string GUID {
        get {
            return this.gUIDField;
        }
        set {
            this.gUIDField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public double RelativeLevelInc {
        get {
            return this.relativeLevelIncField;
        }
        set {
            this.relativeLevelIncField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool RelativeLevelIncSpecified {
        get {
            return this.relativeLevelIncFieldSpecified;
        }
        set {
            this.relativeLevelIncFieldSpecified = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Status {
        get {
            return this.statusField;
        }
        set {
            this.statusField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool StatusSpecified {
        get {
            return this.statusFieldSpecified;
        }
        set {
            this.statusFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TBuildings {
    
    private TxpBuilding[] buildingField;
    
    private int countField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("Building", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpBuilding[] Building {
        get {
            return this.buildingField;
        }
        set {
            this.buildingField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Count {
        get {
            return this.countField;
        }
        set {
            this.countField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TOwnerHistory {
    
    private string organizationNameField;
    
    private string personFamilyNameField;
    
    private string personGivenNameField;
    
    private int creationDateField;
    
    private bool creationDateFieldSpecified;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string OrganizationName {
        get {
            return this.organizationNameField;
        }
        set {
            this.organizationNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PersonFamilyName {
        get {
            return this.personFamilyNameField;
        }
        set {
            this.personFamilyNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string PersonGivenName {
        get {
            return this.personGivenNameField;
        }
        set {
            this.personGivenNameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int CreationDate {
        get {
            return this.creationDateField;
        }
        set {
            this.creationDateField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlIgnoreAttribute()]
    public bool CreationDateSpecified {
        get {
            return this.creationDateFieldSpecified;
        }
        set {
            this.creationDateFieldSpecified = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TxpNameValuePair {
    
    private string nameField;
    
    private string valueField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Name {
        get {
            return this.nameField;
        }
        set {
            this.nameField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public string Value {
        get {
            return this.valueField;
        }
        set {
            this.valueField = value;
        }
    }
}

/// <remarks/>
[System.CodeDom.Compiler.GeneratedCodeAttribute("xsd", "4.8.3928.0")]
[System.SerializableAttribute()]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.planschema.example")]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Diagnostics.DebuggerStepThroughAttribute()]
public class TNameValuePair {
    
    private TxpNameValuePair[] userParamField;
    
    private int countField;
    
    /// <remarks/>
    [System.Xml.Serialization.XmlElementAttribute("UserParam", Form=System.Xml.Schema.XmlSchemaForm.Unqualified)]
    public TxpNameValuePair[] UserParam {
        get {
            return this.userParamField;
        }
        set {
            this.userParamField = value;
        }
    }
    
    /// <remarks/>
    [System.Xml.Serialization.XmlAttributeAttribute()]
    public int Count {
        get {
            return this.countField;
        }
        set {
            this.countField = value;
        }
    }
}
